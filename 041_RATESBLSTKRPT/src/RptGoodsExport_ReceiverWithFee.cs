/*
 * Builds the rows of a stock report that breaks down goods exported from a stock by receiver, with
 * quantity and fee totals. When BELDEVAN.ExecutedIsServer is true,
 * GetGoodsExport_ReceiverByStockId runs the stored procedure in spName and turns each row into an
 * object through BaseConverter. Otherwise it forwards the call by method name to
 * APSHelper.Execute. Each server-side row then receives a 1-based row number and the requested
 * date range. A lazily loaded Stock, a fixed heading and the logged user's T3 name complete what
 * the report reads.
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
    public class RptGoodsExport_ReceiverWithFee : BaseObject
    {
         /// <summary>
         /// Computed from HSDate.Now at each read. It does not use the rptDate field.
         /// </summary>
         public string RptDate
        {
            get { return (string)HSDate.Now;  }
            
        }
         protected HSDate rptDate;
         /// <summary>
         /// The getter casts the stored DateTime explicitly. Assigning a DateTime, as the report
         /// method does, relies on the implicit conversion to HSDate.
         /// </summary>
         public HSDate FirstDate
        {
            get { return (HSDate)firstDate; }
            set { firstDate = value; }
        }
        protected DateTime firstDate;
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
        protected DateTime endDate;
        public string EndDateStr
        {
            get
            {
                return EndDate.ToString();
            }
        }
        #region StockId
        /// <summary>
        /// Reloaded through Stock.GetById when nothing is cached or the cached Id differs from
        /// stockId. Any exception yields null, and a null lookup leaves the cache empty, so the
        /// next read tries again.
        /// </summary>
        public Stock stock
        {
            get
            {
                try
                {
                    if (_Stock == null || _Stock.Id != this.stockId)
                    {
                        _Stock = Stock.GetById(this.stockId);
                        return _Stock;
                    }
                    else
                        return _Stock;
                }
                catch { return null; }
            }
        }


        /// <summary>
        /// Returns an empty string when the stock cannot be loaded.
        /// </summary>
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
        protected Stock _Stock;
        #endregion StockId

         public int Radif
         {
             get { return radif; }
             set { radif = value; }
         }
         /// <summary>
         /// Failures are passed on to the caller.
         /// </summary>
         public static List<RptGoodsExport_ReceiverWithFee> GetGoodsExport_ReceiverByStockId(int stockId, int t3Id, int receiverId, DateTime firstDate, DateTime endDate)
         {
             // Starting with an empty list means a server call with no rows returns an empty list,
             // not null.
             List<RptGoodsExport_ReceiverWithFee> lstGE_R = null;
             lstGE_R = new List<RptGoodsExport_ReceiverWithFee>();

             try
             {
                 // Only the server side runs the procedure; any other side sends the call on to
                 // APSHelper.
                 if (BELDEVAN.ExecutedIsServer)
                 {
                     const int LayerID = 10301;
                     string ProcedureName = RptGoodsExport_ReceiverWithFee.spName;

                     // The parameter names are bound to the procedure in spName and must match its
                     // parameters.
                     TELVEVIO.DATA.Types.DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute(LayerID, ProcedureName,
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "ReceiverId", ParameterDirection.Input, receiverId),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.datetime, "FirstDate", ParameterDirection.Input, firstDate),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.datetime, "EndDate", ParameterDirection.Input, endDate));

                     // The counter gives the first row Radif 1. A result of four rows is numbered
                     // 1 to 4 in AllRows order.
                     int r = 1;
                     RptGoodsExport_ReceiverWithFee obj = null;
                     if (dc.AllRows().Count > 0)
                     {
                         foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in (dc).AllRows())
                         {
                             obj = BaseConverter(dr);
                             obj.Radif = r;
                             // Each row carries the range that was asked for, whatever the
                             // procedure returned.
                             obj.FirstDate = firstDate;
                             obj.EndDate = endDate;
                             lstGE_R.Add(obj);
                             r++;
                         }
                     }
                 }
                 else
                 {
                     // The method name is sent as the call's key. The arguments after it must keep
                     // this method's parameter order.
                     string methodName = MethodBase.GetCurrentMethod().Name;
                     // The direct cast throws when the forwarded call returns some other type,
                     // while a null result comes back as null.
                     lstGE_R = (List<RptGoodsExport_ReceiverWithFee>)RATES.BL.Helper.APSHelper.Execute<RptGoodsExport_ReceiverWithFee>(methodName,
                                 stockId,t3Id,receiverId, firstDate, endDate)
                                 ;
                 }
             }
             catch
             {
                 throw;
             }
             return lstGE_R;
         }

         /// <summary>
         /// Builds a new instance and passes the row to the inherited FillBy. Exceptions raised
         /// there reach the caller.
         /// </summary>
         public static RptGoodsExport_ReceiverWithFee BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
         {
             try
             {
                 RptGoodsExport_ReceiverWithFee obj = new RptGoodsExport_ReceiverWithFee();
                 obj.FillBy(dr);
                 return obj;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }


         public int GoodsExportRowId
         {
             get { return goodsExportRowId; }

             set { goodsExportRowId = value; }

         }
         protected int goodsExportRowId;

         public string ReceiverFullName
         {
             get { return receiverFullName; }

             set { receiverFullName = value; }

         }
         protected string receiverFullName;

        protected int stockId;
       
        protected int receiverId;

        /// <summary>
        /// Taken from the logged client user on each read, not from the row.
        /// </summary>
        public string T3FullName
        {
            get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; }
        }


        protected string receiverCode;

        protected string goodsCode;

        protected string goodsName;

        protected string measureName;

        protected double totalExportQty;

        protected double totalExportFee;
        /// <summary>
        /// Fixed report heading. HeaderTitle has no setter, so callers cannot change it.
        /// </summary>
        protected string headerTitle = "(اقلام صادره از انبار به تفكيك تحويل گيرنده(ريالي";
        protected int radif;

        public string HeaderTitle
        {
            get { return headerTitle; }
        }


         


         public int StockId
        {
            get { return stockId; }
            set { stockId = value; }

        }


        public int ReceiverId
        {
            get { return receiverId; }

            set { receiverId = value; }

        }


        public string ReceiverCode
        {
            get { return receiverCode; }

            set { receiverCode = value; }

        }
        public string GoodsCode
        {
            get { return goodsCode; }

            set { goodsCode = value; }

        }
        public string GoodsName
        {
            get { return goodsName; }

            set { goodsName = value; }

        }
        public string MeasureName
        {
            get { return measureName; }

            set { measureName = value; }

        }
        public double TotalExportQty
        {
            get { return totalExportQty; }

            set {totalExportQty = value; }

        }
        /// <summary>
        /// The fee total arrives in the row as a double. The class does not derive it from the
        /// quantity.
        /// </summary>
        public double TotalExportFee
        {
            get { return totalExportFee; }

            set { totalExportFee = value; }

        }
        /// <summary>
        /// Procedure run by the server path of GetGoodsExport_ReceiverByStockId.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsExport_Receiver";

    }
}
