using System;
using System.Collections.Generic;

namespace TELVEVIO.DATA.Interfaces
{
    /// <summary>
    /// کلاسی که قابلیت مقایسه دو شی باهم و بودن در یک لیست را مهیا کند
    /// </summary>
    public interface IBaseObject : IComparable, IComparable<IBaseObject>, IComparer<IBaseObject>
    {
        /// <summary>
        ///  مقدار ذخیره شده ی ایدی
        /// </summary>
        int Id { get; }  
 
        /// <summary>
        /// اگر به هر علتی بایستی این آیتم در دیتا بیس ذخیره و بروزررسانی شود مقدار این ویژگی درست است
        /// </summary>
        bool MustSave { get; }
 
        /// <summary>
        /// این متد مخصوص همسان سازی نام فوق است 
        /// چه بسا کلاسی فاقد فیلد ایدی باشد ولی به هر حال نام داشته باشد 
        /// در این صورت معمولا مسیر مورد نیاز کلاس برای یافتن آن هم فقط با نام میسر می باشد
        /// در اینگونه موارد lkp فاقد ایدی بوده ولی نام دارد
        /// </summary>
        /// <returns>åîÇä ÇÎíÑÇÊ ÊæÓØ ÇíäÌÇäÈÌí</returns>
        string ToString();
    }
}
