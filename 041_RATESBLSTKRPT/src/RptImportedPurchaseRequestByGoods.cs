/*
 * Represents one per-article line of a report on imported purchase requests for a stock between
 * two dates. On the server, GetImportedPurchaseRequest_GoodsByStockIdByFirstDateByEndDate runs the
 * stored procedure with stock id, T3 id and the date range. It fills each row through
 * BaseConverter, numbers it from 1 and copies the requested range into it. On a client the call is
 * forwarded by method name through APSHelper.Execute. The stock and the article are loaded on
 * demand and cached against their ids, and AvgFee is derived from the summed price and quantity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptImportedPurchaseRequestByGoods : BaseObject
    {
        #region property

        #region constants
        /// <summary>
        /// Name of the stored procedure run by the get method on the server.
        /// </summary>
        public const string spName = "USP_STK_RPT_ImportedPurchaseRequestByGoods";
        #endregion

        /// <summary>
        /// The fields are protected, so derived classes can set them directly without going through
        /// the properties.
        /// </summary>
        protected int radif;
        protected int stockId;
        protected Stock _stock;

        /// <summary>
        /// Stored as DateTime and exposed as HSDate by FirstDate and EndDate, relying on
        /// conversions between the two types in both directions.
        /// </summary>
        protected DateTime firstDate;
        protected DateTime endDate;

        protected int goodsId;
        protected Articles _goods;
        protected double sumQuantity;
        protected double goodsPrice;
        protected double sumPrice;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        /// <summary>
        /// Reloads the stock when the cache is empty or its Id differs from stockId; any exception
        /// gives null, which StockName shows as an empty string.
        /// </summary>
        public Stock stock
        {
            get
            {
                try
                {
                    if (this._stock == null || this._stock.Id != this.stockId)
                    {
                        this._stock = Stock.GetById(this.stockId);
                    }
                    return this._stock;
                }
                catch
                {
                    return null;
                }
            }
        }
        public string StockName
        {
            get
            {
                if (stock != null)
                    return stock.Name;
                else
                    return "";
            }
        }
        public HSDate CurrentDate
        {
            get { return HSDate.Now; }
        }
        public HSDate FirstDate
        {
            get { return firstDate; }
            set { firstDate = value; }
        }
        public string FirstDateStr
        {
            get { return FirstDate.ToString(); }
        }
        public HSDate EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        public string EndDateStr
        {
            get { return EndDate.ToString(); }
        }
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        /// <summary>
        /// Cached article lookup used by GoodsCode, GoodsName and MeasureName; a failing
        /// Articles.FindById gives null, and those properties then give an empty string.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (this._goods == null || this._goods.Id != this.goodsId)
                {
                    this._goods = Articles.FindById(this.goodsId);
                }
                return this._goods;
            }
            catch
            {
                return null;
            }
        }
        public string GoodsCode
        {
            get
            {
                if (goods() != null)
                    return goods().Code;
                else
                    return "";
            }
        }
        public string GoodsName
        {
            get
            {
                if (goods() != null)
                    return goods().Name;
                else
                    return "";
            }
        }
        public string MeasureName
        {
            get
            {
                if (goods() != null)
                    return goods().MeasureName;
                else
                    return "";
            }
        }
        public double SumQuantity
        {
            get { return sumQuantity; }
            set { sumQuantity = value; }
        }
        public double GoodsPrice
        {
            get { return goodsPrice; }
            set { goodsPrice = value; }
        }
        public double SumPrice
        {
            get { return sumPrice; }
            set { sumPrice = value; }
        }
        /// <summary>
        /// Average unit price, computed as sumPrice divided by sumQuantity: 12000 over 4 gives
        /// 3000. Double division does not throw, so a zero quantity gives infinity, or NaN when the
        /// price is also zero.
        /// </summary>
        public double AvgFee
        {
            get { return sumPrice / sumQuantity; }
        }
        /// <summary>
        /// Read from the logged-in client each time, so it is the same for every row.
        /// </summary>
        public string T3FullName
        {
            get
            {
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }

        #endregion

        #region get method
        public static List<RptImportedPurchaseRequestByGoods> GetImportedPurchaseRequest_GoodsByStockIdByFirstDateByEndDate(int stockId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            List<RptImportedPurchaseRequestByGoods> ret = new List<RptImportedPurchaseRequestByGoods>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dt = RATES.DAL.Helper.DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                        new SP_Parameter(ParamType.Datetime, "@EndDate", ParameterDirection.Input, endDate));

                    int i = 1;

                    RptImportedPurchaseRequestByGoods f = null;

                    // An empty result skips the loop and leaves the empty list created above.
                    if (dt.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dt.AllRows())
                        {
                            f = BaseConverter(dr);
                            f.radif = i;
                            // The requested range is written into every row after FillBy, so each
                            // row carries the range it was queried with.
                            f.FirstDate = firstDate;
                            f.EndDate = endDate;
                            ret.Add(f);
                            i++;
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
                    string nameMethod = MethodBase.GetCurrentMethod().Name;
                    // Arguments follow this method's parameter order; the as cast yields null if
                    // the remote result is not a list of this type.
                    ret = APSHelper.Execute<RptImportedPurchaseRequestByGoods>(nameMethod, new object[] { stockId, t3Id, firstDate, endDate }) as List<RptImportedPurchaseRequestByGoods>;
                }
                catch
                {
                    throw;
                }
            }
            return ret;
        }
        #endregion

        #region converting Data Row To Businessing

        /// <summary>
        /// Creates an empty row and fills it with FillBy; exceptions are thrown on to the caller.
        /// </summary>
        public static RptImportedPurchaseRequestByGoods BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptImportedPurchaseRequestByGoods rect = new RptImportedPurchaseRequestByGoods();
                rect.FillBy(dr);
                return rect;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

    }
}
