/*
 * Builds the rows of a report on purchases of one goods item from providers into one stock over a
 * date range, with a line total and a running average fee.
 * GetGoodsPurchasedOfProviersByStockByGoods runs the stored procedure in spName on the server, or
 * forwards the call through APSHelper.Execute. On the server path each converted row gets several
 * values stamped on it: SumPrice as Quantity × Fee, AvgFee as the quantity-weighted fee of all
 * rows so far, a 1-based number and the query period. AvgFee therefore depends on the order in
 * which the procedure returns rows. Stock, goods and dealer records are looked up lazily and
 * cached by id.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;
using TELVEVIO.DATA;
using RATES.BL.CRDT;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptGoodsPurchaseOfProviders : BaseObject
    {
        #region new
        /// <summary>
        /// Stored procedure run on the server path.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsPurchasedOfProvider";


        #region Feild
        
        private int radif;
        private int stockId; // box
        private Stock _stock;
        /// <summary>
        /// The period is stored as DateTime and exposed as HSDate by FirstDate and EndDate.
        /// </summary>
        private DateTime firstDate;
        private DateTime endDate;
        private int goodsId;
        private Articles _goods;
        private int dealerId;
        private Providers _dealer;
        private double quantity;
        private double fee;
        /// <summary>
        /// On the server path this is computed by the query method rather than read from the row.
        /// </summary>
        private double sumPrice;
        /// <summary>
        /// Running weighted average fee up to and including this row. See the query loop.
        /// </summary>
        private double avgFee;
        #endregion Feild

        #region Prop

        public int Radif
        {
            get
            {
                return radif;
            }
            set
            {
                radif = value;
            }
        }
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        public Stock stock
        {
            get
            {
                try
                {
                    // Stock.GetById runs only when nothing is cached or the cached stock has
                    // another id. Any exception is swallowed and null is returned, so StockName
                    // returns "".
                    if (_stock == null || _stock.Id != stockId)
                    {
                        _stock = Stock.GetById(stockId);
                    }
                    return _stock;
                }
                catch
                {
                    return null;
                }
            }
        }

        public String StockName
        {
            get
            {
                if (stock != null)
                {
                    return stock.Name;
                }
                return "";
            }
        }

        public HSDate FirstDate
        {
            // The cast to HSDate on read and the DateTime assignment on write rely on HSDate's
            // conversion operators.
            get { return (HSDate)firstDate; }
            set { firstDate = value; }
        }
        public string FirstDateStr
        {
            get
            {
                return FirstDate.ToString();
            }
        }
        public HSDate EndDate
        {
            get { return (HSDate)endDate; }
            set { endDate = value; }
        }
        public string EndDateStr
        {
            get
            {
                return EndDate.ToString();
            }
        }

        public int GoodsId
        {
            get
            {
                return goodsId;
            }
            set
            {
                goodsId = value;
            }
        }

        public Articles goods()
        {
            try
            {
                // Articles.FindById runs only when the cache is empty or holds another id.
                // GoodsCode, GoodsName and MeasureName share the result and return "" on null.
                if (_goods == null || _goods.Id != goodsId)
                {
                    _goods = Articles.FindById(goodsId);
                }
                return _goods;
            }
            catch { return null; }
        }

        public string GoodsCode
        {
            get
            {
                Articles tGoods = goods();
                if (tGoods != null) return tGoods.Code;
                return "";
            }
        }

        public string GoodsName
        {
            get
            {
                Articles tGoods = goods();
                if (tGoods != null)
                    return tGoods.Name;
                return "";
            }
        }

        public string MeasureName
        {
            get
            {
                Articles tGoods = goods();
                if (tGoods != null)
                {
                    return tGoods.MeasureName;
                }
                return "";
            }
        }

        public int DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }
        public Providers Dealer()
        {
            try
            {
                // Providers.GetById runs only when needed. A failed lookup yields null, and
                // DealerFullName and DealerCode then return "".
                if (_dealer == null || _dealer.Id != dealerId)
                {
                    _dealer = Providers.GetById(dealerId);
                }
                return _dealer;
            }
            catch { return null; }
        }
        public string DealerFullName
        {
            get
            {
                Providers tDealer = Dealer();
                if (tDealer != null)
                {
                    return tDealer.Name;
                }
                return "";
            }
        }

        public string DealerCode
        {
            get
            {
                Providers tDealer = Dealer();
                if (tDealer != null)
                {
                    return tDealer.Code;
                }
                return "";
            }
        }

        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        public double SumPrice
        {
            get { return sumPrice; }
            set { sumPrice = value; }
        }

        public double AvgFee
        {
            get { return avgFee; }
            set { avgFee = value; }
        }

        public HSDate CurrentDate
        {
            get
            {
                // Evaluated on every read, so each call gives the current date.
                return HSDate.Now;
            }
        }
        public String T3FullName
        {
            get
            {
                // Read from the current client session at access time.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        #endregion Prop
        #region Method

        public static List<RptGoodsPurchaseOfProviders> GetGoodsPurchasedOfProviersByStockByGoods(int stockId, int goodsId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            // Starts empty, so a server query with no rows returns an empty list.
            List<RptGoodsPurchaseOfProviders> list = new List<RptGoodsPurchaseOfProviders>();

            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dc = DALCaller.DoExecute(DALHash.STK, spName,
                                         new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                              new SP_Parameter(ParamType.Int, "T3Id", ParameterDirection.Input, t3Id),
                               new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, goodsId),
                               new SP_Parameter(ParamType.Datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                              new SP_Parameter(ParamType.Datetime, "@EndDate", ParameterDirection.Input, endDate)
                          );
                    int i = 1;
                    RptGoodsPurchaseOfProviders opBj = null;
                    // Running totals across all rows so far. q is the total quantity, and sumPrice
                    // is the total of Quantity × Fee.
                    double q = 0, sumPrice = 0;
                    if (dc.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            opBj = BaseConverter(dr);
                            // Worked example. A row with quantity 2 and fee 10 gives q=2,
                            // sumPrice=20, SumPrice=20 and AvgFee=10. A next row with quantity 3
                            // and fee 20 gives q=5, sumPrice=80, SumPrice=60 and AvgFee=16. While
                            // q is still 0, the double division gives NaN or Infinity rather than
                            // an exception.
                            q = q + opBj.Quantity;
                            sumPrice = sumPrice + opBj.Quantity * opBj.Fee;
                            // This overwrites any SumPrice set during conversion with this row's
                            // own Quantity × Fee.
                            opBj.SumPrice = opBj.Quantity * opBj.Fee;
                            opBj.AvgFee = sumPrice / q;
                            opBj.radif = i;
                            // The period passed to the query is copied onto every row so each row
                            // can show the range.
                            opBj.FirstDate = firstDate;
                            opBj.EndDate = endDate;
                            list.Add(opBj);
                            i = i + 1;
                        }

                    }
                }

                catch
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }
            else
            {
                try
                {
                    // The method name from reflection and the arguments, in parameter order, are
                    // sent to APSHelper.Execute. On this path no totals are computed here.
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    object[] methodArg = { stockId, goodsId, t3Id, firstDate, endDate };
                    // The as cast gives null instead of throwing when the result is not a
                    // List<RptGoodsPurchaseOfProviders>, so callers on this path can receive null.
                    list = APSHelper.Execute<RptGoodsPurchaseOfProviders>(methodName, methodArg) as List<RptGoodsPurchaseOfProviders>;
                }
                catch
                {
                    throw;
                }
            }
            return list;
        }
        #endregion Method

        #region BaseConverter
        public static RptGoodsPurchaseOfProviders BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // A new object is filled by the inherited FillBy. throw ex rethrows with the stack
                // trace restarted in this method.
                RptGoodsPurchaseOfProviders _tmpRptGoodsPurchaseOfProviders = new RptGoodsPurchaseOfProviders();
                _tmpRptGoodsPurchaseOfProviders.FillBy(dr);
                return _tmpRptGoodsPurchaseOfProviders;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion BaseConverter
        #endregion new
    }

}
