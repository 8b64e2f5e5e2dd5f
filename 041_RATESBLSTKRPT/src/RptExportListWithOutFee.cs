/*
 * Describes one entry of the list of unpriced issue notes: receiver, cost center, serial, date and
 * issue kind, filled from a stored procedure row. GetExportLitWithOutFeeByStockIdByTypeImport runs
 * that procedure on the server and numbers the rows from 1 in Radif. On a client it forwards the
 * call by method name through APSHelper. Only the stock is loaded lazily, and it is cached until
 * StockId changes. Title carries a default heading that callers may overwrite.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptExportListWithOutFee : BaseObject
    {
        /// <summary>
        /// Stored procedure run by the server branch of the query method.
        /// </summary>
        public const string spName = "USP_STK_RPT_ExportListWithOutFee";

        /// <summary>
        /// Default heading that each instance starts with; changing it through Title affects only
        /// that instance.
        /// </summary>
        protected string headerTitle = "ليست حواله هاي قيمت گذاري نشده";

        protected Int32 receiverId;
        protected Int32 stockId;
        protected Int32 radif;
        protected Int32 serial;
        /// <summary>
        /// Held as a DateTime and exposed as HSDate through Date.
        /// </summary>
        protected DateTime date;
        protected Byte kindExport;

        protected String receiverCode;
        protected String receiverFullName;
        protected String costCenterCode;
        protected String costCenterName;
        
        protected Stock _Stock;
        
        /// <summary>
        /// Taken from the current time on every read, not fixed when the rows were loaded.
        /// </summary>
        public String RptDate
        {
            get { return (string)HSDate.Now; }
        }
     
        /// <summary>
        /// Looks up the stock when nothing is cached or StockId has changed; exceptions from
        /// GetById become null.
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

        /// <summary>
        /// Both accessors rely on conversions between DateTime and HSDate.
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

        public Byte KindExport 
        {  
            get
            {
                return kindExport;
            }
            set 
            {
                kindExport = value;
            }
        }

        /// <summary>
        /// The byte is cast to ExportKind, and that value is returned as a String, so the text
        /// comes from ExportKind.
        /// </summary>
        public String KindExportStr
        {
            get 
            {
                return (ExportKind)kindExport;
            }
        }

        public String ReceiverFullName 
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

        public String ReceiverCode 
        {  
            get
            {
                return receiverCode;
            }
            set 
            {
                receiverCode = value;
            }
        }

        public String CostCenterCode 
        {  
            get
            {
                return costCenterCode;
            }
            set 
            {
                costCenterCode = value;
            }
        }

        public String CostCenterName 
        {  
            get
            {
                return costCenterName;
            }
            set 
            {
                costCenterName = value;
            }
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
        /// Reads the logged-in user's T3 entry and casts it to IBaseNameCode; the cast throws if
        /// the object does not implement that interface.
        /// </summary>
        public String T3FullName
        {
            get
            {
                return ((IBaseNameCode)BELDEVAN.Client.LogedUserT3).Name;
            }
        }

        /// <summary>
        /// Defaults to headerTitle's initial text until a caller sets another title.
        /// </summary>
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

        /// <summary>
        /// Lists unpriced issue notes for a stock and issue kind, numbered from 1 in Radif. Errors
        /// are passed on to the caller.
        /// </summary>
        public static List<RptExportListWithOutFee> GetExportLitWithOutFeeByStockIdByTypeImport(int stockId, byte kindExport, int t3Id)
        {
            List<RptExportListWithOutFee> retVal = null;
            // Created before the query, so a query without rows hands back an empty list.
            retVal = new List<RptExportListWithOutFee>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    short moduleId = 10301;
                    String StoredProcedure = RptExportListWithOutFee.spName;

                    SP_Parameter[] param = new SP_Parameter[3];
                    param[0] = new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId);
                    // kindExport is a byte but is passed with ParamType.Int.
                    param[1] = new SP_Parameter(ParamType.Int, "@KindExport", ParameterDirection.Input, kindExport);
                    param[2] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);

                    DataContainer _dataContainer = DALCaller.DoExecute(moduleId, StoredProcedure,param);

                    int radif = 1;
                    RptExportListWithOutFee obj = null;
                    if (_dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in _dataContainer.AllRows())
                        {
                            obj = RptExportListWithOutFee.BaseConverter(dr);
                            // Assigned after FillBy, so the running number replaces any Radif
                            // value FillBy set.
                            obj.Radif = radif;
                            retVal.Add(obj);
                            radif++;
                        }
                    }
                    // The server branch exits here; only the client branch reaches the final
                    // return.
                    return retVal;
                }
                else
                {
                    // The method name is obtained by reflection, and the parameters follow the
                    // signature order: stockId, kindExport, t3Id.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    Object[] parameters = new Object[3];
                    parameters[0] = stockId;
                    parameters[1] = kindExport;
                    parameters[2] = t3Id;
                    // The as cast yields null if APSHelper returns something other than a List of
                    // this type.
                    retVal = APSHelper.Execute<RptExportListWithOutFee>(methodName, parameters) as List<RptExportListWithOutFee>;
                }
            }
            catch
            {
                throw;
            }

            return retVal;
        }
        /// <summary>
        /// Builds a blank object, lets FillBy fill it from the row, and rethrows any failure.
        /// </summary>
        public static RptExportListWithOutFee BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptExportListWithOutFee retVal = new RptExportListWithOutFee();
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
