/*
 * Builds report rows for stock import documents, with one Import object for each imported article
 * line. LoadRPTImportData runs a stored procedure on the server, or otherwise forwards the call by
 * method name through APSHelper.Execute. The private ConvertFrom then turns each result row into
 * an Import through BaseConverter. The public ConvertFrom builds the same rows from an in-memory
 * GoodsImport, resolving provider, stock and source T3 once per document. For kind 6 both paths
 * take the provider name from the stock identified by the k6E stock id, and several formatting
 * properties depend on the cached _ImportKind.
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
    public class Import : BASE
    {
        #region Members
        /// <summary>
        /// Document id; row numbering in the private ConvertFrom restarts whenever it changes
        /// between consecutive rows.
        /// </summary>
        protected int id = -1;
        /// <summary>
        /// Passed with k6EStockId to Stock.GetById when resolving the source stock of kind 6 rows.
        /// </summary>
        protected int t3Id = -1;
        protected int radif = 0;
        protected int serial = 0;
        protected string articleLocalCode = "";
        /// <summary>
        /// Has no initializer, so it stays null until a converter sets it; for kind 6 rows both
        /// converters replace it with the source stock's name and code.
        /// </summary>
        protected string providerName;
        protected string stockName = "";
        protected string stockCode = "";
        protected string t2MName = "";
        protected string providerConnector = "";
        protected string wareHousingFullName = "";
        protected string goodsCode = "";
        protected string goodsName = "";
        protected string measureName = "";
        protected DateTime date;
        protected int purchaseRequestSerial = 0;
        /// <summary>
        /// Raw kind number; the value 6 selects the source-stock lookup in both converters.
        /// </summary>
        protected byte improtKind = 0;
        protected string importDetail = "";
        protected string rowDescription = "";
        protected DateTime createDate = HSDate.DefaultDateTimeForAPP;
        protected string receiverName = "";
        protected string receiverCode = "";
        protected string receiverUnitName = "";
        protected string projectName = "";
        protected string projectCode = "";
        protected string costCenterName = "";
        protected string costCenterCode = "";
        protected int k6EId = -1;
        /// <summary>
        /// Source stock id for kind 6 rows; zero or less means no lookup is made and the provider
        /// name is empty.
        /// </summary>
        protected int k6EStockId = -1;
        protected double receiverQuantity = 0;
        protected double fee = 0;
        /// <summary>
        /// A separately stored value, not a copy of fee; TotalSum multiplies this one.
        /// </summary>
        protected double totalFee = 0;
        /// <summary>
        /// Cached typed kind, set by BaseConverter, the public ConvertFrom, ImportKindStr or
        /// GetImportKind; ProviderName and ImportSenderLable read the field directly.
        /// </summary>
        private ImportKind _ImportKind = null;
        /// <summary>
        /// Null means not yet computed; ImportSenderLable fills it on the first read and never
        /// recomputes it.
        /// </summary>
        private string _ImportSenderLable = null;

        private string bc1 = "0";
        protected int toT3=-1;
        protected string fromT3Code;
        protected string fromT3Name;
        protected string toT3Code;
        protected string toT3Name;
        #endregion

        #region Columns
        public string Bc1 { get { return bc1; } set { if (bc1 != value) bc1 = value; } }
        public int Radif { get { return radif; } }
        public int Serial { get { return serial; } }
        public string SerialStr { get { if (serial > 0) return serial.ToString(); return "تاييد نشده"; } }
        /// <summary>
        /// Recasts only when the cache is empty or its Index differs from improtKind; a failed cast
        /// gives an empty string.
        /// </summary>
        public string ImportKindStr { get { if (_ImportKind == null || _ImportKind.Index != this.improtKind) { try { _ImportKind = (ImportKind)this.improtKind; } catch { _ImportKind = null; } } return _ImportKind == null ? "" : _ImportKind.NameFA; } }
        /// <summary>
        /// Uses the same cache rule as ImportKindStr, but a failed cast returns ImportKind.Produce
        /// without storing it, so the cast is tried again on the next call.
        /// </summary>
        public ImportKind GetImportKind()
        {
            if (_ImportKind == null || _ImportKind.Index != this.improtKind)
            {
                try
                {
                    _ImportKind = (ImportKind)this.improtKind;
                }
                catch
                {
                    return ImportKind.Produce;
                }
            }
            return _ImportKind;
            
        }
        public string StockName { get { return stockName; } }
        public string StockCode { get { return stockCode; } }
        public string T2MName { get { return t2MName; } }
        public string ProviderName
        {
            get
            {
                // For the two received-from-T3 kinds the source T3 name and code are shown on two
                // lines, e.g. "U" and "C7" give "U ", newline, "C7". Any other kind returns the
                // stored provider name, which may be null.
                if (_ImportKind == ImportKind.RecievedFromOtherT3 || _ImportKind == ImportKind.RecievedFromT3Owner)
                    return string.Format("{0} {1}{2}", fromT3Name, Environment.NewLine, fromT3Code);
                return providerName;
            }
        }
        public string ConnectorName { get { return providerConnector; } }
        public string WareHousingFullName { get { return wareHousingFullName; } }

        private HSDate Date { get { return date; } }
        public string DateStr { get { return Date.ToString(); } }
        public int PurchaseRequestSerial { get { return purchaseRequestSerial; } }
        public string GoodsCode { get { return goodsCode; } }
        public string GoodsName { get { return goodsName; } }
        public string MeasureName { get { return measureName; } }
        public double ReceiverQuantity { get { return receiverQuantity; } }

        public double Fee { get { return fee; } }
        public double TotalFee { get { return totalFee; } }
        /// <summary>
        /// TotalFee times ReceiverQuantity, e.g. 3.5 and 2 give 7.
        /// </summary>
        public double TotalSum { get { return TotalFee * ReceiverQuantity; } }

        public string T3Name { 
            get { 
                        // Comes from the logged-in user on each access, not from the record, so
                        // all rows share it.
                        IT3 t3 = BELDEVAN.Client.LogedUserT3;
                return t3 == null ? "" : ((IBaseNameCode)t3).Name; } 
        }




        /// <summary>
        /// Empty when the local code equals the goods code, otherwise the local code itself.
        /// </summary>
        public string ArticleLocalCode { get { return (articleLocalCode == GoodsCode ? "" : articleLocalCode); } }



        public string ImportDetail { get { return importDetail; } }

        /// <summary>
        /// فيلد گروهي، تا دو سند مختلف که کالاهاي مشابه دارند مقدار نگيرند
        /// </summary>
        public string GroupField
        {
            // Example: "S1", kind 6, id 15 and serial 7 give "S1-6-15-7". The private ConvertFrom
            // here numbers rows by id alone and does not use this key.
            get { return StockCode + "-" + improtKind + "-" + id + "-" + serial; }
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
            // Adds a newline and the row description only when the description is non-empty.
            get { return string.Format("{0}{1}", GoodsName, RowDescription.Length > 0 ? Environment.NewLine + RowDescription : ""); }
        }
        public string ImportSenderLable {
            get {
                // The first read fixes the label for whatever kind is cached at that moment, and a
                // later change of _ImportKind does not reset it. Kinds not listed get the final
                // fallback label. Every label gets a leading colon, so InitialGoods and
                // UpgradeQuantity give just ":".
                if (_ImportSenderLable == null)
                {
                    if (_ImportKind == ImportKind.Purchase)
                        _ImportSenderLable = "فروشنده";
                    else if (_ImportKind == ImportKind.InitialGoods)
                        _ImportSenderLable = "";
                    else if (_ImportKind == ImportKind.Modify)
                        _ImportSenderLable = "تامين کننده";
                    else if (_ImportKind == ImportKind.Displace)
                        _ImportSenderLable = "از انبار";
                    else if (_ImportKind == ImportKind.Gift)
                        _ImportSenderLable = "تحويل دهنده";
                    else if (_ImportKind == ImportKind.RecievedFromT3Owner)
                        _ImportSenderLable = "ارسالي از";
                    else if (_ImportKind == ImportKind.RecievedFromOtherT3)
                        _ImportSenderLable = "ارسالي از";
                    else if (_ImportKind == ImportKind.UpgradeQuantity)
                        _ImportSenderLable = "";
                    else if (_ImportKind == ImportKind.ModifyQuantity)
                        _ImportSenderLable = "تامين کننده";
                    else if (_ImportKind == ImportKind.DirectExport)
                        _ImportSenderLable = "فروشنده";
                    else if (_ImportKind == ImportKind.DirectExportToOtherT3)
                        _ImportSenderLable = "فروشنده";
                    else
                        _ImportSenderLable = "تحويل دهنده";
                    _ImportSenderLable = string.Format(":{0}", _ImportSenderLable);
                }
                return _ImportSenderLable;
            }
        }
        public int Id { get { return id; } }
        public string ReportlblDataText
        {
            get { return "ثبت: " + CreateDate.ToString("DF DD MF YYYY  HH:mm"); }
        }

        public string ReceiverName { get { return receiverName; } }

        public string ReceiverCode { get { return receiverCode; } }
        /// <summary>
        /// Name, two spaces, then the code in parentheses followed by one extra character; name "N"
        /// and code "C" give "N  (C)" plus that character.
        /// </summary>
        public string ReceiverNameAndCode { get { return ReceiverName+"  ("+ReceiverCode+ ")ا"; } }

        public string ReceiverUnitName { get { return receiverUnitName; } }
        public string RrojectName { get { return projectName; } }
        public string RrojectCode { get { return projectCode; } }
        public string CostCenterName { get { return costCenterName; } }
        public string CostCenterCode { get { return costCenterCode; } }

        public string ToT3Code { get { return toT3Code; } }
        public string ToT3Name { get { return toT3Name; } }
        /// <summary>
        /// Stored procedure names; the single-id and id-list overloads share LoadById.
        /// </summary>
        internal static class SPNames
        {
            internal const string LoadBySerial = "USP_STK_Load_ImportRPTBySerial";
            internal const string LoadById = "USP_STK_Load_RPTImportById";
        }

        #endregion

        #region Methodes
        public static List<Import> LoadRPTImportData(int stockId, int serial, int t3Id, byte activeYear)
        {
            if (BELDEVAN.ExecutedIsServer)
                return ConvertFrom(DALCaller.DoExecute(DALHash.STK, SPNames.LoadBySerial,
                    new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                    new SP_Parameter(ParamType.Int, "@Seial", ParameterDirection.Input, serial),
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id),
                    new SP_Parameter(ParamType.TinyInt,"@ActiveYear",ParameterDirection.Input,activeYear)));
            else
                return APSHelper.Execute<Import>(MethodBase.GetCurrentMethod().Name, new object[] { stockId, serial, t3Id, activeYear }) as List<Import>;
           

        }
        /// <summary>
        /// Returns an empty list, never null, for a null or empty container, and rows that
        /// BaseConverter rejects are skipped without using a row number. Numbering restarts at 1
        /// whenever the id differs from the previous row's: ids 15, 15, 20 give radif 1, 2, 1.
        /// </summary>
        private static  List<Import> ConvertFrom(DataContainer dc)
        {
            List<Import> lstImport=new List<Import>();
            if (dc != null && dc.Data.Count > 0)
            {
                Import imp = null;
                int radif = 1;
                long preId=-1;
                Stock preStock = null;
                int preStockId = -1;
                foreach (DataContainer.DataRow dr in dc.AllRows())
                {
                    imp = BaseConverter(dr);
                    if (imp != null)
                    {

                        imp.Bc1 = imp.Id.ToString();
                        if (preId != imp.id)
                        {
                            preId = imp.id;
                            radif = 1;
                        }
                        imp.radif = radif;

                        lstImport.Add(imp);
                        radif++;
                        // Kind 6 rows take their provider name from a source stock. The stock is
                        // looked up only when k6EStockId differs from the one last recorded, so
                        // consecutive rows from one stock share a single lookup and its result.
                        if (imp.improtKind == 6)// RecievedFromOtherStock
                        {
                            if (preStockId!=imp.k6EStockId)
                            {
                                // The id is recorded before the lookup, so a failed lookup is not
                                // retried for following rows with the same id, and those rows also
                                // get an empty provider name.
                                preStockId = imp.k6EStockId;
                                try
                                {
                                    if (imp.k6EStockId > 0)
                                        preStock = Stock.GetById(imp.k6EStockId,imp.t3Id);
                                    
                                    else
                                        preStock = null;
                                    // providerConnector is cleared only on rows where a new lookup
                                    // succeeds without throwing.
                                    imp.providerConnector = "";
                                }
                                catch
                                {
                                    preStock = null;
                                }
                            }
                            if (preStock == null)
                                imp.providerName = ""; 
                            else
                            imp.providerName = preStock.Name +"  "+ preStock.Code;
                        }
                    }
                }
            }
            return lstImport;
 
        }
        /// <summary>
        /// ایيجاد لیست متشکل از یک رکورد از حواله تکی
        /// </summary>
        /// <param name="Id"> شماره شناسائی حواله ورود</param>
        /// <returns></returns>
        public static List<Import> LoadRPTImportData(long Id)
        {
            // One document's rows go through the same converter and are numbered 1 to n.
            if (BELDEVAN.ExecutedIsServer)
            return ConvertFrom(DALCaller.DoExecute(DALHash.STK, SPNames.LoadById,
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id)));
            else
                return APSHelper.Execute<Import>(MethodBase.GetCurrentMethod().Name, new object[] { Id }) as List<Import>;
        }

        /// <summary>
        /// ایيجاد لیست متشکل از چند رکورد از حواله ورود
        /// </summary>
        /// <param name="Ids">شماره شناسایی حوالات</param>
        /// <returns></returns>
        public static List<Import> LoadRPTImportData(string Ids)
        {
            // Sends a fixed @Id of -100 together with the list as NVarChar sized to its own
            // length; on the server path a null Ids throws at Ids.Length.
            if (BELDEVAN.ExecutedIsServer)
            return ConvertFrom(DALCaller.DoExecute(DALHash.STK, SPNames.LoadById, 
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -100),
                new SP_Parameter(ParamType.Nvarchar, "@IdList", ParameterDirection.Input, Ids, Ids.Length)));

            else
                return APSHelper.Execute<Import>(MethodBase.GetCurrentMethod().Name, new object[] { Ids }) as List<Import>;
        }
        
        /// <summary>
        /// Returns null for a null document. Provider, stock and source T3 details are resolved
        /// once and copied into every row. Exceptions raised anywhere inside are rethrown to the
        /// caller.
        /// </summary>
        public static List<Import> ConvertFrom(GoodsImport gI)
        {
            if (gI == null)
                return null;

            List<Import> lstImport = new List<Import>();
            try 
            {
                string connector;
                string providerName;
                // Kind 6 takes the provider from the source stock with an empty connector; a
                // missing stock or a failed lookup gives an empty name.
                if (gI.ImportKindIndex == 6)
                {
                    connector = "";
                    try
                    {
                        Stock stockForImport = Stock.GetById(gI.K6EStockId, gI.T3Id);
                        if (stockForImport == null)
                            providerName = "";
                        else
                            providerName = stockForImport.Name + "  " + stockForImport.Code;
                    }
                    catch
                    {
                        providerName = "";
                    }
                }
                else
                {

                    // Other kinds prefer the Providers record and its connector; without one, the
                    // name comes from the provider T1 and the connector is empty.
                    Providers provider = gI.GetProvider();
                    if (provider == null)
                    {
                        T1 receiver = gI.GetProviderT1();
                        connector = "";
                        if (receiver == null)
                            providerName = "";
                        else
                            providerName = receiver.Name;
                    }
                    else
                    {
                        connector = provider.Connector;
                        providerName = provider.Name;
                    }
                }
                Stock stock = gI.Stock;

                string stockcode;
                string stockname;
                string wareHousinfullname;
                if (stock == null)
                {
                    stockcode = "";
                    stockname = "";
                    wareHousinfullname = "";
                }
                else
                {
                    stockcode = stock.Code;
                    stockname = stock.Name;
                    wareHousinfullname = stock.WareHouseName;
                }
                string fromT3Code = "";
                string fromT3Name = "";
                // Source T3 code and name are filled only for the two received-from-T3 kinds with
                // a positive FromT3Id; otherwise both stay empty.
                if (gI.ImportKind == ImportKind.RecievedFromT3Owner || gI.ImportKind == ImportKind.RecievedFromOtherT3)
                {
                    if (gI.FromT3Id > 0)
                    {
                        // The lookup result is cast and read without a null check, so a missing T3
                        // raises an exception that reaches the caller through the outer catch.
                        BaseNameCode t1 = (BaseNameCode)T3.GetById(gI.FromT3Id);
                        fromT3Code = t1.Code;
                        fromT3Name = t1.Name;
                    }
                }
                // Rows without an article are skipped. radif is taken from each row's own Row
                // value rather than recounted, so numbering follows the source rows.
                foreach (GoodsImportRow gir in gI.Rows())
                {
                    Articles atc = gir.Good();
                    if (atc != null)
                    {
                        // Both improtKind and the cached _ImportKind are set here, so ProviderName
                        // and ImportSenderLable work at once. Receiver, project, unit and
                        // cost-center values come from the document and repeat on every row.
                        Import impor = new Import()
                        {
                            t3Id=gI.T3Id,
                            articleLocalCode = atc.LocalCode,
                            createDate = gI.CreateDate,
                            date = gI.ImportDate,
                            fee = gir.Fee,
                            goodsCode = atc.Code,
                            goodsName = atc.Name,
                            id = gI.Id,
                            importDetail = gI.Description,
                            improtKind = gI.ImportKindIndex,
                            measureName = atc.MeasureName,
                            providerConnector = connector,
                            providerName = providerName,
                            radif = gir.Row,
                            receiverQuantity = gir.Quantity,
                            rowDescription = gir.RowDescription,
                            serial = gI.Serial,
                            stockCode = stockcode,
                            stockName = stockname,
                            t2MName = gir.T2M == null ? "" : ((BaseNameCode)gir.T2M).Name,
                            totalFee = gir.EndvalueFee,
                            wareHousingFullName = wareHousinfullname,
                            receiverName = gI.ReceiverName(),
                            receiverCode = gI.ReceiverCode(),
                            projectName = gI.ProjectName(),
                            projectCode = gI.ProjectCode(),
                            receiverUnitName=gI.OrgUnitName(),
                            costCenterName=gI.CostCenterName(),
                            costCenterCode=gI.CostCenterCode(),
                            _ImportKind = gI.ImportKind,
                            fromT3Code = fromT3Code,
                            fromT3Name=fromT3Name                            
                        };
                        // Bc1 carries the document id as text.
                        impor.Bc1 = gI.Id.ToString();
                        lstImport.Add(impor);
                    }
                }
            }
            catch (Exception X)
            {
                throw X;
            }
            return lstImport;
        }
        /// <summary>
        /// Any exception, whether from FillBy or from casting improtKind to ImportKind, gives null,
        /// which the private ConvertFrom skips.
        /// </summary>
        public static Import BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                Import inst = new Import();
                inst.FillBy(dr);
                inst._ImportKind = (ImportKind)inst.improtKind;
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
