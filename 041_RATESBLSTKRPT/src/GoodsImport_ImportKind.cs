/*
 * Holds one row of a receipt report filtered by stock and receipt kind, with quantity, date,
 * serial and unit text taken from the stored procedure row.
 * GetGoodsImport_ImportKindByStockIdByTypeImport runs that procedure on the server, converts each
 * row through BaseConverter and FillBy, and numbers the rows from 1 in Radif. On a client it
 * forwards the call by method name through APSHelper. The stock and the article are looked up
 * lazily and cached per id. A lookup error turns into null, and the derived name properties then
 * return an empty string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Helper;
namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class GoodsImport_ImportKind : BaseObject
    {

        /// <summary>
        /// Stored procedure name used by the server branch of the query method.
        /// </summary>
        public const string USP_STK_RPT_GoodsImport_ImportKind = "USP_STK_RPT_GoodsImport_ImportKind";
        protected Int32 goodsId;
        /// <summary>
        /// Cache for goods(), valid only while its Id equals goodsId.
        /// </summary>
        protected Articles _goods;
        protected byte typeImport;
        protected double quantity;
        /// <summary>
        /// Kept as a DateTime and exposed as HSDate through the Date property.
        /// </summary>
        protected DateTime date;
        protected Int32 serial;
        protected Int32 stockId;
        protected String unitT3;
        protected Int32 radif;
        protected Stock _Stock;
        protected HSDate rptDate;

        /// <summary>
        /// Converts HSDate.Now to a string at each read, so the value reflects the time of reading.
        /// </summary>
        public String RptDate
        {
            get { return (string)HSDate.Now; }
        }

        public Int32 StockId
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
        /// Loaded on first read and again whenever StockId changes; an exception during the lookup
        /// yields null.
        /// </summary>
        public Stock stock
        {
            get
            {
                try
                {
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
                else
                {
                    return "";
                }
            }
        }

        public Int32 Radif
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

        public Int32 GoodsId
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

        /// <summary>
        /// Fetches the article for goodsId when nothing is cached or the cached Id differs. A null
        /// result is looked up again on the next call, and exceptions become null.
        /// </summary>
        public Articles goods()
        {
            try
            {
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

        public String GoodsCode
        {
            get
            {
                // The second goods() call is served from the cache when goodsId is unchanged.
                if (goods() != null)
                {
                    return goods().Code;
                }
                else
                {
                    return "";
                }
            }
        }

        public String GoodsName
        {
            get
            {
                if (goods() != null)
                {
                    return goods().Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public String Unit
        {
            get
            {
                if (goods() != null)
                {
                    return goods().MeasureName;
                }
                else
                {
                    return "";
                }
            }
        }

        public byte TypeImport 
        {  
            get
            {
                return typeImport;
            }
            set 
            {
                typeImport = value;
            }
        }

        /// <summary>
        /// Converts the byte to ImportKind and returns that as a String, relying on ImportKind's
        /// conversions for the text.
        /// </summary>
        public String ImportKindStr
        {
            get 
            {
                return (ImportKind)typeImport;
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

        /// <summary>
        /// The getter converts the stored DateTime to HSDate and the setter converts it back.
        /// </summary>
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

        public String DateStr
        {
            get 
            {
                return Date.ToString();
            }
        }

        public Int32 Serial 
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

        public String UnitT3 
        {  
            get
            {
                return unitT3;
            }
            set 
            {
                unitT3 = value;
            }
        }

        /// <summary>
        /// Uses the logged-in user's T3 entry rather than the t3Id passed to the query; the cast
        /// fails if that object is not an IBaseNameCode.
        /// </summary>
        public String T3FullName
        {
            get
            {
                return ((IBaseNameCode)BELDEVAN.Client.LogedUserT3).Name;
            }
        }

        /// <summary>
        /// Runs the receipt-kind report and returns its rows numbered from 1 in Radif. Exceptions
        /// propagate to the caller.
        /// </summary>
        public static List<GoodsImport_ImportKind> GetGoodsImport_ImportKindByStockIdByTypeImport(int stockId, byte typeImport, int t3Id)
        {
            List<GoodsImport_ImportKind> retVal = null;
            // Because the list exists before the query, a query with no result rows returns it
            // empty rather than null.
            retVal = new List<GoodsImport_ImportKind>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    short moduleId = 10301;
                    String StoredProcedure = GoodsImport_ImportKind.USP_STK_RPT_GoodsImport_ImportKind;

                    SP_Parameter[] param = new SP_Parameter[3];
                    // The procedure receives stockId, T3Id, typeImport in that order, while the
                    // remote call below sends stockId, typeImport, t3Id in signature order; each
                    // array must stay matched to its own target.
                    param[0] = new SP_Parameter(ParamType.Int, "@stockId", ParameterDirection.Input, stockId);
                    param[1] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);
                    // typeImport is a byte here but is passed with ParamType.Int.
                    param[2] = new SP_Parameter(ParamType.Int, "@typeImport", ParameterDirection.Input, typeImport);

                    DataContainer _dataContainer = DALCaller.DoExecute(moduleId, StoredProcedure,param);

                    int radif = 1;
                    GoodsImport_ImportKind obj = null;
                    if (_dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in _dataContainer.AllRows())
                        {
                            obj = GoodsImport_ImportKind.BaseConverter(dr);
                            // Set after FillBy, so the running number 1, 2, 3, … replaces any
                            // value FillBy placed in Radif.
                            obj.Radif = radif;
                            retVal.Add(obj);
                            radif++;
                        }
                    }
                    // The server branch returns here and never reaches the return at the end of
                    // the method.
                    return retVal;
                }
                else
                {
                    // The name is read by reflection, so renaming the method changes what is sent
                    // to APSHelper.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    Object[] parameters = new Object[3];
                    parameters[0] = stockId;
                    parameters[1] = typeImport;
                    parameters[2] = t3Id;
                    // The as cast leaves retVal null when APSHelper returns anything other than a
                    // List of this type.
                    retVal = APSHelper.Execute<GoodsImport_ImportKind>(methodName, parameters) as List<GoodsImport_ImportKind>;
                }
            }
            catch
            {
                throw;
            }

            return retVal;
        }
        /// <summary>
        /// Creates a blank object and has FillBy copy the row into it; exceptions are rethrown to
        /// the caller.
        /// </summary>
        public static GoodsImport_ImportKind BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodsImport_ImportKind retVal = new GoodsImport_ImportKind();
                retVal.FillBy(dr);

                return retVal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
