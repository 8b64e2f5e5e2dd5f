/*
 * Loads the rows of four stock reports (reserved goods, processed goods, goods activity with fees,
 * and goods providers with average price), one serializable class per report. Each class has a
 * static loader that takes one of two paths. When BELDEVAN.ExecutedIsServer is true, it builds an
 * SP_Parameter array, runs the class's stored procedure through DALCaller.DoExecute, turns each
 * result row into an object with BaseConverter and FillBy, and numbers the kept rows from 1.
 * Otherwise it sends its own method name and arguments to APSHelper.Execute and returns the list
 * it gets back. Display properties look up Stock and Articles by id on demand, cache the result,
 * and return an empty string when the lookup fails.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using RATES.DAL.Helper;

using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.BL.AccUse;
using RATES.BL.CRDT;
using System.Linq;
using RATES.BL.Interfaces;

namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// A row of the reserved-goods report. Stock, goods, quantity, date and serial values come from
    /// FillBy on a result row. Radif and the report range are set afterwards by
    /// GetReservedGoodsByStockId.
    /// </summary>
    [Serializable]
    public class ReservedGoods : BaseObject
    {
        /// <summary>
        /// The procedure name used by GetReservedGoodsByStockId, which copies it into a local
        /// variable of the same name before calling DALCaller.
        /// </summary>
        public const string spName = "USP_STK_RPT_ReservedGoods";
        protected Int32 stockId;

        protected Int32 goodsId;
        protected Articles _goods;
        protected Double reservedQuantity;
        protected DateTime date;
        protected Int32 serial;
        protected Int32 radif;
        protected Stock _Stock;
        /// <summary>
        /// Returns HSDate.Now at the moment of each read, so a report shows when it was rendered,
        /// not when its data was loaded.
        /// </summary>
        public string RptDate { get { return HSDate.Now; } }
        /// <summary>
        /// Caches the Stock keyed on stockId and fetches it again when the cache is empty or holds
        /// a different id, so setting StockId is enough to refresh it. Any exception from GetById
        /// gives null, and StockName turns that into an empty string. If GetById itself returns
        /// null, the lookup is repeated on every read.
        /// </summary>
        public Stock stock
        {
            get
            {
                try
                {
                    if (_Stock == null || _Stock.Id != this.stockId)
                    {
                        _Stock = Stock.GetById(this.stockId);
                    }
                    return _Stock;
                }
                catch { return null; }
            }
        }
        public string StockName { get { if (this.stock != null) { return this.stock.Name; } return ""; } }
        public int Radif { get { return this.radif; } set { this.radif = value; } }
        public Int32 StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }

        public Int32 GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        /// <summary>
        /// Same cache-by-id pattern as stock, using Articles.FindById. GoodsCode, GoodsName and
        /// MeasureName call this twice per read; the second call hits the cache once a lookup has
        /// succeeded.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
                }

                return _goods;
            }
            catch
            { return null; }
        }
        public string GoodsCode
        {
            get
            {
                if (this.goods() != null)
                { return this.goods().Code; }
                return "";

            }
        }
        public string GoodsName
        {
            get
            {
                if (this.goods() != null)
                { return this.goods().Name; }
                return "";
            }
        }
        public string MeasureName { get { if (this.goods() != null) { return this.goods().MeasureName; } return ""; } }
        public Double ReservedQuantity
        {
            get { return reservedQuantity; }
            set { reservedQuantity = value; }
        }
        protected HSDate rptDate;
        /// <summary>
        /// The value is held in a DateTime field and converted to and from HSDate by explicit casts
        /// on every get and set. DateStr formats the converted value.
        /// </summary>
        public HSDate Date
        {
            get { return (HSDate)this.date; }
            set { this.date = (DateTime)value; }
        }
        public string DateStr { get { return this.Date.ToString(); } }
        public Int32 Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        protected DateTime firstDate;
        /// <summary>
        /// Not read from the result row by this code: the loader copies its firstDate and endDate
        /// arguments into every row so each row carries the report range for display.
        /// </summary>
        public HSDate FirstDate
        {
            get { return (HSDate)firstDate; }
            set { firstDate = (DateTime)value; }
        }
        public string FirstDateStr { get { return this.FirstDate.ToString(); } }
        protected DateTime endDate;
        public HSDate EndDate
        {
            get { return (HSDate)endDate; }
            set { endDate = (DateTime)value; }
        }
        public string EndDateStr { get { return this.EndDate.ToString(); } }
        /// <summary>
        /// Reads the logged-in client's LogedUserT3 name on every access, independent of the row's
        /// data.
        /// </summary>
        public string T3FullName { get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; } }

        #region PartOne

        /// <summary>
        /// On the server path, rows are kept in procedure order and numbered 1, 2, 3 and so on
        /// through Radif, and each row gets the requested range. With no result rows the list is
        /// returned empty. On the client path the pre-built list is replaced by the forwarded
        /// result.
        /// </summary>
        public static List<ReservedGoods> GetReservedGoodsByStockId(int stockId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            List<ReservedGoods> goList = null;
            goList = new List<ReservedGoods>();
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {

                // The same function id is passed by all four loaders in this file, alongside the
                // procedure name.
                Int16 MyFunctionId = 10301;
                string spName = ReservedGoods.spName;
                // The four inputs are named to match the procedure's parameters; adding one means
                // resizing the array too.
                SP_Parameter[] parArray = new SP_Parameter[4];

                parArray[0] = new SP_Parameter(ParamType.Int, "@stockId", System.Data.ParameterDirection.Input, stockId);
                parArray[1] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);
                parArray[2] = new SP_Parameter(ParamType.datetime, "@FirstDate", System.Data.ParameterDirection.Input, firstDate);
                parArray[3] = new SP_Parameter(ParamType.datetime, "@EndDate", System.Data.ParameterDirection.Input, endDate);
                DataContainer dataContainer = DALCaller.DoExecute(MyFunctionId, spName, parArray);
                int rownu = 1;
                ReservedGoods target = null;
                // An empty result skips the loop and leaves goList as an empty list, never null,
                // on this path.
                if (dataContainer.AllRows().Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                    {
                        target = ReservedGoods.BaseConverter(dr);
                        target.Radif = rownu;
                        target.FirstDate = firstDate;
                        target.EndDate = endDate;
                        goList.Add(target);
                        rownu++;
                    }
                }
            }
            else
            {
                // The name is taken by reflection, so renaming this method changes the string sent
                // to APSHelper.Execute.
                string method = System.Reflection.MethodBase.GetCurrentMethod().Name;

                // The as-cast yields null when the forwarded result is not a List<ReservedGoods>,
                // so callers on this path can receive null instead of an empty list.
                goList = RATES.BL.Helper.APSHelper.Execute<ReservedGoods>(method, new object[] { stockId, t3Id, firstDate, endDate }) as List<ReservedGoods>;

            }
            return goList;
        }

        /// <summary>
        /// Builds a fresh row and fills it from the data row. Any failure is rethrown to the
        /// loader, which then ends without returning the rows it had already built.
        /// </summary>
        public static ReservedGoods BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                ReservedGoods target = new ReservedGoods();
                target.FillBy(dr);
                return target;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
    /// <summary>
    /// A row of the processed-goods report for one stock and import kind. The purchase-request,
    /// import-row and export-row quantities, SumImport and Remains are all taken from the
    /// procedure's row as they are; none of them is computed here.
    /// </summary>
    [Serializable]
    public class ProcessGoods : BaseObject
    {
        public const string usp_STK_RPT_ProcessGoods = "usp_STK_RPT_ProcessGoods";
        protected Int32 stockId;
        protected DateTime date;
        protected Int32 goodsId;
        protected Articles _goods;
        protected Double quantityPurchaseRequest;
        protected Double quantityGoodsImportRow;
        protected Double quantityGoodsExportRow;
        protected byte importKindIndex;
        protected Double sumImport;
        protected Double remains;
        protected Int32 radif;
        protected Stock _Stock;
        protected HSDate rptDate;

        #region Properties
        /// <summary>
        /// Same behaviour as ReservedGoods.RptDate and its stock cache: the current time on every
        /// read, and a Stock refetched when stockId changes, with null on any exception.
        /// </summary>
        public string RptDate { get { return HSDate.Now; } }

        public Stock stock
        {
            get
            {
                try
                {
                    if (_Stock == null || _Stock.Id != this.stockId)
                    {
                        _Stock = Stock.GetById(this.stockId);
                    }
                    return _Stock;
                }
                catch { return null; }
            }
        }
        public string StockName { get { if (this.stock != null) { return this.stock.Name; } return ""; } }
        public int Radif { get { return this.radif; } set { this.radif = value; } }
        public Int32 StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        /// <summary>
        /// Unlike ReservedGoods.Date, this is a plain DateTime with no HSDate conversion.
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public Int32 GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
                }

                return _goods;
            }
            catch
            { return null; }
        }
        public string GoodsCode
        {
            get
            {
                if (this.goods() != null)
                { return this.goods().Code; }
                return "";

            }
        }
        public string GoodsName
        {
            get
            {
                if (this.goods() != null)
                { return this.goods().Name; }
                return "";
            }
        }
        /// <summary>
        /// GoodsNote and UnitName read Note and MeasureName from the cached Articles lookup,
        /// falling back to an empty string.
        /// </summary>
        public string GoodsNote { get { if (this.goods() != null) { return this.goods().Note; } return ""; } }
        public string UnitName { get { if (this.goods() != null) { return this.goods().MeasureName; } return ""; } }
        public Double QuantityPurchaseRequest { get { return quantityPurchaseRequest; } set { quantityPurchaseRequest = value; } }
        public Double QuantityGoodsImportRow { get { return quantityGoodsImportRow; } set { quantityGoodsImportRow = value; } }
        public Double QuantityGoodsExportRow { get { return quantityGoodsExportRow; } set { quantityGoodsExportRow = value; } }
        public byte ImportKindIndex { get { return importKindIndex; } set { importKindIndex = value; } }
        public Double SumImport { get { return sumImport; } set { sumImport = value; } }
        public Double Remains { get { return remains; } set { remains = value; } }
        public string T3FullName { get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; } }

        #endregion

        #region Methods(Share)

        /// <summary>
        /// There is no date range here, so no dates are copied into the rows. Rows are numbered
        /// from 1 in procedure order, and the try block rethrows any failure unchanged.
        /// </summary>
        public static List<ProcessGoods> GetProcessGoodsByStockIdByimportKindIndex(int stockId, byte importKindIndex, int t3Id)
        {
            List<ProcessGoods> pGoodsList = null;
            pGoodsList = new List<ProcessGoods>();
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {

                    Int16 MyFunctionId = 10301;
                    string spName = usp_STK_RPT_ProcessGoods;
                    SP_Parameter[] parArray = new SP_Parameter[3];

                    parArray[0] = new SP_Parameter(ParamType.Int, "@stockId", System.Data.ParameterDirection.Input, stockId);
                    // importKindIndex is a byte but is declared to the procedure as ParamType.Int.
                    parArray[1] = new SP_Parameter(ParamType.Int, "@importKindIndex", System.Data.ParameterDirection.Input, importKindIndex);
                    parArray[2] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);
                    DataContainer dataContainer = DALCaller.DoExecute(MyFunctionId, spName, parArray);
                    int rownu = 1;
                    ProcessGoods target = null;
                    if (dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                        {
                            target = ProcessGoods.BaseConverter(dr);
                            target.Radif = rownu;
                            pGoodsList.Add(target);
                            rownu++;
                        }
                    }
                }
                else
                {
                    // The reflected method name must match this method's name for the forwarded
                    // call.
                    string method = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    // Unlike the other reports, this uses a direct cast, so a result of the wrong
                    // type throws to the caller.
                    pGoodsList = (List<ProcessGoods>)RATES.BL.Helper.APSHelper.Execute<RATES.BL.STK.RPT.ProcessGoods>(method, new object[] { stockId, importKindIndex, t3Id });
                }
            }
            catch { throw; }
            return pGoodsList;
        }
        public static ProcessGoods BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                ProcessGoods target = new ProcessGoods();
                target.FillBy(dr);
                return target;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
    /// <summary>
    /// A row of the goods-activity report for one stock over a date range. Opening, purchase,
    /// import, consumption and export quantities and fees come from the procedure. Totals and
    /// remainders are derived in getters, and the loader may overwrite the opening values and
    /// attach an attention message.
    /// </summary>
    [Serializable]
    public class RptGoodsActivityWithFee : BaseObject
    {
        public const string spName = "USP_STK_RPT_GoodsActivity_WithFee";
        protected Int32 radif;

        protected Int32 stockId;
        protected Stock _stock;

        protected Int32 goodsId;
        protected Articles _goods;
        protected Double initialGoodsQuantity;
        protected Double purchaseGoodsQuantity;
        protected Double importGoodsQuantity;
        protected Double eConsumeGoodsQuantity;
        protected Double exportGoodsQuantity;
        protected Double initialGoodsFee;
        protected Double importPurchaseFee;
        protected Double importGoodsFee;
        protected Double eConsumeGoodsFee;
        protected Double exportGoodsFee;

        /// <summary>
        /// Balance values from the procedure row. The loader copies them over the opening quantity
        /// and fee when the report does not start on FirstYearDate.
        /// </summary>
        protected Double firstSumQuantity;
        protected Double firstSumFee;
        protected DateTime firstDate;
        protected DateTime endDate;

        public Int32 Radif { get { return this.radif; } set { this.radif = value; } }

        public Int32 StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        /// <summary>
        /// A method rather than a property in this class. It uses the same id-keyed cache and
        /// returns null on any exception from Stock.GetById.
        /// </summary>
        public Stock stock()
        {
            try
            {
                if (_stock == null || _stock.Id != this.stockId)
                {
                    _stock = Stock.GetById(this.stockId);
                }
                return _stock;
            }
            catch { return null; }
        }
        public string StockName { get { Stock s = this.stock(); if (s != null) { return s.Name; } return ""; } }

        public Int32 GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
                }

                return _goods;
            }
            catch
            { return null; }
        }

        /// <summary>
        /// Each getter stores goods() in a local variable, so one read performs at most one lookup.
        /// </summary>
        public string GoodsName { get { Articles g = this.goods(); if (g != null) { return g.Name; } return ""; } }
        public string GoodsCode { get { Articles g = this.goods(); if (g != null) { return g.Code; } return ""; } }
        public string MeasureName { get { Articles g = this.goods(); if (g != null) { return g.MeasureName; } return ""; } }
        public Double InitialGoodsQuantity
        {
            get { return initialGoodsQuantity; }
            set { initialGoodsQuantity = value; }
        }
        public Double PurchaseGoodsQuantity
        {
            get { return purchaseGoodsQuantity; }
            set { purchaseGoodsQuantity = value; }
        }
        public Double ImportGoodsQuantity
        {
            get { return importGoodsQuantity; }
            set { importGoodsQuantity = value; }
        }
        public Double EConsumeGoodsQuantity
        {
            get { return eConsumeGoodsQuantity; }
            set { eConsumeGoodsQuantity = value; }
        }
        public Double ExportGoodsQuantity
        {
            get { return exportGoodsQuantity; }
            set { exportGoodsQuantity = value; }
        }
        /// <summary>
        /// The totals are recomputed on every read, so they follow any later overwrite of the
        /// stored values. Example: initial 10, purchase 5, import 3, consume 4, export 2 gives
        /// ImportSumQuantityWithoutInitial 8, SumQuantityImport 18, SumExportQuantity 6 and
        /// QuantityRemainder 12.
        /// </summary>
        public Double ImportSumQuantityWithoutInitial { get { return this.PurchaseGoodsQuantity + this.ImportGoodsQuantity; } }
        public Double SumQuantityImport { get { return this.ImportSumQuantityWithoutInitial + this.InitialGoodsQuantity; } }
        public Double SumExportQuantity { get { return this.EConsumeGoodsQuantity + this.ExportGoodsQuantity; } }
        public Double QuantityRemainder { get { return (this.SumQuantityImport - this.SumExportQuantity); } }
        public Double InitialGoodsFee
        {
            get { return initialGoodsFee; }
            set { initialGoodsFee = value; }
        }
        public Double ImportPurchaseFee
        {
            get { return importPurchaseFee; }
            set { importPurchaseFee = value; }
        }
        public Double ImportGoodsFee
        {
            get { return importGoodsFee; }
            set { importGoodsFee = value; }
        }
        public Double EConsumeGoodsFee
        {
            get { return eConsumeGoodsFee; }
            set { eConsumeGoodsFee = value; }
        }
        public Double ExportGoodsFee
        {
            get { return exportGoodsFee; }
            set { exportGoodsFee = value; }
        }
        /// <summary>
        /// Fee totals mirror the quantity totals. Example: initial 1000, purchase 500, import 300,
        /// consume 400, export 200 gives 800, 1800, 600 and a FeeRemainder of 1200.
        /// </summary>
        public Double SumImportFeeWithOutInitial { get { return (this.ImportPurchaseFee + this.ImportGoodsFee); } }
        public Double SumImportFee { get { return (this.SumImportFeeWithOutInitial + this.InitialGoodsFee); } }
        public Double SumExportFee { get { return (this.EConsumeGoodsFee + this.ExportGoodsFee); } }
        public Double FeeRemainder { get { return (this.SumImportFee - this.SumExportFee); } }
        public Double FirstSumQuantity
        {
            get { return firstSumQuantity; }
            set { firstSumQuantity = value; }
        }
        public Double FirstSumFee
        {
            get { return firstSumFee; }
            set { firstSumFee = value; }
        }
        public HSDate FirstDate
        {
            get { return (HSDate)firstDate; }
            set { firstDate = (DateTime)value; }
        }
        public HSDate EndDate
        {
            get { return (HSDate)endDate; }
            set { endDate = (DateTime)value; }
        }
        public string T3FullName { get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; } }
        public string FirstDateStr { get { return this.FirstDate.ToString(); } }
        public string EndDateStr { get { return this.EndDate.ToString(); } }
        public string RptDate { get { return HSDate.Now; } }
        /// <summary>
        /// Empty by default. The loader sets it only on the row at which it stops adding rows.
        /// </summary>
        protected string attentionMessage = "";
        public string AttentionMessage 
        {
            get { return attentionMessage; }
            set { attentionMessage = value; }
        }

        /// <summary>
        /// Besides the stock, range and T3 id, it passes the Index values of
        /// ImportKind.InitialGoods, ImportKind.Purchase and ExportKind.Consume as procedure inputs,
        /// plus FirstYearDate, which also controls the opening-balance substitution below.
        /// </summary>
        public static List<RptGoodsActivityWithFee> GetGoodsActivityWithFeeByStockId(int stockId, int t3Id, DateTime firstDate, DateTime endDate, DateTime FirstYearDate)
        {
            List<RptGoodsActivityWithFee> rgawList = new List<RptGoodsActivityWithFee>();
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    Int16 MyFunctionId = 10301;
                    string spName = RptGoodsActivityWithFee.spName;
                    SP_Parameter[] parArray = new SP_Parameter[8];
                    parArray[0] = new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId);
                    parArray[1] = new SP_Parameter(ParamType.Int, "@InitialGoods", System.Data.ParameterDirection.Input, ImportKind.InitialGoods.Index);
                    parArray[2] = new SP_Parameter(ParamType.Int, "@Purchase", System.Data.ParameterDirection.Input, ImportKind.Purchase.Index);
                    parArray[3] = new SP_Parameter(ParamType.Int, "@Consume", System.Data.ParameterDirection.Input, ExportKind.Consume.Index);
                    parArray[4] = new SP_Parameter(ParamType.datetime, "@FirstDate", System.Data.ParameterDirection.Input, firstDate);
                    parArray[5] = new SP_Parameter(ParamType.datetime, "@EndDate", System.Data.ParameterDirection.Input, endDate);
                    parArray[6] = new SP_Parameter(ParamType.datetime, "@FirstYearDate", System.Data.ParameterDirection.Input, FirstYearDate);
                    parArray[7] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

                    DataContainer dataContainer = DALCaller.DoExecute(MyFunctionId, spName, parArray);
                    int rownu = 1;
                    RptGoodsActivityWithFee target = null;
                    if (dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                        {
                            target = RptGoodsActivityWithFee.BaseConverter(dr);
                            // Rows for which the GoodsId cell reads as null are skipped and do not
                            // use up a Radif number.
                            if (dr["GoodsId"] != null)
                            {
                                // Rows whose five stored quantities are all zero are dropped. This
                                // test runs before the opening-balance substitution, so a row with
                                // only a non-zero firstSumQuantity is still dropped.
                                if (target.InitialGoodsQuantity != 0 || target.ImportGoodsQuantity != 0 || target.PurchaseGoodsQuantity != 0 || target.EConsumeGoodsQuantity != 0 || target.ExportGoodsQuantity != 0)
                                {
                                    // When the range starts after FirstYearDate, the stored
                                    // initial quantity and fee are replaced by the balance values.
                                    // The derived totals then include that balance instead of the
                                    // procedure's initial figures.
                                    if (firstDate != FirstYearDate)
                                    {

                                        target.initialGoodsQuantity = target.firstSumQuantity;
                                        target.initialGoodsFee = target.firstSumFee;
                                    }
                                    // GoodsName is empty when the goods lookup fails, returns null
                                    // or has no name. Such rows are skipped without using a row
                                    // number, so numbering stays continuous.
                                    if (!string.IsNullOrEmpty(target.GoodsName))
                                    {
                                        target.radif = rownu;
                                        // The stock id comes from the argument, overriding any
                                        // value FillBy put there.
                                        target.StockId = stockId;
                                        target.FirstDate = firstDate;
                                        target.EndDate = endDate;

                                        // Initial, purchase and consumption movements count as
                                        // unpriced when the fee is below 1, but import and export
                                        // only when the fee is exactly 0. For example, a purchase
                                        // quantity of 5 with ImportPurchaseFee 0.5 triggers the
                                        // stop, while an import quantity of 5 with importGoodsFee
                                        // 0.5 does not.
                                        if ((target.InitialGoodsQuantity > 0 && target.InitialGoodsFee < 1) || (target.PurchaseGoodsQuantity > 0 && target.ImportPurchaseFee < 1) || (target.ImportGoodsQuantity > 0 && target.importGoodsFee == 0) || (target.EConsumeGoodsQuantity > 0 && target.EConsumeGoodsFee < 1) || (target.ExportGoodsQuantity > 0 && target.exportGoodsFee == 0))
                                        {
                                            // The message includes the current row number. The
                                            // flagged row is added last and the loop breaks, so
                                            // every later procedure row is left out of the result.
                                            target.attentionMessage = ".توجه: به دليل عدم نرخ گزاري رديف شماره " + rownu.ToString() + " ادامه گزارش گردش كل كالا به صورت سرجمع رسيد و حواله قابل رويت نمي باشد";
                                            rgawList.Add(target);
                                            break;
                                        }
                                        rgawList.Add(target);
                                        rownu++;
                                    }
                                }
                            }
                        }
                    }
                }
                catch { throw; }
            }
            else
            {
                try
                {
                    string method = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    // The direct cast passes a null result through as null and throws
                    // InvalidCastException when the forwarded result is another type; the catch
                    // rethrows it unchanged.
                    rgawList = (List<RptGoodsActivityWithFee>)RATES.BL.Helper.APSHelper.Execute<RptGoodsActivityWithFee>(method, new object[] { stockId,t3Id,firstDate, endDate, FirstYearDate });
                }
                catch { throw; }
            }
            return rgawList;
        }
        /// <summary>
        /// Creates a row and fills it with FillBy; any failure is rethrown to the loader, ending
        /// the load.
        /// </summary>
        public static RptGoodsActivityWithFee BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsActivityWithFee target = new RptGoodsActivityWithFee();
                target.FillBy(dr);
                return target;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
    /// <summary>
    /// A row of the goods-provider report for a single goods id. Provider id, name, code, economic
    /// code, phone, address and average price come straight from the procedure row. Goods display
    /// fields are looked up from goodsId.
    /// </summary>
    [Serializable]
    public class RptGoodsProviderList_Goods_WithAvgPrice : BaseObject
    {
        public const string spName = "USP_STK_RPT_GoodsProviderList_Goods_WithAvgPrice";
        protected Int32 radif;
        protected Int32 goodsId;
        protected Articles _goods;
        protected Int32 providerId;
        protected string providerName;
        protected string providerCode;
        protected string address;
        protected string economicCode;
        protected string providerTel;
        protected double avgPrice;
        public Int32 Radif { get { return this.radif; } set { this.radif = value; } }

        public Int32 ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }
        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }
        public string ProviderCode
        {
            get { return providerCode; }
            set { providerCode = value; }
        }

        public string EconomicCode
        {
            get { return economicCode; }
            set { economicCode = value; }
        }
        public string ProviderTel
        {
            get { return providerTel; }
            set { providerTel = value; }
        }
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public Int32 GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        /// <summary>
        /// The same id-keyed Articles cache as the other classes, returning null on any exception.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
                }

                return _goods;
            }
            catch
            { return null; }
        }

        public string GoodsCode
        {
            get { if (this.goods() != null) { return this.goods().Code; } return ""; }
        }
        public string GoodsName
        {
            get { if (this.goods() != null) { return this.goods().Name; } return ""; }
        }
        public string MeasureName { get { if (this.goods() != null) { return this.goods().MeasureName; } return ""; } }

        /// <summary>
        /// Both are read at access time: the logged-in client's T3 name and HSDate.Now, neither
        /// taken from the row.
        /// </summary>
        public string T3Name { get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; } }
        public string CurrentDate { get { return HSDate.Now; } }

        public double AvgPrice
        {
            get { return avgPrice; }
            set { avgPrice = value; }
        }

        /// <summary>
        /// Rows are kept in procedure order and numbered from 1 with no filtering. An empty result
        /// returns an empty list on the server path.
        /// </summary>
        public static List<RptGoodsProviderList_Goods_WithAvgPrice> GetGoodsproviderList_GoodsByGoodsId(int goodsId, int t3Id)
        {

            List<RptGoodsProviderList_Goods_WithAvgPrice> gpList = new List<RptGoodsProviderList_Goods_WithAvgPrice>();
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    Int16 MyFunctionId = 10301;
                    string spName = RptGoodsProviderList_Goods_WithAvgPrice.spName;
                    SP_Parameter[] parArray = new SP_Parameter[2];
                    parArray[0] = new SP_Parameter(ParamType.Int, "@GoodsId", System.Data.ParameterDirection.Input, goodsId);
                    parArray[1] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

                    DataContainer dataContainer = DALCaller.DoExecute(MyFunctionId, spName, parArray);
                    int rownu = 1;
                    RptGoodsProviderList_Goods_WithAvgPrice target = null;

                    if (dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dataContainer.AllRows())
                        {
                            target = RptGoodsProviderList_Goods_WithAvgPrice.BaseConverter(dr);
                            target.radif = rownu;
                            gpList.Add(target);
                            rownu++;
                        }
                    }

                }
                catch
                { throw; }
            }
            else
            {
                try
                {
                    string method = System.Reflection.MethodBase.GetCurrentMethod().Name;

                    // The as-cast gives null rather than an exception when the forwarded result is
                    // not the expected list type.
                    gpList = RATES.BL.Helper.APSHelper.Execute<RptGoodsProviderList_Goods_WithAvgPrice>(method, new object[] { goodsId,t3Id }) as List<RptGoodsProviderList_Goods_WithAvgPrice>;
                }
                catch
                { throw; }

            }
            return gpList;
        }
        /// <summary>
        /// Creates a row and fills it from the data row, rethrowing any failure to the loader.
        /// </summary>
        public static RptGoodsProviderList_Goods_WithAvgPrice BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsProviderList_Goods_WithAvgPrice target = new RptGoodsProviderList_Goods_WithAvgPrice();
                target.FillBy(dr);
                return target;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
