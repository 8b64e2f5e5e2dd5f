/*
 * Builds the rows of a report on goods received into a stock, split by the dealer who delivered
 * them. GetGoodsImport_DealerByStockIdAndDealerId either runs the stored procedure in spName, when
 * BELDEVAN.ExecutedIsServer is true, or hands the same method name and arguments to
 * APSHelper.Execute. On the server path, BaseConverter turns each returned row into an object
 * through the inherited FillBy. The query method then stamps each object with a 1-based row number
 * and the report period. Each row holds only ids and figures. The stock, goods and dealer records
 * are loaded lazily on the first read of their display properties and cached until the matching id
 * changes.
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
    public class GoodsImport_Dealer : BaseObject
    {
        #region new
        /// <summary>
        /// Stored procedure run on the server path. Its parameters are bound by name in
        /// GetGoodsImport_DealerByStockIdAndDealerId.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsImport_Dealer";
        #region Feild
        protected long  goodsImportRow; // box
        protected int dealerId; // box
        protected int stockId; // box
        protected int goodsId; // box
        protected Articles _goods;
        protected float totalImportQty;
        /// <summary>
        /// Position of the row in the returned list. The query method assigns it after conversion,
        /// starting at 1.
        /// </summary>
        protected int radif;

        /// <summary>
        /// Lookup caches for the stock and dealer records. Each is reloaded when its Id no longer
        /// matches stockId or dealerId.
        /// </summary>
        protected Stock _Stock;
        protected Providers _dealer;

        /// <summary>
        /// The period is stored as DateTime and exposed as HSDate by the FirstDate and EndDate
        /// properties.
        /// </summary>
        protected DateTime firstDate;
        protected DateTime endDate;


        #endregion Feild

        public string RptDate
        {
            // Evaluated on every read, so each call gives the current date rather than a stored
            // one.
            get { return HSDate.Now; }
        }

        public Stock stock
        {
            get
            {
                try
                {
                    // A fetch happens only when nothing is cached or the cached stock belongs to
                    // another id, so changing StockId makes the next read reload. Any exception
                    // from the lookup is swallowed and null is returned, which makes StockName
                    // return "".
                    if (_Stock == null || _Stock.Id != stockId)
                    {
                        _Stock = Stock.GetById(stockId);
                    }
                    return _Stock;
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
                // GoodsCode, GoodsName and MeasureName all go through this method, so one
                // Articles.FindById call serves all three while goodsId stays the same. A failed
                // lookup yields null, and those properties then return "".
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
                Articles tGoods = goods ();
                if (tGoods != null)
                    return tGoods.Name;
                return "";
            }
        }

        public long GoodsImportRow
        {
            get { return goodsImportRow; }
            set { goodsImportRow = value; }
        }

        public int DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }
        

        public Providers dealer()
        {
            try
            {
                // Same caching rule as goods(): Providers.GetById runs only when the cache is
                // empty or holds another dealer. DealerFullName and DealerCode share the result.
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
                Providers tDealer = dealer();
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
                Providers tDealer = dealer();
                if (tDealer != null)
                {
                    return tDealer.Code;
                }
                return "";
            }
        }

        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }


        public String MeasureName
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

        public float TotalImportQty
        {
            get
            {
                return totalImportQty;
            }
            set
            {
                totalImportQty = value;
            }
        }

        public String T3FullName
        {
            get
            {
                // Read from the current client session each time, not from the data row.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        public String Title
        {
            get
            {
                // Fixed report heading. It has no backing field and no setter.
                return "ليست اقلام وارده به انبار به تفكيك تحويل دهنده";
            }
        }

        public HSDate FirstDate
        {
            // The getter casts the stored DateTime to HSDate, and the setter stores an HSDate into
            // a DateTime field. Both directions therefore depend on HSDate's conversion operators.
            get { return (HSDate)firstDate; }
            set { firstDate = value; }
        }
        public string FirstDatetr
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
        #region GetGoodsImport_DealerByStockIdByDealerId
        public static List<GoodsImport_Dealer> GetGoodsImport_DealerByStockIdAndDealerId(int stockId, int dealerId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            // The list starts empty, so a server query that returns no rows gives an empty list
            // rather than null.
            List<GoodsImport_Dealer> list = null;
            list = new List<GoodsImport_Dealer>();
            // Exceptions are passed on to the caller.
            try 
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dcRows = DALCaller.DoExecute(DALHash.STK, spName,
                        new SP_Parameter(ParamType.Int, "@stockId", ParameterDirection.Input, stockId),
                        new SP_Parameter(ParamType.Int, "@DealerId", ParameterDirection.Input, dealerId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.datetime, "FirstDate", ParameterDirection.Input, firstDate),
                        new SP_Parameter(ParamType.datetime, "EndDate", ParameterDirection.Input, endDate)
                        );
                    // Row counter. For example, three returned rows get Radif 1, 2 and 3 in the
                    // order the procedure returns them.
                    int i = 1;
                    GoodsImport_Dealer oBj = null;
                    if (dcRows.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dcRows.AllRows())
                        {
                            oBj = BaseConverter(dr);
                            oBj.Radif = i;
                            // The period passed to the query is copied onto every row, so each row
                            // can print the range it was queried for.
                            oBj.FirstDate = firstDate;
                            oBj.EndDate = endDate;
                            list.Add(oBj);
                            i = i + 1;
                        }
                    }
                }
                else
                {
                    // The method name comes from reflection. The arguments go in the same order as
                    // this method's parameters, so renaming the method or reordering its
                    // parameters changes what APSHelper.Execute receives.
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    object[] methodArg = { stockId, dealerId, t3Id, firstDate, endDate };
                    // A direct cast, so a result that is not a List<GoodsImport_Dealer> raises
                    // InvalidCastException.
                    list = (List<GoodsImport_Dealer>)APSHelper.Execute<GoodsImport_Dealer>(methodName, methodArg);
                }
            }
            catch {
                // A bare throw keeps the original stack trace.
                throw;
            }
            return list;
        }
        #endregion GetGoodsImport_DealerByStockIdByDealerId

        #region BaseConverter
        public static GoodsImport_Dealer BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // A fresh object is filled from the row by the inherited FillBy. Any exception is
                // rethrown with throw ex, so its stack trace restarts in this method.
                GoodsImport_Dealer _tmpGoodsImport_Dealer = new GoodsImport_Dealer();
                _tmpGoodsImport_Dealer.FillBy(dr);
                return _tmpGoodsImport_Dealer;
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
