/*
 * Builds report rows for stock export documents, with one Export object for each exported article
 * line. Rows come from one of two paths. The first is a stored procedure result, through
 * LoadRPTExportData, BaseConverter and the private ConvertFrom. The second is an in-memory
 * ExportArticle, through the public ConvertFrom. Each LoadRPTExportData overload runs the
 * procedure when ExecutedIsServer is true, and otherwise forwards its own method name and
 * arguments through APSHelper.Execute. Read-only properties then format the stored fields for the
 * report, and several of them depend on the cached _ExportKind that both conversion paths set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using RATES.BL.Interfaces.ORG;
using RATES.BL.ORG;
using RATES.DAL.Helper;
namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// Fields are written only by the converters in this class; public members are read-only except
    /// Bc1.
    /// </summary>
    [Serializable]
    public class Export : BASE
    {
        #region Members
        /// <summary>
        /// Stays -1 until a converter fills it; GroupField and Bc1 are both built from this value.
        /// </summary>
        protected int id = -1;
        /// <summary>
        /// Row number inside one document, starting at 1; the converters assign it rather than
        /// reading it from data.
        /// </summary>
        protected int radif = 0;
        protected int serial = 0;
        protected string articleLocalCode = "";
        protected string stockName = "";
        protected string stockCode = "";
        protected string goodsCode = "";
        protected string goodsName = "";
        protected string measureName = "";
        protected DateTime date;
        /// <summary>
        /// Raw kind number; ExportKindStr and BaseConverter cast it to ExportKind, and
        /// ReceiverLableText compares it with 6 directly.
        /// </summary>
        protected byte exportKind = 0;
        protected string exportDetail = "";
        protected string rowDescription = "";
        protected DateTime createDate = HSDate.DefaultDateTimeForAPP;
        protected string receiverCode = "";
        protected string receiverName = "";
        protected double quantity = 0;
        protected double fee = 0;
        protected string wareHousingFullName = "";
        protected string toT3Name = "";
        protected string toT3Code="";
        /// <summary>
        /// Cached typed kind. ReceiverName, ReceiverCode and ReceiverLableText read this field
        /// directly, so they only see the SentToT3 kinds once a converter or ExportKindStr has set
        /// it.
        /// </summary>
        private ExportKind _ExportKind = null;
        protected int requestSerial = 0;

        /// <summary>
        /// Starts as "0"; both converters overwrite it with the document id as text.
        /// </summary>
        private string bc1 = "0";
        #endregion

        #region Columns
        public string Bc1 { get { return bc1; } set { if (bc1 != value) bc1 = value; } }
        public int Radif { get { return radif; } }
        public int Serial { get { return serial; } }
        /// <summary>
        /// A serial of zero or less means the document has no serial yet, so a fixed Persian label
        /// is shown instead of the number.
        /// </summary>
        public string SerialStr { get { if (serial > 0) return serial.ToString(); return "تاييد نشده"; } }
        /// <summary>
        /// Recasts only when the cache is empty or its Index differs from exportKind; a failed cast
        /// leaves the cache null and the result an empty string.
        /// </summary>
        public string ExportKindStr { get { if (_ExportKind == null || _ExportKind.Index != this.exportKind) { try { _ExportKind = (ExportKind)(int)this.exportKind; } catch { _ExportKind = null; } } return _ExportKind == null ? "" : _ExportKind.NameFA; } }
        public string StockName { get { return stockName; } }
        public string StockCode { get { return stockCode; } }
        /// <summary>
        /// اگر سند تحويل به واحد بوده نام واحد به علاوه نام دريافت کننده باشد
        /// تحويل به واحد ديگر
        /// </summary>
        public string ReceiverName
        {
            get {
                // For the two SentToT3 kinds the destination T3 name and the receiver name are
                // joined on separate lines, e.g. "U" and "R" give "U", newline, "R".
                if (_ExportKind == ExportKind.SentToT3 || _ExportKind == ExportKind.SentToT3Owner)
                {
                    return toT3Name + System.Environment.NewLine + receiverName;
                }
                return receiverName;
            
            }
        }
        /// <summary>
        /// اگر سند تحويل به واحد بوده کد واحد به علاوه کد دريافت کننده باشد
        /// تحويل به واحد ديگر
        /// </summary>
        public string ReceiverCode
        {
            get
            {
                // Same rule as ReceiverName, applied to the destination T3 code and the receiver
                // code.
                if (_ExportKind == ExportKind.SentToT3 || _ExportKind == ExportKind.SentToT3Owner)
                {
                    return toT3Code+ System.Environment.NewLine + receiverCode;
                }
                return receiverCode;

            }
        }
        public string WareHousingFullName { get { return wareHousingFullName; } }

        private HSDate Date { get { return date; } }
        public string DateStr { get { return Date.ToString(); } }
        public int RequestSerial { get { return requestSerial; } }
        public string GoodsCode { get { return goodsCode; } }
        public string GoodsName { get { return goodsName; } }
        public string MeasureName { get { return measureName; } }
        public double Quantity { get { return quantity; } }

        public double Fee { get { return fee; } }
        /// <summary>
        /// TotalFee is the unit fee itself, so TotalSum is Fee times Quantity; a fee of 2.5 and a
        /// quantity of 4 give 10.
        /// </summary>
        public double TotalFee { get { return Fee; } }
        public double TotalSum { get { return TotalFee * Quantity; } }

        public string T3Name
        {
            get {
                // Read from the logged-in user on each access, not from the loaded record, so
                // every row reports the same value.
                IT3 t3 = BELDEVAN.Client.LogedUserT3; 
                return t3 == null ? "" : ((IBaseNameCode)t3).Name; } 
        }




        public int Id { get { return id; } }


        /// <summary>
        /// Hidden when it equals the goods code: local code "A10" with goods code "A10" shows "",
        /// while with goods code "B7" it shows "A10".
        /// </summary>
        public string ArticleLocalCode { get { return (articleLocalCode == GoodsCode ? "" : articleLocalCode); } }



        public string ExportDetail { get { return exportDetail; } }

        /// <summary>
        /// فيلد گروهي، تا دو سند مختلف که کالاهاي مشابه دارند مقدار نگيرند
        /// </summary>
        public string GroupField
        {
            // Example: stock code "S1", kind 2, id 15 and serial 7 give "S1-2-15-7". The private
            // ConvertFrom restarts row numbering whenever this key changes between consecutive
            // rows.
            get { return StockCode + "-" + exportKind + "-" + id + "-" + serial; }
        }

        public HSDate CreateDate { get { return createDate; } }
        /// <summary>
        /// توضيحات رکورد
        /// </summary>
        public string RowDescription { get { return rowDescription; } }
        /// <summary>
        /// فقط در گزارشات استفاده ميشود
        /// براي نمايش نام کالا + توضيحات رکورد در گزارشات
        /// </summary>
        public string GNameAndRowDes
        {
            // The row description goes on a new line only when it is non-empty, so a blank
            // description adds no trailing newline.
            get { return string.Format("{0}{1}", GoodsName, RowDescription.Length > 0 ? Environment.NewLine + RowDescription : ""); }
        }
        public string ReportlblDataText
        {
            get { return "ثبت: " + CreateDate.ToString("DF DD MF YYYY  HH:mm"); }
        }
        public string ReceiverLableText
        {
            get {
                // The numeric check on 6 runs before the typed-kind check, so kind 6 always gets
                // the destination-stock label.
                if (exportKind == 6)
                {
                    return "انبار مقصد:"; 
                }
                else
                    if ( _ExportKind==ExportKind.SentToT3 || _ExportKind == ExportKind.SentToT3Owner)
                    {
                        return "واحد مقصد: ";
                    }
                return "دريافت کننده:"; 
            }
        }


        /// <summary>
        /// Stored procedure names; the single-id and id-list overloads share LoadById.
        /// </summary>
        internal static class SPNames
        {
            internal const string LoadBySerial = "USP_STK_Load_RPT_ExportBySerial";
           internal const string LoadById = "USP_STK_Load_RPT_ExportById";
        }

        #endregion

        #region Methodes
        public static List<Export> LoadRPTExportData(int stockId, int serial,int t3Id,byte activeYear)
        {
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALCaller.DoExecute(DALHash.STK, SPNames.LoadBySerial,
                    new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                    new SP_Parameter(ParamType.Int, "@Seial", ParameterDirection.Input, serial),
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id),
                    new SP_Parameter(ParamType.TinyInt,"@ActiveYear",ParameterDirection.Input,activeYear)));
            else
                return APSHelper.Execute<Export>(MethodBase.GetCurrentMethod().Name, new object[] { stockId, serial, t3Id, activeYear }) as List<Export>;
     

        }
        /// <summary>
        /// Returns an empty list, never null, for a null or empty container. Rows that
        /// BaseConverter cannot build are skipped without using up a row number. Numbering restarts
        /// at 1 whenever GroupField differs from the previous row's: keys A, A, B, B, B give radif
        /// 1, 2, 1, 2, 3. If one document's rows are interleaved with another's, its numbering
        /// restarts each time.
        /// </summary>
        private static  List<Export> ConvertFrom(DataContainer dc)
        {
            List<Export> lstExport=new List<Export>();
            if (dc != null && dc.Data.Count > 0)
            {
                Export expod = null;
                int radif = 1;
                string preGroupField="";
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    expod = BaseConverter(dr);
                    if (expod != null)
                    {
                        string groupfield=expod.GroupField;
                        // Each row carries its document id as text in Bc1.
                        expod.Bc1 = expod.id.ToString();
                        if (preGroupField!=groupfield)
                        {
                            preGroupField = groupfield;
                            radif = 1;
                        }
                        expod.radif = radif;
                        lstExport.Add(expod);
                        radif++;
                    }
                }
            }
            return lstExport;
 
        }
        /// <summary>
        /// ایيجاد لیست متشکل از یک رکورد از حواله تکی
        /// </summary>
        /// <param name="Id"> شماره شناسائی حواله موقت خروج</param>
        /// <returns></returns>
        public static List<Export> LoadRPTExportData(long Id)
        {
            // A single document goes through the same converter, so its rows are numbered 1 to n.
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALCaller.DoExecute(DALHash.STK, SPNames.LoadById,
                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)));
            else
                return APSHelper.Execute<Export>(MethodBase.GetCurrentMethod().Name, new object[] { Id }) as List<Export>;


        }

        /// <summary>
        /// ایيجاد لیست متشکل از چند رکورد از حواله موقت خروج
        /// </summary>
        /// <param name="Ids">شماره شناسایی حوالات موقت</param>
        /// <returns></returns>
        public static List<Export> LoadRPTExportData(string Ids)
        {
            // Sends a fixed @Id of -100 together with the list, which goes as NVarChar sized to
            // its own length. On the server path a null Ids throws at Ids.Length before any call.
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALCaller.DoExecute(DALHash.STK, SPNames.LoadById,
                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -100),
                    new SP_Parameter(ParamType.NVarChar, "@IdList", ParameterDirection.Input, Ids, Ids.Length)));
            else
                return APSHelper.Execute<Export>(MethodBase.GetCurrentMethod().Name, new object[] { Ids }) as List<Export>;
        }
        /// <summary>
        /// Returns null, not an empty list, for a null document. Receiver, stock and destination T3
        /// are looked up once and copied into every row, and missing ones become empty strings. The
        /// T3 lookup runs only when ToT3Id is positive.
        /// </summary>
        public static List<Export> ConvertFrom(ExportArticle gI)
        {
            if (gI == null)
                return null;

            List<Export> lstImport = new List<Export>();
            T1 t1 = gI.GetReceiver();
            string recCode = t1 == null ? "" : t1.Code;
            string recName = t1 == null ? "" : t1.Name;
            int rowCount = 1;
            Stock stock = gI.GetStock();
            string stockcode = stock == null ? "" : stock.Code;
            string stockname = stock == null ? "" : stock.Name;
            string wareHousinfullname = stock == null ? "" : stock.WareHouseName;
            string toT3Name = "";
            string toT3Code = "";
            if (gI.ToT3Id>0)
            {
                T3 t3=T3.GetById(gI.ToT3Id);
                toT3Name = t3 == null ? "" : t3.Name;
                toT3Code = t3 == null ? "" : t3.Code;
            }
            // Rows whose article is not found are skipped, and rowCount advances only for added
            // rows, so numbering stays consecutive: articles found, missing, found give radif 1
            // and 2.
            foreach (ExportArticleRow exar in gI.Rows(false))
            {
                Articles atc = exar.GetArticle();
                if (atc != null)
                {
                    // Both exportKind and the cached _ExportKind are set here, so the receiver
                    // properties work without ExportKindStr being read first; requestSerial is
                    // always 0 on this path.
                    Export impor = new Export()
                    {
                        articleLocalCode = atc.LocalCode,
                        createDate = gI.CreateDate,
                        date = gI.ExportDate,
                        fee = exar.Fee,
                        goodsCode = atc.Code,
                        goodsName = atc.Name,
                        id = gI.Id,
                        exportDetail = gI.Description,
                        exportKind = gI.ExportKind,
                        _ExportKind=gI.ExportKind,
                        measureName = atc.MeasureName,
                        receiverCode = recCode,
                        receiverName = recName,
                        requestSerial = 0,
                        radif = rowCount,
                        quantity = exar.Quantity,
                        rowDescription = exar.RowDescription,
                        serial = gI.Serial,
                        stockCode = stockcode,
                        stockName = stockname,
                        wareHousingFullName = wareHousinfullname,
                        toT3Code=toT3Code,
                        toT3Name=toT3Name
                    };
                    impor.Bc1 = impor.Id.ToString();
                    lstImport.Add(impor);
                    rowCount++;
                }
            }


            return lstImport;
        }
        /// <summary>
        /// Any exception, whether from FillBy or from casting exportKind to ExportKind, is
        /// swallowed and gives null, which the private ConvertFrom treats as a row to skip.
        /// </summary>
        public static Export BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Export inst = new Export();
                inst.FillBy(dr);
                inst._ExportKind = (ExportKind)(int)inst.exportKind;
                return inst;
            }
            catch
            {

                return null;
            }
        }

        #endregion
    }
}
