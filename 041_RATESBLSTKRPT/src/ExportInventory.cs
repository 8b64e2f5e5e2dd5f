/*
 * Holds one row of a report that pairs quantities, fee and people's names with a stock, an article
 * and an accounting document. GetExportInventoryByserialBystockId picks one of two paths. On the
 * server it runs the stored procedure, turns each result row into an object through BaseConverter
 * and FillBy, and numbers the rows from 1 in Radif. On a client it forwards the same call by
 * method name through APSHelper. The stock, the article and the document are loaded lazily on
 * first read and cached until the matching id field changes. A lookup failure becomes null, and
 * the name properties built on these lookups then fall back to an empty string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using TELVEVIO.DATA.Interfaces;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class ExportInventory : BaseObject
    {
        /// <summary>
        /// Stored procedure name used by the server branch of the query method.
        /// </summary>
        public const string usp_STK_RPT_ExportInventory = "usp_STK_RPT_ExportInventory";

        protected Int32 radif;

        protected String fullNameReceiver;

        protected String fullNameWareHousing;

        protected String fullNameStockManager;

        protected double receiveQuantity;

        protected double fee;

        protected Int32 goodsId;

        /// <summary>
        /// Cache for goods(); it is reloaded whenever its Id no longer equals goodsId.
        /// </summary>
        protected Articles _goods;
        
        protected Int64 goodsRequestId;

        protected double requestQuantity;

        protected Int32 stockId;

        protected String costCenter;

        protected String orgUnit;

        protected DateTime exportDate;

        protected Byte kindExport;

        protected Int32 serial;

        protected Int32 goodRequestSerial;

        protected int t3Id;

        /// <summary>
        /// Cache behind the stock property, checked against stockId on every read.
        /// </summary>
        protected Stock _Stock;

        protected Int32 docId;

        /// <summary>
        /// Cache behind accdoc, holding a document whose rows have been loaded.
        /// </summary>
        protected AccDoc _accDoc;

        protected HSDate rptDate;

        protected double totalGoodsPrice;

        protected double totalSum;
        public Int32 T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }

        /// <summary>
        /// Computed on each read from the current quantity and fee, not taken from the
        /// totalGoodsPrice field; for example, 4 received at a fee of 2.5 gives 10.
        /// </summary>
        public Double TotalGoodsPrice
        {
            get { return (receiveQuantity * fee); }
        }

        public Int32 GoodRequestSerial
        {
            get { return goodRequestSerial; }
            set { goodRequestSerial = value; }
        }

        public Double TotalSum
        {
            get { return totalSum; }
            set { totalSum = value; }
        }

        /// <summary>
        /// Built from the current time at each read, not from rptDate, so it shows when the
        /// property was read rather than when the rows were queried.
        /// </summary>
        public String RptDate
        {
            get { return HSDate.Now.ToString("YYYYMFDD"); }
        }
        public Int32 DocId
        {
            get
            {
                return docId;
            }
            set
            {
                docId = value;
            }
        }

        /// <summary>
        /// Loads the document for docId on first read and again after DocId changes; any exception
        /// while loading the document or its rows yields null instead of propagating.
        /// </summary>
        public AccDoc accdoc
        {
            get
            {
                try
                {
                    // Comparing the cached Id with docId makes a changed DocId trigger a fresh
                    // load, while repeated reads with the same id reuse the cached document.
                    if (_accDoc == null || _accDoc.Id != docId)
                    {
                        _accDoc = AccDoc.LoadById(docId);
                        // Rows are loaded here because T2Name reads the first row of the document.
                        _accDoc.LoadRows();
                    }
                    return _accDoc;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Reads accdoc twice, and the second read is served from the cache; when no document can
        /// be loaded it returns an empty string.
        /// </summary>
        public String T2Name
        {
            get
            {
                if (accdoc != null)
                {
                    return accdoc.Rows[0].T2FullName;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Loads the stock for stockId on first read and whenever StockId changes; a failed lookup
        /// returns null instead of throwing.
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
        /// The stored byte is converted to ExportKind, and that value is returned as a String, so
        /// the text comes from ExportKind's own conversions.
        /// </summary>
        public String ExportKindStr
        {
            get
            {
                return (ExportKind)kindExport;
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

        public String FullNameReceiver
        {
            get
            {
                return fullNameReceiver;
            }
            set
            {
                fullNameReceiver = value;
            }
        }

        public String FullNameWareHousing
        {
            get
            {
                return fullNameWareHousing;
            }
            set
            {
                fullNameWareHousing = value;
            }
        }

        public String FullNameStockManager
        {
            get
            {
                return fullNameStockManager;
            }
            set
            {
                fullNameStockManager = value;
            }
        }

        public Double ReceiveQuantity
        {
            get
            {
                return receiveQuantity;
            }
            set
            {
                receiveQuantity = value;
            }
        }

        public Double Fee
        {
            get
            {
                return fee;
            }
            set
            {
                fee = value;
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
        /// Loads the article for goodsId on the first call and whenever goodsId changes. For
        /// example, after a load for id 5, setting GoodsId to 7 makes the next call fetch 7.
        /// Because a null result is not kept as a cached hit, FindById runs again on the next call.
        /// Any exception yields null.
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
                // goods() is called twice per read; while goodsId is unchanged the second call
                // returns the cached article.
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

        public String GoodUnit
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

        public Int64 GoodsRequestId
        {
            get
            {
                return goodsRequestId;
            }
            set
            {
                goodsRequestId = value;
            }
        }

        public Double RequestQuantity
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

        public String CostCenter
        {
            get
            {
                return costCenter;
            }
            set
            {
                costCenter = value;
            }
        }

        public String OrgUnit
        {
            get
            {
                return orgUnit;
            }
            set
            {
                orgUnit = value;
            }
        }

        /// <summary>
        /// The value is stored as a DateTime but exposed as HSDate, so both accessors rely on
        /// conversions between the two types.
        /// </summary>
        public HSDate ExportDate
        {
            get
            {
                return exportDate;
            }
            set
            {
                exportDate = value;
            }
        }

        public String ExportDateStr
        {
            get
            {
                return ExportDate.ToString();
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
        /// Takes the name from the logged-in user's T3 entry, not from this row's t3Id field; the
        /// cast throws if that object does not implement IBaseNameCode.
        /// </summary>
        public String T3FullName
        {
            get
            {
                return ((IBaseNameCode)BELDEVAN.Client.LogedUserT3).Name;
            }
        }

        /// <summary>
        /// Returns the report rows for a serial, a stock and a t3Id. On the client the result is
        /// whatever APSHelper returns, cast with as, so it is null when that result is not a List
        /// of this type.
        /// </summary>
        public static List<ExportInventory> GetExportInventoryByserialBystockId(int serial, int stockId,int t3Id)
        {
            List<ExportInventory> retVal = null;
            // The list is created before branching, so when the server query returns no rows the
            // caller gets an empty list, not null.
            retVal = new List<ExportInventory>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    // The same module id as the other report queries in this namespace pass to
                    // DALCaller.
                    short moduleId = 10301;
                    String StoredProcedure = ExportInventory.usp_STK_RPT_ExportInventory;

                    SP_Parameter[] param = new SP_Parameter[3];
                    param[0] = new SP_Parameter(ParamType.Int, "@serial", ParameterDirection.Input, serial);
                    param[1] = new SP_Parameter(ParamType.Int, "@stockId", ParameterDirection.Input, stockId);
                    param[2] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);

                    DataContainer _dataContainer = DALCaller.DoExecute(moduleId, StoredProcedure,param);

                    // Numbering starts at 1 and follows the order in which the procedure returns
                    // rows.
                    int radif = 1;
                    ExportInventory obj = null;
                    if (_dataContainer.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in _dataContainer.AllRows())
                        {
                            obj = BaseConverter(dr);
                            // Radif is assigned after FillBy, so the running number replaces
                            // anything FillBy set in that member.
                            obj.radif = radif;
                            retVal.Add(obj);
                            radif++;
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
                    // The method name comes from reflection, so renaming this method changes the
                    // name sent to APSHelper. The parameters are sent in signature order: serial,
                    // stockId, t3Id.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    Object[] parameters = new Object[3];
                    parameters[0] = serial;
                    parameters[1] = stockId;
                    parameters[2] = t3Id;
                    retVal = APSHelper.Execute<ExportInventory>(methodName,  parameters) as List<ExportInventory>;
                }
                catch
                { 
                    throw;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Creates an empty object and lets FillBy set its members from the row; any exception goes
        /// back to the query method, which rethrows it.
        /// </summary>
        public static ExportInventory BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                ExportInventory retVal = new ExportInventory();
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
