/*
 * Builds the rows of a report on goods issued from a stock under a single serial. Each row carries
 * requested and received quantities and the people involved. GetExportInventoryByStockIdBySerial
 * runs the stored procedure in spName on the server, or forwards the call through
 * APSHelper.Execute. Converted rows get a 1-based number written straight into the radif field.
 * Stock and goods details are not stored on the row. They are looked up lazily through the stock
 * property and goods(), and each lookup is cached until stockId or goodsId changes.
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
    public class RptExportInventory2 : BaseObject
    {
        #region New
        /// <summary>
        /// Stored procedure run on the server path.
        /// </summary>
        public const string spName = "USP_STK_RPT_ExportInventory2";

        #region Feild
        protected int radif;     
        /// <summary>
        /// Backing field for Serial.
        /// </summary>
        protected int seial;
        protected HSDate date;
        protected int stockId;
        protected string stockName;
        protected int goodsRequestSerial;
        protected int goodsId;
        protected Articles _goods;
        protected double requestQuantity;
        protected double receiverQuantity;
        protected string receiverFullName;
        protected string wareHousingFullName;
        /// <summary>
        /// The person names and the t3 name are plain values filled from the row, with no lookup.
        /// </summary>
        protected string stockManagerFullName;
        protected int t3Id;
        protected string t3Name;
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

        public int Serial
        {
            get
            {
                return seial;
            }
            set
            {
                seial = value;
            }
        }

        public HSDate Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        public int StockId
        {
            get
            {
                return stockId;
            }
            set
            {
                stockId = value;
            }
        }

        /// <summary>
        /// Cache for the stock record used by the stock property.
        /// </summary>
        protected Stock _stock;
        public Stock stock
        {
            get
            {
                try
                {
                    // Stock.GetById runs only when nothing is cached or the cached stock has
                    // another id. Any exception is swallowed and null is returned, so StockName
                    // returns "".
                    if (_stock == null|| (_stock.Id != stockId))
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

        public int GoodsRequestSerial
        {
            get
            {
                return goodsRequestSerial;
            }

            set
            {
                goodsRequestSerial = value;
            }
        }

        public int GoodsId
        {
            get
            {
                return goodsId;
            }
            // The setter ignores the assigned value, so setting GoodsId leaves goodsId as it was.
            // goods() always looks up whatever goodsId already holds.
            set { }
        }

        public Articles goods()
        {
            try
            {
                // Same caching rule as the stock property, using Articles.FindById. A failed
                // lookup gives null, and the code, name and measure properties then return "".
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
                // goods() is called twice. The second call is served from the cache while goodsId
                // is unchanged.
                if (goods() != null) return goods().Code;
                return "";
            }
        }

        public string GoodsName
        {
            get
            {
                if (goods() != null)
                    return goods().Name;
                return "";
            }
        }

        public string MeasureName
        {
            get
            {
                if (goods() != null)
                {
                    return goods().MeasureName;
                }
                return "";
            }
        }

        public double RequestQuantity
        {
            get
            {
                return requestQuantity;
            }
            set
            {
                requestQuantity = value;
            }
        }

        public double ReceiverQuantity
        {
            get
            {
                return receiverQuantity;
            }
            set
            {
                receiverQuantity = value;
            }
        }

        public string ReceiverFullName
        {
            get
            {
                return receiverFullName;
            }
            set
            {
                receiverFullName = value;
            }
        }

        public string WareHousingFullName
        {
            get
            {
                return wareHousingFullName;
            }
            set
            {
                wareHousingFullName = value;
            }
        }

        public string StockManagerFullName
        {
            get
            {
                return stockManagerFullName;
            }
            set
            {
                stockManagerFullName = value;
            }
        }

        public int T3Id
        {
            get
            {
                return t3Id;
            }
            set
            {
                t3Id = value;
            }
        }

        public string T3Name
        {
            get
            {
                return t3Name;
            }
            set
            {
                t3Name = value;
            }
        }
        #endregion Prop
        #region Method
        /// <summary>
        /// Exceptions on either path are rethrown with a bare throw, which keeps the original stack
        /// trace.
        /// </summary>
        public static List<RptExportInventory2 > GetExportInventoryByStockIdBySerial(int stockId, int serial)
        {
            List<RptExportInventory2> list = new List<RptExportInventory2 >();

            // Exceptions on either path are passed on to the caller.
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    // The procedure receives Serial before StockId. Both are bound by name, so
                    // their order here does not matter.
                    DataContainer dcRows = DALCaller.DoExecute(DALHash.STK, spName,
                                         new SP_Parameter(ParamType.Int, "@Serial", ParameterDirection.Input, serial),
                                         new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId));


                    // Row counter. For example, two returned rows are numbered 1 and 2 in
                    // procedure order.
                    int i = 1;
                    RptExportInventory2 oBj = null;
                    if (dcRows.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dcRows.AllRows())
                        {
                            oBj = BaseConverter(dr);
                            // Writes the field directly rather than through the Radif property.
                            // The effect is the same.
                            oBj.radif = i;
                            list.Add(oBj);
                            i = i + 1;
                        }
                    }

                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    // The method name from reflection and the arguments, in parameter order
                    // (stockId, then serial), are sent to APSHelper.Execute.
                    string methodName = MethodInfo.GetCurrentMethod().Name;
                    object[] methodArg = { stockId, serial };
                    // A direct cast, so a result of any other type raises InvalidCastException.
                    list = (List<RptExportInventory2>)APSHelper.Execute<RptExportInventory2>(methodName, methodArg);
                }
                catch (Exception ex) { throw; }
            }
            return list;
        }
        #endregion Method
        #region BaseConverter
        public static RptExportInventory2 BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // A new row object is filled by the inherited FillBy. throw ex rethrows with the
                // stack trace restarted in this method.
                RptExportInventory2 _tmpRptExportInventory2 = new RptExportInventory2();
                _tmpRptExportInventory2.FillBy(dr);
                return _tmpRptExportInventory2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion BaseConverter
        #endregion New
    }
}
