/*
 * Loads an imports report in pages. A client-side driver first asks the server for a pack group
 * key and a total row count. It then requests pages from a starting row number and hands each page
 * to a caller's callback until all rows are read, the callback asks to stop, or 3000 rounds pass.
 * The server-side page loader converts each row and derives display fields: the import type name,
 * the per-unit value, the row total, and the document state and import state labels. Methods that
 * can run on either side check BELDEVAN.ExecutedIsServer and, on a client, forward the call by
 * name through APSHelper.Execute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using RATES.BL.Helper;
using RATES.BL.STK.Enums;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RPT_AllImpots : BaseNameCode
    {
        private const string SP_LoadRpt = "USP_STK_RPT_AllImpots";
        private int rn;
        private long t3Code;
        private string t3Name;
        private string stockCode;
        private string stockName;
        private string codeLT;
        private string codeLGa;
        private string codeLGf;
        private string localCode;
        private string nameLT;
        private string nameLGA;
        private string nameLGF;
        private string meatureUnit;
        private string iDetail;
        private string iRDetail;
        /// <summary>
        /// Index read as an ImportKind when a page is loaded; ImportType exposes the resulting
        /// name.
        /// </summary>
        private byte iTypeInkex;
        private double quantity;
        private string invoiceNumber;
        private double fee;
        private double tax;
        private double toll;
        private double etcValue;
        private int iSerial;
        /// <summary>
        /// Only compared with 0 when the IState label is chosen.
        /// </summary>
        private byte iState;
        private byte docState;
        private string receiverT3Code;
        private string receiverT3Name;
        private string senderT3Code;
        private string senderT3Name;
        private DateTime iUserDate;
        private DateTime iCreateDate;
        private DateTime docDate;
        private int docNumber;
        private long docId;
        private string docControlCode;
        private string docDetail;
        private string docRowDetail;
        private string providerCode;
        private string providerName;
        private int yyyy;
        private byte mm;
        private int dYYYY;
        /// <summary>
        /// The underscore fields from here on are not raw columns: LoadReport derives the labels
        /// and values, and the date getters store their formatted text in them.
        /// </summary>
        private string _ImportType;
        private string _DocState;
        private string _IState;
        private string _IUserDate;
        private string _ICreateDate;
        private string _DocDate;
        private double _RowValue;
        private double _SumRowValue;

        public int RN
        {
            get
            {
                return this.rn;
            }
        }

        public long T3Code
        {
            get
            {
                return this.t3Code;
            }
        }

        public string T3Name
        {
            get
            {
                return this.t3Name;
            }
        }

        public string StockCode
        {
            get
            {
                return this.stockCode;
            }
        }

        public string StockName
        {
            get
            {
                return this.stockName;
            }
        }

        public string CodeLT
        {
            get
            {
                return this.codeLT;
            }
        }

        public string NameLT
        {
            get
            {
                return this.nameLT;
            }
        }

        public string CodeLGa
        {
            get
            {
                return this.codeLGa;
            }
        }

        public string NameLGA
        {
            get
            {
                return this.nameLGA;
            }
        }

        public string CodeLGf
        {
            get
            {
                return this.codeLGf;
            }
        }

        public string NameLGF
        {
            get
            {
                return this.nameLGF;
            }
        }

        public string LocalCode
        {
            get
            {
                return this.localCode;
            }
        }

        public string MeatureUnit
        {
            get
            {
                return this.meatureUnit;
            }
        }

        public string IDetail
        {
            get
            {
                return this.iDetail;
            }
        }

        public string IRDetail
        {
            get
            {
                return this.iRDetail;
            }
        }

        public string ImportType
        {
            get
            {
                return this._ImportType;
            }
        }

        public double Quantity
        {
            get
            {
                return this.quantity;
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return this.invoiceNumber;
            }
        }

        public double Fee
        {
            get
            {
                return this.fee;
            }
        }

        public double Tax
        {
            get
            {
                return this.tax;
            }
        }

        public double Toll
        {
            get
            {
                return this.toll;
            }
        }

        public double EtcValue
        {
            get
            {
                return this.etcValue;
            }
        }

        /// <summary>
        /// Per-unit value set in LoadReport as fee + tax + toll + etcValue.
        /// </summary>
        public double RowValue
        {
            get
            {
                return this._RowValue;
            }
        }

        /// <summary>
        /// Quantity times RowValue, e.g. quantity 3 with fee 100, tax 9, toll 0 and etcValue 1
        /// gives 110 per unit and 330 in all.
        /// </summary>
        public double SumRowValue
        {
            get
            {
                return this._SumRowValue;
            }
        }

        public int ISerial
        {
            get
            {
                return this.iSerial;
            }
        }

        /// <summary>
        /// Label chosen in LoadReport from iSerial, iState and docId; it stays null if that step
        /// threw.
        /// </summary>
        public string IState
        {
            get
            {
                return this._IState;
            }
        }

        public string ReceiverT3Code
        {
            get
            {
                return this.receiverT3Code;
            }
        }

        public string ReceiverT3Name
        {
            get
            {
                return this.receiverT3Name;
            }
        }

        public string SenderT3Code
        {
            get
            {
                return this.senderT3Code;
            }
        }

        public string SenderT3Name
        {
            get
            {
                return this.senderT3Name;
            }
        }

        /// <summary>
        /// The backing string is passed by ref so HSDate can store the formatted text there; this
        /// getter formats the date only, while ICreateDate and DocDate include the time.
        /// </summary>
        public string IUserDate
        {
            get
            {
                return HSDate.SetDateToShamsiString(ref this._IUserDate, this.iUserDate);
            }
        }

        public string ICreateDate
        {
            get
            {
                return HSDate.SetDateAndTimeToShamsiString(ref this._ICreateDate, this.iCreateDate);
            }
        }

        public string DocDate
        {
            get
            {
                return HSDate.SetDateAndTimeToShamsiString(ref this._DocDate, this.docDate);
            }
        }

        public int DocNumber
        {
            get
            {
                return this.docNumber;
            }
        }

        public long DocId
        {
            get
            {
                return this.docId;
            }
        }

        public string DocControlCode
        {
            get
            {
                return this.docControlCode;
            }
        }

        public string DocDetail
        {
            get
            {
                return this.docDetail;
            }
        }

        public string DocRowDetail
        {
            get
            {
                return this.docRowDetail;
            }
        }

        public string ProviderCode
        {
            get
            {
                return this.providerCode;
            }
        }

        public string ProviderName
        {
            get
            {
                return this.providerName;
            }
        }

        public int YYYY
        {
            get
            {
                return this.yyyy;
            }
        }

        public byte MM
        {
            get
            {
                return this.mm;
            }
        }

        public int DYYYY
        {
            get
            {
                return this.dYYYY;
            }
        }

        /// <summary>
        /// Client-only driver that streams the whole report page by page into refreshFunction. It
        /// returns false when the callback stops it, and true otherwise, including when no pack
        /// group key is found.
        /// </summary>
        public static bool LoadReport(int userId, int yyyy, string t3CodeLike, int StockId, RPT_AllImpots.GetResultDate refreshFunction)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Running on the server is treated as a wrong call and throws.
                throw new Exception("ER231030_280: WrongCall: LoadReport");
            }
            int loopCount = 0;
            int lastLoadedRowNumber = 1;
            // Key is the pack group id and Value the total number of rows to read; a key of 0 or
            // less means nothing is loaded.
            KeyValuePair<long, int> reportPackGroupId = RPT_AllImpots.LoadReportPackGroupId(userId, yyyy, t3CodeLike, StockId);
            long key = reportPackGroupId.Key;
            if (key > 0L)
            {
                // Pages are requested from row 1 onward; e.g. with 250 rows in pages of 100, the
                // start moves 1, 101, 201, 301 and the loop ends after three calls. The
                // post-incremented loopCount caps the loop at 3000 rounds, which also ends it if
                // pages keep coming back empty.
                while (lastLoadedRowNumber <= reportPackGroupId.Value && loopCount++ < 3000)
                {
                    List<RPT_AllImpots> reult = null;
                    try
                    {
                        reult = RPT_AllImpots.LoadReport(userId, key, lastLoadedRowNumber);
                        lastLoadedRowNumber = lastLoadedRowNumber + reult.Count;
                    }
                    catch
                    {
                        // A failed page request is retried once from the same row; a second
                        // failure propagates to the caller.
                        reult = RPT_AllImpots.LoadReport(userId, key, lastLoadedRowNumber);
                        lastLoadedRowNumber = lastLoadedRowNumber + reult.Count;
                    }
                    // The callback gets the page, the next start row, the total and the key;
                    // returning true stops the load.
                    if (reult != null && refreshFunction(reult, lastLoadedRowNumber, reportPackGroupId.Value, key))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public static KeyValuePair<long, int> LoadReportPackGroupId(int userId, int yyyy, string t3CodeLike, int StockId)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                // On a client the call is forwarded by name; a missing or non-matching reply
                // becomes the (-1, -1) pair.
                KeyValuePair<long, int>? nullable = APSHelper.Execute<RPT_AllImpots>(MethodBase.GetCurrentMethod().Name, new object[] { userId, yyyy, t3CodeLike, StockId }) as KeyValuePair<long, int>?;
                if (!nullable.HasValue)
                {
                    return new KeyValuePair<long, int>(-1L, -1);
                }
                return nullable.GetValueOrDefault();
            }
            // Runs the report procedure with the user, year, T3CodeLike text and stock id, then
            // reads the first row's first two columns as the key and the row count, each converted
            // with -1 as the fallback.
            DataContainer dataContainer = DALCaller.DoExecute(10301, "USP_STK_RPT_AllImpots", new SP_Parameter[4]{ new SP_Parameter("@UserId", ParamType.Int, userId), new SP_Parameter("@YYYY", ParamType.Int, yyyy), new SP_Parameter("@T3CodeLike", ParamType.VarChar, t3CodeLike), new SP_Parameter("@StockId", ParamType.Int, StockId) });
            if (dataContainer != null && dataContainer.Data.Count > 0)
            {
                return new KeyValuePair<long, int>(Convertors.GetInt64(dataContainer.Data[0][0].ToString(), -1L), Convertors.GetInt32(dataContainer.Data[0][1].ToString(), -1));
            }
            return new KeyValuePair<long, int>(-1L, -1);
        }

        public static List<RPT_AllImpots> LoadReport(int userId, long packGroupId, int fromRowNumber)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                return APSHelper.Execute<RPT_AllImpots>(MethodBase.GetCurrentMethod().Name, new object[] { userId, packGroupId, fromRowNumber }) as List<RPT_AllImpots>;
            }
            // Same procedure name, called with the pack group id and start row instead of the
            // selection filters.
            DataContainer dataContainer = DALCaller.DoExecute(10301, "USP_STK_RPT_AllImpots", new SP_Parameter[3]{ new SP_Parameter("@UserId", ParamType.Int, userId), new SP_Parameter("@PackGroupId", ParamType.BigInt, packGroupId), new SP_Parameter("@FromRowNumber", ParamType.Int, fromRowNumber) });
            List<RPT_AllImpots> result = new List<RPT_AllImpots>();
            if (dataContainer != null && dataContainer.Data.Count > 0)
            {
                dataContainer.AllRows().ForEach(delegate (DataContainer.DataRow dr)
                {
                    // Rows that fail to convert are dropped, so a page can hold fewer objects than
                    // rows returned; the driver advances by the count kept here.
                    RPT_AllImpots rpt_AllImpots = BaseConverter(dr);
                    if (rpt_AllImpots == null)
                    {
                        return;
                    }
                    // A failed kind lookup is swallowed and leaves ImportType null.
                    try
                    {
                        ImportKind importKind = (ImportKind)rpt_AllImpots.iTypeInkex;
                        if (importKind != null)
                        {
                            rpt_AllImpots._ImportType = importKind.NameFA;
                        }
                    }
                    catch { }
                    rpt_AllImpots._RowValue = rpt_AllImpots.fee + rpt_AllImpots.tax + rpt_AllImpots.toll + rpt_AllImpots.etcValue;
                    rpt_AllImpots._SumRowValue = rpt_AllImpots.Quantity * rpt_AllImpots._RowValue;
                    try
                    {
                        // The document state is named only when a document id exists: a known
                        // state gets its NameFA, an unknown one a fixed fallback label, and a
                        // missing document another fixed label.
                        if (rpt_AllImpots.docId > 0L)
                        {
                            RATES.BL.Acc.Enums.DocStateTypes ds = (RATES.BL.Acc.Enums.DocStateTypes)rpt_AllImpots.docState;
                            if (ds != null)
                            {
                                rpt_AllImpots._DocState = ds.NameFA;
                            }
                            else
                            {
                                rpt_AllImpots._DocState = "نامشخص";
                            }
                        }
                        else
                        {
                            rpt_AllImpots._DocState = "فاقد سند";
                        }
                        // Checked in order: a serial of 0 or less gives the first label regardless
                        // of other fields; then iState 0; then a document id, whose label embeds
                        // the document state in quotes; otherwise the last label.
                        rpt_AllImpots._IState = rpt_AllImpots.iSerial <= 0 ? "تاييد نشده" : (rpt_AllImpots.iState == 0 ? "در انتظار نرخ\u200Cگذاری" : (rpt_AllImpots.docId > 0L ? "دارای سند در وضعيت \"" + rpt_AllImpots._DocState + "\"" : "تاييد شده"));
                    }
                    catch { }
                    result.Add(rpt_AllImpots);
                });
            }
            return result;
        }

        /// <summary>
        /// Any fill failure returns null; the page loader skips such rows.
        /// </summary>
        public static RPT_AllImpots BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RPT_AllImpots rptAllImpots = new RPT_AllImpots();
                rptAllImpots.FillBy(dr);
                return rptAllImpots;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Callback type for the driver; returning true cancels the remaining pages.
        /// </summary>
        public delegate bool GetResultDate(List<RPT_AllImpots> reult, int lastLoadedRowNumber, int packCount, long packGroupId);
    }
}
