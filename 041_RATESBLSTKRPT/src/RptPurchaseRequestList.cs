/*
 * Builds the rows of a report that lists the purchase requests for a stock within a date range,
 * filtered by a T3 id. When BELDEVAN.ExecutedIsServer is true, GetPurchaseRequestListByStock runs
 * the stored procedure in spName through DALCaller. Otherwise it forwards the call by method name
 * to APSHelper.Execute. Server-side rows pass through BaseConverter, which also reads the provider
 * and stock names so both lookups are cached on the object. Each row then gets a 1-based row
 * number and the requested dates. Related stock, T2 and provider records load on demand from their
 * ids and are cached until the id changes.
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
   public class RptPurchaseRequestList: BaseObject
    {
        /// <summary>
        /// The returned list holds the rows in the order the procedure returns them, with Radif
        /// counting from 1. On the forwarded path the result can be null.
        /// </summary>
        public static List<RptPurchaseRequestList> GetPurchaseRequestListByStock(int stockId, int t3Id, DateTime firstDate, DateTime endDate)
       {
           // Created up front, so an empty server result gives an empty list.
           List<RptPurchaseRequestList> l = new List<RptPurchaseRequestList>();

            // The try blocks inside each branch only rethrow, so every failure reaches the caller
            // unchanged.
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    const int LayerID = 10301;
                    string ProcedureName = RptPurchaseRequestList.spName;
                    // Parameters are matched by name against the procedure in spName.
                    TELVEVIO.DATA.Types.DataContainer dc = RATES.DAL.Helper.DALCaller.DoExecute(LayerID, ProcedureName,
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                  new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Datetime, "@FirstDate", ParameterDirection.Input, firstDate),
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Datetime, "@EndDate", ParameterDirection.Input, endDate)
                  );
                    // The first row gets 1, and each following row gets one more. With two rows,
                    // radif is 1 and then 2.
                    int r = 1;
                    RptPurchaseRequestList obj = null;
                    if (dc.AllRows().Count > 0)
                    {
                        foreach (TELVEVIO.DATA.Types.DataContainer.DataRow dr in (dc).AllRows())
                        {
                            obj = BaseConverter(dr);
                            // Sets the private field directly, which is the same as going through
                            // the Radif setter.
                            obj.radif = r;
                            // The requested range is copied onto every row for FirstDateStr and
                            // EndDateStr.
                            obj.FirstDate = firstDate;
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
                    // The current method name identifies the call that APSHelper.Execute sends on.
                    string methodName =
                      MethodBase.GetCurrentMethod().Name;

                    // Because of the as cast, a result that is not a List of this type turns into
                    // null instead of throwing, so callers on this side can get null.
                    l = RATES.BL.Helper.APSHelper.Execute<RptPurchaseRequestList>(methodName,
                       stockId, t3Id, firstDate, endDate
                       ) as List<RptPurchaseRequestList>;
                }
                catch
                {
                    throw;
                }
            }

            return l;
        }
        /// <summary>
        /// After FillBy fills the object from the row, reading ProviderName and StockName runs
        /// their getters. Those getters load and cache _provider and _stock on the new object
        /// before it is returned.
        /// </summary>
        public static RptPurchaseRequestList BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                RptPurchaseRequestList obj = new RptPurchaseRequestList();

              obj.FillBy(dr);
              string p = obj.ProviderName + obj.StockName;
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
        /// Reloads through Stock.GetById when nothing is cached or the cached Id differs from
        /// stockId. An exception returns null, and a null lookup is retried on the next read.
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

   
        /// <summary>
        /// An empty string stands in when no stock can be loaded.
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
        private Stock _stock;
        #endregion StockId

        public int PurchaseRequestserial
        {
            get { return purchaseRequestSerial; }

            set { purchaseRequestSerial = value; }

        }
        int purchaseRequestSerial;

        /// <summary>
        /// Explicit cast on read. Writing relies on HSDate converting to DateTime.
        /// </summary>
        public HSDate PurchaseRequestDate
        {
            get { return (HSDate)purchaseRequestDate; }
            set { purchaseRequestDate = value; }
        }
        DateTime purchaseRequestDate;
        public string PurchaseRequestDateStr
        {
            get
            {
                return PurchaseRequestDate.ToString();
            }
        }
        #region T2MId

        public int T2MId
        {
            get { return t2MId; }
            set { t2MId = value; }
        }
        private int t2MId;

        /// <summary>
        /// Reloads through T2.GetById when the cache is empty or belongs to another id, so changing
        /// T2MId refreshes it. Exceptions give null.
        /// </summary>
        public RATES.BL.CRDT.T2 t2
        {
            get
            {
                try
                {
                    if (_t2 == null || _t2.Id != this.t2MId)
                    {
                        _t2 = RATES.BL.CRDT.T2.GetById(this.t2MId);
                        return _t2;
                    }
                    else
                        return _t2;
                }
                catch { return null; }
            }
        }


        /// <summary>
        /// Empty when the T2 record cannot be loaded.
        /// </summary>
        public string T2Name
        {
            get
            {
                if (this.t2 != null)
                    return this.t2.Name;
                else
                    return "";
            }
        }
        private RATES.BL.CRDT.T2 _t2;
        #endregion T2MId

        #region ImportKind

        /// <summary>
        /// Stored as a byte and cast back to ImportKind on each read.
        /// </summary>
        public ImportKind importKind
        {
            get { return (ImportKind)import_Kind; }
            set { import_Kind = (byte)value; }
        }
        private byte import_Kind;

        #endregion
        public int ImportSerial
        {
            get { return importSerial; }

            set { importSerial = value; }

        }
        int importSerial;


        public HSDate ImportDate
        {
            get { return (HSDate)importDate; }
            set { importDate = value; }
        }
        DateTime importDate;
        public string ImportDateStr
        {
            get
            {
                return ImportDate.ToString();
            }
        }

        #region PurchaseResponsibleId

        public int PurchaseResponsibleId
        {
            get { return purchaseResponsibleId; }
            set { purchaseResponsibleId = value; }
        }
        private int purchaseResponsibleId;

        /// <summary>
        /// This name is held as plain data, while the provider name is looked up from ProviderId.
        /// </summary>
        public string PurchaseResponsibleFullName
        {
            get { return purchaseResponsibleFullName; }
            set { purchaseResponsibleFullName = value; }
        }
        private string purchaseResponsibleFullName;

        #endregion PurchaseResponsibleId

        #region ProviderId

        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }
        private int providerId;

        /// <summary>
        /// Loaded through Providers.GetById and kept until providerId changes. Any exception
        /// returns null, and a null lookup is retried on later reads.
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


        /// <summary>
        /// Returns an empty string when the provider cannot be loaded.
        /// </summary>
        public string ProviderName
        {
            get
            {
                if (this.provider != null)
                    return this.provider.Name;
                else
                    return "";
            }
        }
        private Providers _provider;
        #endregion ProviderId

        public HSDate FirstDate
        {
            get { return (HSDate)firstDate; }
            set { firstDate = value; }
        }
        DateTime firstDate;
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
        DateTime endDate;
        public string EndDateStr
        {
            get
            {
                return EndDate.ToString();
            }
        }

        /// <summary>
        /// Read from HSDate.Now each time, so it reflects when the report reads it.
        /// </summary>
        public HSDate CurrentDate
        {
            get { return HSDate.Now; }
        }
        /// <summary>
        /// Comes from the logged client user at read time, not from the row.
        /// </summary>
        public string T3FullName
        {
            get { return RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.Name; }
        }
        /// <summary>
        /// Procedure run by the server path of GetPurchaseRequestListByStock.
        /// </summary>
        public const string spName = "USP_STK_RPT_PurchasesRequestList";
    }
}
