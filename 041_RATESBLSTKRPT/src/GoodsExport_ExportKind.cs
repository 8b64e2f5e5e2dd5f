/*
 * Builds the rows of a stock report of goods exports, filtered by stock, export kind, date range
 * and a T3 id. When BELDEVAN.ExecutedIsServer is true,
 * GetGoodsExport_ExportKindByStockIdAndKindExport runs the stored procedure named by spName
 * itself. Otherwise it forwards the call by method name to APSHelper.Execute. On the server path,
 * each returned row goes through BaseConverter and then gets a running row number and the
 * requested dates. The other members expose the row fields, date strings, a lazily loaded Stock
 * and the logged user's T3 name for the report.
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
    public class GoodsExport_ExportKind : BaseObject
    {

         /// <summary>
         /// Any failure here is passed on to the caller.
         /// </summary>
         public static List<GoodsExport_ExportKind> GetGoodsExport_ExportKindByStockIdAndKindExport(int stockId, int kindExport, DateTime firstDate, DateTime endDate, int t3Id)
         {
             // The list is created before any work, so the server path returns an empty list
             // rather than null when the procedure yields no rows.
             List<GoodsExport_ExportKind> lstGE_R = null;
             lstGE_R = new List<GoodsExport_ExportKind>();

             try
             {
                 // Only the server side touches the data layer; any other side sends the same call
                 // on through APSHelper.
                 if (BELDEVAN.ExecutedIsServer)
                 {
                     // This value goes to DALCaller.DoExecute together with the procedure name.
                     // Every report method in this document passes 10301.
                     const short LayerID = 10301;
                     string ProcedureName = GoodsExport_ExportKind.spName;
                     // The parameters are bound by name, so each one must match a parameter of the
                     // procedure named in spName.
                     TELVEVIO.DATA.Types.DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute(LayerID, ProcedureName,
                   new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@stockId", ParameterDirection.Input, stockId),
                   new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@kindExport", ParameterDirection.Input, kindExport),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.datetime, "@EndDate", ParameterDirection.Input, endDate),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id)
                   );

                     // Row numbering starts at 1 and goes up once per row. For three rows, Radif
                     // becomes 1, 2 and 3 in the order AllRows returns them.
                     int r = 1;
                     GoodsExport_ExportKind obj = null;
                     if (dc.AllRows().Count > 0)
                     {
                         foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in (dc).AllRows())
                         {
                             obj= BaseConverter(dr);
                             obj.Radif = r;
                             // Each row is stamped with the requested range, which FirstDateStr
                             // and EndDateStr later format. The DateTime arguments pass into
                             // HSDate properties by implicit conversion.
                             obj.FirstDate = firstDate;
                             obj.EndDate = endDate;
                             lstGE_R.Add(obj);
                             r++;
                         }
                     }
                 }
                 else
                 {
                     // The current method's name is what APSHelper.Execute receives, so renaming
                     // this method changes what is requested. The arguments that follow must stay
                     // in the parameter order.
                     string methodName = MethodBase.GetCurrentMethod().Name;
                     // A direct cast is used here, so a result of another type throws to the caller.
                     lstGE_R =(List<GoodsExport_ExportKind>) RATES.BL.Helper.APSHelper.Execute<GoodsExport_ExportKind>(methodName,
                                 stockId, kindExport, firstDate, endDate, t3Id)
                                 ;                 
                 }
             }
             catch
             {
                 // A bare throw keeps the original stack trace when the exception reaches the
                 // caller.
                 throw;
             }
             return lstGE_R;
         }
     
         /// <summary>
         /// Creates an empty instance and hands the row to the inherited FillBy. Any exception that
         /// FillBy raises reaches the caller.
         /// </summary>
         public static GoodsExport_ExportKind BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
         {
             try
             {
                 GoodsExport_ExportKind obj = new GoodsExport_ExportKind();
                 obj.FillBy(dr);
                                  
                 return obj;
             }
             catch (Exception ex)
             {
                 throw ex;
             }
         }
     


       protected int stockId;

        protected int kindExport;

        protected int serial;

        protected DateTime exportDate; 

        protected string goodsCode;
        
        protected string goodsName;

        protected string goodsNote;

        protected string measureName;

        protected float exportQty;

        protected long goodsExportId;

        protected int radif;

        /// <summary>
        /// Read fresh from HSDate.Now on every access, so the value is the time the property is
        /// read, not the time the query ran.
        /// </summary>
        public string RptDate
        {
            get { return (string)HSDate.Now;  }
            
        }
         #region StockId
        /// <summary>
        /// Reloads through Stock.GetById whenever nothing is cached or the cached Id no longer
        /// equals stockId, so changing StockId refreshes it on the next read. Any exception gives
        /// null. A null result leaves _Stock null, so every later read queries again.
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
        /// Falls back to an empty string when the stock cannot be loaded.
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
        /// <summary>
        /// Cache behind the stock property, checked against stockId on each read.
        /// </summary>
        protected Stock _Stock;
        #endregion StockId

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

        public int KindExport
        {
            get { return kindExport  ; }
            set { kindExport = value; }

        }
        /// <summary>
        /// Converts the stored int to ExportKind and then to string, using their conversions. No
        /// value is cached.
        /// </summary>
        public string ExportKindStr
        {
            get { return (string)(ExportKind)kindExport; }

        }


        
        public int Serial
        {
            get { return serial; }
            set { serial = value; }

        }
        
         /// <summary>
         /// The getter casts the stored DateTime to HSDate explicitly. The setter depends on HSDate
         /// converting back to DateTime implicitly.
         /// </summary>
         public HSDate ExportDate
        {
            get { return (HSDate)exportDate; }
            set { exportDate = value; }
        }
         public string ExportDateStr
         {
             get
             {
                 return ExportDate.ToString();
             }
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
        public string GoodsNote
        {
            get { return goodsNote; }

            set { goodsNote = value; }

        }
        public string MeasureName
        {
            get { return measureName; }

            set { measureName = value; }

        }
        public float ExportQty
        {
            get { return exportQty; }

            set { exportQty = value; }

        }
        public long GoodsExportId
        {
            get { return goodsExportId; }

            set { goodsExportId = value; }

        }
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


        /// <summary>
        /// Reads the T3 name of the currently logged client user on every access, so it does not
        /// depend on the row's data.
        /// </summary>
        public string T3FullName
        {
            get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; }
        }
        /// <summary>
        /// Stored procedure run by the server path. It must match the procedure name in the
        /// database.
        /// </summary>
        public const string spName = "USP_STK_RPT_GoodsExport_ExportKind";
    }
}
