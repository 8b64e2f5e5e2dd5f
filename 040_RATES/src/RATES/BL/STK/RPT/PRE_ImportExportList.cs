using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.STK;
using RATES.BL.STK.Enums;
using RATES.BL.Cache;
using RATES.BL.Helper;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class PRE_ImportExportList : ImportExportListForPrint, RATES.BL.Interfaces.STK.I_IEList
    {
        /// <summary>
        /// Hides the base TypeId, so this class is told apart from the print list by its own type
        /// code.
        /// </summary>
        new public const Int16 TypeId = 84;

        /// <summary>
        /// نام رویه‌ای که اطلاعات این موجودیت را از جدول رسیدها و حواله‌ها و بر اساس شماره سال مالی، سطح سه و کد انبار استخراج می‌کند.
        /// </summary>
        public const string LoadSP = "USP_STK_Load_PreIorE_List";

        public PRE_ImportExportList(ReportType rptType) : base(rptType) { }

        /// <summary>
        /// ورود و خروج ها با نشانی مشخص
        /// </summary>
        /// <param name="t3Id">نشانی سطح سه</param>
        /// <param name="StockId">مانبار</param>
        /// <param name="ActiveYear"></param>
        /// <param name="rptT">نوع گزارش: ورود یا خروج</param>
        /// <returns>ورودها یا خروج ها با نشانی مشخص که از کش خوانده شده</returns>
        static public List<PRE_ImportExportList> GetFor(int t3Id, int StockId, byte ActiveYear, ReportType rptT)
        {
            // The year is folded into the cache key with a prefix per direction: year 3 gives
            // 10003 for receipts and 11003 for issues, so the two never share a cache entry.
            if (rptT == ReportType.Imports)
            { return CachableList<PRE_ImportExportList>.GetLoadedAfterCheck(LoadSP, t3Id, StockId, (10000 + ActiveYear)); }
            else
            { return CachableList<PRE_ImportExportList>.GetLoadedAfterCheck(LoadSP, t3Id, StockId, (11000 + ActiveYear)); }
        }

        static public List<RATES.BL.Interfaces.STK.I_IEList> GetInterfaceFor(int t3Id, int StockId, byte ActiveYear, ReportType rptT)
        { return GetFrom(GetFor(t3Id, StockId, ActiveYear, rptT)); }

        /// <summary>
        /// Same conversion as the base GetFrom, but typed for this subclass list; returns null for
        /// null input.
        /// </summary>
        static public List<RATES.BL.Interfaces.STK.I_IEList> GetFrom(List<PRE_ImportExportList> Data)
        {
            if (Data == null) { return null; }
            List<RATES.BL.Interfaces.STK.I_IEList> res = new List<RATES.BL.Interfaces.STK.I_IEList>();
            Data.ForEach(res.Add);
            return res;
        }

        /// <summary>
        /// Hides the base converter so conversion builds this subclass; failures give null, and the
        /// row starts as an import.
        /// </summary>
        static new public PRE_ImportExportList BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PRE_ImportExportList res = new PRE_ImportExportList(ReportType.Imports);
                res.FillBy(dr);
                return res;
            }
            catch { }
            return null;
        }
    }
}
