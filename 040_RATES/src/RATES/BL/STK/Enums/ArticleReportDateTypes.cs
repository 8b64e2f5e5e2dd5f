using System;

namespace RATES.BL.STK.Enums
{
    /// <summary>
    /// شیوه های تاریخ گذاری گزارشات قابل صدور کالاها و خدمات
    /// </summary>
    [Serializable]
    public enum ArticleReportDateTypes : byte
    {
        /// <summary>
        /// بدون تاریخ
        /// </summary>
        WithoutDate = 0,

        /// <summary>
        /// تاریخ دلخواه کاربر
        /// </summary>
        UserDate = 1,

        /// <summary>
        /// تاریخ ایجاد گزارش
        /// </summary>
        CreateDate = 2,
    }
}
