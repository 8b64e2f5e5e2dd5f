using System.Collections.Generic;

namespace TELVEVIO.DATA.Interfaces
{
    /// <summary>
    /// T is the node type returned by every level query below, so a tree browser can start at
    /// GetFirstLevelData and walk down through GetNextLevelData using only this contract. Each node
    /// also carries Code, Name and comparison from IBaseNameCode.
    /// </summary>
    public interface ITrvBrowsabale<T> : IBaseNameCode
    {
        /// <summary>
        /// مقدار ساختگی سطح کلاسها
        /// </summary>
        int LevelId { get; }

        /// <summary>
        /// ساگرفتن پایه ای ترین سطح
        /// </summary>
        int FirstLevelId { get; }

        /// <summary>
        /// گرفتن بالا ترین سطح
        /// </summary>
        int LastLevelId { get; }

        /// <summary>
        /// مقدار ساختگی پدر
        /// </summary>
        int ParentId { get; }

        /// <summary>
        /// گرفتن داده های سطح پایه
        /// </summary>
        /// <returns>لیست داده های سطح پایه</returns>
        List<T> GetFirstLevelData();

        /// <summary>
        /// گرفتن داده های سطح بعدی
        /// </summary>
        /// <param name="parent">مشخصه سطح بالاتر</param>
        /// <param name="current">مشخصه سطح فعلی</param>
        /// <returns>داده های سطح بعدی</returns>
        List<T> GetNextLevelData(T parent, T current);

        /// <summary>
        /// گرفتن تمام مقادیر سطح والد این شی
        /// </summary>
        /// <returns>لیست حاوی تمام مقادیر سطح والد این شی</returns>
        List<T> GetParentToThis();

        /// <summary>
        /// از نو خواندن مشخصات این شی
        /// </summary>
        void Refresh();

        /// <summary>
        /// آیا این شی در سطحی که قرار دارد قابل انتخاب و استفاده هست
        /// </summary>
        bool ISSelectableForUse { get; }
    }
}
