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
    /// One row of item turnover for a store over a date range, by quantity only.
    /// </summary>
    [Serializable]
    public class RptGoodsActivity : BaseObject
    {
        public const string spName = "USP_STK_RPT_GoodsActivity";

        #region ---------------------Properties (Constructors and Field) -------------------

        //شماره ردیف جدول گزارش
        private int radif;
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        //شماره مسلسل انبار
        private int stockId;
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }

        //انبار
        private Stock _stock;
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
        private int goodsId;
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        //شیء کالا
        private Articles _goods;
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
                if (goods() != null)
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

        //موجودی اولیه
        private double initialGoodsQuantity;
        public double InitialGoodsQuantity
        {
            get { return initialGoodsQuantity; }
            set { initialGoodsQuantity = value; }
        }

        //ورود
        private double importGoodsQuantity;
        public double ImportGoodsQuantity
        {
            get { return importGoodsQuantity; }
            set { importGoodsQuantity = value; }
        }

        //خروج
        private double exportGoodsQuantity;
        public double ExportGoodsQuantity
        {
            get { return exportGoodsQuantity; }
            set { exportGoodsQuantity = value; }
        }

        //جمع ورودي ها به تعداد
        public double SumQuantityImport
        {
            // Opening stock plus receipts; issues are subtracted in Remainder, e.g. 10 + 3 - 4 =
            // 9.
            get { return InitialGoodsQuantity + ImportGoodsQuantity; }
        }

        //باقي مانده
        /// <summary>
        /// جمع ورودی به تعداد - جمع خروجی به تعداد
        /// </summary>
        public double Remainder
        {
            get
            { 
                return SumQuantityImport - ExportGoodsQuantity;
            }
        }

        //جمع ورودی يا خروجي قبل از شروع بازه زماني کاربر
        private double firstSum;
        public double FirstSum
        {
            get { return firstSum; }
            set { firstSum = value; }
        }

        //تاريخ اولي که کاربر جستجو خود را بانجام ميدهد
        private DateTime firstDate = DateTime.MinValue;
        public HSDate FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; }
        }

        //تاريخ دومي که کاربر جستجو خود را انجام ميدهد
        private DateTime endDate = DateTime.MinValue;
        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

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

        #endregion


        //کارکرد: فراخوانی فهرستی از گردش کل کالا بر اساس پارامترهای ورودی
        /// <summary>
        /// کارکرد: فراخوانی فهرستی از گردش کل کالا بر اساس پارامترهای ورودی
        /// </summary>
        /// <param name="stockId">پارامتر مورد نظر برای فراخوانی اطلاعات مربوط به یک انبار خاص</param>
        /// <param name="t3Id">پارامتر مورد نظر برای فراخوانی اطلاعات مربوط به انبارهای یک فهرست تحت عملیات خاص</param>
        /// <param name="firstDate">تاریخ اولیه معتبر جستجو به صورت جستجو در بازه زمانی</param>
        /// <param name="endDate">تاریخ نهایی معتبر جستجو به صورت جستجو در بازه زمانی</param>
        /// <param name="FirstYearDate">تاریخ ابتدای سال جاری مالی مربوط به جستجوی فعلی</param>
        /// <returns>فهرست گردش کل کالا در صورت وجود داشتن مقادیر مورد نظر در غیر این صورت فهرست خالی تولید میشود</returns>
        public static List<RptGoodsActivity> GetGoodsActivityByStockId(int stockId, int t3Id, DateTime firstDate, DateTime endDate, DateTime FirstYearDate)
        {
            List<RptGoodsActivity> result = new List<RptGoodsActivity>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    short dbIndex = 10301;
                    string SpNme = spName;

                    SP_Parameter[] sp = new SP_Parameter[6];
                    sp[0] = new SP_Parameter(ParamType.Int, "@StockId", System.Data.ParameterDirection.Input, stockId);
                    sp[1] = new SP_Parameter(ParamType.Int, "@InitialGoods", System.Data.ParameterDirection.Input, ImportKind.InitialGoods.Index);
                    sp[2] = new SP_Parameter(ParamType.datetime, "@FirstDate", System.Data.ParameterDirection.Input, firstDate);
                    sp[3] = new SP_Parameter(ParamType.datetime, "@EndDate", System.Data.ParameterDirection.Input, endDate);
                    sp[4] = new SP_Parameter(ParamType.datetime, "@FirstYearDate", System.Data.ParameterDirection.Input, FirstYearDate);
                    sp[5] = new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id);

                    DataContainer DC = RATES.DAL.Helper.DALCaller.DoExecute(dbIndex, SpNme, sp);

                    int Radif = 1;
                    RptGoodsActivity item = null;
                    if (DC.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in DC.AllRows())
                        {
                            item = BaseConverter(dr);
                            // Rows with no GoodsId value are skipped; rows with an unknown goods
                            // record are also dropped below without using a number.
                            if (dr["GoodsId"] != null)
                            {
                                // When the range does not start on the first day of the year, the
                                // opening stock is replaced by the net movement before the range.
                                if (!(firstDate == FirstYearDate))
                                {
                                    item.initialGoodsQuantity = item.firstSum;   
                                }
                                if (!string.IsNullOrEmpty(item.GoodsName))
                                {
                                    item.radif = Radif;
                                    item.StockId = stockId;
                                    item.FirstDate = firstDate;
                                    item.EndDate = endDate;
                                    result.Add(item);
                                    Radif++;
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
                    result = (List<RptGoodsActivity>)APSHelper.Execute<RptGoodsActivity>(apsName, stockId, t3Id, firstDate, endDate, FirstYearDate);
                }
                catch
                {
                    throw;
                }
            }
            
            return result;
        }

        
        public static RptGoodsActivity BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptGoodsActivity result = new RptGoodsActivity();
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
