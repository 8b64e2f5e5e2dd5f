/*
 * Builds report rows that pair a goods item with its replacement goods, along with a stock code,
 * stock name and quantity taken straight from the data row. GetReplacingGoodsByStockIdAndDealerId
 * takes a goods id and a t3 id. On the server it runs the stored procedure named in
 * USP_STK_RPT_ReplacingGoods; otherwise it forwards the call through APSHelper.Execute. The
 * replacement is resolved in two lazy steps. goods() loads the article for goodsId, and its
 * ReplacingId1 becomes ReplacingId. rgoods() then loads the article for that id. Both lookups are
 * cached until their ids change.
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
    public class ReplacingGoods : BaseObject
    {
        /// <summary>
        /// Stored procedure run on the server path.
        /// </summary>
        public const string USP_STK_RPT_ReplacingGoods = "USP_STK_RPT_ReplacingGoods";

        #region new
        private int stockId; // box
        private int goodsId;

        private Articles _goods;
        /// <summary>
        /// Cache for the replacement article. It is checked against ReplacingId, not against
        /// goodsId.
        /// </summary>
        protected Articles _rGoods;

        private string stockCode;
        private string stockName;
        private double quantity;
        private int t3Id;
        private int radif;

        private HSDate rptDate;

        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        public string RptDate
        {
            // HSDate.Now is returned as a string, which relies on an implicit HSDate-to-string
            // conversion. It is evaluated on every read.
            get { return HSDate.Now; }
        }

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

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }

        public Articles goods()
        {
            try
            {
                // Articles.FindById runs only when the cache is empty or holds another id. Any
                // exception is swallowed and null is returned, so the name, code and measure
                // properties fall back to "".
                if (_goods == null || _goods.Id != goodsId)
                {
                    _goods = Articles.FindById(goodsId);
                }
                return _goods;
            }
            catch
            {
                return null;
            }
        }

        public String GoodsName
        {
            get
            {
                Articles tGoods = goods();
                if (tGoods != null)
                {
                    return tGoods.Name;
                }
                return "";
            }
        }

        public string GoodsCode
        {
            get
            {
                Articles tGoods = goods();
                if (tGoods != null)
                {
                    return tGoods.Code;
                }
                return "";
            }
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

        public int ReplacingId
        {
            get
            {
                // goods() is called twice here, and the second call is served from the cache. When
                // the goods cannot be loaded the result is 0, and rgoods() then looks up id 0.
                if (goods() != null)
                {
                    return goods().ReplacingId1;
                }
                return 0;
            }
        }

        public Articles rgoods()
        {
            try
            {
                // Every call evaluates ReplacingId, which itself goes through goods(). The cached
                // replacement is reloaded whenever the goods' ReplacingId1 changes.
                if (_rGoods == null || _rGoods.Id != ReplacingId)
                {
                    _rGoods = Articles.FindById(ReplacingId);
                }
                return _rGoods;
            }
            catch
            {
                return null;
            }
        }

        public String ReplacingGoodsCode
        {
            get
            {
                // rgoods() is called twice. The second call reuses the cached article as long as
                // ReplacingId is unchanged.
                if (rgoods() != null)
                {
                    return rgoods().Code;
                }
                return "";
            }
        }

        public String ReplacingGoodsName
        {
            get
            {
                if (rgoods() != null)
                {
                    return rgoods().Name;
                }
                return "";
            }
        }

        public String ReplacingMeasureName
        {
            get
            {
                if (rgoods() != null)
                {
                    return rgoods().MeasureName;
                }
                return "";
            }
        }

        /// <summary>
        /// Unlike the goods fields, the stock code and name are plain values filled from the row,
        /// with no lookup.
        /// </summary>
        public string StockCode
        {
            get
            {
                return stockCode;
            }
            set
            {
                stockCode = value;
            }
        }

        public string StockName
        {
            get
            {
                return stockName;
            }
            set
            {
                stockName = value;
            }
        }

        public double Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }
        #endregion new
        #region new

        public String T3FullName
        {
            get
            {
                // Read from the current client session at access time.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }

        #region public static List<ReplacingGoods > GetReplacingGoodsByStockIdAndDealerId(int goodsId, int t3Id)
        public static List<ReplacingGoods > GetReplacingGoodsByStockIdAndDealerId(int goodsId, int t3Id)
        {
            List<ReplacingGoods> list = null;
            // Starts empty, so a server query with no rows returns an empty list.
            list = new List<ReplacingGoods>();

            // There is no try/catch here, so exceptions from either path reach the caller
            // unchanged.
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dcRows = DALCaller.DoExecute(DALHash.STK, USP_STK_RPT_ReplacingGoods,
                                                              new SP_Parameter(ParamType.Int, "@goodsId", ParameterDirection.Input, goodsId),
                                                              new SP_Parameter(ParamType.Int, "@t3Id", ParameterDirection.Input, t3Id))
                ;
                // Numbers the rows 1, 2, 3, … in the order the procedure returns them.
                int i = 1;
                ReplacingGoods oBj = null;
                if (dcRows.AllRows().Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dcRows.AllRows())
                    {
                        oBj = BaseConverter(dr);
                        oBj.Radif = i;
                        list.Add(oBj);
                        i = i + 1;
                    }
                }
            }
            else
            {
                // The method name from reflection and the arguments, in parameter order, are sent
                // to APSHelper.Execute.
                string methodName = MethodInfo.GetCurrentMethod().Name;
                object[] methodArg = { goodsId, t3Id };
                // The as cast gives null instead of throwing when the result is not a
                // List<ReplacingGoods>, so callers on this path can receive null.
                list = APSHelper.Execute<ReplacingGoods>(methodName, methodArg) as List<ReplacingGoods>;
            }
            return list;
        } 
        #endregion public static List<ReplacingGoods > GetReplacingGoodsByStockIdAndDealerId(int goodsId, int t3Id)

        #region BaseConverter
        public static ReplacingGoods BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // A new object is filled by the inherited FillBy. throw ex rethrows with the stack
                // trace restarted here.
                ReplacingGoods _tmpReplacingGoods = new ReplacingGoods();
                _tmpReplacingGoods.FillBy(dr);
                return _tmpReplacingGoods;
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
