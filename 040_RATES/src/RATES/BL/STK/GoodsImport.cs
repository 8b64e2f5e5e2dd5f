/*
 * Models a goods import document for one stock: header fields, a lazily loaded list of
 * GoodsImportRow items, and cached lookups of related records. Static methods load, save, delete
 * and post it to accounting through stored procedures. Every change-tracked header setter raises
 * mustSave only when the value actually changes, and each lookup reloads its cached object only
 * when the stored id no longer matches. Many static methods run in two modes: when
 * BELDEVAN.ExecutedIsServer is true they call the database helpers and, after writes, refresh
 * CacheControl; otherwise they forward their arguments by method name through APSHelper and return
 * or merge the reply. Saving sends the header plus a list of row parameter arrays, bracketed by
 * special arrays with negative ids, and then reloads the rows from storage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.CRDT;
using RATES.BL.Cache;
using RATES.BL.Interfaces.STK;

namespace RATES.BL.STK
{
    [Serializable]
    public class GoodsImport : BaseObject
    {
        public const double minAssetValue = 800000;

        public const short TypeId = 24;

        #region needed constants for accdoc description of import doc
        private const string InitialDocDetail = "سند افتتاحيه - موجودي كالاي ابتداي دوره";
        private const string InitialDocRowsBedDetail = "ثبت موجودي كالاي ابتداي دوره مالي";
        private const string Initial2DocRowsBedDetail = "ثبت اموال موجود درانبار ابتداي دوره مالي";
        private const string InitialDocRowsBesDetail = "ثبت اموال و كالا‌ها در ابتداي دوره مالي";

        private const string Load_NotTypedImport = "usp_STK_Load_GoodsImportNotTyped";

        private const string LoadInitialImport = "usp_STK_Load_InitialImport";

        /// <summary>
        /// Row procedure that SaveFeeOfRows passes to the master-detail save.
        /// </summary>
        private const string Save_ImportRowsFee = "usp_STK_Save_ImportRowsFee";

        /// <summary>
        /// Serves both as the cache key for the month lists and as the procedure
        /// LoadImportsForSaveDoc calls directly.
        /// </summary>
        private const string Load_GoodsImport = "usp_STK_Load_GoodsImport";

        private const string Save_ImportDocDataFromAcc = "usp_STK_Save_ImportDocId";

        private const string Save_ImportDocDataFromAccDocRows = "usp_STK_Save_ImportRowDocRowId";

        /// <summary>
        /// Shared by both LoadImport overloads, one keyed by serial and active year, the other by
        /// id.
        /// </summary>
        private const string Load_ImportBySerialAtStock = "usp_STK_Load_ImportBySerialAtStock";
        private const string SAVE_ImportDoc = "USP_STK_SAVE_IMPORTDOC";
        private const string SAVE_ChangePreToImport = "usp_STK_Save_ChangePreToImport";
        private const string SAVE_ReturnImportToSetValue = "usp_STK_SAVE_ReturnImportToSetValue";

        /// <summary>
        /// Passed as the first argument of every DoExecute call in this class, including the
        /// DALCaller call in ReturnImportToSetValue.
        /// </summary>
        private const short TSAP_T3 = 10301;

        #endregion
        private string hIXTrackingCode;
        private HSDate hd;
        //data
        int stockId = -1;

        int creatorId = -1;
        /// <summary>
        /// Read only by CreatorName, which joins firstName and lastName with a comma and a space,
        /// or gives lastName alone when firstName is empty.
        /// </summary>
        string firstName = "";
        string lastName = "";

        public GBUIHelper forSaveGUId;

        Personnel _PurchaseResponsible;

        public int FromT3Id { get { return fromT3Id; } }//فقط خواندني

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string CreatorName { get { return (firstName.Length > 0 ? firstName + ", " : "") + lastName; } }

        /// <summary>
        /// Like the other change-tracked setters here, this raises mustSave only when the new value
        /// differs, so assigning the current value again leaves mustSave as it was.
        /// </summary>
        public int StockId
        {
            get
            {
                return stockId;
            }
            set
            {
                if (stockId != value)
                {
                    stockId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Cache for the Stock property. It is kept or replaced by comparing its Id with StockId,
        /// not by reference.
        /// </summary>
        Stock _Stock;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public Stock Stock
        {
            get
            {
                // Reloads when nothing is cached or StockId has changed since. A failed lookup is
                // caught and yields null, which StockName and T1OfStokId turn into an empty name
                // and -1.
                if (_Stock == null || _Stock.Id != StockId)
                    try
                    {
                        _Stock = Stock.GetById(StockId, t3Id);
                    }
                    catch
                    {
                        _Stock = null;
                    }
                return _Stock;
            }
            set
            {
                if (_Stock != value)
                {
                    _Stock = value;

                    // Assigning through StockId keeps the id in step with the cached object and
                    // raises mustSave when the id changes. Null maps to -1.
                    setStockId();

                    void setStockId()
                    {
                        if (value == null)
                            StockId = -1;
                        else
                            StockId = value.Id;
                    };
                }
            }
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string StockName
        {
            get
            {
                if (Stock != null)
                    return Stock.Name;
                return "";
            }
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public int T1OfStokId
        {
            get
            {
                if (this.Stock != null)
                    return this.Stock.T1Id;
                return -1;
            }
        }

        int serial;

        /// <summary>
        /// برای اين رسيد اختصاص داده مي شود.
        /// </summary>
        public int Serial
        {
            get
            {
                return serial;
            }
            set
            {
                if (serial != value)
                {
                    serial = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string SerialStr
        {
            get
            {
                // Gives an empty text for a serial of 0 or below, as on a new object whose serial
                // field still has its default 0.
                if (Serial > 0)
                    return Serial.ToString();
                return "";
            }
        }

        /// <summary>
        /// Starts at HSDate.DefaultDateTimeForAPP. The server-side Save overwrites it with the
        /// CreateDate returned by the stored procedure.
        /// </summary>
        DateTime createDate = HSDate.DefaultDateTimeForAPP;

        /// <summary>
        /// زمان ثبت رسيد در سيستم
        /// </summary>
        public DateTime CreateDate
        {
            get
            {
                return createDate;
            }
            set
            {
                if (createDate != value)
                {
                    createDate = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string CreateDateStr
        {
            get
            {
                return new HSDate(CreateDate).ToString();
            }
            set
            {
                // Parses the text through HSDate.GetSafeFrom and stores its Miladi value through
                // the change-tracked CreateDate setter.
                CreateDate = HSDate.GetSafeFrom(value).Miladi;
            }
        }

        /// <summary>
        /// The default kind is InitialGoods. The ImportKind property casts this byte to and from
        /// ImportKind, and static Delete refuses kind index 6.
        /// </summary>
        byte importKindIndex = (byte)ImportKind.InitialGoods;

        public byte ImportKindIndex
        {
            get
            {
                return importKindIndex;
            }
            set
            {
                if (importKindIndex != value)
                {
                    importKindIndex = value;
                    mustSave = true;
                }
            }
        }

        public ImportKind ImportKind
        {
            get
            {
                return (ImportKind)ImportKindIndex;
            }
            set
            {
                ImportKindIndex = (byte)value;
            }
        }

        string description = "";

        /// <summary>
        /// توضیحات مربوط به کل سند
        /// </summary>
        public string Description
        {
            get
            {
                // Never returns null: a null or empty backing field comes back as string.Empty,
                // which GetParams then sends as @Description.
                if (!string.IsNullOrEmpty(description))
                    return description;
                return string.Empty;
            }
            set
            {
                if (description != value)
                {
                    description = value;
                    mustSave = true;
                }
            }
        }

        int dealerId = -1;

        public int DealerId
        {
            get
            {
                return dealerId;
            }
            set
            {
                if (dealerId != value)
                {
                    dealerId = value;
                    mustSave = true;
                }
            }
        }

        int providerId = -1;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string ProviderName { get { return ""; } }//فقط خواندني

        public string PurchaseResponsibleName { get { return ""; } }//فقط خواندني

        public int ProviderId
        {
            get
            {
                return providerId;
            }
            set
            {
                // Compares through the ProviderId getter, which reads the same providerId field,
                // so an unchanged value returns early without touching mustSave.
                if (ProviderId == value)
                    return;
                {
                    providerId = value;
                    mustSave = true;
                }
            }
        }

        int wareHousingId = -1;

        /// <summary>
        /// شناسه تحویل گیرنده‌
        /// </summary>
        public int WareHousingId
        {
            get
            {
                return wareHousingId;
            }
            set
            {
                if (wareHousingId != value)
                {
                    wareHousingId = value;
                    mustSave = true;
                }
            }
        }

        Personnel _WareHousing;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public Personnel WareHousing
        {
            get
            {
                try
                {
                    // Looked up with Personnel.GetById whenever the cached person's Id differs
                    // from wareHousingId. Any exception is caught and leaves null, which
                    // WareHousingName turns into an empty name.
                    if (_WareHousing == null || _WareHousing.Id != wareHousingId)
                        _WareHousing = Personnel.GetById(wareHousingId);
                }
                catch
                {
                    _WareHousing = null;
                }
                return _WareHousing;
            }
        }

        /// <summary>
        /// فقط خواندني نام انباردار یا تحویل گیرنده
        /// </summary>
        public string WareHousingName
        {
            get
            {
                if (WareHousing != null)
                    return WareHousing.FullName();
                return "";
            }
        }

        int purchaseOrderId = -1;

        public int PurchaseOrderId
        {
            get
            {
                return purchaseOrderId;
            }
            set
            {
                if (purchaseOrderId != value)
                {
                    purchaseOrderId = value;
                    mustSave = true;
                }
            }
        }

        long accDocId = -1;

        public long AccDocId
        {
            get
            {
                return accDocId;
            }
            set
            {
                if (accDocId != value)
                {
                    accDocId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Takes BELDEVAN.Client.LogedUserT3Id when the object is constructed and keeps it until
        /// T3Id is assigned. It also scopes the Stock.GetById and Providers.GetById lookups.
        /// </summary>
        int t3Id = BELDEVAN.Client.LogedUserT3Id;

        public int T3Id
        {
            get
            {
                return t3Id;
            }
            set
            {
                if (t3Id != value)
                {
                    t3Id = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Backing field of ImportDate. Because that setter is private, outside code changes the
        /// date only through ImportDateHs or ImportDateStr, while static methods here also write
        /// userDate directly.
        /// </summary>
        DateTime userDate;

        /// <summary>
        /// تاریخ رسيد
        /// </summary>
        public DateTime ImportDate
        {
            get
            {
                return userDate;
            }
            private set
            {
                if (userDate != value)
                {
                    userDate = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Relies on implicit conversions between HSDate and DateTime in both directions. MM and YY
        /// read their month and year from this value.
        /// </summary>
        public HSDate ImportDateHs
        {
            get
            {
                return ImportDate;
            }
            set
            {
                ImportDate = value;
            }
        }

        /// <summary>
        /// Relies on implicit conversions between HSDate and string, so text assigned here passes
        /// through HSDate into the change-tracked ImportDate.
        /// </summary>
        public string ImportDateStr
        {
            get
            {
                return ImportDateHs;
            }
            set
            {
                ImportDateHs = value;
            }
        }

        //فقط خواندنی
        public byte MM { get { return Convert.ToByte(ImportDateHs.Month); } }
        //فقط خواندنی
        public byte YY { get { return Convert.ToByte(ImportDateHs.Year % 100); } }


        byte state;

        public byte State
        {
            get
            {
                return state;
            }
        }

        short _indexForList = 0;

        /// <summary>
        /// از اين خاصيت فقط در گريد هاي مربوط به رسيد ها استفاده مي کنيم
        /// </summary>
        public short IndexForList
        {
            get
            {
                return _indexForList;
            }
            // Not change-tracked: setting it never raises mustSave.
            set
            {
                _indexForList = value;
            }
        }

        protected int receiverId = -1;

        /// <summary>
        /// عملکرد درگذر فلان - نباید بی دلیل تغییر داده شود
        /// 
        /// قبل از تغییر حتما به جدول آسِس ها رجوع شود.
        /// </summary>
        public int ReceiverId
        {
            get { return receiverId; }
            // Raises mustSave only on change. SetReceiver also writes through here before
            // replacing the cached object.
            set
            {
                if (receiverId != value)
                {
                    receiverId = value;
                    mustSave = true;
                }
            }
        }

        protected int projectId = -1;

        /// <summary>
        /// پروژه - به صورت کامل خارج از شمول عملکرد هزینه فلان می باشد - نباید بی دلیل تغییر داده شود
        /// </summary>
        public int ProjectId
        {
            get { return projectId; }
            set
            {
                if (projectId != value)
                {
                    projectId = value;
                    mustSave = true;
                }
            }
        }

        protected int receiverOrgUnitId = -1;

        /// <summary>
        /// واحد سازمانی محل تحویل
        /// </summary>
        public int OrgUnitId
        {
            get { return receiverOrgUnitId; }
            set
            {
                if (receiverOrgUnitId != value)
                {
                    receiverOrgUnitId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// فقط خواندنی - عملکرد فلان بر حسب واحد سازمانی
        /// </summary>
        public int CostCenterId
        {
            // Taken from the cached OrganizationUnit for OrgUnitId, or -1 when no unit is set or
            // it cannot be loaded. The second GetOrgUnit call reuses the cache filled by the
            // first.
            get { return GetOrgUnit() == null ? -1 : GetOrgUnit().CostCenterId; }
        }

        /// <summary>
        /// True only while AccDocId is below 1. SendDoc stores a positive id once a document has
        /// been issued, which makes the import non-editable.
        /// </summary>
        public bool Editable { get { return AccDocId < 1; } }

        int fromT3Id = -1; //فقط خواندنی

        int k6EId = -1; //فقط خواندنی

        int k6EStockId = -1;//فقط خواندنی

        public int K6EId { get { return k6EId; } }

        public int K6EStockId { get { return k6EStockId; } }


        /// <summary>
        /// کد دی تی سی سازمان که برای شرکت جایه جا شده
        /// </summary>
        public int ToT3Id
        {
            get { return toT3Id; }
            set
            {
                // Returns early on an equal value, so mustSave is left alone.
                if (toT3Id == value) return;
                toT3Id = value;
                mustSave = true;
            }
        }

        int toT3Id = -1;

        T3 _ToT3;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public T3 ToT3()
        {
            // Reloads only when the cache is empty or holds another id. An id below 1 clears the
            // cache without a lookup, and a failed T3.GetById also yields null.
            if (_ToT3 == null || _ToT3.Id != toT3Id)
                if (toT3Id < 1)
                    _ToT3 = null;
                else
                    try
                    {
                        _ToT3 = T3.GetById(toT3Id);
                    }
                    catch
                    {
                        _ToT3 = null;
                    }
            return _ToT3;
        }

        /// <summary>
        /// Stores the given object as the cache first and then sets ToT3Id, so the next ToT3 call
        /// returns this same object while its Id matches.
        /// </summary>
        public void SetToT3(T3 t3)
        {
            _ToT3 = t3;
            ToT3Id = t3 == null ? -1 : t3.Id;
        }

        OrganizationUnit _OrgUnit;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public OrganizationUnit GetOrgUnit()
        {
            // Copies the field into a local before the cache check. Ids of 0 or below clear the
            // cache without a lookup, and lookup failures also leave null.
            int orgUnitId = receiverOrgUnitId;
            if (_OrgUnit == null || _OrgUnit.Id != orgUnitId)
                try
                {
                    if (orgUnitId > 0)
                        _OrgUnit = OrganizationUnit.GetById(orgUnitId);
                    else
                        _OrgUnit = null;
                }
                catch { _OrgUnit = null; }
            return _OrgUnit;
        }

        T1 _Receiver;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public T1 GetReceiver()
        {
            // Same pattern with T1.Find: positive ids are looked up when the cached Id differs,
            // other ids give null, and exceptions are swallowed.
            int receiverId = ReceiverId;
            if (_Receiver == null || _Receiver.Id != receiverId)
                try
                {
                    if (receiverId > 0)
                        _Receiver = T1.Find(receiverId);
                    else
                        _Receiver = null;
                }
                catch { _Receiver = null; }
            return _Receiver;
        }

        /// <summary>
        /// Sets the id before the cache. With a null argument the id becomes -1 and the cache is
        /// cleared.
        /// </summary>
        public void SetReceiver(T1 value)
        {
            if (value == null)
                ReceiverId = -1;
            else
                ReceiverId = value.Id;
            _Receiver = value;
        }


        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string ReceiverName()
        {
            if (GetReceiver() == null)
                return "";
            return GetReceiver().Name;
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string ReceiverCode()
        {
            if (GetReceiver() == null)
                return "";
            return GetReceiver().Code;
        }

        public void SetOrgUnit(OrganizationUnit value)
        {
            if (value == null)
                OrgUnitId = -1;
            else
                OrgUnitId = value.Id;
            _OrgUnit = value;
        }


        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string OrgUnitName()
        {
            if (GetOrgUnit() == null)
                return "";
            return GetOrgUnit().Name;
        }

        /// <summary>
        /// Creates a row bound to this import. It is not added to the Rows list here.
        /// </summary>
        public GoodsImportRow GetNewRow()
        {
            return new GoodsImportRow(this);
        }

        Providers _Provider;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public Providers GetProvider()
        {
            // Unlike the receiver and org-unit lookups, this one calls Providers.GetById even for
            // ids of 0 or below and lets any failure become null. The lookup is scoped by this
            // import's t3Id.
            int providerId = ProviderId;
            if (_Provider == null || _Provider.Id != providerId)
                try
                {
                    _Provider = Providers.GetById(providerId, t3Id);
                }
                catch { _Provider = null; }
            return _Provider;
        }

        T1 _ProviderT1;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public T1 GetProviderT1()
        {
            // Reads the same ProviderId but resolves it through T1.GetById, with a cache kept
            // separately from _Provider.
            int providerId = ProviderId;
            if (_ProviderT1 == null || _ProviderT1.Id != providerId)
                try
                {
                    _ProviderT1 = T1.GetById(providerId);
                }
                catch { _ProviderT1 = null; }
            return _ProviderT1;
        }

        public void SetProvider(Providers value)
        {
            if (value == null)
                ProviderId = -1;
            else
                ProviderId = value.Id;
            _Provider = value;
        }

        string processReport = "";

        /// <summary>
        /// Turns a null report into an empty string. GetParams needs this because it also sends the
        /// report's Length as the parameter size.
        /// </summary>
        public string Get_ProcessReport()
        {
            string report = "";
            if (!string.IsNullOrEmpty(processReport))
                report = processReport;
            return report;
        }

        public void Set_ProcessReport(string value)
        {
            if (processReport != value)
            {
                processReport = value;
                mustSave = true;

            }
        }

        public bool Save(int UserId, bool isForQuanOnly)
        {
            // Rejects the whole save before any call when a row has a Quantity of exactly 0,
            // naming that row's Row number in the message.
            foreach (GoodsImportRow row in Rows())
                if (row.Quantity == 0)
                    throw new Exception("تعداد در رديف " + row.Row + " نمي‌تواند صفر باشد");

            // The static Save returns this same object after updating or merging it, or null on
            // the client when the reply is not a GoodsImport. That null is turned into an
            // exception here.
            GoodsImport gi = Save(this, UserId);

            if (gi != null)
            {
                Combine(gi);
                mustSave = false;
            }
            else
                throw new Exception("عمليات ذخيره سازي متوقف شد");

            // True only when the import now has a positive Id assigned by storage.
            return Id > 0;
        }

        /// <summary>
        /// Saves an explicit row list instead of the loaded rows. The list is swapped into _Rows
        /// for the duration of the static Save, which reads gi.Rows(), so these rows are what gets
        /// sent.
        /// </summary>
        public bool Save(int UserId, bool isForQuanOnly, List<GoodsImportRow> freeRowList)
        {
            foreach (GoodsImportRow row in freeRowList)
                if (row.Quantity == 0)
                    throw new Exception("تعداد در رديف " + row.Row + " نمي‌تواند صفر باشد");

            // The previous list is put back only if Save throws. After a successful save _Rows is
            // not restored here, and on the server path Save has already reset it to null so the
            // rows reload.
            List<GoodsImportRow> defSav = _Rows;
            _Rows = freeRowList;

            GoodsImport gi = null;
            try
            {
                gi = Save(this, UserId);
            }
            catch (Exception ex)
            {
                _Rows = defSav;
                throw ex;
            }

            if (gi != null)
            {
                Combine(gi);
                mustSave = false;
            }
            else throw new Exception("عمليات ذخيره سازي متوقف شد");

            return Id > 0;
        }

        public bool Delete(int UserId)
        {
            // An import without a stored Id has nothing to delete, so it reports success.
            if (Id < 1)
                return true;

            // An import that already has an accounting document is refused before the static
            // Delete is called.
            if (AccDocId > 0)
                throw new Exception("براي اين رسيد سند حسابداري صادر شده و قابل حذف شدن نمي‌باشد");

            // Passes the kind index so the static Delete can refuse kind 6 on either side.
            return Delete(Id, UserId, t3Id, importKindIndex);
        }

        public AccDoc SendInitialDoc(int UserId, byte ActiveYaer)
        {
            return SendInitialDoc(this, UserId, ActiveYaer);
        }

        public bool DelRows(GoodsImportRow row)
        {
            if (_Rows != null)
            {
                // Remove returns false when the row is not in the list, in which case the row
                // numbers and mustSave stay unchanged.
                bool mustRowNoReset = _Rows.Remove(row);
                if (mustRowNoReset)
                {
                    // Renumbers the remaining rows from 1 in list order: removing the second of
                    // rows 1, 2, 3 leaves rows numbered 1 and 2.
                    for (int i = 0; i < Rows().Count; i++)
                        Rows()[i].Row = i + 1;
                    mustSave = true;
                    return true;
                }
            }
            return false;
        }

        AccDoc _Doc;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public AccDoc Doc()
        {
            // Reloads by AccDocId whenever the cached document's Id differs. Unlike the other
            // lookups, no try/catch surrounds this load.
            if (_Doc == null || _Doc.Id != AccDocId)
                _Doc = AccDoc.LoadById(AccDocId);
            return _Doc;
        }

        internal List<GoodsImportRow> _Rows;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public List<GoodsImportRow> Rows()
        {
            // Rows load from storage only for a stored import (id above 0). Otherwise, or if
            // loading returns null, an empty list is created, so this never returns null and later
            // calls share the same list.
            if (_Rows == null && id > 0)
                _Rows = GoodsImportRow.LoadRowsFor(this);
            if (_Rows == null)
                _Rows = new List<GoodsImportRow>();
            return _Rows;
        }

        /// <summary>
        /// Numbers rows 1 to n in their current list order. Running SortByRowNo first keeps the
        /// order given by the existing numbers.
        /// </summary>
        public void ResetRowNos()
        {
            for (int i = 0; i < Rows().Count; i++)
                _Rows[i].Row = i + 1;
        }

        /// <summary>
        /// Sorts the shared row list in place with GoodsImportRow.ComparerByRowNumber.
        /// </summary>
        public void SortByRowNo()
        {
            Rows().Sort(GoodsImportRow.ComparerByRowNumber);
        }

        CostCenter _CostCenter;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public CostCenter GetCostCenter()
        {
            // Goes through CostCenterId, so the cost centre follows the org unit: changing
            // OrgUnitId changes which cost centre is loaded here.
            int costCenterId = CostCenterId;
            if (_CostCenter == null || _CostCenter.Id != costCenterId)
                try
                {
                    if (costCenterId > 0)
                        _CostCenter = ORG.CostCenter.GetById(costCenterId);
                    else
                        _CostCenter = null;
                }
                catch { _CostCenter = null; }
            return _CostCenter;
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string CostCenterName()
        {
            if (GetCostCenter() == null)
                return "";
            return GetCostCenter().Name;
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string CostCenterCode()
        {
            if (GetCostCenter() == null)
                return "";
            return GetCostCenter().Code;
        }

        Project _Project;

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public Project GetProject()
        {
            // Reads the projectId field into a local of the same name. Ids of 0 or below clear the
            // cache without calling Project.Find.
            int projectId = this.projectId;
            if (_Project == null || _Project.Id != projectId)
                try
                {
                    if (projectId > 0)
                        _Project = Project.Find(projectId);
                    else
                        _Project = null;
                }
                catch { _Project = null; }
            return _Project;
        }

        public void SetProject(Project value)
        {
            // As in SetReceiver, the id goes through the change-tracked setter and the given
            // object becomes the cache.
            if (value == null)
                ProjectId = -1;
            else
                ProjectId = value.Id;
            _Project = value;
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string ProjectName()
        {
            if (GetProject() == null)
                return "";
            return GetProject().Name;
        }

        /// <summary>
        /// فقط خواندني
        /// </summary>
        public string ProjectCode()
        {
            if (GetProject() == null)
                return "";
            return GetProject().Code;
        }

        #region static functions

        /// <summary>
        /// Builds an import from one data row with FillBy. Any exception while filling is swallowed
        /// and gives null, so callers check for null before use.
        /// </summary>
        public static GoodsImport BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                GoodsImport gdIm = new GoodsImport();
                gdIm.FillBy(dr);
                return gdIm;
            }
            catch { }
            return null;
        }

        public static GoodsImport LoadByNav(int stockId, byte importKindIndex, int currentSerial, char nav)
        {
            GoodsImport gdIm = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Passes stockId, importKindIndex, currentSerial and the nav character to
                    // usp_STK_Load_GoodImportRowsByNav. Only the first returned row is converted.
                    DataContainer gdImc = DALHelperForAPS.DoExecute(TSAP_T3, "usp_STK_Load_GoodImportRowsByNav",
                        new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, stockId),
                        new SP_Parameter(ParamType.TinyInt, "@ImportKindIndex", ParameterDirection.Input, importKindIndex),
                        new SP_Parameter(ParamType.Int, "@CurrentSerial", ParameterDirection.Input, currentSerial),
                        new SP_Parameter(ParamType.Char, "@Nav", ParameterDirection.Input, nav));
                    if (gdImc != null && gdImc.Data.Count > 0)
                        gdIm = BaseConverter(gdImc.AllRows()[0]);
                    // Rows() fills the row list from storage when the converted import has a
                    // positive id. For each row, LoadExproRow and LoadMainEditImportRow are
                    // attempted, and a failure on one row is ignored so the others still load.
                    if (gdIm != null)
                        foreach (GoodsImportRow gdImR in gdIm.Rows())
                            try
                            {
                                gdImR.LoadExproRow();
                                gdImR.LoadMainEditImportRow();
                            }
                            catch { }
                }
                else
                    gdIm = APSHelper.ExecuteGetObject<GoodsImport>(nameof(LoadByNav), stockId, importKindIndex, currentSerial, nav);
            }
            catch { throw; }
            return gdIm;
        }

        public static GoodsImport LoadById(int id)
        {
            GoodsImport gdIm = null;
            if (BELDEVAN.ExecutedIsServer)
            {
                // Same shape as LoadByNav, but keyed by id through DALHelperForAPS.LoadByID.
                DataContainer gdImc = DALHelperForAPS.LoadByID(id, "usp_STK_Load_GoodImportById");
                if (gdImc != null && gdImc.Data.Count > 0)
                    gdIm = BaseConverter(gdImc.AllRows()[0]);
                if (gdIm != null)
                    foreach (GoodsImportRow gdImR in gdIm.Rows())
                        try
                        {
                            gdImR.LoadExproRow();
                            gdImR.LoadMainEditImportRow();
                        }
                        catch { }
            }
            else
                gdIm = APSHelper.ExecuteGetObject<GoodsImport>(nameof(LoadById), id);
            return gdIm;
        }

        public static bool UpdateImportRows(GoodsImport gi, List<GoodsImportRow> lgir, int UserId)
        {
            // A null row list returns false at once. Otherwise the method returns true when the
            // master-detail save hands back any result container.
            if (lgir == null)
                return false;

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    bool needId = false;
                    // Iterates over an array copy so rows can be removed from lgir during the
                    // loop. Fully imported rows are removed up to the first row whose
                    // ImportedQuantity is below Quantity; that row sets needId and ends the loop.
                    // For (imported, total) pairs (5,5), (2,5), (5,5), the first is removed, the
                    // second sets needId and the third stays.
                    foreach (GoodsImportRow gdIm in lgir.ToArray())
                        if (gdIm.ImportedQuantity < gdIm.Quantity)
                        {
                            needId = true;
                            break;
                        }
                        else
                            lgir.Remove(gdIm);

                    // The header carries only Id, NeedId, WareHousingId and Description. Row
                    // parameters come from GoodsImportRow.GetFullParams, and "@ID2" is passed as
                    // the key parameter name. The whole cache is refreshed afterwards.
                    List<DataContainer> res = DALHelperForAPS.MasterDetailSave("usp_STK_save_GoodsImportSerial", "usp_STK_Save_GoodsImportRowDiff",
                        new SP_Parameter[]{
                            new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, gi.Id),
                            new SP_Parameter(ParamType.bit, "@NeedId", ParameterDirection.Input, needId),
                            new SP_Parameter(ParamType.Int, "@WareHousingId", ParameterDirection.Input, gi.WareHousingId),
                            new SP_Parameter(ParamType.Nvarchar, "@Description", ParameterDirection.Input, gi.Description)
                        }, GoodsImportRow.GetFullParams(lgir), "@ID2");
                    CacheControl.Refresh();
                    if (res != null && res.Count > 0)
                        return true;
                    else
                        return false;
                }
                else
                    return (APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name, gi, lgir, UserId) as bool?) ?? default;
            }
            catch { throw; }
        }

        static SP_Parameter[] GetParams(GoodsImport gi, int UserId)
        {
            return GetParams(gi, UserId, false);
        }

        static SP_Parameter[] GetParams(GoodsImport gi, int UserId, bool ForChagePreToImport)
        {
            // Header parameters for the save procedures. @Serial is always sent as 1 and
            // @SetSerial as false, @UserDate drops the time part of ImportDate, and @ProcessReport
            // carries its length as the size. Org unit, project and toT3Id are read from the
            // fields directly.
            return new SP_Parameter[]{new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, gi.Id),
            new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, gi.StockId),
            new SP_Parameter(ParamType.TinyInt, "@ImportKindIndex", ParameterDirection.Input, gi.ImportKindIndex),
            new SP_Parameter(ParamType.NVarChar, "@Description", ParameterDirection.Input, gi.Description),
            new SP_Parameter(ParamType.Int, "@DealerId", ParameterDirection.Input, gi.DealerId),
            new SP_Parameter(ParamType.Int, "@WareHousingId", ParameterDirection.Input, gi.WareHousingId),
            new SP_Parameter(ParamType.Int, "@PurchaseOrderId", ParameterDirection.Input, gi.PurchaseOrderId),
            new SP_Parameter(ParamType.BigInt, "@AccDocId", ParameterDirection.Input, gi.AccDocId),
            new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, gi.T3Id),
            new SP_Parameter(ParamType.NVarChar, "@ProcessReport", ParameterDirection.Input, gi.Get_ProcessReport(), gi.Get_ProcessReport().Length),
            new SP_Parameter(ParamType.Int, "@Serial", ParameterDirection.Input, 1),
            new SP_Parameter(ParamType.SmallDateTime, "@UserDate", ParameterDirection.Input, gi.ImportDate.Date),
            new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
            new SP_Parameter(ParamType.Int, "@ProviderId", ParameterDirection.Input, gi.ProviderId),
            new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, gi.YY),
            new SP_Parameter(ParamType.TinyInt, "@MM", ParameterDirection.Input, gi.MM),
            new SP_Parameter(ParamType.Bit, "@ForChagePreToImport", ParameterDirection.Input, ForChagePreToImport),
            new SP_Parameter(ParamType.Bit, "@SetSerial", ParameterDirection.Input, false),
            new SP_Parameter(ParamType.Int, "@ReceiverId", ParameterDirection.Input, gi.ReceiverId),
            new SP_Parameter(ParamType.Int, "@OrgUnitId", ParameterDirection.Input, gi.receiverOrgUnitId),
            new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, gi.projectId),
            new SP_Parameter(ParamType.Int,"@ToT3Id", ParameterDirection.Input,gi.toT3Id),
            new SP_Parameter(ParamType.nvarchar,"@InvoiceNo", ParameterDirection.Input,gi.InvoiceNo)
            };
        }

        internal static SP_Parameter[] GetParams(GoodsImportRow row)
        {
            // Parameters for one import row. ExportRowId and MainEditImportRowId go as DBNull when
            // they are not positive, and ExpDate is sent as its Miladi value.
            return new SP_Parameter[]{new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, row.Id),
                new SP_Parameter(ParamType.Int, "@GoodsImportId", ParameterDirection.Input, row.GoodsImportId),
                new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input, row.GoodsId),
                new SP_Parameter(ParamType.Float, "@Quantity", ParameterDirection.Input, row.Quantity),
                new SP_Parameter(ParamType.Float, "@Fee", ParameterDirection.Input, row.Fee),
                new SP_Parameter(ParamType.NVarChar, "@RowDescription", ParameterDirection.Input, row.RowDescription),
                new SP_Parameter(ParamType.Float, "@tax", ParameterDirection.Input, row.TaxOnFee),
                new SP_Parameter(ParamType.Float, "@toll", ParameterDirection.Input, row.TollOnFee),
                new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, row.T2MId),
                new SP_Parameter(ParamType.Bit, "@IsForModify", ParameterDirection.Input, row.IsForModify),
                new SP_Parameter(ParamType.Float, "@EtcValue", ParameterDirection.Input, row.EtcValueOnFee),
                new SP_Parameter(ParamType.SmallDateTime,"@ExpDate", ParameterDirection.Input,row.ExpDate.Miladi),
                new SP_Parameter(ParamType.BigInt,"@ExportRowId", ParameterDirection.Input,row.ExportRowId > 0 ? (object)row.ExportRowId : DBNull.Value),
                new SP_Parameter(ParamType.BigInt,"@MainEditImportRowId", ParameterDirection.Input,row.MainEditImportRowId > 0 ? (object)row.MainEditImportRowId : DBNull.Value)
            };
        }

        public static AccDoc SendInitialDoc(GoodsImport gi, int UserId, byte ActiveYaer)
        {
            // Returns the loaded accounting document only when SendDoc reports success. SendDoc
            // also stores the new id in gi, so Doc() loads by that id.
            if (SendDoc(gi, UserId, ActiveYaer))
                return gi.Doc();
            return null;
        }

        static DataContainer GetInitialImportData(int t3Id, int StockId)
        {
            // Server-only helper: calling it on the client throws before touching the database.
            if (!BELDEVAN.ExecutedIsServer)
                throw new Exception("Wrong Call_GImp 03267");
            return DALHelperForAPS.DoExecute(TSAP_T3, LoadInitialImport,
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id),
                new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, StockId));
        }

        public static GoodsImport GetInitialImport(int t3Id, int StockId)
        {
            GoodsImport initImp = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dociC = null;
                    // Empty-bodied retry loop where the increment part performs the call, so the
                    // procedure runs up to three times and stops once a non-null container comes
                    // back. Trace: i=0 passes the check, then i becomes 1 with call one; null
                    // results allow call two at i=2 and call three at i=3, after which i<3 fails.
                    for (int i = 0; dociC == null && i < 3; i++, dociC = GetInitialImportData(t3Id, StockId))
                        ;
                    List<DataContainer.DataRow> lrdoc;
                    // A container still null after three tries is treated as no rows, so the
                    // server returns null in that case.
                    if (dociC == null)
                        lrdoc = new List<DataContainer.DataRow>();
                    else
                        lrdoc = dociC.AllRows();
                    if (lrdoc.Count > 0)
                        initImp = BaseConverter(lrdoc[0]);
                }
                else
                {
                    object lObj = APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name
                        , t3Id, StockId);

                    initImp = lObj as GoodsImport;

                    // A GoodsImport reply is used as is. A null reply produces a new unsaved
                    // import dated the first day of the active year, and a reply of any other type
                    // throws a retry message.
                    if (initImp == null)
                        if (lObj == null)
                        {//ایجاد سوابق کالا
                            // t3Id, description and stockId are set directly, bypassing their
                            // setters, while ImportKind and ImportDateHs go through the
                            // change-tracked properties.
                            initImp = new GoodsImport();
                            initImp.t3Id = t3Id;
                            initImp.description = "ايجاد سوابق کالا";
                            initImp.ImportKind = ImportKind.InitialGoods;
                            initImp.ImportDateHs = ActiceYears.GetFirstDayOfActiveYear;
                            initImp.stockId = StockId;
                        }
                        else throw new Exception("لطفا مجددا سعي کنيد.");
                }
            }
            catch { throw; }
            return initImp;
        }

        public static GoodsImport LoadImport(int StockId, byte importKind, int serial, byte ActiveYaer)
        {
            GoodsImport gi = null;

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALHelperForAPS.DoExecute(TSAP_T3, Load_ImportBySerialAtStock
                    , new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, StockId)
                    , new SP_Parameter(ParamType.TinyInt, "@Kind", ParameterDirection.Input, importKind)
                    , new SP_Parameter(ParamType.Int, "@Serial", ParameterDirection.Input, serial)
                    , new SP_Parameter(ParamType.TinyInt, "@ActiveYear", ParameterDirection.Input, ActiveYaer));
                // A first data row with no values is treated as not found, leaving gi null.
                if (dc != null && dc.Data.Count > 0)
                    if (dc.Data[0].Length != 0)
                        gi = BaseConverter(dc.AllRows()[0]);
                if (gi != null)
                    foreach (GoodsImportRow gdIm in gi.Rows())
                        try
                        {
                            gdIm.LoadExproRow();
                            gdIm.LoadMainEditImportRow();
                        }
                        catch { }
            }
            else
                gi = (APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name
                    , StockId, importKind, serial, ActiveYaer)) as GoodsImport;

            return gi;
        }

        public static GoodsImport LoadImport(int StockId, byte importKind, long id)
        {
            GoodsImport gi = null;

            if (BELDEVAN.ExecutedIsServer)
            {
                // Same procedure as the serial overload, but passes @Id instead of @Serial and
                // @ActiveYear.
                DataContainer dc = DALHelperForAPS.DoExecute(TSAP_T3, Load_ImportBySerialAtStock
                    , new SP_Parameter(ParamType.Int, "@StockId", ParameterDirection.Input, StockId)
                    , new SP_Parameter(ParamType.TinyInt, "@Kind", ParameterDirection.Input, importKind)
                    , new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, id));
                if (dc != null && dc.Data.Count > 0)
                    if (dc.Data[0].Length != 0)
                        gi = BaseConverter(dc.AllRows()[0]);
                if (gi != null)
                    foreach (GoodsImportRow gdIm in gi.Rows())
                        try
                        {
                            gdIm.LoadExproRow();
                            gdIm.LoadMainEditImportRow();
                        }
                        catch { }
            }
            else
                gi = (APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name
                    , StockId, importKind, id)) as GoodsImport;

            return gi;
        }

        /// <summary>
        /// Returns the imports of the given month followed by those of the month before, both read
        /// through LoadImportsForOneMM.
        /// </summary>
        public static List<GoodsImport> LoadImports(int T3Id, int StockId, byte yy, byte mm, ImportKind kind)
        {
            List<GoodsImport> res = new List<GoodsImport>();
            res.AddRange(LoadImportsForOneMM(T3Id, StockId, yy, mm, kind));
            int mydy = yy; int mydm = mm - 1;
            // Month 1 rolls back to month 12 of the previous year: yy=99, mm=1 also loads yy=98,
            // mm=12.
            if (mydm == 0)
            {
                mydy = yy - 1;
                mydm = 12;
            }
            res.AddRange(LoadImportsForOneMM(T3Id, StockId, (byte)mydy, (byte)mydm, kind));
            return res;
        }

        public static List<GoodsImport> LoadImportsForOneMM(int T3Id, int StockId, byte yy, byte mm, ImportKind kind)
        {
            List<GoodsImport> res = new List<GoodsImport>();
            try
            {
                // Cached per T3Id and kind index under the key "yy,mm,stockId", for example
                // "99,7,12" for month 7 of year 99 in stock 12. Any exception is swallowed and
                // yields an empty list, and a null cache result also leaves the list empty.
                List<GoodsImport> cached = CachableList<GoodsImport>.GetLoadedAfterCheck(Load_GoodsImport
                    , T3Id, kind.Index, yy.ToString() + "," + mm.ToString() + "," + StockId.ToString());
                if (cached != null)
                    res.AddRange(cached);
            }
            catch { }
            return res;
        }

        public static List<GoodsImport> LoadPreImports(int T3Id, byte yy, ImportKind kind)
        {
            // Uses the key "000" followed by yy, for example "00099" for yy=99, on the same
            // Load_GoodsImport cache. No stock or month is part of this key, and the cached list
            // is returned as is.
            List<GoodsImport> res = CachableList<GoodsImport>.GetLoadedAfterCheck(Load_GoodsImport
                    , T3Id, kind.Index, "000" + yy.ToString());
            return res;
        }

        public static List<GoodsImport> LoadImports(int T3Id, int StockId, ImportKind kind, HSDate FromDate, HSDate ToDate)
        {
            List<GoodsImport> res = new List<GoodsImport>();
            // Collects imports with FromDate <= ImportDateHs < ToDate by combining whole cached
            // months with filtered partial months. Years are compared as two-digit values from
            // Year % 100.
            int yy = FromDate.Year % 100;
            int mm;
            // Both ends fall in the same month and the start is not day 1: load that single month
            // and filter by both bounds.
            if (FromDate.Day != 1 && FromDate.Year == ToDate.Year && FromDate.Month == ToDate.Month)
            {
                foreach (GoodsImport gi in LoadImportsForOneMM(T3Id, StockId, (byte)yy, (byte)FromDate.Month, kind))
                    if (gi.ImportDateHs >= FromDate && gi.ImportDateHs < ToDate)
                        res.Add(gi);
                return res;
            }
            // Starting on day 1 means the whole first month is loaded by the loops below.
            // Otherwise the first month is filtered from FromDate on, and the loops start at the
            // next month.
            if (FromDate.Day == 1)
                mm = FromDate.Month;
            else
            {
                foreach (GoodsImport gi in LoadImportsForOneMM(T3Id, StockId, (byte)yy, (byte)FromDate.Month, kind))
                    if (gi.ImportDateHs >= FromDate)
                        res.Add(gi);
                mm = FromDate.Month + 1;
            }
            // Loads whole months to the end of each year before ToDate's year, restarting at month
            // 1 for each following year.
            while (yy < ToDate.Year % 100)
            {
                for (int mmIT = mm; mmIT <= 12; mmIT++)
                    res.AddRange(LoadImportsForOneMM(T3Id, StockId, (byte)yy, (byte)mmIT, kind));
                mm = 1;
                yy++;
            }
            // Loads whole months of the final year before ToDate's month. ToDate's own month is
            // added only when ToDate.Day is above 1, filtered to dates before ToDate. Trace for
            // year 99, from month 5 day 10 to month 7 day 15: month 5 from day 10, month 6 whole,
            // month 7 before day 15.
            for (int mmIT = mm; mmIT < ToDate.Month; mmIT++)
                res.AddRange(LoadImportsForOneMM(T3Id, StockId, (byte)yy, (byte)mmIT, kind));
            if (ToDate.Day > 1)
                foreach (GoodsImport gi in LoadImportsForOneMM(T3Id, StockId, (byte)yy, (byte)ToDate.Month, kind))
                    if (gi.ImportDateHs < ToDate)
                        res.Add(gi);
            return res;
        }

        public static List<GoodsImport> LoadImportsForSaveDoc(int T3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                List<GoodsImport> res = new List<GoodsImport>();
                // Calls the procedure with @ForSendDoc set, bypassing the cache used by
                // LoadImportsForOneMM.
                DataContainer dcRes = DALHelperForAPS.DoExecute(TSAP_T3, Load_GoodsImport,
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.Bit, "@ForSendDoc", ParameterDirection.Input, true)
                    );
                if (dcRes != null && dcRes.Data.Count > 0)
                    foreach (DataContainer.DataRow dr in dcRes.AllRows())
                    {
                        // Rows that fail conversion give null and are left out of the list.
                        GoodsImport gi = BaseConverter(dr);
                        if (gi != null)
                            res.Add(gi);
                    }
                return res;
            }
            else
                try
                {
                    return APSHelper.Execute(typeof(GoodsImport), null, System.Reflection.MethodInfo.GetCurrentMethod().Name, T3Id) as List<GoodsImport>;
                }
                catch { throw; }
        }
        #endregion

        /// <summary>
        /// Plain property: unlike the header setters it never raises mustSave, and GetParams does
        /// not send it.
        /// </summary>
        public string HIXTrackingCode
        {
            get { return hIXTrackingCode; }
            set { hIXTrackingCode = value; }
        }

        string invoiceNo = "";

        /// <summary>
        /// شماره فاکتور خرید
        /// </summary>
        public string InvoiceNo
        {
            get { return invoiceNo; }
            // Change-tracked like the other fields, and sent as @InvoiceNo by both GetParams and
            // SaveFeeOfRows.
            set
            {
                if (invoiceNo == value)
                    return;
                invoiceNo = value;
                mustSave = true;
            }
        }

        #region send doc

        public static long SendDoc(int ImportId, int T3Id, int UserId, byte ActiveYear, string ImportKind)
        {
            long accDid = -1;
            try
            {
                // Client side forwards the call and maps any reply that is not a long to -1.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    object lObj = APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name,
                        ImportId, T3Id, UserId, ActiveYear, ImportKind);
                    accDid = lObj as long? ?? -1;
                    return accDid;
                }
                SP_Parameter[] parList = {
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, ImportId),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                new SP_Parameter(ParamType.TinyInt, "@ActiveYear", ParameterDirection.Input, ActiveYear),
                new SP_Parameter(ParamType.nvarchar, "@importkind", ParameterDirection.Input, ImportKind)
        };

                // Issues the accounting document for the import through SAVE_ImportDoc, passing
                // the import kind text as @importkind.
                DataContainer dc = DALHelperForAPS.DoExecute(TSAP_T3, SAVE_ImportDoc, parList);
                // The cache of this T3Id is refreshed before the reply is read, even when no id
                // comes back.
                CacheControl.Refresh(T3Id);
                // The id is the first cell of the first data row converted with Convert.ToInt64.
                // Without such a row the result stays -1.
                if (dc != null && dc.Data != null && dc.Data.Count > 0)
                    if (dc.Data[0].Length != 0)
                        accDid = Convert.ToInt64(dc.Data[0][0]);
            }
            catch { throw; }
            return accDid;
        }

        public static bool SendDoc(GoodsImport gi, int UserId, byte ActiveYear)
        {
            if (gi == null)
                return false;
            // A null import, or one that already has an AccDocId, returns false without any call.
            // Otherwise the ImportKind's explicit string conversion supplies the kind text.
            if (gi.AccDocId > 0)
                return false;

            long accDid = SendDoc(gi.Id, gi.T3Id, UserId, ActiveYear, (string)gi.ImportKind);
            // Only a positive id is stored, and it goes into the accDocId field directly, so this
            // assignment does not raise mustSave.
            if (accDid > 0)
                gi.accDocId = accDid;
            return accDid > 0;
        }
        #endregion

        public static GoodsImport SavePreImportAsImport(GoodsImport gi, int UserId)
        {
            // Runs the static Save with forChageFromPre set, which sends only the header with
            // @ForChagePreToImport true and skips all row handling.
            return Save(gi, UserId, true);
        }

        public static GoodsImport SavePreImportAsImport(int ImpId, int UserId, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Changes a stored import by id through SAVE_ChangePreToImport, refreshes the
                // cache of t3Id, and returns the converted first result row or null.
                DataContainer dc = DALHelperForAPS.DoExecute(TSAP_T3, SAVE_ChangePreToImport
                    , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                    , new SP_Parameter(ParamType.Int, "@ImpId", ParameterDirection.Input, ImpId)
                    );
                CacheControl.Refresh(t3Id);
                if (dc != null && dc.Data != null && dc.Data.Count > 0)
                    if (dc.Data[0].Length != 0)
                        return BaseConverter(dc.AllRows()[0]);
                return null;
            }
            else
                return APSHelper.ExecuteGetObject<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name,
                    ImpId, UserId, t3Id);
        }

        public static GoodsImport SavePreImportAsImport(I_IEList imp, Stock stk, int UserId)
        {
            // Null inputs return null. The method rebuilds a GoodsImport from the list entry and
            // stock, clamps its date, and forwards gi and UserId under the name
            // SavePreImportAsImport.
            if (imp == null || stk == null)
                return null;
            try
            {
                // Calling this on the server throws at once.
                if (BELDEVAN.ExecutedIsServer)
                    throw new Exception("Do NOT Call Wrong Methode");

                // Id, kind, create date and date are copied from imp straight into fields, so no
                // change tracking runs for them.
                GoodsImport gi = new GoodsImport();
                gi.id = Convert.ToInt32(imp.Id);
                gi.importKindIndex = imp.Kind;
                gi.createDate = imp.CreateDate;
                gi.userDate = imp.Date;

                // A date that is empty as text, earlier than the first day of the active year, or
                // later than BELDEVAN.DSRealDateOnActiveYear is replaced by
                // DSRealDateOnActiveYear. The client branches of Save and SaveFeeOfRows apply the
                // same rule.
                if (gi.ImportDateHs == "" || gi.ImportDate < ActiceYears.GetFirstDayOfActiveYear.Miladi
                    || gi.ImportDate > BELDEVAN.DSRealDateOnActiveYear)
                {
                    gi.ImportDate = BELDEVAN.DSRealDateOnActiveYear;
                }


                gi.forSaveGUId = null;

                // The Stock setter also sets StockId. The warehousing id then comes from UserId
                // and t3Id from the stock.
                gi.Stock = stk;

                gi.wareHousingId = UserId;

                gi.t3Id = stk.T3Id;

                // A GoodsImport reply is merged into gi with Combine and gi is returned. Any other
                // reply gives null.
                GoodsImport resGI = APSHelper.Execute<GoodsImport>(nameof(SavePreImportAsImport), gi, UserId) as GoodsImport;
                if (resGI != null)
                {
                    gi.forSaveGUId = null;
                    gi.Combine(resGI);
                    return gi;
                }
                return null;
            }
            catch { throw; }
        }

        public static GoodsImport Save(GoodsImport gi, int UserId)
        {
            // Ordinary save with rows, forChageFromPre false.
            return Save(gi, UserId, false);
        }

        //UserId: 0 is Client.IDofLogedUser
        public static GoodsImport Save(GoodsImport gi, int UserId, bool forChageFromPre)
        {
            if (gi == null)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                #region check params

                // The token is created once per object and reused on later attempts. If a reused
                // token reports it is finished, ThrowExceptionIfIsFinished stops the save before
                // any write.
                if (gi.forSaveGUId == null)
                    gi.forSaveGUId = GBUIHelper.GetNewOne(gi.T3Id, UserId, 0, "GoodsImport Save: " + gi.Id);
                else
                    gi.forSaveGUId.ThrowExceptionIfIsFinished();

                // Pre-import conversion sends the header alone and returns a new object built from
                // the first result row, not gi.
                if (forChageFromPre)
                {
                    DataContainer res1 = DALHelperForAPS.DoExecute(TSAP_T3, "usp_STK_Save_GoodsImport", GetParams(gi, UserId, forChageFromPre));
                    CacheControl.Refresh(gi.t3Id);
                    if (res1 != null && res1.Data != null && res1.Data.Count > 0)
                        return BaseConverter(res1.AllRows()[0]);
                    return null;
                }

                // The normal path needs at least one row; an empty Rows list throws.
                List<GoodsImportRow> lrows = gi.Rows();
                if (lrows == null || lrows.Count < 1)
                    throw new Exception("GISAV: رديف‌های اين رسيد معتبر نيستند.");

                List<SP_Parameter[]> parLists = new List<SP_Parameter[]>();

                string deletedRowIDs = string.Empty;

                // Collects the ids of rows that already have an Id above 0 into a comma-separated
                // string: stored rows 7 and 9 plus one new row give "7,9".
                foreach (GoodsImportRow rw in lrows)
                    if (rw.Id > 0)
                        deletedRowIDs = (string.IsNullOrEmpty(deletedRowIDs) ? string.Empty : deletedRowIDs + ",") + rw.Id;

                // When any stored row exists, an array with Id -400 goes ahead of the real rows.
                // It carries that id list in @RowDescription and reuses the other row slots for
                // YY, UserId, T3Id, StockId, ImportKindIndex and MM.
                if (!string.IsNullOrEmpty(deletedRowIDs))
                    parLists.Add(new SP_Parameter[]{new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -400),
                            new SP_Parameter(ParamType.Int, "@GoodsImportId", ParameterDirection.Input, -1),
                            new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input,gi.YY),
                            new SP_Parameter(ParamType.Float, "@Quantity", ParameterDirection.Input,UserId),
                            new SP_Parameter(ParamType.Float, "@Fee", ParameterDirection.Input, gi.T3Id),
                            new SP_Parameter(ParamType.NVarChar, "@RowDescription", ParameterDirection.Input, deletedRowIDs, deletedRowIDs.Length),
                            new SP_Parameter(ParamType.Float, "@tax", ParameterDirection.Input, gi.StockId),
                            new SP_Parameter(ParamType.Float, "@toll", ParameterDirection.Input, gi.ImportKindIndex),
                            new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, gi.MM),
                            new SP_Parameter(ParamType.Bit, "@IsForModify", ParameterDirection.Input, false)
                    });

                List<GoodsImportRow> updatedRows = new List<GoodsImportRow>();
                // Only rows that are new (Id below 1) or report MustSave are sent as real rows.
                // Unchanged stored rows appear only in the id list above.
                foreach (GoodsImportRow gir in lrows)
                    if (gir.MustSave || gir.Id < 1)
                    {
                        parLists.Add(GetParams(gir));
                        updatedRows.Add(gir);
                    }

                // A closing array with Id -500 always ends the list. It repeats the same header
                // values in the same slots and adds the save token as @GUID.
                parLists.Add(new SP_Parameter[]{new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -500),
                            new SP_Parameter(ParamType.Int, "@GoodsImportId", ParameterDirection.Input, -1),
                            new SP_Parameter(ParamType.Int, "@GoodsId", ParameterDirection.Input,gi.YY),
                            new SP_Parameter(ParamType.Float, "@Quantity", ParameterDirection.Input,UserId),
                            new SP_Parameter(ParamType.Float, "@Fee", ParameterDirection.Input, gi.T3Id),
                            new SP_Parameter(ParamType.NVarChar, "@RowDescription", ParameterDirection.Input, string.Empty),
                            new SP_Parameter(ParamType.Float, "@tax", ParameterDirection.Input, gi.StockId),
                            new SP_Parameter(ParamType.Float, "@toll", ParameterDirection.Input, gi.ImportKindIndex),
                            new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, gi.MM),
                            new SP_Parameter(ParamType.Bit, "@IsForModify", ParameterDirection.Input, false),
                            new SP_Parameter(ParamType.Uniqueidentifier, "@GUID", ParameterDirection.Input, gi.forSaveGUId.GBUI)
                    });

                #endregion check params

                // Passes the header procedure, row procedure, header parameters, row arrays in
                // order, and "@GoodsImportId" as the key parameter name. The whole cache is
                // refreshed afterwards.
                List<DataContainer> res = DALHelperForAPS.MasterDetailSave(
                    "usp_STK_Save_GoodsImport", "usp_STK_Save_GoodsImportRows", GetParams(gi, UserId), parLists, "@GoodsImportId");
                CacheControl.Refresh();
                // Results are read only when the first container has data. Otherwise gi is
                // returned unchanged and no error is raised.
                if (res != null && res.Count > 0 && res[0].Data.Count > 0)
                {
                    GoodsImportSavedReturnVals gisrv = GoodsImportSavedReturnVals.BaseConverter(res[0].AllRows()[0]);
                    // A reply without a positive Id throws.
                    if (gisrv != null && gisrv.Id > 0)
                    {
                        // Id, serial, create date and user date assigned by storage are copied
                        // into gi through the fields, then mustSave is cleared.
                        gi.id = gisrv.Id;
                        gi.serial = gisrv.Serial;
                        gi.createDate = gisrv.CreateDate;
                        gi.userDate = gisrv.UserDate;
                        gi.mustSave = false;
                        // Dropping the row list makes the Rows() call reload the saved rows from
                        // storage, since gi now has a positive id.
                        gi._Rows = null;
                        if (gi.Rows() == null)
                            throw new Exception("GImp_SAV: مقدار برگشتي معتبر نيست" + Environment.NewLine
                            + "لطفا رسيد را بسته و مجددا باز کنيد");

                    }
                    else
                        throw new Exception("GImp_SAV: مقدار برگشتي معتبر نيست");
                }
                return gi;
            }
            else
            {
                // Client side clears the token and clamps the date to the active year, as in
                // SavePreImportAsImport.
                gi.forSaveGUId = null;

                if (gi.ImportDateHs == "" || gi.ImportDate < ActiceYears.GetFirstDayOfActiveYear.Miladi
                    || gi.ImportDate > BELDEVAN.DSRealDateOnActiveYear)
                {
                    gi.ImportDate = BELDEVAN.DSRealDateOnActiveYear;
                }

                // A UserId of 0 or below is replaced by BELDEVAN.Client.IDofLogedUser before
                // forwarding. A GoodsImport reply is merged into gi and gi is returned; any other
                // reply gives null.
                GoodsImport appResponse = APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name, gi, UserId > 0 ? UserId : BELDEVAN.Client.IDofLogedUser, forChageFromPre) as GoodsImport;
                if (appResponse != null)
                {
                    gi.forSaveGUId = null;
                    gi.Combine(appResponse);
                    return gi;
                }
                return null;
            }
        }

        public static bool DeleterecivedImportAndReturnToSenderT3(int impId, int UserId, int T3Id)
        {
            // Only negative ids return false here; an id of 0 still reaches the procedure.
            if (impId < 0)
                return false;
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer DelerrecivedImp1 = DALHelperForAPS.DoExecute(TSAP_T3, "USP_STK_SAVE_DeleteImpAndReturnToSenderT3",
                new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, impId),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                );
                CacheControl.Refresh(T3Id);
                // After the procedure runs and the cache of T3Id is refreshed, true is returned
                // whenever the call completes without an exception.
                return true;
            }
            else
                return (APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name,
                    impId, UserId, T3Id) as bool?) ?? default;

        }

        /// <summary>
        /// گواهی تحویل به همراه هزینه خرید
        /// </summary>
        public static GoodsImport SaveFeeOfRows(GoodsImport gi, List<GoodsImportRow> rowsForSave, int UserId, bool finalize)
        {
            // Needs at least one row, otherwise returns null. On the server the result is a
            // freshly loaded copy of the import, not gi.
            if (rowsForSave == null || rowsForSave.Count < 1)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                #region check param added 1019-9-2
                // Same token rule as Save, except that a finished token raises this method's own
                // message through IsFinished.
                if (gi.forSaveGUId == null)
                    gi.forSaveGUId = GBUIHelper.GetNewOne(gi.T3Id, UserId, 0, "GoodsImport Save: " + gi.Id);
                else
                    if (gi.forSaveGUId.IsFinished())
                    throw new Exception("در خواست شما قابل اجرا نيست." + Environment.NewLine
                       + "دليل بروز خطا:" + Environment.NewLine + "1- در خواست شما توسط سرور اصلي اجرا شده است اما به دليل خطاي ارتباطي پاسخ مناسب از سرور دريافت نشده است. پنجره فعلي را بسته و اطمينان داشته باشيد، عمليات مورد نظر انجام شده است");
                #endregion check param added 1019-9-2

                // Every given row is sent, whether or not it reports MustSave.
                List<SP_Parameter[]> parLists = new List<SP_Parameter[]>();
                foreach (GoodsImportRow gir in rowsForSave)
                    parLists.Add(GetParams(gir));

                // A closing array with Id -600 takes the import id from the first row's
                // GoodsImportId, plus the token and the finalize flag as @Final.
                parLists.Add(new SP_Parameter[]{new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -600),
                            new SP_Parameter(ParamType.Int, "@GoodsImportId", ParameterDirection.Input, rowsForSave[0].GoodsImportId),
                            new SP_Parameter(ParamType.Uniqueidentifier, "@GUID", ParameterDirection.Input, gi.forSaveGUId.GBUI),
                            new SP_Parameter(ParamType.Bit, "@Final", ParameterDirection.Input, finalize)
                    });


                // Header parameters for the update: @UserDate goes as DBNull, and the id,
                // description, dealer, warehousing, purchase order, accounting document, report,
                // provider and invoice number come from gi.
                List<SP_Parameter> paramsFullGi = new List<SP_Parameter>{
        new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, gi.Id ),
        new SP_Parameter(ParamType.nvarchar, "@Description", ParameterDirection.Input, gi.Description ),
        new SP_Parameter(ParamType.Int, "@DealerId", ParameterDirection.Input, gi.DealerId ),
        new SP_Parameter(ParamType.Int, "@WareHousingId", ParameterDirection.Input, gi.WareHousingId ),
        new SP_Parameter(ParamType.BigInt, "@PurchaseOrderId", ParameterDirection.Input, gi.PurchaseOrderId ),
        new SP_Parameter(ParamType.BigInt, "@AccDocId", ParameterDirection.Input, gi.AccDocId ),
        new SP_Parameter(ParamType.nvarchar , "@ProcessReport", ParameterDirection.Input, gi.processReport ),
        new SP_Parameter(ParamType.smalldatetime, "@UserDate", ParameterDirection.Input,   DBNull.Value),
        new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId ),
        new SP_Parameter(ParamType.Int, "@ProviderId", ParameterDirection.Input, gi.ProviderId ),
        new SP_Parameter(ParamType.nvarchar,"@InvoiceNo", ParameterDirection.Input,gi.InvoiceNo)
        };

                List<DataContainer> res = DALHelperForAPS.MasterDetailSave(
                 "usp_STK_Save_ImportUpdate", Save_ImportRowsFee, paramsFullGi.ToArray(), parLists, "@GoodsImportId");
                CacheControl.Refresh();
                // Reloads through LoadById, so the caller gets a new object with its rows and
                // their linked rows loaded.
                return LoadById(gi.Id);
            }
            else
            {
                // Client side mirrors Save: clear the token, clamp the date, then forward gi, the
                // rows, UserId and finalize.
                gi.forSaveGUId = null;

                if (gi.ImportDateHs == "" || gi.ImportDate < ActiceYears.GetFirstDayOfActiveYear.Miladi
                    || gi.ImportDate > BELDEVAN.DSRealDateOnActiveYear)
                {
                    gi.ImportDate = BELDEVAN.DSRealDateOnActiveYear;
                }

                return APSHelper.Execute<GoodsImport>(System.Reflection.MethodInfo.GetCurrentMethod().Name, gi, rowsForSave, UserId, finalize) as GoodsImport;
            }
        }

        public static bool Delete(int id, int UserId, int t3Id, byte kindIndex)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                // Kind index 6 is refused with an exception before any call; the client branch
                // below applies the same check.
                if (kindIndex == 6)
                    throw new Exception("اين رسيد ناشي از حواله جابه جايي بوده و نمي\u200Fتوان آن را حذف نمود");
                // Deletes through usp_STK_Del_GoodsImport and then refreshes the whole cache.
                DataContainer dc = DALHelperForAPS.Delete(id, "usp_STK_Del_GoodsImport", UserId);
                CacheControl.Refresh();
                if (dc != null && dc.Data != null && dc.Data.Count > 0)
                    if (dc.Data[0].Length != 0)
                    {
                        // The result is the first cell of the first data row when it is a bool.
                        // Any other value, or no data, gives false.
                        bool? res = dc.Data[0][0] as bool?;
                        return res ?? default;
                    }
                return false;
            }
            else
            {
                if (kindIndex == 6)
                    throw new Exception("اين رسيد ناشي از حواله جابجايي بوده و نمي\u200Fتوان آن را حذف نمود");
                bool? ret = APSHelper.Execute(typeof(GoodsImport), null, System.Reflection.MethodInfo.GetCurrentMethod().Name, id, UserId, t3Id, kindIndex) as bool?;
                return ret ?? default;
            }
        }


        public static bool ReturnImportToSetValue(int t3Id, int ImpId, int userId)
        {
            // An id below 1 counts as done and returns true without any call.
            if (ImpId < 1)
                return true;
            if (BELDEVAN.ExecutedIsServer)
            {
                // Runs through DALCaller rather than DALHelperForAPS, then refreshes the cache of
                // t3Id with the extra true argument.
                DataContainer dcRes = DALCaller.DoExecute(TSAP_T3, SAVE_ReturnImportToSetValue
                      , new SP_Parameter(ParamType.BigInt, "Id", ParameterDirection.Input, ImpId)
                      , new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                      );
                CacheControl.Refresh(t3Id, true);
                // No data gives false. Otherwise the first cell's value is read as a bool, and a
                // value of any other type also gives false.
                if (dcRes == null || dcRes.Data.Count == 0)
                    return false;
                return (dcRes.AllRows()[0][0].Value as bool?) ?? default;
            }
            else
                return (APSHelper.Execute<GoodsImport>(System.Reflection.MethodBase.GetCurrentMethod().Name, t3Id, ImpId, userId) as bool?) ?? default;
        }
    }
}
