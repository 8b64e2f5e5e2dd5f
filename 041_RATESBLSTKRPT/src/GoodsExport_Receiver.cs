/*
 * Lists goods issued from a stock, broken down by receiver over a date range, with a fixed header
 * title for display. On the server path, GetGoodsExport_ReceiverByStockId runs its stored
 * procedure and converts each row through BaseConverter. It numbers each row and stamps the
 * requested date range onto it. On the client path, it forwards the call by method name to
 * APSHelper.Execute. Each instance looks up its stock and goods lazily on read and caches them in
 * private fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using RATES.BL.Helper;
using RATES.BL.AccUse;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.DAL.Helper;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class GoodsExport_Receiver : BaseObject
    {
        public const String spName = "USP_STK_RPT_GoodsExport_Receiver";

        protected int goodsExportRowId;
        protected String receiverFullName;
        protected int stockId;
        protected String receiverCode;
        protected int goodsId;
        protected Articles _goods;
        /// <summary>
        /// Held as float, so totals keep only single precision, while the other report types in
        /// this document use double for quantities.
        /// </summary>
        protected float totalExportQty;
        protected int radif;
        /// <summary>
        /// Fixed text returned by HeaderTitle. No property sets it, so instances built here all
        /// carry the same title.
        /// </summary>
        protected String headerTitle = "اقلام صادره از انبار به تفكيك تحويل گيرنده";
        protected int receiverId;
        protected Stock _Stock;
        protected HSDate rptDate;
        protected DateTime firstDate;
        protected DateTime endDate;

        #region "Properties"
        public String RptDate
        {
            get
            {
                // Read from HSDate.Now on each access; nothing on the instance is consulted.
                return HSDate.Now;
            }
        }
        /// <summary>
        /// The backing field is a DateTime converted to HSDate. The server-path loop fills it from
        /// the requested range.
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
                // Text form of FirstDate, produced by HSDate's ToString.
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
        public Stock stock
        {
            get
            {
                try
                {
                    // The lookup runs on the first read and again whenever StockId no longer
                    // matches the cached Id. Any exception becomes null, so StockName falls back
                    // to an empty string.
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
        public int GoodsExportRowId
        {
            get { return this.goodsExportRowId; }
            set { this.goodsExportRowId = value; }
        }
        public String ReceiverFullName
        {
            get { return this.receiverFullName; }
            set { this.receiverFullName = value; }
        }
        public int StockId
        {
            get { return this.stockId; }
            set { this.stockId = value; }
        }
        public int ReceiverId
        {
            get { return this.receiverId; }
            set { this.receiverId = value; }
        }
        public String ReceiverCode
        {
            get { return this.receiverCode; }
            set { this.receiverCode = value; }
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
                // Same caching as stock: the object is refetched only when goodsId changes. A null
                // result or a thrown lookup leaves callers with null, and the name properties then
                // return "".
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
                // The second goods() call is served from the cache when the Id still matches.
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
        public float TotalExportQty
        {
            get { return this.totalExportQty; }
            set { this.totalExportQty = value; }
        }
        public String T3FullName
        {
            get
            {
                // Comes from BELDEVAN.Client.LogedUserT3 at read time, not from the row, so every
                // row shows the same value.
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        public String HeaderTitle
        {
            get
            {
                return this.headerTitle;
            }
        }
        #endregion

        #region "Public Static Method"
        /// <summary>
        /// Every exception on either path is passed on to the caller.
        /// </summary>
        public static List<GoodsExport_Receiver> GetGoodsExport_ReceiverByStockId(int stockId, int t3Id, int receiverId, DateTime firstDate, DateTime endDate)
        {
            List<GoodsExport_Receiver> retList = null;
            // An empty list is returned when the procedure gives no rows.
            retList = new List<GoodsExport_Receiver>();
            try
            {
                if (BELDEVAN.ExecutedIsServer == true)
                {
                    // Passed with the procedure name to DALCaller.DoExecute.
                    const short WISE_APS_CODE = 10301;
                    SP_Parameter[] parameterArray = new SP_Parameter[] 
                    {
                         new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                         new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                         new SP_Parameter(ParamType.Int, "ReceiverId", ParameterDirection.Input, receiverId),
                         new SP_Parameter(ParamType.datetime, "FirstDate", ParameterDirection.Input, firstDate),
                         new SP_Parameter(ParamType.datetime, "EndDate", ParameterDirection.Input, endDate)
                    };
                    DataContainer retValue = DALCaller.DoExecute(WISE_APS_CODE, GoodsExport_Receiver.spName, parameterArray);
                    // Counter for Radif, starting at 1 and following the order of returned rows.
                    int cnt = 1;
                    GoodsExport_Receiver tmpGoodsExport_Receiver = null;
                    if (retValue.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in retValue.AllRows())
                        {
                            tmpGoodsExport_Receiver = GoodsExport_Receiver.BaseConverter(dr);
                            tmpGoodsExport_Receiver.Radif = cnt;
                            // The requested range is copied onto every row, so FirstDateStr and
                            // EndDateStr print it without the caller setting anything. Any value
                            // set during conversion is overwritten.
                            tmpGoodsExport_Receiver.FirstDate = firstDate;
                            tmpGoodsExport_Receiver.EndDate = endDate;
                            retList.Add(tmpGoodsExport_Receiver);
                            cnt = cnt + 1;
                        }
                    }
                }
                else
                {
                    // The running method's name is sent, so a rename changes what
                    // APSHelper.Execute is asked to run.
                    String methodName = MethodBase.GetCurrentMethod().Name;
                    // Arguments follow the signature's order: stockId, t3Id, receiverId,
                    // firstDate, endDate.
                    object[] param = new object[] { stockId, t3Id, receiverId, firstDate, endDate };
                    // With as, a result of another type becomes null rather than throwing, so this
                    // path can return null.
                    retList = APSHelper.Execute<GoodsExport_Receiver>(methodName, param) as List<GoodsExport_Receiver>;
                }
            }
            catch
            {
                // Rethrows unchanged; the try adds no handling.
                throw;
            }
            return retList;
        }
        /// <summary>
        /// Exceptions here reach the loop above and are passed on to its caller.
        /// </summary>
        public static GoodsExport_Receiver BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodsExport_Receiver retObject = new GoodsExport_Receiver();
                // Everything except Radif and the two dates comes from FillBy here.
                retObject.FillBy(dr);
                return (retObject);
            }
            catch (Exception ex)
            { throw ex; }
        }
        #endregion
    }
}
