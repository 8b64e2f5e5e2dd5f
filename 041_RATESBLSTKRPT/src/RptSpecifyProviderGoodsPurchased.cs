/*
 * Builds the rows of a report of goods bought from a given provider into a stock within a date
 * range, filtered by a T3 id. When BELDEVAN.ExecutedIsServer is true,
 * GetSpecifyProviderGoodsPurchasedByStockByProvider runs the procedure in spName. Otherwise it
 * forwards the call by method name to APSHelper.Execute. Each server-side row is built by
 * BaseConverter and stamped with a 1-based row number and the requested range. Goods, stock and
 * provider details are looked up on demand from their ids and cached per object. SumPrice
 * multiplies fee by quantity.
 */
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using RATES.BL.Helper;

namespace RATES.BL.STK.RPT
{
     [Serializable]
    public class RptSpecifyProviderGoodsPurchased : BaseObject
    {
        /// <summary>
        /// Rows keep the procedure's order, numbered from 1. On the forwarded path, null is
        /// returned when the result is not a List of this type.
        /// </summary>
        public static List<RptSpecifyProviderGoodsPurchased> GetSpecifyProviderGoodsPurchasedByStockByProvider(int stockId, int providerId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            // Starting with an empty list means a server call that finds nothing returns an empty
            // list.
            List<RptSpecifyProviderGoodsPurchased> l = new List<RptSpecifyProviderGoodsPurchased>();

            // The try blocks in both branches only rethrow, so failures reach the caller with
            // their stack traces.
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    const int LayerID = 10301;
                    string ProcedureName = RptSpecifyProviderGoodsPurchased.spName;
                    // Parameters are bound by name, so their order here may differ from the
                    // method's signature. Each name must match the procedure's parameters.
                    TELVEVIO.DATA.Types.DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute(LayerID, ProcedureName,
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@ProviderId", ParameterDirection.Input, providerId),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Datetime, "@EndDate", ParameterDirection.Input, endDate)
                  );
                    // The counter gives the first row 1. A result of five rows gets 1 to 5.
                    int r = 1;
                    RptSpecifyProviderGoodsPurchased obj = null;
                    if (dc.AllRows().Count > 0)
                    {
                        foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in (dc).AllRows())
                        {
                            obj = BaseConverter(dr);
                            obj.radif = r;
                            obj.FirstDate = firstDate;
                            // Copies the requested range onto each row for FirstDatestr and
                            // EndDateStr.
                            obj.EndDate = endDate;
                            l.Add(obj);
                            r++;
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
                    // The method name is the key passed to APSHelper.Execute. The arguments must
                    // follow the signature's order: stock, provider, T3, dates.
                    string methodName =
                      MethodBase.GetCurrentMethod().Name;

                    // The as cast turns a result of another type into null instead of throwing.
                    l = RATES.BL.Helper.APSHelper.Execute<RptSpecifyProviderGoodsPurchased>(methodName,
                      stockId, providerId, t3Id, firstDate, endDate
                       ) as List<RptSpecifyProviderGoodsPurchased>;
                }
                catch
                {
                    throw;
                }
            }

            return l;
        }
        /// <summary>
        /// Creates an instance and fills it through the inherited FillBy. Any exception reaches the
        /// caller.
        /// </summary>
        public static RptSpecifyProviderGoodsPurchased BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                RptSpecifyProviderGoodsPurchased obj = new RptSpecifyProviderGoodsPurchased();

                obj.FillBy(dr);

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int Radif
        {
            get { return radif; }

            set { radif = value; }

        }
        int radif;
        #region StockId
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        private int stockId;

        /// <summary>
        /// Reloads through Stock.GetById when nothing is cached or the id changed. Exceptions
        /// return null, and a null lookup is retried on the next read.
        /// </summary>
        public Stock stock
        {
            get
            {
                try
                {
                    if (_stock == null || _stock.Id != this.stockId)
                    {
                        _stock = Stock.GetById(this.stockId);
                        return _stock;
                    }
                    else
                        return _stock;
                }
                catch { return null; }
            }
        }


        public string StockName
        {
            get
            {
                if (this.stock != null)
                    return this.stock.Name;
                else
                    return "";
            }
        }
        private Stock _stock;
        #endregion StockId

        #region GoodsId

        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        private int goodsId;

        /// <summary>
        /// A method rather than a property. It calls Articles.FindById when the cache is empty or
        /// holds another id, and returns null on any exception.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
                    return _goods;
                }
                else
                    return _goods;
            }
            catch { return null; }
        }
        /// <summary>
        /// Calls goods() twice. The second call hits the cache when the first one loaded a record,
        /// but if the lookup failed, both calls query again.
        /// </summary>
        public string GoodsCode
        {
            get
            {
                if (this.goods() != null)
                    return this.goods().Code;
                else
                    return "";
            }
        }

        public string GoodsName
        {
            get
            {
                if (this.goods() != null)
                    return this.goods().Name;
                else
                    return "";
            }
        }
        /// <summary>
        /// The measure name comes from the goods record and is empty when none can be loaded.
        /// </summary>
        public string MeasureName
        {
            get
            {
                if (this.goods() != null)
                    return this.goods().MeasureName;
                else
                    return "";
            }

        }
        protected Articles _goods;
        #endregion GoodsId

        #region ProviderId

        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }
        private int providerId;

        /// <summary>
        /// Loaded through Providers.GetById and cached until providerId changes. Any exception
        /// yields null.
        /// </summary>
        public Providers provider
        {
            get
            {
                try
                {
                    if (_provider == null || _provider.Id != this.providerId)
                    {
                        _provider = Providers.GetById(this.providerId);
                        return _provider;
                    }
                    else
                        return _provider;
                }
                catch { return null; }
            }
        }


        public string ProviderFullName
        {
            get
            {
                if (this.provider != null)
                    return this.provider.Name;
                else
                    return "";
            }
        }

        /// <summary>
        /// Comes from the same cached provider as ProviderFullName, and is empty when no provider
        /// can be loaded.
        /// </summary>
        public string ProviderAddress
        {
            get
            {
                if (this.provider != null)
                    return this.provider.Address;
                else
                    return "";
            }
        }
        private Providers _provider;
        #endregion ProviderId

        public int ImportSerial
        {
            get { return importSerial; }

            set { importSerial = value; }

        }
        int importSerial;

        #region PurchaseResponsibleId

        public int PurchaseResponsibleId
        {
            get { return purchaseResponsibleId; }
            set { purchaseResponsibleId = value; }
        }
        private int purchaseResponsibleId;

        /// <summary>
        /// Holds the name as plain data, unlike the provider fields, which are looked up by id.
        /// </summary>
        public string PurchaseResponisbleFullName
        {
            get { return purchaseResponsibleFullName; }
            set { purchaseResponsibleFullName = value; }
        }
        private string purchaseResponsibleFullName;
        #endregion PurchaseResponsibleId

        public double Quantity
        {
            get { return quantity; }

            set { quantity =  value; }

        }
        double quantity;
        public double Fee
        {
            get { return fee; }

            set { fee = value; }

        }
        double fee;
        /// <summary>
        /// Computed on each read and never stored. For example, a fee of 2500 with a quantity of 4
        /// gives 10000.
        /// </summary>
        public double SumPrice
        {
            get { return fee * quantity; }
        }

        public HSDate FirstDate
        {
            get { return (HSDate)firstDate; }
            set { firstDate = value; }
        }
        DateTime firstDate;
        public string FirstDatestr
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
        DateTime endDate;
        public string EndDateStr
        {
            get
            {
                return EndDate.ToString();
            }
        }

        /// <summary>
        /// Taken from HSDate.Now at each read.
        /// </summary>
        public HSDate CurrentDate
        {
            get { return HSDate.Now; }
        }
        /// <summary>
        /// Read from the logged client user on each access, independent of the row.
        /// </summary>
        public string T3FullName
        {
            get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; }
        }
        /// <summary>
        /// Procedure run by the server path of GetSpecifyProviderGoodsPurchasedByStockByProvider.
        /// </summary>
        public const string spName = "USP_STK_RPT_SpecifyProviderGoodsPurchase";
    }
}
