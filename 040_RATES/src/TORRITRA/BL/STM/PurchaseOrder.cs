/*
 * Holds a purchase order header: provider, stock, description, a type index where 0 means direct
 * delivery and any other value a plain purchase, audit names and dates, and its purchase request
 * detail rows. Save sends the header, together with a string of request detail ids, to a stored
 * procedure and copies the returned Id and CreateDate back onto the same object. Load returns the
 * orders for a T3 id, a stock and a date range. Both run the procedure on the server and forward
 * the call by method name through APSHelper.Execute elsewhere. The printing members supply header,
 * title and signature text, and switch the signer and title text on LogedUserT3IsSetad.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TORRITRA.BL.Interfaces.STM;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using System.Reflection;
using RATES.BL.STK;
using RATES.BL.AccUse;

namespace TORRITRA.BL.STM
{ 
    [Serializable]
    public class PurchaseOrder : BaseObject, IPrintable
    { 
        private const string SP_LOAD = "USP_STM_LOAD_PurchaseOrder";
        private const string SP_SAVE = "USP_STM_Save_PurchaseOrder";

        #region Prop-Field

        private int rowNum;
        /// <summary>
        /// Holds the application's default date until a load or a Save supplies the real one.
        /// </summary>
        private DateTime createDate = HSDate.DefaultDateTimeForAPP;
        private int providerId;
        private int stockId;
        private string stockName = null;
        private string description = null;
        private byte typeIndex = 0;
        private bool isDone;
        private bool isReviewed;
        private DateTime lstEditDate = HSDate.DefaultDateTimeForAPP;
        /// <summary>
        /// Cache slots for the formatted dates, passed by ref to the Shamsi formatting helper in
        /// LstEditDateSTR and CreateDate.
        /// </summary>
        private string lstEditDateSTR;
        private string createDateSTR;
        private string createName;
        private string editName;
        private string providerName;
        private string connector;
        private string confirmName;

        private int recieverId;
        private string recieverName;

        /// <summary>
        /// An empty string means not set, in which case the print getters fall back to the provider
        /// id and name.
        /// </summary>
        private string stockManagerIdPrint = "";
        private string stockManagerNamePrint = "";

        protected int t1Id;

        /// <summary>
        /// Filled lazily by Rows(); null means the rows have not been fetched yet.
        /// </summary>
        private List<PurchaseRequestDetail> rows;

        /// <summary>
        /// The constructor is the only place in this class that assigns typeIndex; BaseConverter
        /// passes 0 before FillBy runs.
        /// </summary>
        public PurchaseOrder(byte typeIndex)
        {
            this.typeIndex = typeIndex;
        }

        public string Connector
        {
            get { return connector; }
        }

        public string ProviderName
        {
            get
            {
                return providerName;
            }
        }

        public string CreateName
        {
            get { return createName; }
            set { createName = value; }
        }

        public string ConfirmName
        {
            get { return confirmName; }
            set { confirmName = value; }
        }

        public int RecieverId
        {
            get
            {
                return recieverId;
            }
            set
            {
                recieverId = value;
            }
        }

        public string RecieverName
        {
            get { return recieverName; }
            set { recieverName = value; }
        }

        public string EditName
        {
            get { return editName; }
        }

        public DateTime LstEditDate
        {
            get { return lstEditDate; }
        }
        public string LstEditDateSTR
        {
            get
            {
                return HSDate.SetDateAndTimeToShamsiString(ref lstEditDateSTR, lstEditDate);
            }
        }
        public string CreateDate
        {
            get
            {
                return HSDate.SetDateAndTimeToShamsiString(ref createDateSTR, createDate);
            }
        }

        public int RowNum
        {
            get
            {
                return rowNum;
            }
        }

        public bool IsDone
        {
            get
            {
                return isDone;
            }
        }

        public bool IsReviewed
        {
            get
            {
                return isReviewed;
            }
            set
            {
                // A write raises mustSave only on a real change, as in Description and ProviderId.
                // The StockId, StockName, name and receiver setters never raise it.
                if (isReviewed == value)
                    return;

                isReviewed = value;
                mustSave = true;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (this.description == value)
                    return;

                mustSave = true;
                description = value;
            }
        }

        public int ProviderId
        {
            get
            {
                return providerId;
            }
            set
            {
                if (providerId == value)
                    return;
                providerId = value;
                mustSave = true;
            }
        }

        public int StockId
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

        public string StockName
        {
            get
            {
                return stockName;
            }
            set
            {
                stockName = value;
            }
        }

        public bool ISDirect
        {
            get
            {
                return typeIndex == 0;
            }
        }
        /// <summary>
        /// Returns a display label, not the byte: one label for 0 and another for every other
        /// value.
        /// </summary>
        public string TypeIndex
        {
            get
            {
                return typeIndex == 0 ? "تحويل مستقيم" : "خريد";
            }
        }

        public int T1Id
        {
            get { return t1Id; }
        }

        /// <summary>
        /// Decides which signer name and which signature titles the print members show.
        /// </summary>
        private bool UserIsFromT3Owner
        {
            get { return BELDEVAN.Client.LogedUserT3IsSetad; }
        }

        #endregion

        #region Load

        /// <summary>
        /// Exceptions from FillBy are swallowed and turned into null, so PrepairList drops a
        /// malformed row instead of failing the load.
        /// </summary>
        public static PurchaseOrder BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PurchaseOrder temp = new PurchaseOrder(0);
                temp.FillBy(dr);
                return temp;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static List<PurchaseOrder> PrepairList(DataContainer dc)
        {
            List<PurchaseOrder> data = new List<PurchaseOrder>();
            // A null container gives an empty list.
            if (dc != null)
                dc.AllRows().ForEach(dr =>
                {
                    PurchaseOrder temp = BaseConverter(dr);
                    if (temp != null)
                        data.Add(temp);
                });

            return data;
        }
        #endregion


        public List<PurchaseRequestDetail> Rows()
        {
            // Fetches the rows once and caches them. An unsaved order (id below 1) gets an empty
            // list without a database call, and a saved one loads its request details with -1 and
            // this id. The cached list is kept afterwards, so a list cached before Save assigned
            // an id stays empty on this object.
            if (rows == null)
            {
                if (id < 1)
                    rows = new List<PurchaseRequestDetail>();
                else
                    rows = PurchaseRequestDetail.Load(-1, id);
            }

            return rows;
        }
        /// <summary>
        /// Keeps, in their original order, only the rows whose PurchaseOrderId is positive, and
        /// loads the rows through Rows() if needed.
        /// </summary>
        public List<PurchaseRequestDetail> RowsWithoutPreOrder()
        {
            return Rows().Where(rw => rw.PurchaseOrderId > 0).ToList();
        }
        
        #region Save

        public static PurchaseOrder Save(PurchaseOrder data, int userId, string purchaseRequestDetailIds)
        {
            // An empty id string is rejected before any call; a non-empty one goes to the
            // procedure as a single varchar parameter.
            if (purchaseRequestDetailIds == "")
            {
                throw new Exception("شناسه رديف درخواست خريد معتبر نيست");
            }

            if (BELDEVAN.ExecutedIsServer)
            {


                var dc = DALCaller.DoExecute(10301, SP_SAVE,
                             new SP_Parameter("@UserId", ParamType.Int, userId),
                             new SP_Parameter("@Id", ParamType.Int, data.Id),
                             new SP_Parameter("@ProviderId", ParamType.Int, data.ProviderId),
                             new SP_Parameter("@Description", ParamType.Nvarchar, data.Description),
                             new SP_Parameter("@TypeIndex", ParamType.Tinyint, data.typeIndex),
                             new SP_Parameter("@PurchaseRequestDetailIds", ParamType.Varchar, purchaseRequestDetailIds)
                             );


                // Only the first returned row is read. Each column is applied only if it is
                // present and of the expected type; otherwise GetValueOrDefault keeps the current
                // value, so an Id column holding a non-int leaves data.id unchanged.
                if (dc != null && dc.Data.Count > 0)
                {
                    var rows = dc.AllRows();
                    var col = rows[0]["Id"];
                    if (col != null)
                        data.id = (col.Value as int?).GetValueOrDefault(data.id);

                    col = rows[0]["CreateDate"];
                    if (col != null)
                        data.createDate = (col.Value as DateTime?).GetValueOrDefault(data.createDate);

                }

                return data;
            }
            else
            {
                // On a client, the server's copy comes back as a separate object. Only its id and
                // create date are copied onto the caller's instance, and both branches return that
                // instance.
                var temp =
                    APSHelper.Execute<PurchaseOrder>(MethodBase.GetCurrentMethod().Name, data,
                                                                     userId, purchaseRequestDetailIds) as
                    PurchaseOrder;

                data.id = temp.Id;
                data.createDate = temp.createDate;

                return data;
            }
        }
        #endregion

        #region Load

        public static List<PurchaseOrder> Load(int t3Id, DateTime fromDate, DateTime toDate, int userId, int stockId)
        {
            // The server branch passes the user, T3, stock and date range to the load procedure
            // and parses the result with PrepairList. On a client, a result that is not an order
            // list becomes null through the as cast.
            if (BELDEVAN.ExecutedIsServer)
            {
                return PrepairList(DALCaller.DoExecute(10301, SP_LOAD,
                                                            new SP_Parameter("@UserId", ParamType.Int, userId),
                                                            new SP_Parameter("@T3Id", ParamType.Int, t3Id),
                                                            new SP_Parameter("@StockId", ParamType.Int, stockId),
                                                            new SP_Parameter("@FromDate", ParamType.DateTime, fromDate),
                                                            new SP_Parameter("@ToDate", ParamType.DateTime, toDate)));
            }
            else
            {
                return
                    APSHelper.Execute<PurchaseOrder>(MethodBase.GetCurrentMethod().Name,
                                                     t3Id, fromDate, toDate, userId, stockId) as List<PurchaseOrder>;
            }

        }

        #endregion

       

        #region Printable

        public int KindIndex
        {
            get { return 0; }
        }

        public int PrintKind
        {
            get { return 6; }
        }

        /// <summary>
        /// Puts the order Id, not a date, in the first header slot, under the Date1Title caption.
        /// </summary>
        public string Date1
        {
            get { return Id.ToString(); }
        }

        string date2;
        /// <summary>
        /// Formats createDate as a Shamsi date, passing date2 by ref as the helper's cache slot.
        /// </summary>
        public string Date2
        {
            get { return HSDate.SetDateToShamsiString(ref date2, createDate); }
        }

        public string Date1Title
        {
            get { return "شماره:"; }
        }

        public string Date2Title
        {
            get { return "تاريخ:"; }
        }

        public string StockIdPrint
        {
            get { return stockId + "";  }
        }

        public string StockNamePrint
        {
            get { return stockName; }
        }

        public string StockManagerIdPrint
        {
            get
            {
                // Falls back to the provider id and stores it, so providerId 42 gives "42".
                // Setting an empty string brings the fallback back.
                if (stockManagerIdPrint == "")
                    stockManagerIdPrint = providerId + "";
                return stockManagerIdPrint;
            }
            set { stockManagerIdPrint = value; }
        }

        public string StockManagerNamePrint
        {
            get
            {
                // Same fallback, using providerName. If that name is null, the field becomes null
                // and later reads return null too, because null does not equal an empty string.
                if (stockManagerNamePrint == "")
                    stockManagerNamePrint = providerName;
                return stockManagerNamePrint;
            }
            set { stockManagerNamePrint = value; }
        }

        public string RecieverIdPrint
        {
            get
            {
                return recieverId + "";
            }
        }

        public string RecieverNamePrint
        {
            get { return recieverName; }
        }

        public string DescriptionPrint
        {
            get { return Description; }
        }

       

        #region --Kind Name
        public string KindName
        {
            get
            {
                if (typeIndex == 0)
                {
                    return "سفارش خريد و تحويل مستقيم";
                }
                else
                {
                    return "سفارش خريد";
                }
            }
        }
      
        #endregion

        #region Title
        public string DescriptionTitle
        {
            get { return "شرح سفارش خريد:"; }
        }
        #endregion

        #region Signature

        public string Sign1
        {
            get
            {
                // When LogedUserT3IsSetad is true, the first signer is the stock manager print
                // name, which defaults to the provider name; otherwise it is the creator's name.
                if (UserIsFromT3Owner)
                    return StockManagerNamePrint;

                return CreateName;
            }
        }
        /// <summary>
        /// Signers two to five and signature dates two to five are always blank, so only their
        /// titles carry text.
        /// </summary>
        public string Sign2
        {
            get
            {
                return string.Empty;
            }
        }
        public string Sign3
        {
            get
            {
                return string.Empty;
            }
        }
        public string Sign4
        {
            get
            {
                return string.Empty;
            }
        }
        public string Sign5
        {
            get
            {
                return string.Empty;
            }
        }
        public string SignDate1
        {
            get
            {
                return CreateDate;
            }
        }

        public string SignDate2
        {
            get
            {
                return string.Empty;
            }
        }

        public string SignDate3
        {
            get
            {
                return string.Empty;
            }
        }
        public string SignDate4
        {
            get
            {
                return string.Empty;
            }
        }
        public string SignDate5
        {
            get
            {
                return string.Empty;
            }
        }

        public string Sign1Title
        {
            get
            {
                // Each title getter picks one of two fixed captions from the same flag as Sign1;
                // Sign5Title is empty when the flag is true.
                if (UserIsFromT3Owner)
                    return "مسئول انبار";

                return "درخواست كننده";
            }
        }
        public string Sign2Title
        {
            get
            {
                if (UserIsFromT3Owner)
                    return "رئيس اداره تدارکات و پشتيباني";

                return "رئيس امور مالي - اعتبار";
            }
        }
        public string Sign3Title
        {
            get
            {
                if (UserIsFromT3Owner)
                    return "معاون پشتيباني";

                return "مدير كل";
            }
        }

        public string Sign4Title
        {
            get
            {
                if (UserIsFromT3Owner)
                    return "مديرکل منابع انساني و پشتيباني";

                return "رئيس امور مالي";
            }
        }
        public string Sign5Title
        {
            get
            {
                if (UserIsFromT3Owner)
                    return string.Empty;

                return "انباردار";
            }
        }

        #endregion

        public byte ImportExportType
        {
            get
            {
                // Fixed at 0 for every order, whatever its typeIndex.
                return 0;
            }
        }

        /// <summary>
        /// Builds a new list on each call. Because the foreach variable is typed IPrintableRow,
        /// each request detail row is cast to that interface at runtime, and a row type that does
        /// not implement it would throw.
        /// </summary>
        public System.Collections.Generic.List<IPrintableRow> ForPrint()
        {
            List<IPrintableRow> data = new List<IPrintableRow>();
            foreach (IPrintableRow item in this.Rows())
            {
                data.Add(item);
            }

            return data;
        }
    }
        #endregion
}
