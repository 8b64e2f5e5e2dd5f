using System;
using System.Collections.Generic;

namespace TELVEVIO.DATA.Interfaces
{
    /// <summary>
    /// کلاسی که نام و کد داشته و قابلیت مقایسه دو شی باهم و بودن در یک لیست را مهیا کند
    /// </summary>
    public interface IBaseNameCode : IBaseObject, IComparable, IComparable<IBaseObject>, IComparer<IBaseObject>, IComparable<IBaseNameCode>, IComparer<IBaseNameCode>
    {
        /// <summary>
        /// مقدار کد
        /// </summary>
        string Code { get; }

        /// <summary>
        /// مقدار نام
        /// </summary>
        string Name { get; }

        /// <summary>
        /// مقدار شاخص کمکی
        /// </summary>
        byte Indicator { get; }

        /// <summary>
        /// گرفتن این شی در قالب شی فعلی
        /// </summary>
        /// <returns>این شی</returns>
        object GetThis();
 
        /// <summary>
        /// مقایسه بر اساس نام
        /// </summary>
        int CompareByName(object a);
    }
}
