/*
 * Models an accounting voucher: a header with numbers, dates, owning units and people, plus an
 * ordered list of AccDocRow lines, along with the workflow calls that move it between states. The
 * database-facing static methods test BELDEVAN.ExecutedIsServer. On the server they run a stored
 * procedure through DALCaller or DALHelperForAPS and refresh CacheControl; otherwise they forward
 * the same method name and arguments through APSHelper and use what comes back. Instance wrappers
 * check local preconditions, call the static form, then merge the returned header into this object
 * with Combine and usually reload the rows. Validate rounds and checks every row and the balance,
 * runs before saving and before most state changes, and records success in a flag that makes later
 * calls return early. Most header setters raise MustSave only when the value really changes, and
 * the reordering helpers keep each row's RowNo equal to its list position plus one.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.ORG;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Cache;
using TELVEVIO.DATA.Utils;


namespace RATES.BL.Acc
{
    /// <summary>
    /// Marked [Serializable] so a serializer can carry the whole voucher, including its rows list.
    /// Fields marked [NonSerialized] below are left out of that.
    /// </summary>
    [Serializable]
    public class AccDoc : BASE
    {

        public const short TypeId = 3;
        /// <summary>
        /// Matches the width that CreateDocNoStr and CreateNDocNoStr pad to, although those methods
        /// write the literal 4 rather than reading this constant.
        /// </summary>
        public const byte MinLenOfDocNo = 4;
        /// <summary>
        /// Procedure name used by the static RETURN_DOC_TO_AUDT_FromRP.
        /// </summary>
        private const string SP_RETURN_DOC_TO_AUDT_FromRP = "USP_RP_SAVE_RETURN_DOC_TO_AUDT";
        private const string SP_RETURN_IMPORT_DOC = "USP_ACC_SAVE_DeleteImportDoc";

        #region Public

        /// <summary>
        /// Creates a new, unstored voucher for the logged-in client. An id of -1 marks it as
        /// unsaved, and Save, Delete and the workflow wrappers all test Id &lt; 1. The logged-in
        /// user is both auditor and printer, and docNo 0 means unnumbered, so DocNoStr is empty and
        /// CanAoudit can become true.
        /// </summary>
        public AccDoc()
        {
            // The fields are written directly instead of through the property setters, so a fresh
            // voucher starts with MustSave false even though every value is assigned here.
            this.mustSave = false;
            this.id = -1;
            this.t3Id = BELDEVAN.Client.LogedUserT3Id;
            this.t3IdOrg = -1;
            this.docType = ((byte)DocTypes.Normal);
            this.detail = "";
            this.externalNote = "";
            this.externalId = -1;
            this.date = DateTime.Now;
            this.auditorId = BELDEVAN.Client.IDofLogedUser;
            this.docNo = 0;
            this.daybookNo = 0;
            this.nDocNo = 0;
            this.nDaybookNo = 0;
            this.printerId = BELDEVAN.Client.IDofLogedUser;
            this.printDate = HSDate.DefaultDateTimeForAPP;
            this.finishd = false;
            this.t3ParentId = -1;
            this.t3OrgParentId = -1;
            this.auditorUnitId = -1;
            this.printerUnitId = -1;
            this.sendForT3owner = false;
            this.docIdAtOrg = -1L;
            this.rejectedByAouditor = false;
            this.rejectDetail = "";
            

        }



        /// <summary>
        /// Moves row to the 1-based position nRow, shifts the RowNo of every row it passes over by
        /// one, and returns nRow. It returns -1 for a null row or a row already at nRow, and -2
        /// when nRow is outside 1..Rows.Count. It assumes RowNo equals list index plus one;
        /// SortRowNoms restores that if it drifts.
        /// </summary>
        public Int32 ChangeRow(AccDocRow row, Int32 nRow)
        {
            if (row == null)
                return -1;

            // The valid range is 1 to the current row count inclusive. Moving to position 0 or
            // past the end is refused before anything changes.
            if (nRow > Rows.Count || nRow < 1)
                return -2;
            
            int idx = Rows.IndexOf(row);

            // Moving later in the list. Example with five rows: row 2 to position 4. idx is 1, and
            // after the removal the rows that held RowNo 3 and 4 sit at indexes 1 and 2 and become
            // 2 and 3. The row is then inserted at index 3 with RowNo 4.
            if (row.RowNo < nRow)
            {
                if (Rows.Remove(row))
                {
                    // After the removal, indexes idx to nRow-2 hold exactly the rows the moved row
                    // jumps over, so each of them steps back by one.
                    for (int i = idx; i < nRow - 1; i++)
                    {                        
                        var r = Rows[i];
                        r.RowNo = r.RowNo - 1;
                    }
                }
                // Once the row is out of the list, index nRow-1 is where it must go for its RowNo
                // to equal its position.
                idx = nRow - 1;
            }
            else
            {
                // Equal RowNo and target land here, because the earlier branch handles only the
                // smaller case. The method returns -1 with the list untouched.
                if (row.RowNo <= nRow) return -1;

                // Moving earlier. Example: row 5 to position 2. idx is 4, the rows at indexes 3, 2
                // and 1 (RowNo 4, 3, 2) become 5, 4 and 3, and the row is inserted at index 1 with
                // RowNo 2.
                if (Rows.Remove(row))
                {
                    for (int i = idx - 1; i >= nRow - 1; i--)
                    {
                        var r = Rows[i];
                        r.RowNo = r.RowNo + 1;
                    }
                }

                idx = (nRow - 1 < 0) ? 0 : nRow - 1;
            }
            
            // The moved row gets its new number only after the rows around it are renumbered, so
            // the list is consistent once the insert is done.
            row.RowNo = nRow;
            Rows.Insert(idx, row);
            return nRow;
            
        }            
        
        
        /// <summary>
        /// Returns every voucher that usp_ACC_Load_IdbyYear yields for the id and the given year,
        /// one AccDoc per returned record, each filled by FillBy. On the server an empty result
        /// gives an empty list, not null. On the client the APSHelper result is cast with as, so
        /// anything that is not a List&lt;AccDoc&gt; becomes null.
        /// </summary>
        public static List<AccDoc> LoadByIdYear(long Id, byte year)
        {
            List<AccDoc> docs = null;
            try
            {
                // Client side: the call is forwarded under this method's own name with the same
                // arguments, and the server-side branch below runs there.
                if (!BELDEVAN.ExecutedIsServer)
                    return APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, Id, year) as List<AccDoc>;

                docs = new List<AccDoc>();
                SP_Parameter[] paramList = new SP_Parameter[] {
                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, Id),
                    new SP_Parameter(ParamType.TinyInt, "@LoggedUserYear", ParameterDirection.Input, year),     
                };

                // The procedure runs against the yearly RATES_ACC database, and the year parameter
                // selects what it reads.
                var res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Load_IdbyYear", paramList);
                if (res != null && res.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in res.AllRows())
                    {
                        AccDoc doc = new AccDoc();
                        doc.FillBy(dr);
                        docs.Add(doc);
                    }
                }
                    
                
                return docs;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }


        /// <summary>
        /// Loads one voucher by id through usp_ACC_Load_DocById and returns null when nothing comes
        /// back. On the client the APSHelper result is cast with as, so a result of another type
        /// also becomes null.
        /// </summary>
        public static AccDoc RetriveAcc(long id)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                return APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, id) as AccDoc;
            }
            AccDoc doc = new AccDoc();

            DataContainer ds = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Load_DocById",

                     new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, id)); ;

            if (ds == null || ds.Data.Count <= 0)
                return null;

            // If the procedure returns several records, each is passed in turn to FillBy on the
            // same object rather than producing separate vouchers.
            foreach (DataContainer.DataRow dr in ds.AllRows())
                doc.FillBy(dr);

            return doc;
        }



        #endregion


        #region Properties

        /// <summary>
        /// Backs the Year property. It is separate from the byte field year further down, which
        /// StateAndNoIsTrue uses in cache keys.
        /// </summary>
        private int myyear;
        /// <summary>
        /// Raised by most header setters when a value changes. The constructor and the workflow
        /// methods write fields directly and leave it alone.
        /// </summary>
        private bool mustSave;
        public bool MustSave { get { return this.mustSave; } }

        /// <summary>
        /// Replaces the row list reference with the caller's list as it is. It does not renumber
        /// rows or attach them to this voucher, so the caller must keep RowNo and each row's Doc in
        /// order.
        /// </summary>
        public void setRows(List<AccDocRow> Rows)
        {
            this._Rows = Rows;
        }

        /// <summary>
        /// Plain value with no change tracking; setting it does not raise MustSave.
        /// </summary>
        private long referred;        

        public long Referred
        {
            get { return this.referred; }
            set { this.referred = value; }
        }

        public int Year
        {
            get { return myyear; }
            set { myyear = value; }
        }

        

        /// <summary>
        /// Header backing fields. For the id-like fields, -1 means none. docNo and nDocNo are 0
        /// until the voucher is numbered, and the Can* properties and CreateDocNoStr treat any
        /// value below 1 as unnumbered.
        /// </summary>
        private long id;
        private int t3Id;
        private int t3IdOrg;
        private byte docType;        
        private String detail;
        private String externalNote;
        private int externalId;
        /// <summary>
        /// Creation date, kept apart from userDate. Save overwrites it with the value the server
        /// returns, and GetForMergeOnAuditory keeps the latest one among merged vouchers.
        /// </summary>
        private DateTime date;
        private int auditorId;
        private int docNo;
        private short daybookNo;
        private int nDocNo;
        private short nDaybookNo;
        private Int32 printerId;
        private DateTime printDate;
        private Boolean finishd;
        private byte quanOfAttached;
        private int t3ParentId;
        private int t3OrgParentId;
        private int auditorUnitId;
        private int printerUnitId;
        private bool sendForT3owner;
        private long docIdAtOrg;
        private bool rejectedByAouditor;
        private string rejectDetail;
        /// <summary>
        /// Set by Validate after a successful check, and makes later Validate calls return at once.
        /// The client-side Save clears it before forwarding so the server checks the voucher again;
        /// GetNewAccInitialDoc presets it to true.
        /// </summary>
        private bool validated;
        public GBUIHelper forSaveGUId;
        /// <summary>
        /// Ids of the vouchers to be merged on audit. GetForMergeOnAuditory fills it starting with
        /// this voucher's own id, AuditAndMergeDoc sends it, and it is emptied again after a
        /// successful audit.
        /// </summary>
        private List<long> _IdsforMerge;

        /// <summary>
        /// Unlike most header setters, this one does not raise MustSave.
        /// </summary>
        public long DocIdAtOrg
        {
            get { return docIdAtOrg; }
            set { if (docIdAtOrg != value) { docIdAtOrg = value; } }
        }

        /// <summary>
        /// Returns null when no origin voucher is recorded. Otherwise it calls LoadById on every
        /// read, which is a database or APS round trip, and returns that voucher's DocType.
        /// Validate reads it once per row on the non-166 path when DocIdAtOrg is set.
        /// </summary>
        public DocTypes DocIdAtOrgIF
        {
            get
            {
                if (docIdAtOrg == -1L)
                    return null;
                return LoadById(docIdAtOrg).DocType;
            }
        }

        /// <summary>
        /// Returns t2FlgDate only when a reject reason is present, and the application default date
        /// otherwise.
        /// </summary>
        public HSDate RejectDate
        {
            get
            {
                if (rejectDetail != "")
                    return t2FlgDate;
                return HSDate.DefaultDateTimeForAPP;
            }
        }

        /// <summary>
        /// Assigning a new id raises MustSave. The server-side Save writes the id returned by
        /// usp_ACC_Save_Doc through this setter.
        /// </summary>
        public long Id
        {
            get { return id; }
            set { if (id != value) { id = value; mustSave = true; } }
        }


        public int T3Id
        {
            get { return t3Id; }
            set { if (t3Id != value) { t3Id = value; mustSave = true; } }
        }

        /// <summary>
        /// An unset origin unit, any value below 1, reads back as T3Id. Example: t3IdOrg -1 and
        /// t3Id 12 read as 12, so checks such as T3Id == T3IdOrg hold for a voucher created at its
        /// own unit.
        /// </summary>
        public int T3IdOrg
        {
            get { return (t3IdOrg < 1) ? t3Id : t3IdOrg; }
            set { if (t3IdOrg != value) { t3IdOrg = value; mustSave = true; } }
        }


        public DocTypes DocType
        {
            get { return (DocTypes)docType; }
            set { if (docType != (byte)value) { docType = (byte)value; mustSave = true; } }
        }

        public String Detail
        {
            get { return detail; }
            set { if (detail != value) { detail = value; mustSave = true; } }
        }


        public String ExternalNote
        {
            get { return externalNote; }
            set { if (externalNote != value) { externalNote = value; mustSave = true; } }
        }

        public int ExternalId
        {
            get { return externalId; }
            set { if (externalId != value) { externalId = value; mustSave = true; } }
        }

        /// <summary>
        /// The field is a DateTime and the property an HSDate; the implicit conversions between
        /// them do the work in both directions.
        /// </summary>
        public HSDate Date
        {
            get { return date; }
            set { if (this.date != value) { this.date = value; mustSave = true; } }
        }

        public int AuditorId
        {
            get { return auditorId; }
            set { if (this.auditorId != value) { this.auditorId = value; mustSave = true; } }
        }


        public Int32 DocNo
        {
            get { return docNo; }
            set { if (this.docNo != value) { this.docNo = value; mustSave = true; } }
        }


        /// <summary>
        /// Zero-padded form of DocNo, for example 37 gives "0037". It is empty while the voucher is
        /// unnumbered.
        /// </summary>
        public String DocNoStr
        {
            get { return CreateDocNoStr(DocNo); }            
        }

        public Int16 DaybookNo
        {
            get { return daybookNo; }
            set { if (this.daybookNo != value) { this.daybookNo = value; mustSave = true; } }
        }


        public Int32 NDocNo
        {
            get { return nDocNo; }
            set { if (this.nDocNo != value) { this.nDocNo = value; mustSave = true; } }
        }


        public String NDocNoStr
        {
            get { return CreateNDocNoStr(NDocNo); }            
        }

        public Int16 NDaybookNo
        {
            get { return nDaybookNo; }
            set { if (this.nDaybookNo != value) { this.nDaybookNo = value; mustSave = true; } }
        }



        public Int32 PrinterId
        {
            get { return printerId; }
            set { if (this.printerId != value) { this.printerId = value; mustSave = true; } }
        }

        public DateTime PrintDate
        {
            get { return printDate; }
            set { if (this.printDate != value) { this.printDate = value; mustSave = true; } }
        }


        public Boolean Finishd
        {
            get { return finishd; }
            set { if (this.finishd != value) { this.finishd = value; mustSave = true; } }
        }



        private DateTime userDate = HSDate.DefaultDateTimeForAPP;

        

        /// <summary>
        /// The setter stores value.Miladi in the DateTime field. The comparison runs against the
        /// incoming HSDate before that conversion.
        /// </summary>
        public HSDate UserDate
        {
            get { return userDate; }
            set { if (this.userDate != value) { this.userDate = value.Miladi; mustSave = true; } }
        }

        /// <summary>
        /// The setter parses the text with HSDate.GetSafeFrom and then goes through UserDate, so
        /// MustSave is raised the same way.
        /// </summary>
        public string UserDateStr
        {
            get { return (UserDate == null) ? "" : UserDate.ToString(); }
            set { UserDate = HSDate.GetSafeFrom(value); }
        }

        private string controlCode = "";



        public byte QuanOfAttached
        {
            get { return quanOfAttached; }
            set { if (quanOfAttached != value) { quanOfAttached = value; mustSave = true; } }
        }

        public string ControlCode
        {
            get { return controlCode; }
            set { if (controlCode != value) { controlCode = value; mustSave = true; } }
        }



        /// <summary>
        /// t2FlgDate is returned by RejectDate. state holds the workflow state as a raw byte,
        /// starting at NeedToConfirmByAccManager. year is a cache key used by StateAndNoIsTrue, and
        /// GetDocEditableCopy resets it to the client's current year.
        /// </summary>
        DateTime t2FlgDate = HSDate.DefaultDateTimeForAPP;
        byte state = (byte)DocStateTypes.NeedToConfirmByAccManager;
        byte year = 91;

        /// <summary>
        /// Read-only from outside. Workflow methods, Combine results and setState change the state
        /// field directly, and none of them raises MustSave.
        /// </summary>
        public DocStateTypes State
        {
            get { return (DocStateTypes)state; }
            
        }


        /// <summary>
        /// Cached Personnel for the auditor. The getter reloads it whenever the cached Id no longer
        /// matches AuditorId, so a change made through AuditorId is seen on the next read.
        /// </summary>
        private Personnel _Auditor;
        public Personnel Auditor
        {
            get
            {
                if (_Auditor == null || _Auditor.Id != this.AuditorId)
                    _Auditor = Personnel.GetById(AuditorId, auditorUnitId);

                return _Auditor;
            }
            // Keeps AuditorId and auditorUnitId in step with the object assigned. Null sets both
            // to -1, after which the getter looks up id -1.
            set
            {
                if (_Auditor != value)
                {
                    if (value == null)
                    {
                        this.AuditorId = -1;
                        this.auditorUnitId = -1;
                    }
                    else
                    {
                        this.AuditorId = value.Id;
                        this.auditorUnitId = value.OrgUnitId;
                    }
                    
                    _Auditor = value;
                }

            }
        }

        public String AuditorName
        {
            get { return (Auditor == null) ? "" : Auditor.FullName(); }
        }

        private Personnel _Printor;
        public Personnel Printor
        {
            get
            {
                if (_Printor == null || _Printor.Id != this.PrinterId)
                    _Printor = Personnel.GetById(PrinterId, printerUnitId);

                return _Printor;
            }
            set
            {
                if (_Printor != value)
                {
                    if (value == null)
                    {
                        this.PrinterId = -1;
                        this.printerUnitId = -1;
                    }
                    else
                    {
                        this.PrinterId = value.Id;
                        this.printerUnitId = value.OrgUnitId;
                    }
                    _Printor = value;
                }
            }
        }

        public String PrintorName
        {
            get { return (Printor == null) ? "" : Printor.FullName(); }
        }

        /// <summary>
        /// Falls back to the auditor's name only when the printer's name is empty, including when
        /// no printer can be loaded.
        /// </summary>
        public String CreatorName
        {
            get { return (PrintorName == "") ? AuditorName : PrintorName; }
        }

        /// <summary>
        /// Same caching pattern as Auditor, keyed on T3IdOrg. Because that getter falls back to
        /// T3Id, a voucher with no origin unit loads its own unit here. Assigning null stores -1,
        /// which then also reads back as T3Id.
        /// </summary>
        private T3 _DocOrgT3;
        public T3 DocOrgT3
        {
            get
            {
                if (_DocOrgT3 == null || _DocOrgT3.Id != T3IdOrg)
                    _DocOrgT3 = T3.GetById(T3IdOrg, t3OrgParentId);

                return _DocOrgT3;
            }
            set
            {
                if (_DocOrgT3 != value)
                {
                    if (value == null)
                    {
                        this.T3IdOrg = -1;
                        this.t3OrgParentId = -1;
                    }
                    else
                    {
                        this.T3IdOrg = value.Id;
                        this.t3OrgParentId = value.PId;
                    }
                    _DocOrgT3 = value;
                }
            }
        }

        public String DocOrgT3Code
        {
            get { return (DocOrgT3 == null) ? "" : DocOrgT3.Code; }
        }

        public String DocOrgT3Name
        {
            get { return (DocOrgT3 == null) ? "" : DocOrgT3.Name; }

        }

        /// <summary>
        /// Cached owning unit keyed on T3Id and t3ParentId. Assigning a T3 sets both the id and the
        /// parent id through the setters, so MustSave is raised when the id changes.
        /// </summary>
        private T3 _DocT3;
        public T3 DocT3
        {
            get
            {
                if (_DocT3 == null || _DocT3.Id != T3Id)
                    _DocT3 = T3.GetById(T3Id, t3ParentId);

                return _DocT3;
            }
            set
            {
                if (_DocT3 != value)
                {
                    if (value == null)
                    {
                        this.T3Id = -1;
                        this.t3ParentId = -1;
                    }
                    else
                    {
                        this.T3Id = value.Id;
                        this.t3ParentId = value.PId;
                    }
                    _DocT3 = value;
                }
            }
        }

        public String DocT3Code
        {
            get { return (DocT3 == null) ? "" : DocT3.Code; }
        }

        public String DocT3Name
        {
            get { return (DocT3 == null) ? "" : DocT3.Name; }

        }

        /// <summary>
        /// Also true when no unit could be loaded.
        /// </summary>
        public bool DocT3Independent { get { return DocT3 == null || DocT3.Independent; } }

        public bool ISFinishedDoc
        {
            get { return Finishd; }
        }

        /// <summary>
        /// The label depends only on whether the voucher has been numbered, docNo &gt; 0.
        /// </summary>
        public string NameOfDateOfDoc { get { return (docNo > 0) ? "تاريخ سند:" : "تاريخ ايجاد:"; } }

        /// <summary>
        /// Auditing needs an unnumbered voucher in NeedAudit or NeedLastAudit.
        /// </summary>
        public bool CanAoudit
        {
            get { return DocNo < 1 && (State == DocStateTypes.NeedAudit || State == DocStateTypes.NeedLastAudit); }
        }

        /// <summary>
        /// Needs a numbered, unfinished voucher in FinishTime. CanFinish below repeats the same
        /// test.
        /// </summary>
        public bool CanOKByDaf
        {
            get { return DocNo > 0 && Finishd == false && State == DocStateTypes.FinishTime; }
        }

        public bool CanFinish { get { return CanOKByDaf; } }

        /// <summary>
        /// Needs a numbered voucher that is already finished and in SendedToParent. SendToT3Owner
        /// tests this before calling the server.
        /// </summary>
        public bool CanSendToT3Owner
        {
            get { return DocNo > 0 && Finishd && State == DocStateTypes.SendedToParent; }
        }

        /// <summary>
        /// Compares the raw type byte: values below 3 or above 9 count as initial.
        /// </summary>
        public bool DocIsInitial { get { return docType < 3 || docType > 9; } }

        /// <summary>
        /// Like DocIdAtOrg, this setter does not raise MustSave.
        /// </summary>
        public string RejectDetail { get { return rejectDetail; } set { if (rejectDetail != value) { rejectDetail = value; } } }

        private List<AccDocRow> _Rows;
        /// <summary>
        /// Created on first access, so callers never see null. Every row helper works on this same
        /// list instance.
        /// </summary>
        public List<AccDocRow> Rows
        {
            get
            {
                if (_Rows == null)
                    _Rows = new List<AccDocRow>();

                return _Rows;
            }
        }


        /// <summary>
        /// Loads from the database only while the list is empty. A saved voucher whose rows were
        /// all removed locally therefore gets them back on the next read, while an unsaved one
        /// stays empty because LoadRows returns early.
        /// </summary>
        public List<AccDocRow> RowsLoaded
        {
            get
            {
                if (Rows.Count == 0)
                    LoadRows();
                return Rows;
            }
        }

        /// <summary>
        /// The auditor may return the voucher while it awaits audit, but only if it was not
        /// forwarded from another unit, meaning the origin unit is unset or equal to T3Id.
        /// </summary>
        public Boolean AuditorCanReturnDoc
        {
            get { return (State == DocStateTypes.NeedAudit || State == DocStateTypes.NeedLastAudit) && (T3IdOrg < 0 || T3Id == T3IdOrg); }
        }

        /// <summary>
        /// The opposite case: a voucher that came from another unit, is still unnumbered and waits
        /// for last audit.
        /// </summary>
        public bool CanReturnDocToT3
        {
            get { return T3Id != T3IdOrg && DocNo < 1 && State == DocStateTypes.NeedLastAudit; }
        }

        /// <summary>
        /// Holds the exception from the most recent row load. The static LoadRows(AccDoc) catches
        /// load failures and parks them here instead of throwing, so callers that need to know must
        /// check GetRowsLoadEx.
        /// </summary>
        private Exception _rowsLoadEx = null;
        public Exception GetRowsLoadEx() { return this._rowsLoadEx; }

        /// <summary>
        /// Vouchers of type CRDT, STK or Asset take no new rows. CheckCanAddNewRow throws for them,
        /// and every GetNew*Row method and BalanceDoc pass through that check.
        /// </summary>
        public Boolean AddingNewRowIsBlocked()
        {
            return (DocType == DocTypes.CRDT || DocType == DocTypes.STK || DocType == DocTypes.Asset);
        }

        public bool CanAddNewRow() { return !AddingNewRowIsBlocked(); }

        void CheckCanAddNewRow()
        {

            if (AddingNewRowIsBlocked())
                throw (new Exception("به اين سند نمي توان رديف جديد افزود. براي تغيير، از سند اصلاحي استفاده نماييد."));

        }

        /// <summary>
        /// Renumbers from 1 in list order, whatever the current RowNo values are.
        /// SortRowsByRowNoAndCorrectRowNo sorts by RowNo first.
        /// </summary>
        public void SortRowNoms()
        {
            int i = 1;
            Rows.ForEach(dr => dr.RowNo = i++);
        }


        /// <summary>
        /// Empties the list in place. Other holders of the same list instance, such as a list
        /// passed to setRows, see the change too.
        /// </summary>
        internal void CleareRows()
        {
            Rows.Clear();
        }

        /// <summary>
        /// Swaps row with the next one and returns its new index. It returns -1 for a null row,
        /// fewer than two rows, or the last row. Example: a row at index 2 with RowNo 3 moves to
        /// index 3 with RowNo 4, and its neighbour drops to RowNo 3.
        /// </summary>
        public int DownGradeRow(AccDocRow row)
        {
            if (row == null)
                return -1;

            int idx = Rows.IndexOf(row);
            int rowCount = Rows.Count;


            if (rowCount < 2 || idx == rowCount - 1)
                return -1;

            // The neighbour is captured before the removal, while index idx+1 still points to it.
            AccDocRow ShiftTo = Rows[idx + 1];
            if (Rows.Remove(row))
            {
                ShiftTo.RowNo -= 1;
                Rows.Insert(idx + 1, row);
                row.RowNo += 1;
                return idx + 1;
            }
            return -1;
        }

        /// <summary>
        /// Moves row one place up by taking out the row above and putting it back after row. It
        /// returns the new index of row, or -1 for a null row, the first row, or a row not in the
        /// list.
        /// </summary>
        public int UpGradeRow(AccDocRow row)
        {
            if (row == null)
                return -1;

            int idx = Rows.IndexOf(row);
            if (idx < 1)
                return -1;

            AccDocRow ShiftTo = Rows[idx - 1];
            // Example: row at index 2. The row above, at index 1, is removed, which puts row at
            // index 1. The neighbour is reinserted at index 2, row's RowNo drops by one, the
            // neighbour's rises by one, and the method returns 1.
            if (Rows.Remove(ShiftTo))
            {
                row.RowNo -= 1;
                Rows.Insert(idx, ShiftTo);
                ShiftTo.RowNo += 1;
                return idx - 1;
            }
            return -1;

        }


        /// <summary>
        /// Appends a blank row built for this voucher at the end of the list. RowNo is left to the
        /// AccDocRow constructor, and the rows are not renumbered.
        /// </summary>
        public AccDocRow GetNewAddedRow()
        {
            CheckCanAddNewRow();
            AccDocRow row = new AccDocRow(this);
            Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Appends a row built with the one-argument AccDocRow constructor from fromRow. A null
        /// fromRow falls back to a blank row.
        /// </summary>
        public AccDocRow GetNewAddedRow(AccDocRow fromRow)
        {
            CheckCanAddNewRow();
            if (fromRow == null)
                return GetNewAddedRow();

            AccDocRow row = new AccDocRow(fromRow);
            Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Same as above, but uses the two-argument constructor, which also receives this voucher.
        /// </summary>
        public AccDocRow GetNewAddedRowWithDataCopy(AccDocRow fromRow)
        {
            CheckCanAddNewRow();
            if (fromRow == null)
                return GetNewAddedRow();

            AccDocRow row = new AccDocRow(fromRow, this);
            Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Inserts a row after afterRow and renumbers every row from 1. It inserts at the top when
        /// afterRow is null, and also when afterRow is not in the list, because IndexOf returns -1.
        /// </summary>
        public AccDocRow GetNewInsertedRow(AccDocRow afterRow, bool duplicate)
        {


            CheckCanAddNewRow();

            AccDocRow row = null;

            // A duplicate copies the four amounts explicitly on top of what the one-argument
            // constructor gives. Without an afterRow a blank row is made even when duplicate is
            // true.
            if (duplicate && afterRow != null)
            {
                row = new AccDocRow(afterRow);
                row.Bed = afterRow.Bed;
                row.Bes = afterRow.Bes;
                row.NBed = afterRow.NBed;
                row.NBes = afterRow.NBes;
            }
            else
            {
                row = new AccDocRow(this);
            }


            if (afterRow == null)
                Rows.Insert(0, row);
            else
                Rows.Insert(Rows.IndexOf(afterRow) + 1, row);

            // Renumbering after the insert is needed because the new row shifts every row below it
            // down by one position.
            SortRowNoms();
            return row;
        }

        /// <summary>
        /// Replaces the in-memory rows with the stored ones. It does nothing for an unsaved
        /// voucher. If the load fails, the static LoadRows returns an empty list and the exception
        /// is kept in _rowsLoadEx, so Rows ends up empty.
        /// </summary>
        public void LoadRows()
        {
            if (id < 1)
                return;
            Rows.Clear();
            var list = LoadRows(this);
            if (list.Count > 0)
                Rows.AddRange(list);
        }


        /// <summary>
        /// Delegates to the static Delete, which returns true at once when the voucher was never
        /// saved.
        /// </summary>
        public bool Delete(int UserId)
        {
            return Delete(Id, UserId);
        }

        /// <summary>
        /// Returns true only when the static Save returns a voucher and this voucher then has a
        /// positive Id. On the client, Combine copies the server's result into this object, which
        /// is how Id gets filled.
        /// </summary>
        public bool Save(int UserId, byte ActiveYaer)
        {
            return Save(this, UserId, ActiveYaer) != null && Id > 0;
        }

        public bool Save(int UserId, string externalSpName, long externalTableRowId, byte ActiveYaer)
        {
            return (Save(this, UserId, externalSpName, externalTableRowId, ActiveYaer) != null && Id > 0);
        }

        public bool Save(int UserId, string externalSpName, string externalTableRowIdsList, byte ActiveYaer)
        {
            return Save(this, UserId, externalSpName, -1, externalTableRowIdsList, ActiveYaer) != null && Id > 0;
        }

        /// <summary>
        /// Copies only the state from the result. On the server the static method returns this same
        /// object, while on the client the result is the voucher the server sent back.
        /// </summary>
        public Boolean SaveT2ForDoc(int UserId)
        {
            var t = SaveT2ForDoc(this, UserId);
            if (t != null)
            {
                this.state = t.state;
                return true;
            }
            return false;
            
        }

        public Boolean SaveReplaceT2ForDoc(int UserId)
        {
            return SaveReplaceT2ForDoc(this, UserId);
        }

        /// <summary>
        /// Sends only the rows whose T2Id differs from their T2Old id to
        /// USP_CRDT_SAVE_ChangeT2IdInDocWithNo. When no row changed it makes no call and returns
        /// false. The client branch returns true whatever the server did.
        /// </summary>
        public static Boolean SaveReplaceT2ForDoc(AccDoc doc, int UserId)
        {
            
            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] paramList = PrepairParameterlistForT2Change(doc, UserId);
                if (paramList != null)
                {
                    DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "USP_CRDT_SAVE_ChangeT2IdInDocWithNo", paramList);
                    CacheControl.Refresh(doc.T3Id, true);
                    return true;
                }
                return false;
            }
            APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc, UserId);
            return true;
        }

        /// <summary>
        /// Builds three parallel comma lists with the row number, the old T2 id and the new T2 id
        /// of each changed row, or returns null when none changed. A missing T2Old counts as -1.
        /// Example: row 2 changing from 10 to 11 and row 5 from none to 7 gives "2,5", "10,-1" and
        /// "11,7".
        /// </summary>
        static SP_Parameter[] PrepairParameterlistForT2Change(AccDoc doc, int UserId)
        {
            String rowId = "";
            String OldT2Id = "";
            String NewT2Id = "";
            foreach (AccDocRow dr in doc.RowsLoaded)
            {
                // Reading RowsLoaded loads the rows from the database first if none are in memory.
                if (dr.T2Id != ((dr.T2Old == null) ? -1 : dr.T2Old.Id))
                {
                    rowId += ((rowId == "") ? "" : ",") + dr.RowNo;
                    OldT2Id = OldT2Id + ((OldT2Id == "") ? "" : ",") + (((dr.T2Old == null) ? -1 : dr.T2Old.Id).ToString());
                    NewT2Id = NewT2Id + ((NewT2Id == "") ? "" : ",") + (dr.T2Id.ToString());
                }
            }

            // Each string parameter is sized to the exact length of its list.
            if (rowId.Length > 0)
                return new SP_Parameter[] { 
                    new SP_Parameter("@DocId", ParamType.BigInt, doc.Id),
                    new SP_Parameter("@RowNo", ParamType.Nvarchar, rowId, rowId.Length),
                    new SP_Parameter("@OldT2Id", ParamType.Nvarchar, OldT2Id, OldT2Id.Length),
                    new SP_Parameter("@NewT2Id", ParamType.Nvarchar, NewT2Id, NewT2Id.Length),
                    new SP_Parameter("@UserId", ParamType.Int, UserId)
                };
            
            return null;
        }

        /// <summary>
        /// Requires a saved voucher that passes Validate. On success the server's header is merged
        /// in and the rows are reloaded, because confirmation may change data that is stored with
        /// the rows.
        /// </summary>
        public bool ConfirmByAccManager(int UserId)
        {
            if (Id < 1)
                throw new Exception("سند هنوز ذخيره نشده است");

            // Validate throws on any problem, so the confirmation call is never made for an
            // unbalanced voucher.
            AccDoc.Validate(this);

            AccDoc doc = AccDoc.ConfirmByManager(T3Id, Id, UserId);

            if (doc != null)
            {
                this.Combine(doc as BASE);
                LoadRows();
                return true;
            }
            return false;
        }

        /*رسيدگي*/
        public bool AuditDoc()
        {
            // A fresh empty list means the audit covers this voucher alone, even if a merge list
            // was prepared earlier.
            this._IdsforMerge = new List<long>();
            return AuditAndMergeDoc();
        }


        /*رسيدگي و تجميع در صورت نياز*/
        public bool AuditAndMergeDoc()
        {
            // Audits this voucher together with any vouchers listed in _IdsforMerge. The logged-in
            // user is sent as auditor, and the header values passed along are only forwarded by
            // the server-side AuditDoc when the merge list is not empty.
            if (Id < 1)
                throw new Exception("سند هنوز ذخيره نشده است");
            // Tolerates a call without an earlier GetForMergeOnAuditory or AuditDoc by starting
            // with an empty merge list.
            if (_IdsforMerge == null)
                _IdsforMerge = new List<long>();

            AccDoc.Validate(this);
            // UserDate and Date are converted to DateTime here. For a merge, the server receives
            // the header values this voucher holds at that moment, including any taken from a
            // preview built by GetForMergeOnAuditory.
            AccDoc doc = AccDoc.AuditDoc(this.Id, BELDEVAN.Client.LogedUser.Id, _IdsforMerge, t3Id, detail, controlCode, (DateTime)this.UserDate, (DateTime)this.Date);

            if (doc != null)
            {
                // The list is cleared only on success, so after a failed audit a retry sends the
                // same merge ids again.
                this._IdsforMerge = new List<long>();
                this.Combine(doc as BASE);
                LoadRows();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds an unsaved preview that combines this voucher's rows with those of the listed
        /// vouchers, and records their ids in _IdsforMerge for a later AuditAndMergeDoc. The
        /// preview gets the latest creation date, the earliest usable user date and the MergedDoc
        /// type, and its rows are renumbered from 1.
        /// </summary>
        public AccDoc GetForMergeOnAuditory(List<DocListItem> items)
        {
            this._IdsforMerge = new List<long>();
            this._IdsforMerge.Add(this.Id);

            AccDoc d = new AccDoc();
            d.Combine(this);
            d._Rows = new List<AccDocRow>();
            d._Rows.AddRange(this.RowsLoaded);


            // With nothing to merge, this voucher itself is returned rather than the copy.
            // _IdsforMerge then holds only its own id.
            if (items == null || items.Count < 1)
                return this;

            // The type is set only on the copy, and only after the early return, so this voucher's
            // own type never changes.
            d.docType = (byte)DocTypes.MergedDoc;

            AccDoc d2 = null;
            int i = 0;
            foreach (DocListItem item in items)
            {
                if (item.Id == Id) 
                    continue;

                // Every merged voucher must share this voucher's origin unit; the first mismatch
                // throws and stops the whole preview.
                if (item.T3IdOrg != T3IdOrg)
                    throw new Exception("تجميع اسناد ارسالي از واحدهاي تابع مختلف از نسخه 2059 به بعد، امکان پذير نيست.");

                d2 = null;
                i = 0;
                // Each voucher gets up to 20 load attempts. Exceptions are swallowed, and a
                // voucher that loads with fewer than two rows counts as a failed attempt too, so
                // it ends up skipped after 20 tries instead of being merged.
                while (d2 == null && i < 20)
                {
                    i++;
                    try
                    {
                        d2 = AccDoc.LoadById(item.Id);
                        // The continue still counts the attempt, because i was already increased
                        // at the top of the loop.
                        if (d2 == null)
                            continue;

                        d2.LoadRows();
                        // The preview holds the same row objects as the source vouchers, not
                        // copies. The SortRowNoms call at the end therefore renumbers those rows
                        // as well, including this voucher's own rows.
                        if (d2.RowsLoaded.Count > 1)
                        {
                            d._Rows.AddRange(d2.RowsLoaded);
                            _IdsforMerge.Add(d2.Id);
                        }
                        else
                        {
                            d2 = null;
                        }

                    }
                    catch
                    {
                        d2 = null;
                    }
                }
                if (d2 != null)
                {
                    // The preview keeps the latest creation date of all merged vouchers.
                    if (d2.date > d.date)
                        d.date = d2.date;

                    // The earliest user date wins, but only from vouchers whose user date does not
                    // render as an empty HSDate string.
                    if (d2.userDate < d.userDate && new HSDate(d2.userDate).ToString() != "")
                        d.userDate = d2.userDate;
                    
                }

                
            }

            // Numbers the combined rows 1..n in the order they were appended: this voucher's rows
            // first, then each merged voucher's.
            d.SortRowNoms();
            return d;
        }


        /// <summary>
        /// Sends the voucher back from audit to the pre-voucher stage with forWhat as the reason,
        /// then merges the returned header and reloads the rows.
        /// </summary>
        public Boolean ReturnFromAuditToPreDoc(String forWhat)
        {

            if (Id < 1)
                throw new Exception("سند هنوز ذخيره نشده است");

            AccDoc doc = AccDoc.ReturnFromAuditToPreDoc(Id,forWhat,BELDEVAN.Client.LogedUser.Id);
            if (doc != null)
            {
                this.Combine(doc as BASE);
                this.LoadRows();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Marks the voucher's supporting papers as received, with qOfAttached as the attachment
        /// count. Validate runs before the saved-check, so an unsaved voucher with bad rows fails
        /// on validation first. A zero state from the server means failure.
        /// </summary>
        public Boolean FinishDoc(Byte qOfAttached)
        {
            AccDoc.Validate(this);

            if (Id < 1)
                throw new Exception("سند هنوز ذخيره نشده است");
            if (ISFinishedDoc)
                throw new Exception("مستندات اين سند پيش از اين توسط دفترداري تاييد وصول شده است");

            // The logged-in user is sent, not a caller-supplied id. The returned byte is the
            // voucher's new state.
            Byte r = AccDoc.FinishDoc(T3Id, Id, BELDEVAN.Client.LogedUser.Id, qOfAttached);
            if (r == (Byte)0)
                return false;

            // The local fields are updated directly from the call's result; nothing is reloaded
            // from the database.
            this.state = r;
            this.quanOfAttached = qOfAttached;
            this.finishd = true;
            return true;
        }

        /// <summary>
        /// Forwards a finished voucher to its owning unit. It checks that the voucher is saved,
        /// finished and CanSendToT3Owner, validates it, and on a positive server result marks it
        /// sent and Final locally.
        /// </summary>
        public Boolean SendToT3Owner(bool merge,int UserId , string ControlCode, string Detail)
        {
            try
            {
                if (Id < 1)
                    throw new Exception("سند هنوز ذخيره نشده است");
                if (!ISFinishedDoc)
                    throw new Exception("وصول مستندات اين سند به  تاييد دفترداري نرسيده است");
                if (!CanSendToT3Owner)
                    throw new Exception("امكان ارسال سند وجود ندارد");

                AccDoc.Validate(this);


                // Any positive integer from usp_ACC_Save_SendDocToT3Owner counts as success; 0 or
                // a non-numeric value counts as failure.
                if (SendToT3Owner(Id,UserId,merge,ControlCode,Detail) > 0)
                {
                    this.sendForT3owner = true;
                    this.state = (byte)DocStateTypes.Final;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Moves the voucher on through usp_ACC_Save_ConfirmForCheck after validation. A returned
        /// state of 0 means nothing changed.
        /// </summary>
        public Boolean ConfirmForCheck(int UserId)
        {
            if (Id < 1)
                throw new Exception("سند هنوز ذخيره نشده است");

            AccDoc.Validate(this);

            // This local state hides the field of the same name, which is why the field is
            // assigned through this.state below.
            Byte state = AccDoc.ConfirmForCheck(Id, UserId);
            if (state == (Byte)0)
                return false;

            this.state = state;
            return true;
        }

        /// <summary>
        /// Saves check and document data for the rows and returns whether the voucher's state
        /// changed as a result. A null result from the static call throws instead of returning
        /// false.
        /// </summary>
        public Boolean SaveForCheck(int UserId)
        {
            if (Id < 1)
                throw new Exception("سند هنوز ذخيره نشده است");

            // The old state is kept so it can be compared after Combine has written in the
            // server's header.
            byte OldState = this.state;
            AccDoc doc = AccDoc.SaveForCheck(this, UserId);
            if (doc == null)
                throw new Exception("عمليات مورد نظر انجام نشد");

            this.Combine(doc as BASE);
            return OldState != this.state;
        }

        /// <summary>
        /// Changes the state only in memory. Nothing is sent to the database and MustSave is not
        /// raised.
        /// </summary>
        public void setState(DocStateTypes to)
        {
            state = (byte)to;
        }

        /// <summary>
        /// Uses this voucher's id and T3Id; that T3Id decides which cache entries are refreshed.
        /// </summary>
        public bool RETURN_DOC_TO_AUDT_FromRP(int UserId)
        {
            return RETURN_DOC_TO_AUDT_FromRP(this.id, UserId, T3Id);            
        }

        /// <summary>
        /// Same pattern, for returning an imported voucher.
        /// </summary>
        public Boolean RETURN_IMPORT_DOC_FROM_AUDT(int UserId)
        {
          return RETURN_IMPORT_DOC_FROM_AUDT(this.id, UserId, this.T3Id );
        }

        public bool StateAndNoIsTrue()
        {
            return AccDoc.StateAndNoIsTrue(this);
        }

        /// <summary>
        /// Loaded once on demand and left out when the voucher is serialized, so it is null again
        /// after a trip to or from the APS.
        /// </summary>
        [NonSerialized]
        List<DocRowForTickSet> _DocRowForControlTicks;
        /// <summary>
        /// SaveDocTicks saves this cached list, so this method must have been called, and the ticks
        /// edited, on the same object before saving.
        /// </summary>
        public List<DocRowForTickSet> DocRowForControlTicks()
        {
            if (this._DocRowForControlTicks == null)
                this._DocRowForControlTicks = DocRowForTickSet.LoadDocRow(this);
            return _DocRowForControlTicks;
        }

        /// <summary>
        /// Delegates to the static SaveDocTicks, which saves whatever list is cached on this
        /// object.
        /// </summary>
        public Boolean SaveDocTicks(int UserId)
        {
            return AccDoc.SaveDocTicks(UserId, this);
        }
       
        /// <summary>
        /// Loads the rows first when none are in memory, then returns true at the first row whose
        /// ISN flag is set.
        /// </summary>
        public bool DocHasNRow()
        {
            foreach (AccDocRow docRow in this.RowsLoaded)
            {
                if (docRow.ISN)
                    return true;
            }
            return false;
        }

        #endregion

        #region Statics

        /// <summary>
        /// Checks whether the state and doc number held in memory still match the database. When
        /// they do not, or the voucher is gone, it clears the related cache entries and returns
        /// false. Unsaved vouchers return false without a call.
        /// </summary>
        public static bool StateAndNoIsTrue(AccDoc doc)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                if (doc.Id < 1)
                    return false;

                var res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC,
                                              "USP_ACC_LOAD_DocState",
                                              new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, doc.Id)
                                             );
                // No stored record: the cached voucher and the cached voucher list for its current
                // state are dropped.
                if (res == null || res.Data.Count == 0)
                {
                    // The list entry here is keyed with the voucher id, while the mismatch branch
                    // below keys its list entries with NullParentId.
                    CacheControl.ClearAllCachedData(CacheControl.NullId, (short)CachableType.AccDoc, CacheControl.NullLevelId, doc.id, CacheControl.NullEtc);
                    CacheControl.ClearAllCachedData(doc.t3Id, (short)CachableType.AccDocList, doc.state, doc.id, doc.year);
                    return false;
                }

                var row = res.AllRows()[0];
                // The database values are parsed from their string forms. Example: memory holds
                // state 3 and docNo 0 while the database has state 4 and docNo 118; the test fails
                // and the caches are cleared.
                if (doc.state != byte.Parse(row["State"].Value.ToString()) || doc.docNo != int.Parse(row["DocNo"].Value.ToString()))
                {
                    CacheControl.ClearAllCachedData(CacheControl.NullId, (short)CachableType.AccDoc, CacheControl.NullLevelId, doc.id, CacheControl.NullEtc);
                    CacheControl.ClearAllCachedData(doc.t3Id, (short)CachableType.AccDocList, doc.state, CacheControl.NullParentId, doc.year);
                    // The list for the database's state is cleared too, so both the list the
                    // voucher left and the one it moved into are reloaded.
                    CacheControl.ClearAllCachedData(doc.t3Id, (short)CachableType.AccDocList, long.Parse(row["State"].Value.ToString()), CacheControl.NullParentId, doc.year);
                    return false;
                }

                return true;
            }
            else
            {
                if (doc.Id < 1)
                    return false;

                // On the client only a boxed bool counts; any other result, including null, is
                // treated as false.
                Object res = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc);
                if (!(res is bool?))
                    return false;

                return (bool)res;
            }
        }

        /// <summary>
        /// A blank voucher already in the PreDoc state; the field is set directly, so MustSave
        /// stays false.
        /// </summary>
        public static AccDoc GetPreAccDoc()
        {
            return new AccDoc() { state = (byte)DocStateTypes.PreDoc };
        }

        /// <summary>
        /// Template for an opening-balance voucher at the logged-in unit, dated to the first day of
        /// the active year. validated is preset to true, so Validate skips it until the client-side
        /// Save clears the flag. Assigning DocT3 after T3Id sets T3Id again together with the
        /// parent id.
        /// </summary>
        public static AccDoc GetNewAccInitialDoc()
        {
            return new AccDoc() { T3Id = BELDEVAN.Client.LogedUserT3Id, DocT3 = BELDEVAN.Client.LogedUser.GetT3() as T3, UserDate = ActiceYears.GetFirstDayOfActiveYear, Detail = "بابت تکميل سند افتتاحيه حساب‌ها", DocType = DocTypes.Initial_AllOther, validated = true };
        }

        /// <summary>
        /// Returns the voucher to the pre-voucher stage and returns the updated header built from
        /// the first record, or null. An id below 1 returns null without any call.
        /// </summary>
        public static AccDoc ReturnFromAuditToPreDoc(long docId, String forWhat, int UserId)
        {
            if (docId < 1)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {

                DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_ReturnDocToPreDoc",
                new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                new SP_Parameter(ParamType.Int, "@AuditorId", ParameterDirection.Input, UserId),
                new SP_Parameter(ParamType.NVarChar, "@RejectDetail", ParameterDirection.Input, forWhat));

                // Refreshes the whole cache rather than one unit's entries, because this call does
                // not receive the unit id.
                CacheControl.Refresh();

                AccDoc doc = null;
                if (res != null && res.Data != null && res.Data.Count > 0)
                    doc = BaseConverter(res.AllRows()[0]);

                // The reason is copied onto the returned object locally. The header read back
                // through BaseConverter does not set rejectDetail here.
                if (doc != null)
                    doc.rejectDetail = forWhat;

                return doc;

            }
            else
            {
                AccDoc doc = APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId, forWhat, UserId);

                return doc;
            }
        }

        /// <summary>
        /// Returns the stored rows of a saved voucher, each attached to doc. For a non-null doc it
        /// never returns null: an unsaved voucher or a failed load yields an empty CachableList for
        /// the same procedure and id.
        /// </summary>
        public static CachableList<AccDocRow> LoadRows(AccDoc doc)
        {
            if (doc == null)
                return null;

            CachableList<AccDocRow> res = null;

            if (doc.Id > 0)
            {
                try
                {
                    res = LoadRows(doc.Id);
                    // Attaching the parent is needed because the rows come straight from the row
                    // procedure with no link to this object.
                    res.ForEach(dr => dr.Doc = doc);
                    doc._rowsLoadEx = null;
                }
                catch (Exception ex)
                {
                    // The failure is stored on the voucher and not rethrown. The earlier result is
                    // discarded by clearing _rowsLoadEx only on success.
                    doc._rowsLoadEx = ex;
                }
            }

            // The empty fallback is built the same way as a loaded list but is never loaded.
            if (res == null)
                res = new CachableList<AccDocRow>("usp_ACC_Load_DocRows", doc.Id);

            return res;
        }

        /// <summary>
        /// Builds the cached row list for the voucher id and loads it; an id below 1 returns null.
        /// </summary>
        internal static CachableList<AccDocRow> LoadRows(long docId)
        {
            if (docId < 1)
                return null;
            CachableList<AccDocRow> docRows = new CachableList<AccDocRow>("usp_ACC_Load_DocRows", docId);
            docRows.Load();
            return docRows;
        }

        private static SP_Parameter[] GetForHeaderOfDoc(AccDoc doc, int UserId, string extSPName, long extSPintId0, string extSPintIdSlist, byte ActiveYaer)
        {
            SP_Parameter userDate = null;

            // The default date stands for no user date, so it is turned into DBNull rather than
            // stored as a real date.
            if (doc.userDate == HSDate.DefaultDateTimeForAPP)
                userDate = new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, DBNull.Value);
            else
                userDate = new SP_Parameter(ParamType.DateTime, "@UserDate", ParameterDirection.Input, doc.userDate);

            // @ExtSPintIds takes the id list when one is given, otherwise the single id when it is
            // positive, otherwise an empty string. Example: list "" with id 55 gives "55"; list
            // "3,4" gives "3,4" and the single id is ignored.
            SP_Parameter[] res = new SP_Parameter[] {
                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, doc.Id),
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, doc.T3Id),
                    new SP_Parameter(ParamType.TinyInt, "@DocType", ParameterDirection.Input, doc.docType),
                    new SP_Parameter(ParamType.NVarChar, "@Detail", ParameterDirection.Input, doc.Detail),
                    new SP_Parameter(ParamType.NVarChar, "@ExternalNote", ParameterDirection.Input, doc.ExternalNote),
                    new SP_Parameter(ParamType.Int, "@ExternalId", ParameterDirection.Input, doc.ExternalId),                    
                    new SP_Parameter(ParamType.Int, "@AuditorId", ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@PrinterId", ParameterDirection.Input, (doc.PrinterId < 1) ? UserId : doc.PrinterId),
                    new SP_Parameter(ParamType.DateTime , "@PrintDate", ParameterDirection.Input, doc.PrintDate),
                    new SP_Parameter(ParamType.tinyint, "@State", ParameterDirection.Input, doc.state),
                    new SP_Parameter(ParamType.varchar, "@ExtSPName" ,ParameterDirection.Input, extSPName ),
                    new SP_Parameter(ParamType.VarChar, "@ExtSPintIds" ,ParameterDirection.Input, (extSPintIdSlist == "")?((extSPintId0 > 0 )?extSPintId0.ToString() :""):extSPintIdSlist ),
                    new SP_Parameter(ParamType.Tinyint, "@Year" ,ParameterDirection.Input, ActiveYaer ),
                    userDate, 
                    new SP_Parameter(ParamType.Tinyint,    "@QuanOfAttached", ParameterDirection.Input, doc.QuanOfAttached),
                    new SP_Parameter(ParamType.NVarChar, "@ControlCode", ParameterDirection.Input, doc.ControlCode.Trim()),
                };

            return res;
        }

        /// <summary>
        /// Builds the parameters for one row of usp_ACC_Save_DocRow. doc.forSaveGUId must be set
        /// when isLastRow is true, which the server-side Save ensures before building rows.
        /// </summary>
        private static SP_Parameter[] GetParamsForRow(AccDoc doc, AccDocRow docdr, int UserId,bool isLastRow)
        {
            object gbui;

            // Only the last saved row carries the save helper's GBUI; all earlier rows send a
            // database null in @GUID.
            if (isLastRow)
                gbui = doc.forSaveGUId.GBUI;
            else
                gbui = DBNull.Value;

            return new SP_Parameter[] {
                new SP_Parameter(ParamType.Int, "@UserID", ParameterDirection.Input, UserId),
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, docdr.Id),
                new SP_Parameter(ParamType.BigInt, "@DId", ParameterDirection.Input, doc.Id),
                new SP_Parameter(ParamType.Int, "@RowNo", ParameterDirection.Input, docdr.RowNo),
                new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, docdr.CodeId),
                new SP_Parameter(ParamType.Int, "@CostCenterId", ParameterDirection.Input, docdr.CostCenterId),
                new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, docdr.ProjectId),
                new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, docdr.T1Id),
                new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, docdr.T2Id),
                new SP_Parameter(ParamType.Int, "@T2_FId", ParameterDirection.Input, docdr.T2_FId),
                new SP_Parameter(ParamType.Int, "@T2_AZId", ParameterDirection.Input, docdr.T2_AZId),
                new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, docdr.T3Id),
                new SP_Parameter(ParamType.NVarChar, "@Detail", ParameterDirection.Input, docdr.Detail),
                new SP_Parameter(ParamType.NVarChar, "@Document", ParameterDirection.Input, docdr.Document),
                new SP_Parameter(ParamType.DateTime, "@Date", ParameterDirection.Input, docdr.Date),
                new SP_Parameter(ParamType.SmallInt , "@MoneyId", ParameterDirection.Input, docdr.MonyId),
                new SP_Parameter(ParamType.Float ,    "@MoneyRatio", ParameterDirection.Input, docdr.MonyRatio),
                new SP_Parameter(ParamType.Float ,    "@Bed", ParameterDirection.Input, docdr.Bed),
                new SP_Parameter(ParamType.Float ,    "@Bes", ParameterDirection.Input, docdr.Bes),
                new SP_Parameter(ParamType.Float ,    "@NBed", ParameterDirection.Input, docdr.NBed),
                new SP_Parameter(ParamType.Float ,    "@NBes", ParameterDirection.Input, docdr.NBes),
                new SP_Parameter(ParamType.VarChar,   "@ChekNo", ParameterDirection.Input, docdr.ChekNo),
                new SP_Parameter(ParamType.DateTime , "@CheckDate", ParameterDirection.Input, docdr.CheckDate),
                new SP_Parameter(ParamType.Float ,    "@Quantity", ParameterDirection.Input, docdr.Quantity),
                new SP_Parameter(ParamType.Int,       "@MeasureId", ParameterDirection.Input, docdr.MeasureId),
                new SP_Parameter(ParamType.NVarChar , "@ExternalData", ParameterDirection.Input, docdr.ExternalData),
                new SP_Parameter(ParamType.Int,       "@CheckId", ParameterDirection.Input, docdr.CheckId),
                new SP_Parameter(ParamType.Int , "@ISPrePay", ParameterDirection.Input , docdr.ISPrePay),
                new SP_Parameter(ParamType.Int , "@ISTempPey", ParameterDirection.Input , docdr.ISTempPey),
                new SP_Parameter("@ExternalSP" , ParamType.VarChar , docdr.ExternalSP , docdr.ExternalSP.Length),
                new SP_Parameter(ParamType.Uniqueidentifier,"@GUID",ParameterDirection.Input,gbui),
                new SP_Parameter(ParamType.Int,"@UnitId",ParameterDirection.Input,docdr.OrganUnitId),
                new SP_Parameter(ParamType.Int,"@YYYYMM",ParameterDirection.Input,docdr.YYYYMM),
            };
        }

        /// <summary>
        /// Header for usp_ACC_Save_DocChecks: just the voucher id and the user.
        /// </summary>
        private static SP_Parameter[] GetForHeaderOfDocSaveCheck(AccDoc doc, int UserId)
        {
            return new SP_Parameter[] {
                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, doc.Id),
                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
            };
        }

        /// <summary>
        /// One entry per row, new or not, carrying only its document and check fields.
        /// </summary>
        private static List<SP_Parameter[]> GetForRowsOfDocSaveCheck(AccDoc doc)
        {
            List<SP_Parameter[]> res = new List<SP_Parameter[]>();
            foreach (AccDocRow dr in doc.Rows)
            {
                res.Add(new SP_Parameter[] {
                     new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, dr.Id),
                     new SP_Parameter(ParamType.BigInt, "@DId", ParameterDirection.Input, doc.Id),
                     new SP_Parameter(ParamType.NVarChar, "@Document", ParameterDirection.Input, dr.Document),
                     new SP_Parameter(ParamType.DateTime, "@Date", ParameterDirection.Input, dr.Date),
                     new SP_Parameter(ParamType.VarChar, "@ChekNo", ParameterDirection.Input, dr.ChekNo),
                     new SP_Parameter(ParamType.DateTime, "@CheckDate", ParameterDirection.Input, dr.CheckDate),
                     new SP_Parameter(ParamType.Int, "@CheckId", ParameterDirection.Input, dr.CheckId)                
                } );
            }
            return res;
        }
        
        /// <summary>
        /// Overloads that fill the unused external-procedure arguments with "" and -1 before
        /// reaching the full Save.
        /// </summary>
        public static AccDoc Save(AccDoc doc, int UserId,byte ActiveYaer)
        {
            return Save(doc, UserId, "", -1L,ActiveYaer);
        }

        public static AccDoc Save(AccDoc doc, int UserId, string externalSpName, long externalTableRowId,byte ActiveYaer)
        {
            return Save(doc, UserId, externalSpName, externalTableRowId, "",ActiveYaer);
        }

        public static AccDoc Save(AccDoc doc, int UserId, string externalSpName, string externalTableRowIdsList,byte ActiveYaer)
        {
            return Save(doc, UserId, externalSpName, -1L, externalTableRowIdsList,ActiveYaer);
        }

        /// <summary>
        /// Checks that a voucher may be saved or moved on, and raises an exception describing the
        /// first problem found. It returns at once for a null voucher, one already validated, or
        /// one whose state is 0. Along the way it rounds every row's amounts in place, so a voucher
        /// that passes has whole-number amounts.
        /// </summary>
        public static void Validate(AccDoc doc)
        {
            // A state of 0 skips every check, so such a voucher is never validated by this method.
            if (doc == null || doc.validated || doc.state == 0)
            {
                return;
            }

            double sumB = 0;
            double sumS = 0;
            double nSumB = 0;
            double nSumS = 0;
            double totalB = 0;
            double totalS = 0;

            // At least two rows are required. Reading RowsLoaded loads them when none are in
            // memory, and the loop below works on that same list.
            if (doc.RowsLoaded.Count < 2)
            {
                throw new Exception("سند فاقد تعداد رديف مجاز است" + Environment.NewLine + "كد خطا 9845309");
            }
            foreach (AccDocRow dr in doc.Rows)
            {
                // Rows lose their Doc when the voucher crosses to the APS ([NonSerialized]), and a row without
                // one ignores amount changes; it is set again so that the rounding below takes effect there too.
                dr.Doc = doc;
                // Math.Round with no mode uses banker's rounding, so 1000.4 gives 1000, 2.5 gives
                // 2 and 3.5 gives 4. The sums below use these rounded values.
                dr.Bed = Math.Round(dr.Bed, 0);
                dr.Bes = Math.Round(dr.Bes, 0);
                dr.NBed = Math.Round(dr.NBed, 0);
                dr.NBes = Math.Round(dr.NBes, 0);

                sumB += dr.Bed;
                sumS += dr.Bes;
                nSumB += dr.NBed;
                nSumS += dr.NBes;

                // A row must carry some amount, and none of its four amounts may be negative.
                if (dr.Bed + dr.Bes + dr.NBed + dr.NBes == 0 || dr.Bed < 0 || dr.Bes < 0 || dr.NBed < 0 || dr.NBes < 0)
                {
                    throw new Exception("براي رديف " + dr.RowNo + " مبلغ معتبر شناسائي نشد.");
                }
                // Every row needs an account code, and the flags on that code decide which extra
                // fields are required below.
                if (dr.ACCCode == null)
                {
                    throw new Exception("براي رديف " + dr.RowNo + " سرفصل حساب معتبر شناسائي نشد.");
                }
                // Codes flagged HT need a T1 id, HM a T3 id and HP a project id. Codes flagged HH
                // need a cost centre, and in most cases an organisational unit as well.
                if (dr.ACCCode.HT && dr.T1Id < 1)
                {
                    throw new Exception("براي رديف " + dr.RowNo + " تفصيل يک معتبر شناسائي نشد.");
                }

                // For a voucher whose unit code starts with "166", HH rows always need an
                // organisational unit.
                if (doc.DocT3 != null && doc.DocT3.Code != null && doc.DocT3.Code.Length >= 3 && doc.DocT3.Code.Substring(0, 3) == "166")
                {

                    if (dr.ACCCode.HH && dr.OrganUnitId < 1)
                    {
                        throw new Exception("براي رديف " + dr.RowNo + " واحد سازماني معتبر شناسائي نشد.");
                    }
                }
                else
                {
                    // Otherwise the unit is required only when the voucher is not PYRL, or, for a
                    // voucher with an origin, when the origin voucher's type is not PYRL. The
                    // origin's type is looked up through DocIdAtOrgIF, which loads that voucher
                    // again for each row.
                    if (((doc.docType != (byte)DocTypes.PYRL) && (doc.DocIdAtOrg == -1L))
                        || ((doc.DocIdAtOrg != -1L) && (doc.DocIdAtOrgIF != DocTypes.PYRL)))
                    {
                        if (dr.ACCCode.HH && dr.OrganUnitId < 1)
                        {
                            throw new Exception("براي رديف " + dr.RowNo + " واحد سازماني معتبر شناسائي نشد.");
                        }
                    }
                
                }
                   
                

                if (dr.ACCCode.HH && dr.CostCenterId < 1)
                {
                    throw new Exception("براي رديف " + dr.RowNo + " مرکز هزينه معتبر شناسائي نشد.");
                }
                if (dr.ACCCode.HM && dr.T3Id < 1)
                {
                    throw new Exception("براي رديف " + dr.RowNo + " شناسه مرکز معتبر شناسائي نشد.");
                }
                if (dr.ACCCode.HP && dr.ProjectId < 1)
                {
                    throw new Exception("براي رديف " + dr.RowNo + " پروژه معتبر شناسائي نشد.");
                }

                // Rows whose account code starts with '9' are also summed through TotalBed and
                // TotalBes, and those two totals must match separately from the main balance.
                if (dr.ACCCode.Code[0] == '9')
                {
                    totalB += dr.TotalBed;
                    totalS += dr.TotalBes;   
                }

            }
            // Catches a voucher whose rounded amounts add up to nothing.
            if (sumB + sumS + nSumB + nSumS <= 0)
            {
                throw new Exception("مبالغ وارد شده براي اين سند معتبر نيستند");
            }

            // The NBed/NBes sums and the Bed/Bes sums must each net to zero. Example: Bed totals
            // of 1,500 against Bes totals of 1,200 give sumFA 300, and the message names 300 on
            // the Bed side.
            double sumFN = Math.Round(nSumB - nSumS, 0);
            double sumFA = Math.Round(sumB - sumS, 0);

            // The message lists each non-zero difference with its side; a positive value means the
            // Bed or NBed side is larger.
            if (sumFN != 0 || sumFA != 0)
            {
                string msg = "";
                if (sumFN > 0)
                    msg = string.Format("اختلاف نقدي: {0:###,###,###} بدهکار{1}", sumFN, Environment.NewLine);
                else if (sumFN < 0)
                    msg = string.Format("اختلاف نقدي: {0:###,###,###} بستانکار{1}", Math.Abs(sumFN), Environment.NewLine);

                if (sumFA > 0)
                    msg += string.Format("اختلاف غير نقدي: {0:###,###,###} بدهکار{1}", sumFA, Environment.NewLine);
                else if (sumFA < 0)
                    msg += string.Format("اختلاف غير نقدي: {0:###,###,###} بستانکار{1}", Math.Abs(sumFA), Environment.NewLine);

                throw new Exception(string.Format("اين سند بالانس نيست: {0}{1}", Environment.NewLine, msg));
            }

            // The totals of rows with '9' account codes are compared exactly, with no further
            // rounding.
            if (totalB != totalS)
            {
                throw new Exception("حساب\u200Fهاي انتظامي و کنترلي در اين سند بالانس نيست" + Environment.NewLine + "اختلاف: " + Math.Abs(totalB - totalS).ToString("###,###"));

            }
            // Set only after every check has passed, so a voucher that failed is checked again in
            // full next time.
            doc.validated = true;

        }

        /// <summary>
        /// Sorts by the current RowNo and then renumbers from 1. Example: RowNo values 3, 1 and 7
        /// end up in the order 1, 3, 7 and are renumbered 1, 2, 3. List.Sort is not stable, so rows
        /// with equal RowNo may swap places.
        /// </summary>
        public void SortRowsByRowNoAndCorrectRowNo()
        {
            // Sorting first is what separates this from SortRowNoms, which keeps list order as it
            // is.
            this.Rows.Sort((x, y) => { return x.RowNo.CompareTo(y.RowNo); });
            int i = 1;
            this.Rows.ForEach(r => r.RowNo = i++);
        }

        /// <summary>
        /// Saves the header and every new or changed row in one master-detail call, and returns the
        /// voucher with its stored id. A null voucher returns null. On the server the same object
        /// is updated and returned; on the client the voucher is forwarded and the server's result
        /// is merged back into it.
        /// </summary>
        public static AccDoc Save(AccDoc doc, int UserId, string externalSpName, long externalTableRowId, string externalTableRowIdsList, byte ActiveYaer)
        {
            

            if (doc == null)
                return null;

            // States 2 to 9 are refused; for example state 5 throws, while 0, 1 and 10 or above
            // pass.
            if (doc.state > 1 && doc.state < 10)
            {
                throw new Exception("سند هنگام ذخيره نمي‌تواند در حالت رسيدگي شده باشد");
            }

            AccDoc retVal;

            // Server side: validation and the save helper are prepared here, because the client
            // branch clears both before forwarding.
            if (BELDEVAN.ExecutedIsServer)
            {
                Validate(doc);
                // A new helper is made for a first save. A reused helper makes
                // ThrowExceptionIfIsFinished throw when its earlier save has already completed.
                if (doc.forSaveGUId == null)
                {
                    doc.forSaveGUId = GBUIHelper.GetNewOne(doc.T3Id, UserId,0, "Doc Save: ControlCode=" + doc.ControlCode);
                }
                else
                    doc.forSaveGUId.ThrowExceptionIfIsFinished();

                try
                {
                    List<SP_Parameter[]> rowsParams = new List<SP_Parameter[]>();
                    // The first detail entry is not a real row. @Id, @RowNo and @CodeId are -500
                    // and most fields are null, and it is sent before any real row.
                    SP_Parameter[] deletingRowsParams = new SP_Parameter[] {
                                    new SP_Parameter(ParamType.Int, "@UserID", ParameterDirection.Input, UserId),
                                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, -500),
                                    new SP_Parameter(ParamType.BigInt, "@DId", ParameterDirection.Input, doc.Id),
                                    new SP_Parameter(ParamType.Int, "@RowNo", ParameterDirection.Input, -500),
                                    new SP_Parameter(ParamType.Int, "@CodeId", ParameterDirection.Input, -500),
                                    new SP_Parameter(ParamType.Int, "@CostCenterId", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@ProjectId", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@T2_FId", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@T2_AZId", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.NVarChar, "@Detail", ParameterDirection.Input, ""),
                                    new SP_Parameter(ParamType.NVarChar, "@Document", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.DateTime, "@Date", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.SmallInt , "@MoneyId", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Float ,    "@MoneyRatio", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Float ,    "@Bed", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Float ,    "@Bes", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Float ,    "@NBed", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Float ,    "@NBes", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.VarChar, "@ChekNo", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.DateTime, "@CheckDate", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Float ,    "@Quantity", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@MeasureId", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.NVarChar, "@ExternalData", ParameterDirection.Input, DBNull.Value),
                                    new SP_Parameter(ParamType.Int, "@CheckId", ParameterDirection.Input, DBNull.Value),
                                };
                    // Collects the ids of all rows already stored, in the form "101,102,105".
                    string deletingIds = string.Empty;
                    foreach (AccDocRow r in doc.Rows)
                    {
                        if (r.Id > 0)
                            deletingIds += (string.IsNullOrEmpty(deletingIds)?string.Empty : ",") + r.Id;
                    }
                    // Index 12 is the @Detail slot. It is replaced so the id list is sent with its
                    // exact length in place of the empty detail text.
                    deletingRowsParams[12] = new SP_Parameter(ParamType.NVarChar, "@Detail", ParameterDirection.Input, deletingIds,deletingIds.Length);
                    rowsParams.Add(deletingRowsParams);
                    List<AccDocRow> SavingRows = new List<AccDocRow>();

                    // Only new rows (Id below 1) and rows whose MustSave is set get their own
                    // detail entry; unchanged stored rows are sent only through the id list above.
                    foreach (AccDocRow r in doc.Rows )
                        if (r.Id <1 || r.MustSave)
                            SavingRows.Add(r);
                    

                    // The flag i == ii-1 gives the GBUI to the last saved row only.
                    int ii = SavingRows.Count;
                    for (int i = 0; i < ii; i++)
                        rowsParams.Add(GetParamsForRow(doc, SavingRows[i], UserId, i==ii-1));

                    // The header goes first and each detail entry is linked to it through @DId.
                    // The result holds one container for the header and one for each detail entry,
                    // in the same order.
                    List<DataContainer> containers = DALHelperForAPS.MasterDetailSave("usp_ACC_Save_Doc", "usp_ACC_Save_DocRow", GetForHeaderOfDoc(doc, UserId, externalSpName, externalTableRowId, externalTableRowIdsList, ActiveYaer), rowsParams, "@DId");

                    // The cache for the voucher's unit is refreshed right after the call, before
                    // the results are read.
                    CacheControl.Refresh(doc.T3Id, true);

                    if (containers != null && containers.Count > 0)
                    {
                        if (containers[0].Data.Count > 0)
                        {
                            // Columns 0, 1 and 2 of the header result hold the id, the unit and
                            // the creation date. A value of an unexpected type falls back to -1
                            // for the id and to the current value for the others.
                            doc.Id = ((object[])containers[0].Current)[0] as long? ?? -1;
                            // t3IdOrg is captured before T3Id is overwritten. Example: T3Id 12
                            // with the server returning 15 leaves t3IdOrg 12 and T3Id 15.
                            doc.t3IdOrg = doc.T3Id;

                            doc.T3Id = ((object[])containers[0].Current)[1] as int? ?? doc.T3Id;
                            doc.date = ((object[])containers[0].Current)[2] as DateTime? ?? doc.date;
                        }
                    }
                    // Checks the number of returned containers against the number of saved rows
                    // before their ids are read.
                    if (SavingRows.Count > containers.Count - 1)
                    {
                        throw new IndexOutOfRangeException("APS_2458: مقدار بازگشتي از سرور از نظر تعداد معتبر نيست.");
                    }
                    // Saved row i reads its id from container i+2, because container 0 belongs to
                    // the header and container 1 to the id-list entry.
                    for (int i = 0; i < SavingRows.Count; i++)
                    {
                        SavingRows[i].Doc = doc;
                        SavingRows[i].Id = ((object[])containers[i + 2].Current)[0] as long? ?? SavingRows[i].Id;
                    }
                    
                }
                catch
                {
                    throw;
                }
                return doc;
            }
            else
            {
                // Cleared so the server validates again and creates its own save helper rather
                // than trusting the client's flags.
                doc.validated = false;
                doc.forSaveGUId = null;
                // The logged-in user is sent instead of the UserId argument.
                retVal = APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc, BELDEVAN.Client.LogedUser.Id, externalSpName, externalTableRowId, externalTableRowIdsList, ActiveYaer);
                if (retVal != null)
                {
                    doc.forSaveGUId = null;
                    // The returned voucher's header is merged into the caller's object, so
                    // instance Save can test Id afterwards.
                    doc.Combine(retVal as BASE);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Audits a voucher and, when IdsForMerge is not empty, merges those vouchers using the
        /// given detail, control code and dates. It returns the header built from the first result
        /// record, or null.
        /// </summary>
        public static AccDoc AuditDoc(long docId, int UserId, List<long> IdsForMerge, int t3Id, string DetailForMerg, string ControlCodeForMerg, DateTime UserDateForMerge, DateTime CreateDateForMerge)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Joins the merge ids into a comma list, for example 12, 15 and 19 become
                    // "12,15,19".
                    string Ids = "";
                    foreach (long id in IdsForMerge)
                        Ids += (Ids == "" ? "" : ",") + id.ToString();

                    // Nulls become empty strings, although these values are sent only when there
                    // is something to merge.
                    if (DetailForMerg == null)
                        DetailForMerg = "";
                    if (ControlCodeForMerg == null)
                        ControlCodeForMerg = "";


                    // With an empty merge list every merge parameter is a database null, so the
                    // procedure receives only the voucher and the auditor.
                    DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_AuditDoc",
                                                    new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                                                    new SP_Parameter(ParamType.Int, "@AuditorId", ParameterDirection.Input, UserId),
                                                    new SP_Parameter(ParamType.VarChar, "@IdsForMerge", ParameterDirection.Input, (Ids == "") ? DBNull.Value : (object)Ids),
                                                    new SP_Parameter(ParamType.NVarChar, "@DetailForMerge", ParameterDirection.Input, (Ids == "") ? DBNull.Value : (object)DetailForMerg),
                                                    new SP_Parameter(ParamType.NVarChar, "@ControlCodeForMerge", ParameterDirection.Input, (Ids == "") ? DBNull.Value : (object)ControlCodeForMerg),
                                                    new SP_Parameter(ParamType.DateTime, "@UserDateForMerge", ParameterDirection.Input, (Ids == "") ? DBNull.Value : (object)UserDateForMerge),
                                                    new SP_Parameter(ParamType.DateTime, "@CreateDateForMerge", ParameterDirection.Input, (Ids == "") ? DBNull.Value : (object)CreateDateForMerge)
                                                );

                    // The cache is refreshed for the given unit id, not for the unit read from the
                    // voucher.
                    CacheControl.Refresh(t3Id, true);

                    if (res != null && res.Data != null && res.Data.Count > 0)
                        return AccDoc.BaseConverter(res.AllRows()[0]);
                    else
                        return null;

                }
                else
                    return APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId, UserId, IdsForMerge, t3Id, DetailForMerg, ControlCodeForMerg, UserDateForMerge, CreateDateForMerge);

            }
            catch
            {
                throw;
            }
        }

        #region SaveT2ForDoc
        

        private static SP_Parameter[] GetT2SaveParamsOfDoc(AccDoc doc, int UserId)
        {
            return new SP_Parameter[]{
                new SP_Parameter("@DocId", ParamType.BigInt, doc.Id),
                new SP_Parameter("@UserId", ParamType.Int, UserId),
                new SP_Parameter("@LoadDocATEnd", ParamType.bit, false),
                new SP_Parameter("@LoadId", ParamType.bit, true)
            };
        }

        private static void SetDataToParamList(List<SP_Parameter[]> list, AccDoc doc, int UserId, string rowIds, string t2Ids)
        {
            list.Add(new SP_Parameter[]{
                new SP_Parameter("@UserId", ParamType.Int,UserId),
                new SP_Parameter("@RowId", ParamType.BigInt, -1),
                new SP_Parameter("@T2Id", ParamType.Int, -1),
                new SP_Parameter("@DId", ParamType.BigInt, doc.Id),
                new SP_Parameter("@RowIdsArray", ParamType.VarChar, rowIds, rowIds.Length),
                new SP_Parameter("@T2IdsArray", ParamType.VarChar, t2Ids, t2Ids.Length)
            });
        }

        /// <summary>
        /// Splits the T2 assignments of all rows into batch entries and ends the list with a
        /// closing entry. Only rows with a positive T2Id add to the lists, but every row advances
        /// the counter.
        /// </summary>
        private static List<SP_Parameter[]> GetT2SaveParamsOfRows(AccDoc doc, int UserId)
        {
            List<SP_Parameter[]> result = new List<SP_Parameter[]>();
            int counter = 0;
            string rowIds = "";
            string t2Ids = "";
            doc.Rows.ForEach(dr =>
            {
                // Row ids and T2 ids are appended in step, so position k in one list matches
                // position k in the other.
                if (dr.T2Id > 0)
                {
                    rowIds += (rowIds == "" ? "" : ",") + dr.Id.ToString();
                    t2Ids += (t2Ids == "" ? "" : ",") + dr.T2Id.ToString();
                }
                // A batch is flushed when either list passes 1990 characters or the counter test
                // passes. The counter is compared before it is increased, so with only short lists
                // a flush happens on the 502nd row visited and then every 502 rows after the
                // reset.
                if (rowIds.Length > 1990 || t2Ids.Length > 1990 || counter++ > 500)
                {
                    if (rowIds.Length > 0)
                        SetDataToParamList(result, doc, UserId, rowIds, t2Ids);
                    counter = 0;
                    rowIds = "";
                    t2Ids = "";
                }

            });
            if (rowIds.Length > 0)
                SetDataToParamList(result, doc, UserId, rowIds, t2Ids);
            // The closing entry has @RowId -100, carries the voucher's T3Id in the @T2Id slot and
            // sets @LoadDocATEnd.
            result.Add(new SP_Parameter[]{
                new SP_Parameter("@UserId", ParamType.Int, UserId),
                new SP_Parameter("@RowId", ParamType.BigInt, -100),
                new SP_Parameter("@T2Id", ParamType.Int, doc.T3Id),
                new SP_Parameter("@DId", ParamType.BigInt, doc.Id),
                new SP_Parameter("@LoadDocATEnd", ParamType.Bit,  true)
            });

            return result;
        }

        /// <summary>
        /// Saves each row's T2 id. Rows whose account code is flagged HF must already have a
        /// positive T2Id. On the server the voucher is validated first and the returned header is
        /// merged into it.
        /// </summary>
        public static AccDoc SaveT2ForDoc(AccDoc doc, int UserId)
        {

            if (BELDEVAN.ExecutedIsServer)
            {
                Validate(doc);
                // Runs after Validate, so rows with no account code have already been rejected
                // before ACCCode.HF is read.
                foreach (AccDocRow dr in doc.Rows)
                    if (dr.ACCCode.HF && dr.T2Id < 1)
                    {
                        throw new Exception("براي رديف " + dr.RowNo + " كد اعتبار شناسائي نشده است");
                    }

                try
                {
                    List<DataContainer> containers = DALCaller.MasterDetailSave(
                        "usp_ACC_Save_SetT2ForDoc",
                        "usp_ACC_Save_SetT2ForDocRows",
                        GetT2SaveParamsOfDoc(doc, UserId),
                        GetT2SaveParamsOfRows(doc, UserId),
                        "@DId");

                    CacheControl.Refresh(doc.T3Id, true);

                    if (containers != null && containers.Count > 0)
                    {
                        if (containers[0].Data.Count > 0)
                        {
                            // The header is read from the last returned container, not from the
                            // first.
                            DataContainer res = containers[containers.Count - 1];                            
                            AccDoc accDoc =BaseConverter (res.AllRows()[0]);
                            if (accDoc != null)
                                doc.Combine(accDoc as BASE);                                                
                        }
                    }
                }
                catch
                {
                    throw;
                }
                return doc;
            }
            else
            {
                // The client repeats only the HF check before forwarding; validation itself
                // happens on the server.
                foreach (AccDocRow dr in doc.Rows)
                    if (dr.ACCCode.HF && dr.T2Id < 1)
                    {
                        throw new Exception("براي رديف " + dr.RowNo + " كد اعتبار شناسائي نشده است");
                    }

                AccDoc retVal = APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc, UserId);

                return retVal;
            }
        }
        #endregion
        #region SaveCheckForDoc

        /// <summary>
        /// Header for usp_ACC_Save_SetCheckForDoc: the voucher id and the user.
        /// </summary>
        private static SP_Parameter[] GetCheckSaveParamsOfDoc(AccDoc doc, int UserId)
        {
            return new SP_Parameter[]{                
                new SP_Parameter("@DocId", ParamType.BigInt, doc.Id),
                new SP_Parameter("@UserId", ParamType.Int, UserId)                
            };
        }

        /// <summary>
        /// Only rows holding a check number or a document number get an entry; rows with both empty
        /// are skipped.
        /// </summary>
        private static List<SP_Parameter[]> GetCheckSaveParamsOfRows(AccDoc doc)
        {
            List<SP_Parameter[]> result = new List<SP_Parameter[]>();
            
            foreach(AccDocRow row in doc.Rows)
            {
                // Compares with "" directly, so a check or document number made only of spaces
                // still counts as present.
                if (row.ChekNo != "" || row.Document != "")
                {
                    result.Add(new SP_Parameter[]
                    {
                        new SP_Parameter("@RowId", ParamType.BigInt, row.Id),
                        new SP_Parameter(ParamType.VarChar, "@ChekNo", ParameterDirection.Input, row.ChekNo),
                        new SP_Parameter(ParamType.DateTime, "@CheckDate", ParameterDirection.Input, row.CheckDate),
                        new SP_Parameter(ParamType.NVarChar, "@Document", ParameterDirection.Input, row.Document),
                        new SP_Parameter(ParamType.DateTime, "@Date", ParameterDirection.Input, row.Date),
                        new SP_Parameter("@DId", ParamType.BigInt, doc.Id)    
                    });
                }
            }
            return result;
        }

        /// <summary>
        /// Saves check and document data after validating. A row with a positive TotalBed needs a
        /// document number and a row with a positive TotalBes needs a check number. The server
        /// returns the same voucher without reading anything back into it.
        /// </summary>
        public static AccDoc SaveCheckForDoc(AccDoc doc, int UserId)
        {
            try{
                if (BELDEVAN.ExecutedIsServer)
                {
                    Validate(doc);
                    foreach (AccDocRow docRow in doc.Rows)
                    {
                        // Both texts are trimmed before the test, so blanks count as missing here,
                        // unlike in GetCheckSaveParamsOfRows.
                        if ((docRow.TotalBed > 0 && docRow.Document.Trim() == "") || (docRow.TotalBes > 0 && docRow.ChekNo.Trim() == ""))
                        {
                            throw new Exception("براي رديف " + docRow.RowNo + " شماره چك يا شماره سند وارد نشده است");
                        }
                    }

                    try
                    {
                        // The procedure results are not read; only success or an exception
                        // matters.
                        DALCaller.MasterDetailSave(
                            "usp_ACC_Save_SetCheckForDoc",
                            "usp_ACC_Save_SetCheckForDocRows",
                            GetCheckSaveParamsOfDoc(doc, UserId),
                            GetCheckSaveParamsOfRows(doc),
                            "@DId");

                        CacheControl.Refresh(doc.T3Id, true);
                    }
                    catch
                    {
                        throw;
                    }
                    CacheControl.Refresh(doc.T3Id, true);
                    return doc;
                }

                AccDoc retVal;
                retVal = APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc, UserId);
                return retVal;
            }
            catch
            {
                throw;
            }
            
        }

        #endregion

        /// <summary>
        /// On the server t3Id is -1, so the overload below refreshes the whole cache; on the client
        /// the logged-in unit is forwarded.
        /// </summary>
        public static byte FinishDoc(long docId, int UserId, byte qOfAttached)
        {
            int t3Id = BELDEVAN.ExecutedIsServer ? -1 : BELDEVAN.Client.LogedUserT3Id;
            return FinishDoc(t3Id, docId, UserId, qOfAttached);
        }

        /// <summary>
        /// Marks the voucher finished and returns the new state from column 1 of the first record,
        /// or 0 when nothing comes back.
        /// </summary>
        public static byte FinishDoc(int t3Id, long docId, int UserId, byte qOfAttached)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_FinishAndOKDoc",
                                                new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                                                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                                                new SP_Parameter(ParamType.TinyInt, "@QuanOfAttached", ParameterDirection.Input, qOfAttached));

                // A positive unit id refreshes that unit's cache; anything else refreshes
                // everything.
                if (t3Id > 0)
                    CacheControl.Refresh(t3Id, true);
                else
                    CacheControl.Refresh();

                if (res != null && res.Data != null && res.Data.Count > 0)
                    return Convert.ToByte(res.Data[0][1]);

                return 0;
            }

            return Convert.ToByte(APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, t3Id, docId, UserId, qOfAttached));
        }

        /// <summary>
        /// Forwards the voucher to its owning unit. It returns column 0 of the first record as an
        /// integer, or 0 when there is no record or the value cannot be converted.
        /// </summary>
        public static int SendToT3Owner(long docId, int UserId, bool merge, string ControlCode, string DetailText)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_SendDocToT3Owner",
                                                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                                                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, docId),
                                                new SP_Parameter(ParamType.NVarChar, "@ControlCode", ParameterDirection.Input, ControlCode),
                                                new SP_Parameter(ParamType.NVarChar, "@DetailText", ParameterDirection.Input, DetailText),
                                                new SP_Parameter(ParamType.Bit, "@CanMerge", ParameterDirection.Input, merge));

                CacheControl.Refresh();

                if (res != null && res.Data.Count > 0)
                    return Convertors.GetInt32(res.Data[0][0], 0);

                return 0;
            }

            object retVal = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId, UserId, merge, ControlCode, DetailText);
            return Convertors.GetInt32(retVal, 0);
        }

        /// <summary>
        /// Returns the voucher to the child unit that sent it. Column 0 of the first record, read
        /// as a bool, is the result, and anything else is false.
        /// </summary>
        public static bool ReturnDocToT3Child(int t3Id, int sendert3Id, long docId, int UserId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_SAVE_ReturnDocToT3",
                                                new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                                                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId));

                // Refreshes three unit entries: -100, the given unit and the sending unit.
                CacheControl.Refresh(new List<int>() { -100, t3Id, sendert3Id });

                if (res != null && res.Data.Count > 0)
                    return (res.Data[0][0] as bool?) ?? false;

                return false;
            }

            return (APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, t3Id, sendert3Id, docId, UserId) as bool?) ?? false;
        }

        /// <summary>
        /// Confirms the voucher for the accounts manager and returns the header built from the
        /// first result record, or null.
        /// </summary>
        public static AccDoc ConfirmByManager(int t3Id, long docId, int UserId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_ConfirmDocByAccManager",
                                                    new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                                                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId) );

                    // Uses the one-argument Refresh, unlike most calls here that pass true as
                    // well.
                    CacheControl.Refresh(t3Id);

                    if (res != null && res.Data != null && res.Data.Count > 0)
                        return AccDoc.BaseConverter(res.AllRows()[0]);
                    else
                        return null;

                }
                else
                    return APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, t3Id, docId, UserId);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs usp_AUD_SAVE_RETURNASTDOC for the voucher and reports its first returned value as a
        /// bool, false when there is none.
        /// </summary>
        public static bool DEL_AST_DOC(int t3Id, long docId, int UserId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_AUD_SAVE_RETURNASTDOC",
                                                    new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                                                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                                                );

                    CacheControl.Refresh(t3Id);

                    if (res != null && res.Data != null && res.Data.Count > 0)
                        return (res.AllRows()[0][0].Value as bool?) ?? false;
                    else
                        return false;

                }
                else
                {
                    object res = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, t3Id, docId, UserId);
                    // The result counts only if it is a boxed bool; null or any other type gives
                    // false.
                    return (res is bool?)  ? (bool?) res ?? false : false;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes a stored voucher through usp_ACC_Del_Doc. An id below 1 counts as already
        /// deleted and returns true with no call.
        /// </summary>
        public static bool Delete(long docId, int UserId)
        {
            if (docId < 1)
                return true;

            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Del_Doc",
                    new SP_Parameter(ParamType.BigInt, "@DId", ParameterDirection.Input, docId),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                    );

                // The whole cache is refreshed because only the voucher id is known here.
                CacheControl.Refresh();

                return true;
            }

            // On the client only a boxed true gives true; null or a non-bool gives false.
            object retVal = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId, UserId);
            if (retVal != null)
            {
                bool? res = retVal as bool?;
                return res ?? false;
            }
            return false;
        }


        /// <summary>
        /// Returns the YearStr of each year created for the unit, in the order
        /// ActiceYears.LoadCreatedYears gives them.
        /// </summary>
        public static List<string> LoadCreatedYears(int t3Id)
        {
            List<string> res = new List<string>();
            foreach (ActiceYears ay in ActiceYears.LoadCreatedYears(t3Id))
                res.Add(ay.YearStr);
            return res;

        }

        /// <summary>
        /// Returns a voucher to audit from the RP side. An id below 1 returns true with no call,
        /// and the server branch returns true once the procedure has run.
        /// </summary>
        public static bool RETURN_DOC_TO_AUDT_FromRP(long docId, int userId, int t3Id)
        {
            if (docId < 1)
                return true;

            if (BELDEVAN.ExecutedIsServer)
            {
                DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, SP_RETURN_DOC_TO_AUDT_FromRP,
                    new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                    );

                CacheControl.Refresh(t3Id, true);

                return true;
            }

            var res = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId, userId, t3Id) as bool?;
            return res ?? false;
        }

        /// <summary>
        /// Same pattern as above but also sends the unit id to the procedure.
        /// </summary>
        public static bool RETURN_IMPORT_DOC_FROM_AUDT(long docId, int userId, int t3Id)
        {
           if (docId < 1)
           return true;

           if (BELDEVAN.ExecutedIsServer)
           {
               DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, SP_RETURN_IMPORT_DOC,
                   new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                  new SP_Parameter(ParamType.Int , "@T3Id" ,ParameterDirection.Input, t3Id),
                   new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, userId)
                   );

               CacheControl.Refresh(t3Id,true);

               return true;
           }

            var res = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name,docId, userId, t3Id) as bool?;
           return res ?? false;
        }

        /// <summary>
        /// Saves the tick list cached on Doc. That list is filled only by DocRowForControlTicks and
        /// is dropped on serialization.
        /// </summary>
        public static bool SaveDocTicks(int UserId, AccDoc Doc)
        {
            if (Doc == null)
                return false;
            return DocRowForTickSet.Save(UserId, Doc._DocRowForControlTicks);
        }

        #endregion


        #region Macro

        /// <summary>
        /// Makes an unsaved copy of this voucher's header for the logged-in user at the logged-in
        /// unit: numbering, state, dates, reject data, attachments and external links are reset.
        /// Rows start empty; GetEditableCopy fills them. Some fields go through setters, so the
        /// copy's MustSave can end up true.
        /// </summary>
        private AccDoc GetDocEditableCopy()
        {
            AccDoc newdoc = new AccDoc();
            newdoc.Combine(this);
                        
            newdoc.id = -1;
            // Seeds the origin-unit cache with the source's unit object. The getter replaces it on
            // the next read if its Id does not match T3IdOrg.
            newdoc._DocOrgT3 = this._DocT3;
            newdoc._IdsforMerge = null;
            newdoc._DocRowForControlTicks = null;
            newdoc._IdsforMerge = null;
            // The logged-in user becomes printer and then auditor; both setters also copy the
            // user's unit id.
            newdoc.Printor = BELDEVAN.Client.LogedUser as Personnel;
            newdoc.Auditor = newdoc._Printor;
            newdoc._Rows = new List<AccDocRow>();
            newdoc._rowsLoadEx = null;
            
            newdoc.date = DateTime.Now;
            newdoc.daybookNo = 0;
            newdoc.docIdAtOrg = -1;
            newdoc.docNo = 0;
            newdoc.DocT3 = BELDEVAN.Client.LogedUserT3 as T3;
            newdoc.DocType = DocTypes.Normal;
            newdoc.externalId = -1;
            newdoc.ExternalNote = "";
            newdoc.finishd = false;
            newdoc.forSaveGUId = null;
            newdoc.id = -1;
            newdoc.nDaybookNo = 0;
            newdoc.nDocNo = 0;
            newdoc.printerId = BELDEVAN.Client.IDofLogedUser;
            newdoc.printDate = HSDate.DefaultDateTimeForAPP;
            newdoc.quanOfAttached = 0;
            newdoc.rejectDetail = "";
            newdoc.rejectedByAouditor = false;
            newdoc.state = (byte)DocStateTypes.NeedToConfirmByAccManager;
            newdoc.t2FlgDate = HSDate.DefaultDateTimeForAPP;
            // T3Id is set after DocT3, and then T3IdOrg is copied from it, so the copy originates
            // at the logged-in unit.
            newdoc.T3Id = BELDEVAN.Client.LogedUserT3Id;
            newdoc.T3IdOrg = newdoc.T3Id;
            newdoc.userDate = HSDate.DefaultDateTimeForAPP;
            newdoc.validated = false;
            newdoc.year = BELDEVAN.Client.CurrenClientYear;

            return newdoc;
        }

        /// <summary>
        /// Overload chain: clearCheckData defaults to true and withYearMonth to false.
        /// </summary>
        public AccDoc GetEditableCopy(bool by1Rls, bool WithT2Copy)
        {
            return GetEditableCopy(by1Rls, WithT2Copy, true);
        }

        public AccDoc GetEditableCopy(bool by1Rls, bool WithT2Copy, bool clearCheckData)
        {
            return GetEditableCopy(by1Rls, WithT2Copy, clearCheckData, false);
        }

        /// <summary>
        /// Copies this voucher into a new unsaved one, row by row through AccDocRow.GetCopy.
        /// Optionally drops T2 ids and optionally reduces each row's amount to 1.
        /// </summary>
        public AccDoc GetEditableCopy(bool by1Rls, bool WithT2Copy, bool clearCheckData, bool withYearMonth)
        {
            AccDoc newdoc = GetDocEditableCopy();
            
            AccDocRow newRow;

            foreach (AccDocRow dr in this.RowsLoaded)
            {
                newRow = dr.GetCopy(newdoc, clearCheckData, withYearMonth);
                newdoc.Rows.Add(newRow);
                // Without T2 copy each new row gets T2Id -1.
                if (!WithT2Copy)
                    newRow.T2Id = -1;

                // Only the first positive amount, checked in the order Bed, Bes, NBed, NBes, is
                // set to 1. Example: a row with Bed 250000 gets Bed 1, and its other amounts stay
                // as copied.
                if (by1Rls)
                {
                    if (newRow.Bed > 0)
                        newRow.Bed = 1;
                    else if (newRow.Bes > 0)
                        newRow.Bes = 1;
                    else if (newRow.NBed > 0)
                        newRow.NBed = 1;
                    else if (newRow.NBes > 0)
                        newRow.NBes = 1;
                }
            }
            return newdoc;
        }

        /// <summary>
        /// Swaps Bed with Bes and NBed with NBes on the row.
        /// </summary>
        void ChangeBedBesValue(AccDocRow row)
        {
            var oldNBed = row.NBed;
            var oldBed = row.Bed;
            row.NBed = row.NBes;
            row.NBes = oldNBed;
            row.Bed = row.Bes;
            row.Bes = oldBed;            
        }

        /// <summary>
        /// With replaceCheckData, check and document data are exchanged before the amounts are
        /// swapped. A Bes-side row moves its check number and date into Document and Date and drops
        /// the check, and any other row moves Document and Date into the check fields.
        /// </summary>
        void ChangeBedBesValue(AccDocRow row,bool replaceCheckData)
        {
            if (replaceCheckData)
            {
                // After the swap the Bes-side row moves to the Bed side, where SaveCheckForDoc
                // expects a document number, and the reverse holds for Bed-side rows.
                if (row.Bes + row.NBes > 0)
                {
                    if (!string.IsNullOrEmpty(row.ChekNo))
                    {
                        row.Document = row.ChekNo;
                        row.Date = row.CheckDate;
                        row.SetCheck(null);
                        row.ChekNo = string.Empty;
                        row.CheckId = -1;    
                        row.CheckDate = HSDate.DefaultDateTimeForAPP;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(row.Document))
                    {
                        row.ChekNo = row.Document;                        
                        row.CheckDate = row.Date;
                        row.Document = string.Empty;
                        row.Date = HSDate.DefaultDateTimeForAPP;
                    }
                }
            }
            // The amounts are swapped last, after the Bes+NBes test above has read the original
            // values.
            ChangeBedBesValue(row);
        }

        /// <summary>
        /// Builds an unsaved correcting voucher that mirrors doc. Each row keeps its full amounts
        /// and T2 id but has its sides swapped, the type is Modify, the user date is doc's creation
        /// date, and the detail names the original id, number and detail.
        /// </summary>
        public static AccDoc CreateDocInverse(AccDoc doc)
        {
            // T2 ids and check data are kept, so ChangeBedBesValue has check and document numbers
            // to move between fields.
            AccDoc newdoc = doc.GetEditableCopy(false, true, false);
            newdoc.UserDate = doc.Date ;
            newdoc.DocType = DocTypes.Modify;
            newdoc.Rows.ForEach(row => { newdoc.ChangeBedBesValue(row, true); });
            string forDocNo = "";
            if (doc.DocNo > 0)
                forDocNo = " به شماره " + doc.DocNo;
            forDocNo += " ";
            newdoc.Detail = "بابت اصلاح سند با شناسه  " + doc.Id.ToString() + forDocNo + "با شرح: " + doc.Detail;
            
            return newdoc;
        }

        /// <summary>
        /// Sets the amounts on accDocRow so that its voucher balances. The row's own amounts are
        /// cleared, the other rows are netted as cashPrice (Bed minus Bes) and nonCashPrice (NBed
        /// minus NBes), and the gap is put on the opposite side. A row with no Doc or no row list
        /// is ignored.
        /// </summary>
        public static void BalanceDoc(AccDocRow accDocRow, int userId)
        {
            if (accDocRow == null || accDocRow.Doc == null || accDocRow.Doc._Rows == null)
                return;

            double cashPrice = 0, nonCashPrice = 0;
            // The row's previous total is kept for the case where the voucher already balances.
            double anherVal = accDocRow.Bed + accDocRow.Bes + accDocRow.NBed + accDocRow.NBes;

            accDocRow.Bed = 0;
            accDocRow.Bes = 0;
            accDocRow.NBed = 0;
            accDocRow.NBes = 0;

            AccDoc doc = accDocRow.Doc;

            // This row was just zeroed, so the sums cover only the other rows. Example: other rows
            // with Bed 1000 and Bes 400 give cashPrice 600, and this row gets Bes 600.
            foreach (AccDocRow r in doc._Rows)
            {
                cashPrice += r.Bed - r.Bes;
                nonCashPrice += r.NBed - r.NBes;
            }

            AccDocRow taraz;

            // When both nets are zero, a new row is added after the copy checks. This row gets its
            // old total as Bed, at least 1, and the new row gets the same value as Bes.
            if (cashPrice == 0)
            {
                if (nonCashPrice == 0)
                {
                    // GetNewAddedRow throws for CRDT, STK and Asset vouchers, so balancing those
                    // fails in the cases that need an extra row.
                    taraz = doc.GetNewAddedRow(accDocRow);
                    if (anherVal < 1) anherVal = 1;
                    accDocRow.Bed = anherVal;
                    taraz.Bes = anherVal;
                }
                else
                    if (nonCashPrice > 0)
                {
                    // Only NBed/NBes is off: a positive nonCashPrice goes to NBes, a negative one
                    // to NBed as its absolute value.
                    accDocRow.NBes = nonCashPrice;
                    
                }
                else
                {
                    accDocRow.NBed = -nonCashPrice;
                }
                
            }
            else
            {
                // Only Bed/Bes is off: the gap goes on this row's Bes or Bed side.
                if (nonCashPrice == 0)
                {
                    if (cashPrice > 0)
                    {
                        accDocRow.Bes = cashPrice;  
                    }
                    else
                    {
                        accDocRow.Bed = -cashPrice;
                    }
                }
                else
                {
                    // Both are off: this row takes the Bed/Bes gap and a new row takes the
                    // NBed/NBes gap, so each row carries one kind of amount.
                    taraz = doc.GetNewAddedRow(accDocRow);
                    if (cashPrice > 0)
                    {
                        accDocRow.Bes = cashPrice;
                    }
                    else
                    {
                        accDocRow.Bed = -cashPrice;
                    }

                    if (nonCashPrice > 0)
                    {
                        taraz.NBes = nonCashPrice;
                        
                    }
                    else
                    {
                        taraz.NBed = -nonCashPrice;
                        
                    }
                }  
            }
        }


        #endregion

        /// <summary>
        /// Asks the server to set the voucher's date and number and returns the new state from
        /// column 1 of the first record, or 0. No cache is refreshed on this path.
        /// </summary>
        public static byte SetDocDateAndNo(AccDoc doc,int UserId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_SetDocDateAndNo",
                                                    new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, doc.Id),
                                                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                                            );
                    // On the client branch below, only a boxed byte is accepted; anything else
                    // gives 0.
                    if (res != null && res.Data != null && res.Data.Count > 0)
                        return Convert.ToByte(res.Data[0][1]);
                    else
                        return 0;

                }
                else
                {
                    object res = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc, UserId);
                    return (res is byte?) ? (byte?)res ?? 0 : (byte)0;
                }

            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Turns one result record into a voucher through FillBy. Any exception during filling is
        /// swallowed and gives null, and callers treat that null as no result.
        /// </summary>
        public static AccDoc BaseConverter(DataContainer.DataRow dr)
        {
            try{

                AccDoc doc = new AccDoc();
                doc.FillBy(dr);
                return doc;
            
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Loads one voucher by id and returns null for an id below 1 or an empty result. Only the
        /// first record is used.
        /// </summary>
        public static AccDoc LoadById(long docId)
        {
            if (docId < 1)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
               
                var Doc = DALCaller.LoadByID(docId, "usp_ACC_Load_DocById");

                if (Doc == null || Doc.Data.Count <= 0)
                    return null;

                return AccDoc.BaseConverter(Doc.AllRows()[0]);
            }
            return APSHelper.ExecuteGetObject<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId);
        }
        
        /// <summary>
        /// Pads to four digits: 7 gives "0007", while 12345 stays "12345". A number below 1 gives
        /// an empty string.
        /// </summary>
        public static string CreateDocNoStr(int docNo)
        {
            if (docNo < 1)
                return "";
            return docNo.ToString().PadLeft(4, '0');
        }

        public static string CreateNDocNoStr(int NdocNo)
        {
            if (NdocNo < 1)
                return "";
            return NdocNo.ToString().PadLeft(4, '0');
        }

        /// <summary>
        /// Reads every merge switch from the print options and always passes false for MregVals, so
        /// merged rows keep their amounts on both sides without netting.
        /// </summary>
        public static AccDoc MergeDocRows(AccDoc source, DocPrintOptions dcpo)
        {
            return AccDoc.MergeDocRows(source,
                dcpo.OnMregCheckDetail,
                dcpo.OnMregCheckDocAndcheck,
                dcpo.OnMregCheckProj,
                dcpo.OnMregCheckCC,
                dcpo.OnMregCheckT1,
                dcpo.OnMregCheckT2,
                dcpo.OnMregCheckT2m,
                dcpo.OnMregCheckValsBedBes,
                dcpo.OnMregCheckValsNorT,
                false);
            
        }

        /// <summary>
        /// Builds a summary copy of source in which rows that match are added together. Rows always
        /// have to share CodeId, MonyId and MonyRatio, and each enabled check adds a further field
        /// that must match. The result lists the rows with a positive TotalBed first, then those
        /// with a positive TotalBes.
        /// </summary>
        public static AccDoc MergeDocRows(AccDoc source, bool checkDetail, bool checkDocAndcheck, bool checkProj, bool checkCC, bool checkT1, bool checkT2, bool checkT2m, bool checkValsBedBes, bool checkValsNorT,bool MregVals)
        {
            // CloneSimple gives a separate header. The rows are rebuilt below as clones, so the
            // sums never change source's rows.
            AccDoc res = source.CloneSimple() as AccDoc;
            
            res._Rows = new List<AccDocRow>();


            bool exists;

            foreach (AccDocRow dr in source.RowsLoaded)
            {

                exists = false;
                foreach (AccDocRow drm in res._Rows)
                {
                    // A row is added into the first result row that passes every test; if none
                    // does, a clone of it is appended.
                    if (drm.CodeId != dr.CodeId || dr.MonyId != drm.MonyId || dr.MonyRatio != drm.MonyRatio)
                        continue;

                    if (checkDetail && drm.Detail != dr.Detail)
                        continue;
                        

                    if (checkDocAndcheck && (dr.Document != drm.Document || dr.ChekNo != drm.ChekNo))
                        continue;

                    if (checkProj && dr.ProjectId != drm.ProjectId)
                        continue;

                    if (checkCC && dr.CostCenterId != drm.CostCenterId)
                        continue;

                    if (checkT1 && dr.T1Id != drm.T1Id)
                        continue;

                    if (checkT2 && dr.T2Id != drm.T2Id)
                        continue;

                    // Applies only when checkT2 is off. Both T2 codes must be shorter than 3, or
                    // both at least 3 with the same first two characters; for example "4512" and
                    // "4598" match on "45".
                    if (!checkT2 && checkT2m && !((dr.T2Code.Length < 3 && drm.T2Code.Length < 3) || ( !(dr.T2Code.Length < 3) && !(drm.T2Code.Length < 3) && dr.T2Code.Substring(0,2) == drm.T2Code.Substring(0,2))))
                        continue;

                    // With checkValsBedBes, two rows match only if both have TotalBed zero or both
                    // have TotalBes zero, meaning they sit on the same side.
                    if (checkValsBedBes && !((dr.TotalBed == 0 && drm.TotalBed == 0) || (dr.TotalBes == 0 && drm.TotalBes == 0)))
                        continue;


                    // With checkValsNorT, both rows must carry only NBed/NBes amounts or only
                    // Bed/Bes amounts.
                    if (checkValsNorT && !((dr.NBes + dr.NBed == 0 && drm.NBes + drm.NBed == 0) || (dr.Bes + dr.Bed == 0 && drm.Bes + drm.Bed == 0)))
                        continue;
                        

                    exists = true;
                    // A text that differs between merged rows is cleared rather than kept from
                    // either row.
                    if (drm.Detail != dr.Detail)
                        drm.Detail = "";
                    if (drm.Document != dr.Document)
                        drm.Document = "";
                    if (drm.ChekNo != dr.ChekNo)
                        drm.ChekNo = "";

                    drm.Bed += dr.Bed;
                    drm.Bes += dr.Bes;
                    drm.NBed += dr.NBed;
                    drm.NBes += dr.NBes;
                    // Without MregVals the merged row keeps the sums on both sides as they are.
                    if (!MregVals)
                        break;

                    // Netting happens only when the merged row has amounts on both sides.
                    if (!(drm.TotalBed > 0 && drm.TotalBes > 0))
                        break;
                    
                    // Each pair is netted to one side. Example: Bed 700 and Bes 300 become Bed 400
                    // and Bes 0; equal values are left as they are.
                    if (drm.Bed > drm.Bes)
                    {
                        drm.Bed = drm.Bed - drm.Bes;
                        drm.Bes = 0;
                    }
                    else if (drm.Bes > drm.Bed)
                    {
                        drm.Bes = drm.Bes - drm.Bed;
                        drm.Bed = 0;
                    }
                    if (drm.NBed > drm.NBes)
                    {
                        drm.NBed = drm.NBed - drm.NBes;
                        drm.NBes = 0;
                    }
                    else if (drm.NBes > drm.NBed)
                    {
                        drm.NBes = drm.NBes - drm.NBed;
                        drm.NBed = 0;
                    }
                    break;
                }
                // No match: a clone attached to the result is appended, and later matching rows
                // add into it.
                if (!exists)
                {
                    
                    res._Rows.Add(GetClonedForDoc(res, dr));
                }
            }

            // Second pass: reorders the rows with positive TotalBed before those with positive
            // TotalBes. Rows whose totals are both zero are dropped.
            var tmp = res._Rows;
            res._Rows = new List<AccDocRow>();

            foreach (AccDocRow dr in tmp)
            {
                if (dr.TotalBed > 0)
                {
                    // When checkValsBedBes is false, a row with amounts on both sides is kept
                    // once, in the first group.
                    if (checkValsBedBes || !res._Rows.Contains(dr))
                        res._Rows.Add(dr);
                }
            }
            foreach (AccDocRow dr in tmp)
            {
                if (dr.TotalBes > 0)
                {
                    if (checkValsBedBes || !res._Rows.Contains(dr))
                        res._Rows.Add(dr);
                }
            }

            return res;
        }

        /// <summary>
        /// Clones a row through CloneSimple and attaches the clone to doc.
        /// </summary>
        static AccDocRow GetClonedForDoc(AccDoc doc, AccDocRow dr) {
            AccDocRow res = dr.CloneSimple() as AccDocRow;
            res.Doc = doc;
            return res;
        }

        



        /// <summary>
        /// Confirms the voucher for check entry and returns the new state from column 1 of the
        /// first record. It returns 0 when the server gives no record.
        /// </summary>
        public static byte ConfirmForCheck(long docId, int UserId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer res = DALCaller.DoExecute((short)YearlyDataBaseCodes.RATES_ACC, "usp_ACC_Save_ConfirmForCheck",
                                                new SP_Parameter(ParamType.BigInt, "@DocId", ParameterDirection.Input, docId),
                                                new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId));

                CacheControl.Refresh();

                if (res != null && res.Data != null && res.Data.Count > 0)
                    return Convert.ToByte(res.Data[0][1]);

            }
            else
                return Convert.ToByte(APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, docId, UserId));

            // Reached only by the server branch when the procedure returned nothing.
            return 0;
            
        }

        /// <summary>
        /// Saves each row's check and document data. Rows whose account code has HasCheck need a
        /// check number or a document number. On the server the first result record is merged into
        /// doc, and doc itself is returned.
        /// </summary>
        public static AccDoc SaveForCheck(AccDoc doc, int UserId)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    foreach (AccDocRow dr in doc.Rows)
                    {
                        // Both texts are trimmed, so blanks count as missing. No Validate call
                        // precedes this, so a row with a null ACCCode is not caught beforehand.
                        if (dr.ACCCode.HasCheck && dr.ChekNo.Trim() == "" && dr.Document.Trim() == "")
                            throw new Exception("براي رديف " + dr.RowNo + " شماره چك يا شماره مدرک وارد نشده است");
                    }

                    List<DataContainer> ress = DALCaller.MasterDetailSave(
                        "usp_ACC_Save_DocChecks",
                        "usp_ACC_Save_DocRowCheck",
                        GetForHeaderOfDocSaveCheck(doc, UserId),
                        GetForRowsOfDocSaveCheck(doc),
                        "@DId");

                    CacheControl.Refresh();

                    if (ress != null && ress.Count > 0)
                    {
                        if (ress[0].Data.Count > 0)
                        {
                            // The header comes from the first container, and it is merged only
                            // when BaseConverter could build it.
                            AccDoc res = BaseConverter(ress[0].AllRows()[0]);
                            if (res != null)
                                doc.Combine(res as BASE);
                        }
                    }
                    return doc;
                }
                else
                {
                    object res = APSHelper.Execute<AccDoc>(MethodInfo.GetCurrentMethod().Name, doc, UserId);
                    return res as AccDoc;
                }

            }
            catch
            {
                throw;
            }
        }
    }
}
