/*
 * Represents one line of a stock import/export document report, loaded from a stored procedure
 * with a stock id, a document serial and a T3 id. The data row supplies plain ids and values.
 * Related records (stock, accounting document, dealer, provider, receivers, confirmer, article and
 * the receiver's cost center) are looked up only when a property or method asks for them. Most
 * lookups keep the loaded object in a private field and load again only when that field is null or
 * its Id no longer equals the stored id. They turn any exception into null, which most name
 * properties report as an empty string. GetImportExportBystockIdByserial runs the procedure on the
 * server and forwards the call on a client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.DAL.Helper;

namespace RATES.BL.STK.RPT
{
    [Serializable]
    public class RptImportExport : BaseObject
    {

        #region property
        #region constants
        /// <summary>
        /// Name of the stored procedure run by the get method on the server.
        /// </summary>
        public const string spName = "USP_STK_RPT_ImportExport";
        #endregion

        private int radif;
        private int stockId;
        /// <summary>
        /// Cache for the stock getter; it counts as current only while its Id equals stockId, so
        /// changing StockId makes the next read load again.
        /// </summary>
        private Stock _stock;

        private int docId;
        private AccDoc _accDoc;

        private int exportSerial;
        /// <summary>
        /// Kept as DateTime but exposed through ExportDate as HSDate, relying on conversions
        /// between the two types in both directions.
        /// </summary>
        private DateTime exportDate;

        private int dealerId;
        private string dealerFullName;

        private int providerId;
        private Providers _provider;

        private int finalReceiverId;
        private Personnel _finalReceiver;

        private int receiverId;
        private Personnel _receiver;

        private int confirmManId;

        private int purchaseRequestSerial;

        private int goodsId;
        private double requestQuantity;
        private double receiverQuantity;
        private double fee;
        private double totalGoodsPrice;

        private Personnel _Dealer;
        private CostCenter _receiverCostCenter;
        private Personnel _confirmMan;
        private Articles _goods;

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
        /// Loads the stock on first read or after StockId changes; a failing Stock.GetById yields
        /// null instead of an exception.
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
        /// <summary>
        /// Calls the stock getter twice, but the second call hits the cache when the first
        /// succeeded; a null stock gives an empty string.
        /// </summary>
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
        public int DocId
        {
            get { return docId; }
            set { docId = value; }
        }

        /// <summary>
        /// Loads the accounting document and then its rows, because T2Name reads from the rows; an
        /// exception from either step makes this getter return null.
        /// </summary>
        public AccDoc accdoc
        {
            get
            {
                try
                {
                    if (this._accDoc == null || this._accDoc.Id != this.docId)
                    {
                        this._accDoc = AccDoc.LoadById(this.docId);
                        this._accDoc.LoadRows();
                    }
                    return this._accDoc;
                }
                catch
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Uses only the first document row's T2FullName; when no document can be loaded it returns
        /// an empty string.
        /// </summary>
        public string T2Name
        {
            get
            {
                if (accdoc != null)
                    return accdoc.Rows[0].T2FullName;
                else
                    return "";
            }
        }

        public int ExportSerial
        {
            get { return exportSerial; }
            set { exportSerial = value; }
        }
        public HSDate ExportDate
        {
            get { return exportDate; }
            set { exportDate = value; }
        }
        /// <summary>
        /// Formats the date through HSDate.ToString.
        /// </summary>
        public string ExportDateStr
        {
            get { return ExportDate.ToString(); }
        }

        public int DealerId
        {
            get { return dealerId; }
            set { dealerId = value; }
        }
        /// <summary>
        /// Looks up the dealer by DealerId and joins first and last name with one space; unlike
        /// most name properties here, a failed lookup gives null rather than an empty string.
        /// </summary>
        public string DealerFullName
        {
            get
            {
                try
                {
                    if (this._Dealer == null || this._Dealer.Id != this.dealerId)
                    {
                        this._Dealer = Personnel.GetById(this.dealerId);
                    }
                    return _Dealer.FirstName + " " + _Dealer.LastName;
                }
                catch
                {
                    return null;
                }
            }

        }

        public int ProviderId
        {
            get { return providerId; }
            set { providerId = value; }
        }
        /// <summary>
        /// Shares the _provider cache with ConnectorName, so reading either one loads the provider
        /// for both; a failed lookup gives null.
        /// </summary>
        public string ProviderName
        {
            get
            {
                try
                {
                    if (this._provider == null || this._provider.Id != this.providerId)
                    {
                        this._provider = Providers.GetById(this.providerId);
                    }
                    return this._provider.Name;
                }
                catch
                {
                    return null;
                }
            }

        }
        /// <summary>
        /// Same cached provider as ProviderName, returning its Connector value, or null when the
        /// lookup throws.
        /// </summary>
        public string ConnectorName
        {
            get
            {
                try
                {
                    if (this._provider == null || this._provider.Id != this.providerId)
                    {
                        this._provider = Providers.GetById(this.providerId);
                    }
                    return this._provider.Connector;
                }
                catch
                {
                    return null;
                }
            }

        }
        public int FinalReceiverId
        {
            get { return finalReceiverId; }
            set { finalReceiverId = value; }
        }
        /// <summary>
        /// A method rather than a property; it caches by FinalReceiverId in the same way and
        /// returns null if the lookup throws.
        /// </summary>
        public Personnel FinalReceiver()
        {
            try
            {
                if (this._finalReceiver == null || this._finalReceiver.Id != this.finalReceiverId)
                {
                    this._finalReceiver = Personnel.GetById(this.finalReceiverId);
                }
                return this._finalReceiver;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Calls FinalReceiver up to three times; after the first successful load the cached object
        /// is reused because its Id still matches.
        /// </summary>
        public string FinalReceiverfullName
        {
            get
            {
                if (FinalReceiver() != null)
                    return FinalReceiver().FirstName + " " + FinalReceiver().LastName;
                else
                    return "";
            }

        }
        public int ReceiverId
        {
            get { return receiverId; }
            set { receiverId = value; }
        }
        public Personnel Receiver()
        {
            try
            {
                if (this._receiver == null || this._receiver.Id != this.receiverId)
                {
                    this._receiver = Personnel.GetById(this.receiverId);
                }
                return this._receiver;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Resolves the receiver once into a local and returns an empty string when it is null.
        /// </summary>
        public string ReceiverFullName
        {
            get
            {
                Personnel p = Receiver();
                if (p != null)
                {
                    return p.FirstName + " " + p.LastName;
                }
                return "";
            }
        }

        /// <summary>
        /// Walks from the receiver to its organization unit, then loads the cost center by the
        /// unit's CostCenterId. There is no id check, so each call that finds a receiver and a unit
        /// loads again. There is no try, so an exception from CostCenter.GetById reaches the
        /// caller. When the receiver or the unit is null, the value cached by an earlier call is
        /// returned, which is null until one call succeeds.
        /// </summary>
        public CostCenter ReceiverCostCenter()
        {
            Personnel p = Receiver();
            if (p != null)
            {
                OrganizationUnit o = p.OrganizationUnit;
                if (o != null)
                {
                    this._receiverCostCenter = CostCenter.GetById(o.CostCenterId);
                }
            }
            return _receiverCostCenter;
        }
        /// <summary>
        /// Empty string when no cost center can be resolved.
        /// </summary>
        public string CostCenterName
        {
            get
            {
                CostCenter c = ReceiverCostCenter();
                if (c != null)
                {
                    return c.Name;
                }
                return "";
            }
        }
        public int ConfirmManId
        {
            get { return confirmManId; }
            set { confirmManId = value; }
        }
        /// <summary>
        /// Cached by ConfirmManId like the other personnel lookups; failures give null, and
        /// ConfirmManFullName then gives an empty string.
        /// </summary>
        public Personnel ConfirmMan()
        {
            try
            {
                if (this._confirmMan == null || this._confirmMan.Id != this.confirmManId)
                {
                    this._confirmMan = Personnel.GetById(this.confirmManId);
                }
                return this._confirmMan;
            }
            catch
            {
                return null;
            }
        }
        public string ConfirmManFullName
        {
            get
            {
                if (ConfirmMan() != null)
                    return ConfirmMan().FirstName + " " + ConfirmMan().LastName;
                else
                    return "";
            }
        }
        public int PurchaserequestSerial
        {
            get { return purchaseRequestSerial; }
            set { purchaseRequestSerial = value; }
        }
        public int GoodsId
        {
            get { return goodsId; }
            set { goodsId = value; }
        }
        /// <summary>
        /// Loads the article with Articles.FindById; GoodsCode, GoodsName and MeasureName all go
        /// through this cache and reuse the loaded article while GoodsId is unchanged.
        /// </summary>
        public Articles goods()
        {
            try
            {
                if (this._goods == null || this._goods.Id != this.goodsId)
                {
                    this._goods = Articles.FindById(this.GoodsId);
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
        public double RequestQuantity
        {
            get { return requestQuantity; }
            set { requestQuantity = value; }
        }
        public double ReceiverQuantity
        {
            get { return receiverQuantity; }
            set { receiverQuantity = value; }
        }
        public double Fee
        {
            get { return fee; }
            set { fee = value; }
        }
        /// <summary>
        /// Computed when read from the fee and the received quantity, not the requested one: a fee
        /// of 2500 and a received quantity of 4 give 10000.
        /// </summary>
        public double TotalGoodsPrice
        {
            get { return fee * receiverQuantity; }
        }

        /// <summary>
        /// Taken from the logged-in client on each read, so it is the same for every row.
        /// </summary>
        public string T3Name
        {
            get
            {
                return BELDEVAN.Client.LogedUserT3.Name;
            }
        }
        public HSDate CurrentDate
        {
            get { return HSDate.Now; }
        }
        #endregion
        #region get method
        /// <summary>
        /// Exceptions on both branches are passed on to the caller, and the client may return
        /// null. Rows are numbered from 1.
        /// </summary>
        public static List<RptImportExport> GetImportExportBystockIdByserial(int stockId, int serial, int t3Id)
        {
            // Starts as an empty list, so on the server a procedure with no rows returns an empty
            // list rather than null.
            List<RptImportExport> ret = null;
            ret = new List<RptImportExport>();
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    DataContainer dt = RATES.DAL.Helper.DALCaller.DoExecute(10301, spName,
                        new SP_Parameter(ParamType.Int, "@stockId", ParameterDirection.Input, stockId),
                        new SP_Parameter(ParamType.Int, "@serial", ParameterDirection.Input, serial),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id));

                    int i = 1;

                    RptImportExport f = null;

                    if (dt.AllRows().Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dt.AllRows())
                        {
                            f = BaseConverter(dr);
                            // Written after BaseConverter has filled the row, so the loop counter
                            // replaces any value taken from the row.
                            f.radif = i;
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
                    // Sends the method's own name and its arguments, in parameter order, so the
                    // remote side can run this same method; the as cast leaves null for a result
                    // of another type.
                    ret = APSHelper.Execute<RptImportExport>(nameMethod, new object[] { stockId, serial, t3Id }) as List<RptImportExport>;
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
        /// Creates an empty row and lets FillBy copy the values from the data row; any exception is
        /// thrown on to the caller.
        /// </summary>
        public static RptImportExport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                RptImportExport rect = new RptImportExport();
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
