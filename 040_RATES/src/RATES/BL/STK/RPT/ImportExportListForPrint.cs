/*
 * Represents one row of a printable import or export document list, and loads such lists for a
 * year, a month and a level-3 id. On the server, LoadRPT runs a stored procedure; on a client, it
 * forwards the call by name. Each result row goes through BaseConverter, which builds an
 * Imports-typed object and fills it from the row; LoadRPT then retags export rows and numbers rows
 * from 1. The getters read protected fields whose defaults (-1, empty text, the application
 * default date) show through when a value is not filled. GetFrom exposes a list through the
 * I_IEList interface, and LoadPreImports reads through CachableList instead of calling the
 * procedure directly.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;

using RATES.DAL.Helper;
using RATES.BL.Helper;
using RATES.BL.Cache;
using RATES.BL.STK.Enums;

namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// فهرست وضعیت ورود و خروج کالا برای چاپ گزارش
    /// </summary>
    [System.Serializable]
    public class ImportExportListForPrint : BASE, RATES.BL.Interfaces.STK.I_IEList
    {
        public const Int16 TypeId = 79;

        protected long totalFee = 0;
        protected byte rptType = 0;
        /// <summary>
        /// Raw stored report type; RptType casts this same byte to ReportType.
        /// </summary>
        public byte ReportTypeIndex
        {
            get { return rptType; }
        }
        public ReportType RptType
        {
            get { return (ReportType)(rptType); }
        }
        public string RptTypeStr
        {
            get
            {
                // Any value other than Imports is treated as an issue, so a new report type would show
                // the issue label until this is changed.
                if (RptType == ReportType.Imports) { return "رسيد"; }
                else { return "حواله"; }
            }
        }
        protected int rowNum = 0;
        public int RowNum { get { return this.rowNum; } }

        public long DocId { get { return this.docId; } }
        public int DocNo { get { return this.docNo; } }

        protected int serial = 0;
        public int Serial { get { return serial; } }

        public long TotalFee { get { return this.totalFee; } }

        public string DocState { get { return this.docState; } }
        public string ImpState { get { return this.impState; } }
        public string InvoiceNo { get { return this.invoiceNo; } }
        public string ReceiverNationalCode { get { return this.receiverNationalCode; } }

        protected long docId = -1;
        protected int docNo = -1;
        protected string docState = "";
        protected string impState = "";
        protected string invoiceNo = "";
        protected string receiverNationalCode = "";

        protected DateTime date = HSDate.DefaultDateTimeForAPP;
        public DateTime Date { get { return date; } }
        /// <summary>
        /// Relies on the HSDate conversions from DateTime and to string; CreateDateStr formats
        /// createDate the same way.
        /// </summary>
        public string DateStr { get { return (string)(HSDate)(this.date); } }

        protected string description = "";
        public string Description { get { return description; } }

        protected string creatorName = "";
        public string CreatorName { get { return creatorName; } }

        protected DateTime createDate = HSDate.DefaultDateTimeForAPP;
        public DateTime CreateDate { get { return createDate; } }
        public string CreateDateStr { get { return (string)(HSDate)(this.createDate); } }

        protected string recieverOrProviderName = "";
        public string RecieverOrProviderName
        {
            get { return this.recieverOrProviderName; }
        }

        protected string recieverOrProviderCode = "";
        public string RecieverOrProviderCode
        {
            get { return this.recieverOrProviderCode; }
        }

        protected byte kind;
        public byte Kind
        {
            get { return this.kind; }
        }
        public string Kindstr
        {
            get
            {
                // The kind byte is read as an ImportKind for import reports and as an ExportKind
                // otherwise, so the same number can name different kinds depending on RptType.
                if (RptType == ReportType.Imports) { return ((ImportKind)(this.kind)).NameFA; }
                else { return ((ExportKind)(this.kind)).NameFA; }
            }
        }

        protected string fromOrToT3Name = "";
        public string FromOrToT3Name { get { return this.fromOrToT3Name; } }
        protected string fromOrToT3Code = "";
        public string FromOrToT3Code { get { return this.fromOrToT3Code; } }

        protected string stokeName = "";
        public string StokeName { get { return this.stokeName; } }

        protected string stokeCode = "";
        public string StokeCode { get { return this.stokeCode; } }

        protected int id = -1;
        public int Id { get { return id; } }

        #region Advanced Collections
        /// <summary>
        /// بار کردن فهرست ورود یا خروج
        /// </summary>
        /// <param name="yy">سال</param>
        /// <param name="mm">ماه</param>
        /// <param name="isImport">اگر نباشد فهرست خروج بار می شود</param>
        /// <param name="t3Id">آي دي سطح 3</param>
        /// <returns>فهرست ورود و خروج</returns>
        static public List<ImportExportListForPrint> LoadRPT(byte yy, byte mm, bool isImport, int t3Id)
        {
            // On the server the procedure runs here. On a client, the else branch sends the method
            // name and arguments through APSHelper.Execute and casts the reply back, giving null
            // if the reply is not such a list.
            if (BELDEVAN.ExecutedIsServer)
            {
                #region اگر اين متُد در سمت سرويس دهنده صدا زده شده، اجزاي نتيجه را بدست می آورد
                DataContainer dc = DALCaller.DoExecute(
                    10301,
                    SPNames.Load_I_E_List
                    , new SP_Parameter[]
                    {
                        new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id)
                        , new SP_Parameter(ParamType.TinyInt, "@yy", System.Data.ParameterDirection.Input, yy)
                        , new SP_Parameter(ParamType.TinyInt, "@mm", System.Data.ParameterDirection.Input, mm)
                        , new SP_Parameter(ParamType.Bit, "@isImport", System.Data.ParameterDirection.Input, isImport)
                    });
                List<ImportExportListForPrint> res = new List<ImportExportListForPrint>();
                // The row counter starts at 1 and advances only for rows that converted, so
                // skipped rows leave no gaps: if the second of three rows fails, the others get 1
                // and 2.
                int i = 1;
                // A null or empty result returns an empty list, never null.
                if (dc != null && dc.Data != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        ImportExportListForPrint tl = ImportExportListForPrint.BaseConverter(dr);
                        if (tl != null)
                        {
                            // BaseConverter always builds Imports-typed objects, so export rows
                            // must be retagged here, or RptTypeStr and Kindstr would treat them as
                            // imports.
                            if (!isImport) { tl.rptType = (byte)(ReportType.Exports); }
                            tl.rowNum = i;
                            res.Add(tl);
                            i++;
                        };
                    };
                };
                return res;
                #endregion
            }
            else
            { return APSHelper.Execute<ImportExportListForPrint>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { yy, mm, isImport, t3Id }) as List<ImportExportListForPrint>; };
        }
        static public List<RATES.BL.Interfaces.STK.I_IEList> GetFrom(List<ImportExportListForPrint> Data)
        {
            // Null in gives null out; otherwise the same objects in the same order, typed as
            // I_IEList.
            if (Data == null) { return null; }
            List<RATES.BL.Interfaces.STK.I_IEList> res = new List<RATES.BL.Interfaces.STK.I_IEList>();
            Data.ForEach(res.Add);
            return res;
        }
        static public List<ImportExportListForPrint> LoadPreImports(int T3Id, byte yy, ImportKind kind)
        {
            // Goes through CachableList with the procedure name, the level-3 id, the kind index
            // and the year as text prefixed by "000", e.g. yy 3 gives "0003" and yy 12 gives
            // "00012".
            return CachableList<ImportExportListForPrint>.GetLoadedAfterCheck(
                ImportExportListForPrint.SPNames.Load_I_E_List, T3Id, kind.Index, "000" + yy.ToString());
        }
        #endregion

        #region BASE Convertor
        static public ImportExportListForPrint BaseConverter(DataContainer.DataRow dr)
        {
            // Any exception while filling from the row is swallowed and reported as null, so
            // callers must skip null results as LoadRPT does.
            try
            {
                ImportExportListForPrint res = new ImportExportListForPrint(ReportType.Imports);
                res.FillBy(dr);
                return res;
            }
            catch { return null; }
        }
        #endregion

        /// <summary>
        /// سازندۀ عمومی
        /// </summary>
        public ImportExportListForPrint(ReportType rptType)
        { this.rptType = (byte)(rptType); }

        /// <summary>
        /// قالب نام های رویه های نگهداری که در این ناحیه استفاده می شوند
        /// </summary>
        internal static class SPNames
        {
            /// <summary>
            /// Stored procedure name shared by LoadRPT and LoadPreImports.
            /// </summary>
            internal const string Load_I_E_List = "USP_STK_Load_IorE_List";
        }
    }
}
