/*
 * Describes one entry of the list of unpriced receipts. The serial, creation date, receipt kind,
 * receipt id and provision manager come from the stored procedure row. The dealer's name and code
 * and the stock name are looked up by DealerId and StockId and cached until those ids change.
 * GetImportLitWithOutFeeByStockIdByTypeImport runs the procedure on the server, converts rows
 * through BaseConverter and numbers them from 1 in Radif. On a client it forwards the call by
 * method name through APSHelper. A failed lookup turns into null, and the display properties that
 * depend on it become empty strings.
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
    public class RptImportListWithOutFee : BaseObject
    {
        /// <summary>
        /// Stored procedure run by the server branch.
        /// </summary>
        public const string spName = "USP_STK_RPT_ImportListWithOutFee";

        /// <summary>
        /// Default heading for each instance, replaceable per instance through Title.
        /// </summary>
        protected string headerTitle = "ليست رسيدهاي قيمت گذاري نشده";

        protected Int64 goodsImportId;
        protected Int32 dealerId;
        protected Int32 stockId;
        protected Int32 radif;
        protected Int32 serial;
        /// <summary>
        /// Held as a DateTime and exposed as HSDate by CreateDate.
        /// </summary>
        protected DateTime createDate;
        protected String provissionManagerFullName;
        protected Byte importkindIndex;
        
        /// <summary>
        /// Cache for the stock property, checked against stockId.
        /// </summary>
        protected Stock _Stock;
        /// <summary>
        /// Cache for dealer(), checked against dealerId.
        /// </summary>
        protected Providers _dealer;

        /// <summary>
        /// Converted from HSDate.Now at each read.
        /// </summary>
        public String RptDate
        {
            get { return (string)HSDate.Now; }
        }
     
        /// <summary>
        /// Fetches the stock on first read or after StockId changes; exceptions return null.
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
        /// Both accessors convert between the stored DateTime and HSDate.
        /// </summary>
        public HSDate CreateDate
        {
            get
            {
                return createDate;
            }
            set
            {
                createDate = value;
            }
        }

        public String CreateDateStr
        {
            get
            {
                return CreateDate.ToString();
            }
        }

        public Byte ImportKindIndex 
        {  
            get
            {
                return importkindIndex;
            }
            set 
            {
                importkindIndex = value;
            }
        }

        /// <summary>
        /// Casts the byte to ImportKind and returns that value as a String, so the text comes from
        /// ImportKind.
        /// </summary>
        public String ImportKindIndexStr
        {
            get 
            {
                return (ImportKind)ImportKindIndex;
            }
        }

        public Int64 GoodsImportId
        {
            get
            {
                return goodsImportId;
            }
            set
            {
                goodsImportId = value;
            }
        }

        public Int32 DealerId
        {
            get
            {
                return dealerId;
            }
            set
            {
                dealerId = value;
            }
        }
       
        /// <summary>
        /// Looks up the provider for dealerId when nothing is cached or the id differs. A null
        /// result is looked up again on the next call, and exceptions become null.
        /// </summary>
        public Providers dealer()
        {
            try
            {
                if (_dealer == null || _dealer.Id != dealerId)
                {
                    _dealer = Providers.GetById(dealerId);
                }
                return _dealer;
            }
            catch
            {
                return null;
            }
        }

        public String DealerFullName
        {
            get
            {
                // Keeps the result in a local, so each read calls dealer() once.
                Providers d = dealer();
                if (d != null)
                {
                    return d.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public String DealerCode
        {
            get
            {
                Providers d = dealer();
                if (d != null)
                {
                    return d.Code;
                }
                else
                {
                    return "";
                }
            }
        }

        public String ProvissionManagerFullName 
        {  
            get
            {
                return provissionManagerFullName;
            }
            set 
            {
                provissionManagerFullName = value;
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
        /// Uses the logged-in user's T3 entry; the cast throws if that object does not implement
        /// IBaseNameCode.
        /// </summary>
        public String T3FullName
        {
            get
            {
                return ((IBaseNameCode)BELDEVAN.Client.LogedUserT3).Name;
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

        /// <summary>
        /// Lists unpriced receipts for a stock and receipt kind, numbered from 1 in Radif.
        /// Exceptions are passed on to the caller.
        /// </summary>
        public static List<RptImportListWithOutFee> GetImportLitWithOutFeeByStockIdByTypeImport(int stockId, byte kindImport, int t3Id)
        {
            List<RptImportListWithOutFee> retVal = null;
            // Exists before the query, so an empty result set gives an empty list.
            retVal = new List<RptImportListWithOutFee>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    short moduleId = 10301;
                    String StoredProcedure = RptImportListWithOutFee.spName;

                    SP_Parameter[] param = new SP_Parameter[3];
                    param[0] = new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId);
                    // kindImport is a byte but is passed with ParamType.Int under the name
                    // @ImportKind.
                    param[1] = new SP_Parameter(ParamType.Int, "@ImportKind", ParameterDirection.Input, kindImport);
                    param[2] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);

                    DataContainer _dataContainer = DALCaller.DoExecute(moduleId, StoredProcedure,param);

                    int radif = 1;
                    RptImportListWithOutFee obj = null;
                    if (_dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in _dataContainer.AllRows())
                        {
                            obj = RptImportListWithOutFee.BaseConverter(dr);
                            // Assigned after FillBy, so the numbering 1, 2, 3, … replaces any
                            // Radif value set from the row.
                            obj.Radif = radif;
                            retVal.Add(obj);
                            radif++;
                        }
                    }
                    // The server path returns here; the final return serves only the client path.
                    return retVal;
                }
                else
                {
                    // The name comes from reflection, and the parameters follow the signature
                    // order: stockId, kindImport, t3Id.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    Object[] parameters = new Object[3];
                    parameters[0] = stockId;
                    parameters[1] = kindImport;
                    parameters[2] = t3Id;
                    // The as cast yields null when APSHelper returns something other than a List
                    // of this type.
                    retVal = APSHelper.Execute<RptImportListWithOutFee>(methodName, parameters) as List<RptImportListWithOutFee>;
                }
            }
            catch
            {
                throw;
            }

            return retVal;
        }

        /// <summary>
        /// Creates a blank object, fills it from the row through FillBy, and rethrows any exception
        /// to the query method.
        /// </summary>
        public static RptImportListWithOutFee BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptImportListWithOutFee retVal = new RptImportListWithOutFee();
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
