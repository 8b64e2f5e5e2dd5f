/*
 * Builds a goods-turnover report for one stock and date range, with both quantities and amounts,
 * through the stored procedure named in spName. GetGoodsActivityWithFeeByStockId passes the stock,
 * the range, the start-of-year date, t3Id and the Index of three movement kinds. It converts each
 * returned row with BaseConverter, then filters and numbers the rows, and stops at the first row
 * whose moved quantity has no amount, marking that row with AttentionMessage. When the range does
 * not start on the start-of-year date, the opening balance is replaced by the totals the procedure
 * returns for the time before the range. The sum and remainder properties are recomputed from the
 * stored fields on every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.AccUse;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
    /// <summary>
    /// One report row per goods: FillBy fills the stored quantities and amounts, and the loader
    /// then sets the row number, the stock and the range dates.
    /// </summary>
    [Serializable]
    public class RptTotalGoodsActivityWithFee : BaseObject
    {
        public const string spName = "USP_STK_RPT_GoodsActivity_WithFee";


        #region ---------------------Properties (Constructors and Field) -------------------

        //شماره ردیف جدول گزارش
        protected int radif;
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        //شماره مسلسل انبار
        protected int stockId;
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }

        //انبار
        protected Stock _stock;
        /// <summary>
        /// Cached by stockId in the same way as goods(). Any exception from Stock.GetById becomes
        /// null, and StockName then returns an empty string.
        /// </summary>
        public Stock stock()
        {
            try
            {
                if (_stock == null || _stock.Id != this.stockId)
                    _stock = Stock.GetById(this.stockId);
                return _stock;
            }
            catch { return null; }
        }

        //نام انبار
        public string StockName
        {
            get
            {
                if (stock() != null)
                    return stock().Name;
                return "";
            }
        }

        //شماره مسلسل کالا
        protected int goodsId;
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        //شیء کالا
        protected Articles _goods;
        /// <summary>
        /// Cached by goodsId; the loader's name check calls this, so a goods record that cannot be
        /// loaded causes the row to be dropped.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                    _goods = Articles.FindById(this.goodsId);
                return _goods;
            }
            catch { return null; }
        }

        //نام کالا
        public string GoodsName
        {
            get
            {
                if (goods() !=  null)
                    return goods().Name;
                return "";
            }
        }

        //كد كالا
        public string GoodsCode
        {
            get
            {
                if (goods() != null)
                    return goods().Code;
                return "";
            }
        }

        //نام واحد شمارش
        public string MeasureName
        {
            get
            {
                if (goods() != null)
                    return goods().MeasureName;
                return "";
            }
        }

        //موجودي اولیه به تعداد
        protected double initialGoodsQuantity;
        public double InitialGoodsQuantity
        {
            get { return initialGoodsQuantity; }
            set { initialGoodsQuantity = value; }
        }

        //خرید به تعداد
        protected double purchaseGoodsQuantity;
        public double PurchaseGoodsQuantity
        {
            get { return purchaseGoodsQuantity; }
            set { purchaseGoodsQuantity = value; }
        }

        //ورود به تعداد
        protected double importGoodsQuantity;
        public double ImportGoodsQuantity
        {
            get { return importGoodsQuantity; }
            set { importGoodsQuantity = value; }
        }

        //مصرف مستقيم به تعداد
        protected double eConsumeGoodsQuantity;
        public double EConsumeGoodsQuantity
        {
            get { return eConsumeGoodsQuantity; }
            set { eConsumeGoodsQuantity = value; }
        }

        //خروج به تعداد
        protected double exportGoodsQuantity;
        public double ExportGoodsQuantity
        {
            get { return exportGoodsQuantity; }
            set { exportGoodsQuantity = value; }
        }

        //جمع ورودي ها به تعداد به غير از موجودي اول
        public double ImportSumQuantityWithoutInitial
        {
            // Inbound quantity other than the opening balance: purchases plus other imports.
            get { return PurchaseGoodsQuantity + ImportGoodsQuantity; }
        }

        //جمع ورودي ها به تعداد
        public double SumQuantityImport
        {
            get { return ImportSumQuantityWithoutInitial + InitialGoodsQuantity; }
        }

        //جع موارد خروج به تعداد
        public double SumExportQuantity
        {
            // Outbound quantity: direct consumption plus exports.
            get { return EConsumeGoodsQuantity + ExportGoodsQuantity; }
        }

        //باقي مانده به تعداد
        /// <summary>
        /// جمع ورودی به تعداد - جمع خروجی به تعداد
        /// </summary>
        public double QuantityRemainder
        {
            // For example, opening 10, purchases 4 and imports 6 give SumQuantityImport 20;
            // consumption 3 and exports 5 give SumExportQuantity 8, so QuantityRemainder is 12.
            get { return SumQuantityImport - SumExportQuantity; }
        }

        //موجودي اولیه به مبلغ
        protected double initialGoodsFee;
        public double InitialGoodsFee
        {
            get { return initialGoodsFee; }
            set { initialGoodsFee = value; }
        }

        //فاکتور خرید به مبلغ
        protected double importPurchaseFee;
        public double ImportPurchaseFee
        {
            get { return importPurchaseFee; }
            set { importPurchaseFee = value; }
        }

        //ورود به مبلغ
        protected double importGoodsFee;
        public double ImportGoodsFee
        {
            get { return importGoodsFee; }
            set { importGoodsFee = value; }
        }

        //مصرف مستقيم به مبلغ
        protected double eConsumeGoodsFee;
        public double EConsumeGoodsFee
        {
            get { return eConsumeGoodsFee; }
            set { eConsumeGoodsFee = value; }
        }

        //خروج به مبلغ
        protected double exportGoodsFee;
        public double ExportGoodsFee
        {
            get { return exportGoodsFee; }
            set { exportGoodsFee = value; }
        }

        /// <summary>
        /// جمع ورودی به مبلغ به غیر از موجودی اول
        /// </summary>
        public double SumImportFeeWithOutInitial
        {
            get { return ImportPurchaseFee + ImportGoodsFee; }
        }

        //جمع ورودي ها به مبلغ
        public double SumImportFee
        {
            get { return SumImportFeeWithOutInitial + InitialGoodsFee; }
        }

        //جمع موارد خروج به مبلغ
        public double SumExportFee
        {
            get { return EConsumeGoodsFee + ExportGoodsFee; }
        }

        //باقي مانده به مبلغ
        public double FeeRemainder
        {
            // Same shape as the quantity remainder but over amounts: opening, purchase and import
            // amounts minus consumption and export amounts.
            get { return SumImportFee - SumExportFee; }
        }

        //جمع کل ورودي يا خروجي قبل از شروع بازه زماني کاربر به تعداد
        protected double firstSumQuantity;
        /// <summary>
        /// Filled from the row; the loader copies it into initialGoodsQuantity when firstDate
        /// differs from the start-of-year date.
        /// </summary>
        public double FirstSumQuantity
        {
            get { return firstSumQuantity; }
            set { firstSumQuantity = value; }
        }

        //جمع کل ورودي يا خروجي قبل از شروع بازه زماني کاربر به مبلغ
        protected double firstSumFee;
        public double FirstSumFee
        {
            get { return firstSumFee; }
            set { firstSumFee = value; }
        }

        //تاريخ اولي که کاربر جستجو خود را بانجام ميدهد
        protected DateTime firstDate = DateTime.MinValue;
        public HSDate FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; }
        }

        //تاريخ دومي که کاربر جستجو خود را انجام ميدهد
        protected DateTime endDate = DateTime.MinValue;
        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        //فهرست تحت مدیریت به نام کاربر جاری
        public string T3FullName
        {
            get
            {
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }

        public string FirstDateStr
        {
            get { return FirstDate.ToString(); }
        }

        public string EndDateStr
        {
            get { return EndDate.ToString(); }
        }

        public string RptDate
        {
            get { return HSDate.Now; }
        }

        //پیام اعلام عدم وجود قیمت برای هر کالا
        protected string attentionMessage = "";
        /// <summary>
        /// Empty on every row except possibly the last one returned, which carries the message when
        /// the loader stopped at an unpriced row.
        /// </summary>
        public string AttentionMessage
        {
            get { return attentionMessage; }
            set { attentionMessage = value; }
        }

        

        #endregion
        /// <summary>
        /// Returns the filtered and numbered rows, or an empty list when the procedure returns
        /// none. Off the server, only the five arguments are forwarded through APSHelper.Execute
        /// under this method's name, and exceptions on either path are rethrown.
        /// </summary>
        public static List<RptTotalGoodsActivityWithFee> GetGoodsActivityWithFeeByStockId(int stockId, int t3Id, DateTime firstDate, DateTime endDate, DateTime FirstYearDate)
        {
            List<RptTotalGoodsActivityWithFee> result = new List<RptTotalGoodsActivityWithFee>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    short dbIndex = 10301;
                    string SpNme = spName;

                    SP_Parameter[] sp = new SP_Parameter[8];
                    sp[0] = new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId);                    
                    // The three movement kinds are sent as their Index values, so the procedure
                    // receives the codes defined by ImportKind and ExportKind rather than literal
                    // numbers.
                    sp[1] = new SP_Parameter(ParamType.Int, "@InitialGoods", System.Data.ParameterDirection.Input, ImportKind.InitialGoods.Index);
                    sp[2] = new SP_Parameter(ParamType.Int, "@Purchase", System.Data.ParameterDirection.Input, ImportKind.Purchase.Index);
                    sp[3] = new SP_Parameter(ParamType.Int, "@Consume", System.Data.ParameterDirection.Input, ExportKind.Consume.Index);
                    sp[4] = new SP_Parameter(ParamType.datetime, "@FirstDate", System.Data.ParameterDirection.Input, firstDate);
                    sp[5] = new SP_Parameter(ParamType.datetime, "@EndDate", System.Data.ParameterDirection.Input, endDate);
                    sp[6] = new SP_Parameter(ParamType.datetime, "@FirstYearDate", System.Data.ParameterDirection.Input, FirstYearDate);
                    sp[7] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

                    DataContainer DC = RATES.DAL.Helper.DALCaller.DoExecute(dbIndex, SpNme, sp);

                    int Radif = 1;
                    RptTotalGoodsActivityWithFee item = null;
                    if (DC.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in DC.AllRows())
                        {
                            item = BaseConverter(dr);
                            // Rows without a GoodsId value are skipped and use up no number.
                            if (dr["GoodsId"] != null)
                            {
                                // Rows whose opening, import and export quantities are all zero
                                // are skipped. Purchase and direct-consumption quantities are not
                                // part of this test, and the test uses the opening quantity as
                                // read, before the replacement below.
                                if (item.InitialGoodsQuantity != 0 || item.ImportGoodsQuantity != 0 || item.ExportGoodsQuantity != 0)
                                {
                                    // When firstDate differs from FirstYearDate, the opening
                                    // quantity and amount become the totals before the range; for
                                    // example, firstSumQuantity 7 and firstSumFee 350 replace
                                    // whatever the row held.
                                    if (!(firstDate == FirstYearDate))
                                    {
                                        item.initialGoodsQuantity = item.firstSumQuantity;
                                        item.initialGoodsFee = item.firstSumFee;
                                    }                                    
                                    // Rows with an empty goods name, including ones whose lookup
                                    // failed, are skipped and use up no number.
                                    if (!string.IsNullOrEmpty(item.GoodsName))
                                    {
                                        item.radif = Radif;
                                        item.StockId = stockId;
                                        item.FirstDate = firstDate;
                                        item.EndDate = endDate;
                                        // && binds tighter than ||, so this tests three pairs: a
                                        // positive opening, import or export quantity whose
                                        // matching amount is below 1. The opening pair uses the
                                        // values after any replacement above.
                                        if (item.InitialGoodsQuantity > 0 && item.InitialGoodsFee < 1 ||
                                            item.ImportGoodsQuantity > 0 && item.importGoodsFee < 1 ||
                                            item.ExportGoodsQuantity > 0 && item.exportGoodsFee < 1)
                                        {
                                            // The flagged row is added with its own number in the
                                            // message and the loop ends, so any later rows are
                                            // left out. For example, if rows 1 and 2 are priced
                                            // and the third has import quantity 5 with amount 0,
                                            // three rows are returned and the third row's message
                                            // names 3.
                                            item.attentionMessage = ".توجه: به دليل عدم نرخ گزاري رديف شماره " +
                                                                    Radif.ToString() +
                                                                    " ادامه گزارش گردش كل كالا قابل رويت نمي باشد";
                                            result.Add(item);
                                            break;
                                        }
                                        else
                                        {
                                            result.Add(item);
                                            // Radif advances only when a row is added, which keeps
                                            // the numbers consecutive.
                                            Radif++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    string apsName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    result = (List<RptTotalGoodsActivityWithFee>)APSHelper.Execute<RptTotalGoodsActivityWithFee>(apsName, stockId, t3Id, firstDate, endDate, FirstYearDate);
                }
                catch
                {
                    throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Creates a row and hands population to FillBy; any exception is rethrown.
        /// </summary>
        public static RptTotalGoodsActivityWithFee BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptTotalGoodsActivityWithFee result = new RptTotalGoodsActivityWithFee();
                result.FillBy(dr);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

    }
}
