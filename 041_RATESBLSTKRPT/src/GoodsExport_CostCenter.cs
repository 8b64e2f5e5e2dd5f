/*
 * Reports quantities of goods issued from one stock per cost center over a date range.
 * GetGoodsExport_CostCenterByStockIdAndCostcenterId has two paths. When BELDEVAN.ExecutedIsServer
 * is true, it runs the stored procedure itself, converts each row through BaseConverter and
 * numbers it. Otherwise it forwards the call by method name to APSHelper.Execute. Each instance
 * looks up its stock and goods only when a display property first needs them, and keeps the found
 * objects in private fields for later reads.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class GoodsExport_CostCenter : BaseObject
    {
        /// <summary>
        /// Procedure run on the server path; each row it returns becomes one instance through
        /// BaseConverter.
        /// </summary>
        public const String spName = "USP_STK_RPT_GoodsExport_CostCenter";

        protected int stockId;
        protected int goodsId;
        /// <summary>
        /// Cache behind goods(). It is replaced whenever its Id no longer equals goodsId, so
        /// changing GoodsId leads to a fresh lookup on the next read.
        /// </summary>
        protected Articles _goods;
        protected String costCenter;
        protected int costCenterId;
        protected double goodsExportQty;
        /// <summary>
        /// Set by the retrieval loop, not taken from row data: 1 for the first returned row, 2 for
        /// the second, and so on.
        /// </summary>
        protected int radif;
        /// <summary>
        /// Cache behind the stock property, checked against stockId on every read.
        /// </summary>
        protected Stock _Stock;
        protected DateTime firstDate;
        protected DateTime endDate;


        #region "Properties"
        public String RptDate
        {
            get
            {
                // Read from HSDate.Now on each access rather than stored on the instance.
                return HSDate.Now;
            }
        }
        public Stock stock
        {
            get
            {
                try
                {
                    // The lookup runs on the first read and again after StockId changes; otherwise
                    // the cached object is returned. A failed lookup is swallowed and read as
                    // null, so StockName shows an empty string instead of throwing.
                    if (_Stock == null || _Stock.Id != this.stockId)
                    {
                        _Stock = Stock.GetById(this.stockId);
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
                if (this.stock != null)
                {
                    return this.stock.Name;
                }
                return "";
            }
        }
        public int Radif
        {
            get { return this.radif; }
            set { this.radif = value; }
        }
        public int StockId
        {
            get { return this.stockId; }
            set { this.stockId = value; }
        }
        public int GoodsId
        {
            get { return this.goodsId; }
            set { this.goodsId = value; }
        }
        public Articles goods()
        {
            try
            {
                // If FindById returns null, nothing usable is cached, so every later call repeats
                // the lookup.
                if (_goods == null || _goods.Id != this.goodsId)
                {
                    _goods = Articles.FindById(this.goodsId);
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
                // goods() is called twice here; the second call returns the cached object as long
                // as its Id still matches goodsId.
                if (this.goods() != null)
                {
                    return this.goods().Code;
                }
                return "";
            }
        }
        public String GoodsName
        {
            get
            {
                if (this.goods() != null)
                {
                    return this.goods().Name;
                }
                return "";
            }
        }
        public String MeasureName
        {
            get
            {
                if (this.goods() != null)
                {
                    return this.goods().MeasureName;
                }
                return "";
            }
        }
        public String CostCenter
        {
            get { return this.costCenter; }
            set { this.costCenter = value; }
        }
        public int CostCenterId
        {
            get { return this.costCenterId; }
            set { this.costCenterId = value; }
        }
        public double GoodsExportQty
        {
            get { return this.goodsExportQty; }
            set { this.goodsExportQty = value; }
        }
        /// <summary>
        /// The backing field is a DateTime, so both get and set depend on the conversion between
        /// DateTime and HSDate.
        /// </summary>
        public HSDate FirstDate
        {
            get { return firstDate; }
            set { this.firstDate = value; }
        }
        public String FirstDateStr
        {
            get
            {
                return this.FirstDate.ToString();
            }
        }
        public HSDate EndDate
        {
            get { return endDate; }
            set { this.endDate = value; }
        }
        public String EndDateStr
        {
            get
            {
                return this.EndDate.ToString();
            }
        }
        public String T3Name
        {
            get
            {
                // Read from BELDEVAN.Client.LogedUserT3 at call time, not from row data, so all
                // rows of one report show the same value.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        #endregion //Properties



        #region "Public Static Method"
        public static List<GoodsExport_CostCenter> GetGoodsExport_CostCenterByStockIdAndCostcenterId(int stockId, int costCenterId, int t3Id, DateTime firstDate, DateTime endDate)
        {
            // Starts as an empty list, so a server call that returns no rows gives an empty list
            // rather than null.
            List<GoodsExport_CostCenter> retList = null;
            retList = new List<GoodsExport_CostCenter>();
            try
            {
                if (BELDEVAN.ExecutedIsServer == true)
                {
                    // Passed with the procedure name to DALCaller.DoExecute; all three report
                    // methods in this document use the same value.
                    const short WISE_APS_CODE = 10301;
                    SP_Parameter[] parameterArray = new SP_Parameter[] 
                    {
                         new SP_Parameter(ParamType.Int, "@stockId", ParameterDirection.Input, stockId),
                         new SP_Parameter(ParamType.Int, "@costCenterId", ParameterDirection.Input, costCenterId),
                         new SP_Parameter(ParamType.Int, "@T3Int", ParameterDirection.Input, t3Id),
                         new SP_Parameter(ParamType.datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                         new SP_Parameter(ParamType.datetime, "@EndDate", ParameterDirection.Input, endDate)
                    };
                    DataContainer retValue = DALCaller.DoExecute(WISE_APS_CODE, GoodsExport_CostCenter.spName, parameterArray);
                    // Numbers follow the order in which the procedure returns rows; for example,
                    // three rows get Radif 1, 2 and 3.
                    int cnt = 1;
                    GoodsExport_CostCenter tmpGoodsExport_CostCenter = null;
                    if (retValue.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in retValue.AllRows())
                        {
                            // Only Radif is set after conversion; every other field holds whatever
                            // FillBy put there or its default.
                            tmpGoodsExport_CostCenter = GoodsExport_CostCenter.BaseConverter(dr);
                            tmpGoodsExport_CostCenter.Radif = cnt;
                            retList.Add(tmpGoodsExport_CostCenter);
                            cnt = cnt + 1;
                        }
                    }
                }
                else
                {
                    // The running method's own name is sent, so renaming this method changes the
                    // string APSHelper.Execute receives.
                    String methodName = MethodBase.GetCurrentMethod().Name;
                    // Arguments are listed in the same order as the method signature.
                    object[] param = new object[] { stockId, costCenterId, t3Id, firstDate, endDate };
                    // The as cast gives null instead of an exception when Execute returns anything
                    // other than a List<GoodsExport_CostCenter>, so callers on this path can
                    // receive null.
                    retList = APSHelper.Execute<GoodsExport_CostCenter>(methodName, param) as List<GoodsExport_CostCenter>;
                }
            }
            catch
            {
                // Rethrows with the original stack trace; the catch adds no handling of its own.
                throw;
            }
            return retList;
        }
        public static GoodsExport_CostCenter BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // A failure in FillBy propagates to the retrieval loop, so one bad row stops the
                // whole list.
                GoodsExport_CostCenter retObject = new GoodsExport_CostCenter();
                retObject.FillBy(dr);
                return (retObject);
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
    }
}
