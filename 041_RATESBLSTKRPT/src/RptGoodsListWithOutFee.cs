/*
 * Builds the rows of a report on goods imported into a stock without a fee, filtered by stock,
 * import kind and t3 id. GetGoodsLitWithOutFeeByStockIdByTypeImport runs the stored procedure in
 * spName on the server, or forwards the call through APSHelper.Execute. Each data row becomes an
 * object through BaseConverter and FillBy. The query method then numbers each object from 1. Stock
 * and goods details are fetched lazily and cached by id. The import kind is stored as a byte and
 * shown as text through an ImportKind cast.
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
    public class RptGoodsListWithOutFee : BaseObject
    {
        #region new
        /// <summary>
        /// Default report heading. Unlike a constant, it can be replaced per instance through the
        /// Title setter.
        /// </summary>
        protected string headerTitle = "ليست كالاهاي فاقد قيمت";
        /// <summary>
        /// Stored procedure run on the server path.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsImportListWithOutFee";

        #region Feild
        protected long goodsImportId; // box
        protected int goodsId;  // box
        protected int stockId; // box
        protected double quantity; // box
        protected int radif;
        protected int serial;
        protected DateTime createDate;
        protected double fee;
        /// <summary>
        /// Raw import-kind code. KindImportStr turns it into text.
        /// </summary>
        protected byte kindimport;

        protected Stock _Stock;
        protected Articles _goods;

        #endregion Feild

        public string RptDate
        {
            // Evaluated on every read, so each call gives the current date.
            get { return HSDate.Now; }
        }

        public Stock stock
        {
            get
            {
                try
                {
                    // Stock.GetById runs only when the cache is empty or holds another stock. Any
                    // exception is swallowed and null is returned, so StockName returns "".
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

        public int Serial
        {
            get
            {
                return serial;
            }
            set
            {
                serial = value;
            }
        }

        public HSDate CreateDate
        {
            // Stored as DateTime and cast to HSDate on read. The setter relies on HSDate
            // converting back to DateTime.
            get { return (HSDate)createDate; }
            set { createDate = value; }
        }

        public string CreateDateStr
        {
            get
            {
                return CreateDate.ToString();
            }
        }
        public byte KindImport
        {
            get { return kindimport; }
            set { kindimport = value; }
        }

        public string KindImportStr
        {
            // The byte is cast to ImportKind, and that value is returned as a string. This relies
            // on an implicit ImportKind-to-string conversion, and the result follows whatever that
            // conversion produces for the code.
            get { return (ImportKind)KindImport; }
        }

        public long GoodsImportId
        {
            get { return goodsImportId; }
            set { goodsImportId = value; }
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
                // Articles.FindById runs only when nothing is cached or the cached article has
                // another id. GoodsName, MeasureName and GoodsCode share the result and fall back
                // to "" on null.
                if (_goods == null || _goods.Id != goodsId)
                {
                    _goods = Articles.FindById(goodsId);
                }
                return _goods;
            }
            catch { return null; }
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

        public string GoodsCode
        {
            get
            {
                Articles tGoods = goods();
                if (tGoods != null) return tGoods.Code;
                return "";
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

        public double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }

        public String T3FullName
        {
            get
            {
                // Read from the current client session at access time.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }

        public String Title
        {
            get
            {
                return headerTitle;
            }
            set
            {
                headerTitle = value;
            }
        }


        #region GetGoodsLitWithOutFeeByStockIdByTypeImport
        public static List<RptGoodsListWithOutFee> GetGoodsLitWithOutFeeByStockIdByTypeImport(int stockId, byte kindImport, int t3Id)
        {
            List<RptGoodsListWithOutFee> list = null;
            // Starts empty, so a server query with no rows returns an empty list.
            list = new List<RptGoodsListWithOutFee>();
            // Any exception on either path is passed on to the caller.
            try

            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // kindImport is a byte but is sent as an Int parameter. Parameters are bound
                    // by name.
                    DataContainer dcRows = DALCaller.DoExecute(DALHash.STK, spName,
                                                                                         new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                                                                                        new SP_Parameter(ParamType.Int, "@KindImport", ParameterDirection.Input, kindImport),
                                                                                         new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                                                        );
                    // Row counter. For example, three rows get Radif 1, 2 and 3 in the order the
                    // procedure returns them.
                    int i = 1;
                    RptGoodsListWithOutFee oBj = null;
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

                    // The server path returns here, inside the try. The return at the end of the
                    // method is reached only on the client path.
                    return list;
                }
                else
                {
                    // The method name from reflection and the arguments, in parameter order, are
                    // sent to APSHelper.Execute.
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    object[] methodArg = { stockId, kindImport, t3Id };
                    // A direct cast, so a result of another type raises InvalidCastException.
                    list = (List<RptGoodsListWithOutFee  >)APSHelper.Execute<RptGoodsListWithOutFee>(methodName, methodArg);
                }
            }
            catch
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            return list;
        }
        #endregion GetGoodsLitWithOutFeeByStockId

        #region BaseConverter
        public static RptGoodsListWithOutFee BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // A new object is filled by the inherited FillBy. throw ex rethrows with the stack
                // trace restarted here.
                RptGoodsListWithOutFee _tmpGoodsListWithOutFee = new RptGoodsListWithOutFee();
                _tmpGoodsListWithOutFee.FillBy(dr);
                return _tmpGoodsListWithOutFee;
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
