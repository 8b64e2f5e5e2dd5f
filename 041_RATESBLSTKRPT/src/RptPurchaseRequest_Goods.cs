/*
 * Represents one line of a purchase request report for a given stock and article over a date
 * range, loaded from a stored procedure with five parameters. On the server,
 * GetPurchaseRequest_GoodsByStockByGoods converts each result row through BaseConverter, numbers
 * it from 1 and writes the requested range into it. On a client it forwards the call by method
 * name through APSHelper.Execute. The stock, the requesting person and the article are loaded on
 * demand and cached against their ids. The requester's organization unit is reached through the
 * requester. Failed lookups give null, which the name properties show as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.DAL.Helper;
namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptPurchaseRequest_Goods : BaseObject
    {
        #region property

        #region constants
        /// <summary>
        /// Name of the stored procedure run by the get method on the server.
        /// </summary>
        public const string spName = "USP_STK_RPT_PurchaseRequest_Goods";
        #endregion
        protected int radif;
        protected int stockId;
        protected Stock _stock;
        protected int purchaseRequestSerial;
        protected DateTime purchaseRequestDate;
        /// <summary>
        /// Set by RequestUnit from the requester's unit; it is never compared with any id, so it
        /// holds whatever the last successful call loaded.
        /// </summary>
        protected ORG.OrganizationUnit _requestUnit;
        protected ORG.Personnel _request;
        protected int requestId;
        protected int goodsId;
        protected Articles _goods;
        protected double purchaseRequestQuantity;
        protected int importSerial;
        protected DateTime importDate;

        protected DateTime firstDate;
        protected DateTime endDate;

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
        /// Reloads when the cache is empty or its Id differs from stockId; an exception gives null,
        /// and StockName then gives an empty string.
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
        public int PurchaseRequestSerial
        {
            get { return purchaseRequestSerial; }
            set { purchaseRequestSerial = value; }
        }
        /// <summary>
        /// Kept as DateTime and exposed as HSDate, relying on conversions between the two types;
        /// the Str property formats it with HSDate.ToString.
        /// </summary>
        public HSDate PurchaseRequestDate
        {
            get { return purchaseRequestDate; }
            set { purchaseRequestDate = value; }
        }
        public string PurchaseRequestDateStr
        {
            get { return PurchaseRequestDate.ToString(); }
        }
        public int RequestId
        {
            get { return requestId; }
            set { requestId = value; }
        }

        /// <summary>
        /// Loads the requesting person by requestId and keeps it until requestId changes; a failed
        /// lookup returns null.
        /// </summary>
        public ORG.Personnel Request()
        {
            try
            {
                if (this._request == null || this._request.Id != this.requestId)
                {
                    this._request = ORG.Personnel.GetById(this.requestId);
                }
                return this._request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Goes through Request to the person's organization unit and loads that unit again by its
        /// Id on every call. There is no try, so an exception from OrganizationUnit.GetById reaches
        /// the caller. With no requester or no unit, the value from an earlier call is returned, or
        /// null if none succeeded.
        /// </summary>
        public ORG.OrganizationUnit RequestUnit()
        {
            ORG.Personnel p = Request();
            if (p != null)
            {
                ORG.OrganizationUnit u = p.OrganizationUnit;
                if (u != null)
                {
                    this._requestUnit = ORG.OrganizationUnit.GetById(u.Id);
                }
            }
            return _requestUnit;
        }
        /// <summary>
        /// Empty string when no unit can be resolved.
        /// </summary>
        public string UnitName
        {
            get
            {
                ORG.OrganizationUnit u = RequestUnit();
                if (u != null)
                {
                    return u.Name;
                }
                return "";
            }
        }
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        /// <summary>
        /// Cached article lookup behind GoodsCode, GoodsName and MeasureName; it reloads only when
        /// goodsId changes and gives null on failure.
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
        public double PurchaseRequestQuantity
        {
            get { return purchaseRequestQuantity; }
            set { purchaseRequestQuantity = value; }
        }
        public int ImportSerial
        {
            get { return importSerial; }
            set { importSerial = value; }
        }
        public HSDate ImportDate
        {
            get { return importDate; }
            set { importDate = value; }
        }
        public string ImportDateStr
        {
            get { return ImportDate.ToString(); }
        }

        /// <summary>
        /// The get method overwrites this with the requested start date after FillBy, and EndDate
        /// likewise with the end date.
        /// </summary>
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
        /// <summary>
        /// Evaluated at each read, so it reflects the time of reading, not of loading.
        /// </summary>
        public HSDate CurrentDate
        {
            get { return HSDate.Now; }
        }
        /// <summary>
        /// Same for every row: read from the logged-in client on each access.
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
        public static List<RptPurchaseRequest_Goods> GetPurchaseRequest_GoodsByStockByGoods(int stockId, int goodsId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            // Returned as an empty list when the procedure yields no rows on the server.
            List<RptPurchaseRequest_Goods> ret = new List<RptPurchaseRequest_Goods>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dt = RATES.DAL.Helper.DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                        new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, goodsId),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                        new SP_Parameter(ParamType.Datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                        new SP_Parameter(ParamType.Datetime, "@EndDate", ParameterDirection.Input, endDate));

                    int i = 1;

                    RptPurchaseRequest_Goods f = null;

                    if (dt.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dt.AllRows())
                        {
                            f = BaseConverter(dr);
                            // Radif and the date range are set after FillBy, so they replace any
                            // values taken from the row.
                            f.radif = i;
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
                    // Sends the method name and the five arguments in parameter order; the as cast
                    // turns a result of another type into null.
                    ret = APSHelper.Execute<RptPurchaseRequest_Goods>(nameMethod, new object[] { stockId, goodsId, t3Id, firstDate, endDate }) as List<RptPurchaseRequest_Goods>;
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
        /// Creates a row and fills it from the data row with FillBy; exceptions are thrown on to
        /// the caller.
        /// </summary>
        public static RptPurchaseRequest_Goods BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptPurchaseRequest_Goods rect = new RptPurchaseRequest_Goods();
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
