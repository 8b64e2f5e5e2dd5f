/*
 * Represents a purchase request and its detail rows, and moves them between the database and the
 * caller. Each load or save method checks BELDEVAN.ExecutedIsServer. On the server it calls the
 * stored procedures directly through DALCaller. Otherwise it passes its own method name and
 * arguments to APSHelper.Execute and casts the result back. Property setters set the inherited
 * mustSave flag, which the save methods use to pick what to send. The IPrintable members expose
 * the same data as labels, dates and signature slots for a printed form.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using System.Linq;
using TORRITRA.BL.Interfaces.STM;
namespace TORRITRA.BL.STM
{
    [Serializable]
    public class PurchaseRequest : BaseObject, IPrintable
    {

        #region Members
        /// <summary>
        /// Stored procedure names shared by every load overload and by both save paths; the detail
        /// procedure name is written inline in SaveMasterDetail.
        /// </summary>
        private const string SP_LOAD = "USP_STM_LOAD_PurchaseRequest";
        private const string SP_SAVE = "USP_STM_Save_PurchaseRequest";

        private int rowNum;
        private DateTime createDate = HSDate.DefaultDateTimeForAPP;
        private int providerTypeId;
        private int providerId = -1;
        private int stockId;
        private string stockName;
        private int stockManagerId;
        private string stockManagerName;
        private DateTime lstEditDate = HSDate.DefaultDateTimeForAPP;
        private string description;
        /// <summary>
        /// Set only through the public constructor or when loading from a row, so it stays fixed
        /// after creation; KindName and PrintKind branch on it.
        /// </summary>
        private byte typeIndex;
        private bool isDone;
        private bool isReviewed;
        private int userId;
        /// <summary>
        /// Backing strings passed by ref to HSDate so the formatter can write the formatted date
        /// into them.
        /// </summary>
        private string lstEditDateSTR;
        private string createDateSTR;
        private string createName;
        private string editName;
        private int recieverId;
        private string recieverName;
        private bool readyForPurchaseOrder;
        #endregion

        #region Ctors
        /// <summary>
        /// The public constructor requires the kind index; the parameterless one is private and
        /// used only by BaseConverter before FillBy fills the fields.
        /// </summary>
        public PurchaseRequest(byte typeIndex) { this.typeIndex = typeIndex; }
        private PurchaseRequest() { }
        #endregion

        #region Properties
        public byte TypeIndex { get { return typeIndex; } }
        /// <summary>
        /// Like the other tracked setters, this returns early when the value is unchanged, so
        /// assigning the same value does not mark the object for saving.
        /// </summary>
        public int ProviderId
        {
            get { return providerId; }
            set
            {
                if (providerId == value) return;
                providerId = value;
                mustSave = true;
            }
        }
        public int ProviderTypeId { get { return providerTypeId; } }
        public bool ReadyForPurchaseOrder
        {
            get { return readyForPurchaseOrder; }
            set
            {
                if (readyForPurchaseOrder == value) return;
                mustSave = true;
                readyForPurchaseOrder = value;
            }
        }

        /// <summary>
        /// These setters do not touch mustSave, and none of these values is among the save
        /// parameters, so changing them alone never causes a save.
        /// </summary>
        public int RecieverId { get { return recieverId; } set { recieverId = value; } }
        public string RecieverName { get { return recieverName; } set { recieverName = value; } }
        public string StockName { get { return stockName; } set { stockName = value; } }
        public int StockManagerId { get { return stockManagerId; } set { stockManagerId = value; } }
        public int UserId { get { return userId; } }
        /// <summary>
        /// Empty until IsReviewed is true; after that it shows the creator's name.
        /// </summary>
        public string ConfirmName
        {
            get
            {
                if (!IsReviewed)
                    return "";
                else
                    return CreateName;
            }
        }
        public string StockManagerName { get { return stockManagerName; } set { stockManagerName = value; } }
        /// <summary>
        /// Maps TypeIndex 0, 1 and 2 to fixed labels; any other value yields an empty string.
        /// </summary>
        public string KindName
        {

            get
            {
                if (TypeIndex == 0)
                    return "درخواست خريد ناشي از درخواست كالا";
                if (TypeIndex == 1)
                    return "درخواست خريد ويژه";

                if (TypeIndex == 2)
                    return "درخواست خريد سيستمي";

                return "";
            }
        }
        public string CreateName
        {
            get { return createName; }
            set { createName = value; }
        }
        public string EditName { get { return editName; } }
        public DateTime LstEditDate { get { return lstEditDate; } }
        /// <summary>
        /// Formats lstEditDate through HSDate.SetDateToShamsiString, with lstEditDateSTR as the
        /// helper's by-ref target.
        /// </summary>
        public string LastEditDate { get { return HSDate.SetDateToShamsiString(ref lstEditDateSTR, lstEditDate); } }
        public string CreateDate { get { return HSDate.SetDateToShamsiString(ref createDateSTR, createDate); } }
        public int RowNum { get { return rowNum; } }
        public bool IsDone { get { return isDone; } }
        public bool IsReviewed
        {
            get { return isReviewed; }
            set
            {
                if (isReviewed == value) return;
                isReviewed = value;
                mustSave = true;
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (description == value) return;
                mustSave = true;
                description = value;
            }
        }
        public int StockId
        {
            get { return stockId; }
            set
            {
                if (stockId == value) return;
                stockId = value;
                mustSave = true;
            }
        }

        private int supplierUserId = -1;
        public int SupplierUserId { get { return supplierUserId; } }

        string supplierUserName = string.Empty;
        public string SupplierUserName { get { return supplierUserName; } }
        #endregion

        #region Methods

        /// <summary>
        /// Lazily filled detail cache; SaveMasterDetail reads this field directly, so details must
        /// have been fetched or built through Rows() before saving.
        /// </summary>
        List<PurchaseRequestDetail> rows;
        /// <summary>
        /// On first call, an unsaved request (id &lt; 1) gets a new empty list and a saved one
        /// loads its details once; later calls return the same list, so additions to it are kept
        /// for saving.
        /// </summary>
        public List<PurchaseRequestDetail> Rows()
        {
            if (rows == null)
                if (id < 1)
                    rows = new List<PurchaseRequestDetail>();
                else
                    rows = PurchaseRequestDetail.Load(this);
            return rows;
        }

        /// <summary>
        /// Keeps only details whose purchaseOrderId is zero or negative, i.e. not yet linked to a
        /// purchase order; it filters the cached Rows() list.
        /// </summary>
        public List<PurchaseRequestDetail> RowsWithoutPreOrder()
        {
            return Rows().Where(rw => rw.purchaseOrderId <= 0).ToList();
        }


        /// <summary>
        /// Any exception thrown while filling from the row is swallowed and turns into a null
        /// result.
        /// </summary>
        public static PurchaseRequest BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PurchaseRequest res = new PurchaseRequest();
                res.FillBy(dr);
                return res;
            }
            catch
            {

                return null;
            }
        }

        /// <summary>
        /// A null container gives an empty list, and rows that fail to convert are dropped, so the
        /// list can be shorter than the number of rows.
        /// </summary>
        public static List<PurchaseRequest> PrepairList(DataContainer dc)
        {
            List<PurchaseRequest> list = new List<PurchaseRequest>();
            if (dc != null)
                dc.AllRows().ForEach(dr =>
                {
                    PurchaseRequest PurchaseRequest = BaseConverter(dr);
                    if (PurchaseRequest != null) list.Add(PurchaseRequest);
                });
            return list;
        }

        /// <summary>
        /// Builds the eight master parameters in a fixed order; t3Id and userId come from the
        /// caller, not from the object's own userId field.
        /// </summary>
        private static SP_Parameter[] PrepairParameterlist(PurchaseRequest data, int t3Id, int userId)
        {
            SP_Parameter[] Params = new SP_Parameter[8];
            Params[0] = new SP_Parameter("@UserId", ParamType.Int, userId);
            Params[1] = new SP_Parameter("@Id", ParamType.Int, data.Id);
            Params[2] = new SP_Parameter("@StockId", ParamType.Int, data.StockId);
            Params[3] = new SP_Parameter("@T3Id", ParamType.Int, t3Id);
            Params[4] = new SP_Parameter("@TypeIndex", ParamType.Tinyint, data.TypeIndex);
            Params[5] = new SP_Parameter("@Description", ParamType.Nvarchar, data.Description);
            Params[6] = new SP_Parameter("@ReadyForPurchaseOrder", ParamType.Bit, data.ReadyForPurchaseOrder);
            Params[7] = new SP_Parameter("@ProviderId", ParamType.Int, data.ProviderId);
            return Params;
        }


        public static PurchaseRequest getById(int id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
                return PrepairList(DALCaller.DoExecute(10301, PurchaseRequest.SP_LOAD,
                    new SP_Parameter("@Id", ParamType.Int, id),
                    new SP_Parameter("@UserId", ParamType.Int, userId)))[0];
            return APSHelper.Execute<PurchaseRequest>(MethodBase.GetCurrentMethod().Name, id, userId) as PurchaseRequest;
        }
        public static List<PurchaseRequest> Load(int t3Id, int userId, int stockId)
        {
            return Load(t3Id, userId, stockId);
        }
        /// <summary>
        /// Filters by creation range, unit and stock on the server; the client branch forwards the
        /// same five arguments in the same order.
        /// </summary>
        public static List<PurchaseRequest> Load(int t3Id, DateTime fromDate, DateTime toDate, int userId, int stockId)
        {
            if (BELDEVAN.ExecutedIsServer)
                return PrepairList(DALCaller.DoExecute(10301, PurchaseRequest.SP_LOAD,
               new SP_Parameter("@UserId", ParamType.Int, userId),
               new SP_Parameter("@T3Id", ParamType.Int, t3Id),
               new SP_Parameter("@FromDate", ParamType.Datetime, fromDate),
               new SP_Parameter("@ToDate", ParamType.Datetime, toDate),
               new SP_Parameter("@StockId", ParamType.Int, stockId)));
            return APSHelper.Execute<PurchaseRequest>(MethodBase.GetCurrentMethod().Name, t3Id, fromDate, toDate, userId, stockId) as List<PurchaseRequest>;

        }
        /// <summary>
        /// Same as the date-range load but filters by kind index instead of dates.
        /// </summary>
        public static List<PurchaseRequest> Load(int t3Id, int userId, int stockId, byte typeIndex)
        {
            if (BELDEVAN.ExecutedIsServer)
                return PrepairList(DALCaller.DoExecute(10301, PurchaseRequest.SP_LOAD,
               new SP_Parameter("@UserId", ParamType.Int, userId),
               new SP_Parameter("@T3Id", ParamType.Int, t3Id),
               new SP_Parameter("@StockId", ParamType.Int, stockId),
               new SP_Parameter("@TypeIndex", ParamType.Tinyint, typeIndex)));
            return APSHelper.Execute<PurchaseRequest>(MethodBase.GetCurrentMethod().Name, t3Id, userId, stockId, typeIndex) as List<PurchaseRequest>;
        }

        /// <summary>
        /// Wraps the single request in a list and returns its first element, or null when the list
        /// result is null or empty.
        /// </summary>
        public static PurchaseRequest SaveArticle(PurchaseRequest data, int t3Id, int userId)
        {
            List<PurchaseRequest> res = SaveArticle(new List<PurchaseRequest> { data }, t3Id, userId);
            if (res != null && res.Count > 0) return res[0];
            else return null;
        }
        /// <summary>
        /// On the server only items with mustSave are turned into parameter sets, and the procedure
        /// is called once for the whole batch. If none are flagged, no database call is made. The
        /// input list itself is returned in either case.
        /// </summary>
        public static List<PurchaseRequest> SaveArticle(List<PurchaseRequest> data, int t3Id, int userId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<PurchaseRequest> forSaveList = new List<PurchaseRequest>();
                List<SP_Parameter[]> forSaveParams = new List<SP_Parameter[]>();
                foreach (PurchaseRequest item in data)
                {
                    if (item.mustSave)
                    {
                        forSaveList.Add(item);
                        forSaveParams.Add(PrepairParameterlist(item, t3Id, userId));
                    }
                }
                if (forSaveList.Count == 0) return data;
                DALCaller.ListAction(PurchaseRequest.SP_SAVE, forSaveParams);
                return data;
            }

            // After the client call returns, every item's mustSave is cleared, whether or not it
            // had changed.
            APSHelper.Execute<PurchaseRequest>(MethodBase.GetCurrentMethod().Name, data, t3Id, userId);
            foreach (PurchaseRequest item in data)
                item.mustSave = false;
            return data;
        }


        /// <summary>
        /// Returns null without saving when there is no request or its cached detail list is null
        /// or empty.
        /// </summary>
        public static PurchaseRequest SaveMasterDetail(PurchaseRequest data, int t3Id, int userId)
        {
            if (data == null || data.rows == null || data.rows.Count < 1) return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                List<PurchaseRequestDetail> rowsToSave = new List<PurchaseRequestDetail>();
                List<SP_Parameter[]> forSaveParams = new List<SP_Parameter[]>();
                // Only details flagged MustSave get a parameter set. rowsToSave keeps their order
                // so the returned results can be matched back by position.
                data.rows.ForEach(r =>
                {
                    if (r.MustSave)
                    {
                        rowsToSave.Add(r);
                        forSaveParams.Add(PurchaseRequestDetail.PrepairParameterlistDetail(r, userId));
                    }
                });
                List<DataContainer> dcs = null;
                // The master and its details go in one MasterDetailSave call, which links each
                // detail through @PurchaseRequestId. When no detail is flagged, this call is
                // skipped and the master is not saved either.
                if (forSaveParams.Count > 0)
                    dcs = DALCaller.MasterDetailSave(PurchaseRequest.SP_SAVE, "USP_STM_SAVE_PurchaseRequestDetail",
                        PrepairParameterlist(data, t3Id, userId), forSaveParams, "@PurchaseRequestId");

                // dcs[0] holds the master's result row. Id, LstEditDate and CreateDate are copied
                // back only when the column exists and its value has the expected type; otherwise
                // the current value is kept.
                if (dcs != null && dcs.Count > 0 && dcs[0] != null && dcs[0].Data.Count > 0)
                {
                    List<DataContainer.DataRow> res = dcs[0].AllRows();
                    DataContainer.DataCol curCol = res[0]["Id"];
                    if (curCol != null)
                        data.id = (curCol.Value as int?) ?? data.id;
                    curCol = res[0]["LstEditDate"];
                    if (curCol != null)
                        data.lstEditDate = (curCol.Value as DateTime?) ?? data.lstEditDate;
                    curCol = res[0]["CreateDate"];
                    if (curCol != null)
                        data.createDate = (curCol.Value as DateTime?) ?? data.createDate;
                    // Result i (from 1) belongs to rowsToSave[i - 1]. For example, if details 0
                    // and 2 of three were saved, dcs[1] updates detail 0 and dcs[2] updates detail
                    // 2. Detail ids are read as Int64.
                    for (int i = 1; i < dcs.Count; i++)
                    {
                        DataContainer dc = dcs[i];
                        if (dc != null && dc.Data.Count > 0)
                        {
                            curCol = dc.AllRows()[0]["Id"];
                            if (curCol != null)
                                rowsToSave[i - 1].id = (curCol.Value as Int64?) ?? rowsToSave[i - 1].id;
                        }
                    }
                }
                return data;
            }
            else
            {
                // The client branch copies the ids and dates from the returned request back onto
                // the caller's instance, so existing references see the saved state.
                PurchaseRequest returnedData = APSHelper.Execute<PurchaseRequest>(MethodBase.GetCurrentMethod().Name, data, t3Id, userId) as PurchaseRequest;
                if (returnedData == null) return null;
                data.id = returnedData.id;
                data.lstEditDate = returnedData.lstEditDate;
                data.mustSave = false;
                data.createDate = returnedData.createDate;
                // Details are matched by index, which relies on the returned request having its
                // rows in the same order and at least the same number.
                for (int i = 0; i < data.rows.Count; i++)
                {
                    data.rows[i].id = returnedData.rows[i].id;
                    data.rows[i].mustSave = false;
                }
                return data;
            }
        }
        #endregion

        #region IPrintable Members
        /// <summary>
        /// Drives which signature titles are printed and whose name fills the first signature slot.
        /// </summary>
        private bool UserIsFromT3Owner { get { return BELDEVAN.Client.LogedUserT3IsSetad; } }
        public int KindIndex
        {
            get { return typeIndex; }
        }

        /// <summary>
        /// Kind index 1 selects print kind 7; every other kind selects 5.
        /// </summary>
        public int PrintKind { get { return TypeIndex == 1 ? 7 : 5; } }
        string date1;
        /// <summary>
        /// Prints the creation date; date1 is passed by ref as the formatter's target.
        /// </summary>
        public string Date1 { get { return HSDate.SetDateToShamsiString(ref date1, createDate); } }
        public string Date2 { get { return ""; } }

        public string Date1Title { get { return "تاريخ:"; } }

        public string Date2Title { get { return ""; } }

        public string StockIdPrint { get { return stockId.ToString(); } }

        public string StockNamePrint { get { return stockName; } }

        public string StockManagerIdPrint { get { return stockManagerId.ToString(); } }

        public string StockManagerNamePrint { get { return stockManagerName; } }

        public string RecieverIdPrint { get { return recieverId.ToString(); } }

        public string RecieverNamePrint { get { return recieverName; } }

        public string DescriptionPrint { get { return Description;} }

        public string DescriptionTitle { get { return "شرح درخواست خريد:"; } }

        /// <summary>
        /// Prints the stock manager's name when the logged-in user's unit flag is set, and the
        /// creator's name otherwise.
        /// </summary>
        public string Sign1 { get { return UserIsFromT3Owner ? StockManagerName : CreateName; } }

        public string Sign2 { get { return string.Empty; } }

        public string Sign3 { get { return string.Empty; } }

        public string Sign4 { get { return string.Empty; } }

        public string Sign5 { get { return string.Empty; } }

        string signDate1 = string.Empty;
        public string SignDate1
        {
            get
            {
                // Uses the date-and-time formatter, so the first signature carries the creation
                // time as well as the date.
                return HSDate.SetDateAndTimeToShamsiString(ref signDate1, createDate);
            }
        }

        public string SignDate2 { get { return string.Empty; } }

        public string SignDate3 { get { return string.Empty; } }

        public string SignDate4 { get { return string.Empty; } }

        public string SignDate5 { get { return string.Empty; } }

        /// <summary>
        /// Each title pair switches on the same flag as Sign1. Only Sign1 has a name and date, so
        /// the other titles print above empty signature slots.
        /// </summary>
        public string Sign1Title { get { return UserIsFromT3Owner ? "مسئول انبار" : "درخواست كننده"; } }

        public string Sign2Title { get { return UserIsFromT3Owner ? "رئيس اداره تدارکات و پشتيباني" : "رئيس امور مالي - اعتبار"; } }

        public string Sign3Title { get { return UserIsFromT3Owner ? "معاون پشتيباني" : "مدير كل"; } }

        public string Sign4Title { get { return UserIsFromT3Owner ? "مديرکل منابع انساني و پشتيباني" : "رئيس امور مالي"; } }

        public string Sign5Title { get { return UserIsFromT3Owner ? string.Empty : "انباردار"; } }


        public byte ImportExportType
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Calls Rows(), so printing can trigger the lazy detail load. The foreach casts each
        /// detail to IPrintableRow, and a detail that does not implement it throws at run time.
        /// </summary>
        public List<Interfaces.STM.IPrintableRow> ForPrint()
        {
            List<Interfaces.STM.IPrintableRow> printableItems = new List<Interfaces.STM.IPrintableRow>();
            foreach (Interfaces.STM.IPrintableRow item in Rows())
                printableItems.Add(item);
            return printableItems;
        }
        #endregion
    }
}
