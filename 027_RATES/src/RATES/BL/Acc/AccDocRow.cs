/*
 * Represents one row of an AccDoc: account code, cost center, project, T1/T2/T3 links,
 * organization unit, the amounts Bed/Bes/NBed/NBes, currency and check or document data. Each link
 * is kept as a raw id field plus a lazily loaded object cached beside it, and the cache is
 * reloaded whenever its Id no longer matches the field. Property setters raise mustSave only when
 * a value really changes, and many ignore writes while the row has no Doc or its Doc is of type
 * CRDT. Static members load, convert and save rows: on the server they call stored procedures
 * through DALCaller, otherwise they pass their own method name and arguments to APSHelper.Execute.
 * BaseConverter fills a row from a data row, then reads every derived name so the caches are warm
 * and MustSave ends up false.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Acc.Enums;
using RATES.BL.Cache;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.DAL.Helper;
using RATES.BL.Interfaces.STK;

using RATES.BL.RP;
using RATES.BL.ORG;

namespace RATES.BL.Acc
{

    /// <summary>
    /// _doc, _mergdWithCurrentRow, T3Tothis and parentToCC are [NonSerialized], so a deserialized
    /// row comes back with no Doc. RowValuesLocked then returns true, and the Doc-guarded setters
    /// ignore writes until Doc is assigned again.
    /// </summary>
    [Serializable]
    public class AccDocRow : TELVEVIO.DATA.Types.BASE
    {
        /// <summary>
        /// Stored procedure used only by SaveTransfer, which sends it one parameter set per row
        /// through DALCaller.ListAction.
        /// </summary>
        private const string SP_SaveTransferData = "USP_RP_SAVE_DocRowBankTransfer";
        /// <summary>
        /// Dirty flag raised by most setters when the value actually changes, and cleared by
        /// SetDefaults and FillRowDataAndCheckAll. Id, DId, ExternalSP, LastRowWasBed,
        /// RowMustCheckBecauseOfCopy, TmpControl and the direct field writes in ClearCheckData
        /// leave it untouched.
        /// </summary>
        private bool mustSave = false;
        private const string TypeName = "AccDocRow";
        private const short TypeId = 4;
        protected long id;
        /// <summary>
        /// -1 means no linked check; GetCheck loads a check only when this is positive.
        /// </summary>
        protected int checkId = -1;
        protected string externalSP = "";
        protected long dId;
        protected int rowNo;
        protected int codeId;
        /// <summary>
        /// Code text that ACCCode tries first with AccCode.LoadByCode before it falls back to the
        /// id. The CodeId setter clears it, so it is kept only while it belongs to the current
        /// codeId.
        /// </summary>
        protected string codeFromDb = "";
        protected int costCenterId;
        /// <summary>
        /// Cost center code that CC looks up first; the CostCenterId setter clears it.
        /// </summary>
        protected string ccCodeFromDb = "";
        protected int projectId;
        /// <summary>
        /// Written only by the T1 setter and passed together with t1Id to T1.GetById, so a T1Id set
        /// directly keeps the old folder.
        /// </summary>
        protected int t1FolderId = -1;
        protected int t1Id;
        protected int t2Id;
        protected char t2_FId;
        protected int t2_AZId;
        protected int t3Id;
        /// <summary>
        /// Code that the T3 getter tries first with T3.GetBy before it loads by t3Id.
        /// </summary>
        protected string t3CodeFromDb = "";
        protected string detail;
        protected string document;
        protected DateTime date;
        protected short monyId;
        protected double monyRatio;
        protected double bed;
        protected double bes;
        protected double nBed;
        protected double nBes;
        protected string chekNo;
        protected DateTime checkDate;
        protected decimal quantity;
        protected int measureId;
        protected string externalData;
        protected bool isForModify = false;
        protected bool iSPrePay;
        protected bool iSTempPey;
        protected byte chConflictCode = 0;
        protected int unitId = -1;
        protected long orgDocNo;
        protected long orgRowNo;
        /// <summary>
        /// SetDefaults fills this by passing HSDate.Now.ToString("YYYYMM") to int.Parse, which
        /// throws if that text is not a plain number.
        /// </summary>
        protected int yyyyMM;

        /// <summary>
        /// Cache for MoneyType_get, reloaded when its Id differs from MonyId.
        /// </summary>
        private MoneyType _MoneyType = null;
        private RATES.BL.Interfaces.STK.IMeasure _Measure = null;

        /// <summary>
        /// Cache for GetCheck, dropped and reloaded whenever its Id differs from checkId.
        /// </summary>
        RATES.BL.RP.Check _chk = null;
        #region T2MasterId

        /// <summary>
        /// Returns T2.T2MasterId, or -1 when T2 is null or when loading or reading it throws.
        /// </summary>
        public int T2MasterId
        {
            get
            {
                try
                {
                    if (T2 != null) { return T2.T2MasterId; }
                }
                catch { }
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Rows whose ids the instance SaveRowAndMergedDocumentData sends together with this row's
        /// id. MergdWithCurrentRow creates the list on first use.
        /// </summary>
        [NonSerialized]
        public List<AccDocRow> _mergdWithCurrentRow;
        [NonSerialized]
        private AccDoc _doc;
        private AccCode _accCode;

        /// <summary>
        /// Runs SetDefaults, then attaches the row to doc. The row number counts the rows already
        /// in Doc.Rows; this constructor does not add the row to that list. Example: a doc holding
        /// 3 rows gives rowNo 4.
        /// </summary>
        public AccDocRow(AccDoc doc)
            : this()
        {
            Doc = doc;

            // Convert.ToInt16 throws OverflowException once the count plus one passes 32767.
            rowNo = Convert.ToInt16(Doc.Rows.Count + 1);

        }

        public AccDocRow(AccDocRow rowForDuplicate)
            : this()
        {
            // Combine runs first, and the assignments below then overwrite whatever it brought
            // over. Amounts become zero, id -1, and quantity, measure, external data, check id and
            // external SP are cleared. The account, cost center, project and T links are not reset
            // here.
            Combine(rowForDuplicate);
            bed = 0;
            bes = 0;
            nBed = 0;
            nBes = 0;
            // Goes through the Doc property, so DId follows the source row's document. It must
            // come before rowNo, which reads Doc.Rows.
            this.Doc = rowForDuplicate.Doc;
            this.id = -1;
            this.rowNo = Convert.ToInt16(this.Doc.Rows.Count + 1);
            this.quantity = 0;
            this.measureId = -1;
            this.externalData = "";
            this.checkId = -1;
            this.externalSP = "";
        }

        /// <summary>
        /// this(false) skips SetDefaults, so only Combine and the three assignments here set
        /// fields. Unlike the duplicate constructor, it leaves amounts, quantity and check data as
        /// Combine left them.
        /// </summary>
        public AccDocRow(AccDocRow rowForCopyToNewDoc, AccDoc doc)
            : this(false)
        {
            Combine(rowForCopyToNewDoc);
            this.Doc = doc;
            this.rowNo = Convert.ToInt16(this.Doc.Rows.Count + 1);
            this.id = -1;

        }

        /// <summary>
        /// Used by BaseConverter and GetCopy; runs SetDefaults before the caller fills the row.
        /// </summary>
        private AccDocRow()
            : this(true)
        {
        }

        protected AccDocRow(bool SetDefault)
        {
            if (SetDefault) { SetDefaults(); }
        }

        /// <summary>
        /// -1 means "no link" for every id field, and the lookups test for that with &gt; 0 or &lt;
        /// 1. monyRatio starts at 1 so MoneyWithRate divides by one.
        /// </summary>
        private void SetDefaults()
        {
            mustSave = false;
            this.id = -1;
            this.dId = -1;
            this.rowNo = 1;
            this.codeId = -1;
            this.costCenterId = -1;
            this.projectId = -1;
            this.t1Id = -1;
            this.t2Id = -1;
            this.t2_FId = ' ';
            this.t2_AZId = -1;
            this.t3Id = -1;
            this.detail = "";
            this.document = "";
            this.date = HSDate.DefaultDateTimeForAPP;
            this.monyId = -1;
            this.monyRatio = 1;
            this.bed = 0;
            this.bes = 0;
            this.nBed = 0;
            this.nBes = 0;
            this.chekNo = "";
            this.checkDate = HSDate.DefaultDateTimeForAPP;
            this.quantity = 0;
            this.measureId = -1;
            this.externalData = "";
            this.yyyyMM = int.Parse(HSDate.Now.ToString("YYYYMM"));
        }

        public bool MustSave
        {
            get { return this.mustSave; }
        }
        /// <summary>
        /// Changing Id does not raise mustSave.
        /// </summary>
        public long Id
        {
            get { return this.id; }
            set
            {
                if (this.id != value)
                {
                    this.id = value;
                }
            }
        }
        /// <summary>
        /// The Doc setter keeps this in step with the document; a change here alone does not mark
        /// the row for saving.
        /// </summary>
        public long DId
        {
            get { return this.dId; }
            set
            {
                if (this.dId == value) { return; }
                this.dId = value;
            }
        }
        public int RowNo
        {
            get { return this.rowNo; }
            set
            {
                if (this.rowNo != value)
                {
                    this.rowNo = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// A change is refused only when a code is already set (codeId &gt; 0) and the row is
        /// locked, so a locked row can still receive its first code. Clearing _accCode and
        /// codeFromDb makes ACCCode reload by the new id on its next read.
        /// </summary>
        public int CodeId
        {
            get { return this.codeId; }
            set
            {
                if (this.codeId == value) { return; }
                else if (this.codeId > 0
                    && (this.RowValuesLocked()))
                { return; }
                this.codeId = value;
                this._accCode = null;
                this.codeFromDb = "";
                mustSave = true;
            }
        }
        /// <summary>
        /// Same lock rule as CodeId: a locked row with a cost center keeps it. Clearing
        /// ccCodeFromDb stops the CC getter from finding the old center by code.
        /// </summary>
        public int CostCenterId
        {
            get
            {
                return this.costCenterId;
            }
            set
            {
                if (costCenterId == value) { return; }
                else if (costCenterId > 0
                    && (this.RowValuesLocked()))
                { return; }
                this.costCenterId = value;
                this.ccCodeFromDb = "";
                mustSave = true;
            }
        }
        /// <summary>
        /// No lock applies. _project is cleared so Project reloads by the new id.
        /// </summary>
        public int ProjectId
        {
            get
            {
                return this.projectId;
            }
            set
            {
                if (this.projectId != value)
                {
                    this.projectId = value;
                    this._project = null;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// No lock and no cache reset; the T1 getter notices the changed id itself.
        /// </summary>
        public int T1Id
        {
            get
            {
                return this.t1Id;
            }
            set
            {
                if (this.t1Id == value) { return; }
                this.t1Id = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Unlike CodeId, the lock applies even to the first value: with no Doc, or with a CRDT
        /// Doc, the write is silently ignored.
        /// </summary>
        public int T2Id
        {
            get
            {
                return this.t2Id;
            }
            set
            {
                if (this.t2Id == value || this.Doc == null || this.Doc.DocType == DocTypes.CRDT) return;

                this.t2Id = value;
                mustSave = true;
            }
        }
        public char T2_FId
        {
            get
            {
                return this.t2_FId;
            }
            set
            {
                if (this.t2_FId != value)
                {
                    this.t2_FId = value;
                    mustSave = true;
                }
            }
        }
        public int T2_AZId
        {
            get
            {
                return this.t2_AZId;
            }
            set
            {
                if (this.t2_AZId != value)
                {
                    this.t2_AZId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Same guard as T2Id: ignored when Doc is null or of type CRDT.
        /// </summary>
        public int T3Id
        {
            get
            {
                return this.t3Id;
            }
            set
            {
                if (this.t3Id == value || this.Doc == null || this.Doc.DocType == DocTypes.CRDT) { return; }
                this.t3Id = value;
                mustSave = true;
            }
        }

        public string Detail
        {
            get
            {
                return this.detail;
            }
            set
            {
                if (this.detail != value)
                {
                    this.detail = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// The getter turns null into an empty string and trims. The setter stores the raw text, so
        /// the field can still hold surrounding spaces.
        /// </summary>
        public string Document
        {
            get
            {
                if (String.IsNullOrEmpty(this.document)) { return String.Empty; }
                return this.document.Trim();
            }
            set
            {
                if (this.document != value)
                {
                    this.document = value;
                    mustSave = true;
                }
            }
        }
        public DateTime Date
        {
            get
            {
                return this.date;
            }
            set
            {
                if (this.date != value)
                {
                    this.date = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// Converts through HSDate's implicit conversion from DateTime and its Miladi property. The
        /// setter goes through Date, so mustSave follows.
        /// </summary>
        public HSDate DateHS
        {
            get { return this.Date; }
            set { this.Date = value.Miladi; }
        }
        /// <summary>
        /// Relies on HSDate's conversions to and from string, so the accepted text format is
        /// whatever HSDate parses.
        /// </summary>
        public string DateHSStr
        {
            get { return DateHS; }
            set { DateHS = value; }
        }

        /// <summary>
        /// Ignored when Doc is null or of type CRDT, like T2Id.
        /// </summary>
        public short MonyId
        {
            get { return this.monyId; }
            set
            {
                if (this.monyId == value || this.Doc == null || this.Doc.DocType == DocTypes.CRDT) return;
                this.monyId = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Returns null for MonyId below 1, and loads by id when the cache is empty or stale. An
        /// exception during the lookup is swallowed, and the cached value, possibly null, is
        /// returned.
        /// </summary>
        public MoneyType MoneyType_get()
        {
            if (MonyId < 1) { return null; }
            try
            {
                if (_MoneyType == null || _MoneyType.Id != this.MonyId)
                {
                    _MoneyType = MoneyType.FindById(this.MonyId, -100);
                }
            }
            catch { }
            return _MoneyType;
        }

        private string _MoneyName = defaultMoneyName;
        /// <summary>
        /// While _MoneyName equals this sentinel, MonyName knows no name has been resolved yet.
        /// </summary>
        private const string defaultMoneyName = "____XX___";
        /// <summary>
        /// A null value resets the id to -1, the ratio to 1 and the name to the sentinel. A
        /// non-null value copies id, rate and name only when the id differs, so passing the same
        /// type with a new rate keeps the old ratio. The MonyId and MonyRatio setters can refuse
        /// the write (no Doc or CRDT), yet _MoneyType and _MoneyName are still assigned here.
        /// </summary>
        public void MoneyType_set(MoneyType value)
        {
            if (value == null)
            {
                this.MonyId = -1;
                this.MonyRatio = 1;
                this._MoneyName = defaultMoneyName;
            }
            else
            {
                if (this.MonyId != value.Id)
                {
                    this.MonyId = value.Id;
                    this.MonyRatio = value.Rate;
                    this._MoneyName = value.Name;
                }
            }
            this._MoneyType = value;
        }
        /// <summary>
        /// The getter reads any non-positive stored ratio as 1, so a stored 0 or -2 gives 1 and
        /// MoneyWithRate never divides by zero. The setter has the same Doc/CRDT guard as MonyId.
        /// </summary>
        public double MonyRatio
        {

            get
            {
                if (this.monyRatio <= 0) { return 1; }
                return this.monyRatio;
            }
            set
            {
                if (this.monyRatio == value || Doc == null || Doc.DocType == DocTypes.CRDT) { return; }
                this.monyRatio = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// Stores the absolute value, so -250 becomes 250. The lock blocks a change only while Bed
        /// is already positive, so a zero Bed on a locked row can still be set. The equality test
        /// uses the raw value: setting -250 over a stored 250 passes it, rewrites 250 and raises
        /// mustSave.
        /// </summary>
        public double Bed
        {
            get { return this.bed; }
            set
            {
                if (this.bed == value || (this.bed > 0 && RowValuesLocked()))
                { return; }

                if (value < 0) { this.bed = Math.Abs(value); }
                else { this.bed = value; }
                mustSave = true;
            }
        }

        /// <summary>
        /// Same rules as Bed: the absolute value is stored, and a positive Bes is frozen on a
        /// locked row.
        /// </summary>
        public double Bes
        {
            get { return this.bes; }
            set
            {
                if (this.bes == value || (this.bes > 0 && RowValuesLocked()))
                { return; }

                if (value < 0) { this.bes = Math.Abs(value); }

                else { this.bes = value; }
                mustSave = true;
            }
        }

        /// <summary>
        /// Same rules as Bed, applied to the N amount on the debit side.
        /// </summary>
        public double NBed
        {
            get { return this.nBed; }
            set
            {
                if (this.nBed == value || (this.nBed > 0 && RowValuesLocked()))
                { return; }
                if (value < 0) { this.nBed = Math.Abs(value); }
                else { this.nBed = value; }
                mustSave = true;
            }
        }
        /// <summary>
        /// Same rules as Bed. Several checks in this class (DRNeedToCheck, RowNeedToSetT2SetDocId)
        /// test whether this is positive.
        /// </summary>
        public double NBes
        {
            get { return this.nBes; }
            set
            {
                if (this.nBes == value || (this.nBes > 0 && RowValuesLocked()))
                { return; }
                if (value < 0) { this.nBes = Math.Abs(value); }
                else { this.nBes = value; }
                mustSave = true;
            }
        }

        /// <summary>
        /// True when either N amount is positive; as the setters store absolute values, that means
        /// any non-zero N amount.
        /// </summary>
        public bool ISN
        {
            get
            {
                return (NBed > 0 || NBes > 0);

            }
        }

        /// <summary>
        /// Locked means no Doc, or a Doc of type CRDT. CodeId, CostCenterId, the four amounts and
        /// the ACCCode setter call this. T2Id, T3Id, MonyId, MonyRatio, T2 and T3 repeat the same
        /// test inline.
        /// </summary>
        public bool RowValuesLocked()
        {
            return this.Doc == null || this.Doc.DocType == DocTypes.CRDT;
        }
        /// <summary>
        /// A loaded check's serial takes precedence over the stored chekNo. For example, a linked
        /// check with Serial 1234 makes this return "1234" whatever chekNo holds. The setter writes
        /// only chekNo.
        /// </summary>
        public string ChekNo
        {
            get
            {
                if (this.GetCheckSerial() == "")
                {
                    if (String.IsNullOrEmpty(this.chekNo)) { return String.Empty; }
                    return this.chekNo.Trim();
                }
                else
                {
                    return GetCheckSerial();
                }
            }
            set
            {
                if (this.chekNo == value) { return; }
                this.chekNo = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// A loaded check's Date takes precedence over the stored checkDate; the setter writes only
        /// the field.
        /// </summary>
        public DateTime CheckDate
        {
            get
            {
                if (GetCheck() != null) { return GetCheck().Date; }
                return this.checkDate;
            }
            set
            {
                if (this.checkDate != value)
                {
                    this.checkDate = value;
                    mustSave = true;
                }
            }
        }
        public HSDate CheckDateHS
        {
            get
            {
                return this.CheckDate;
            }
            set { this.CheckDate = value.Miladi; }
        }

        public string CheckDateHSStr
        {
            get { return this.CheckDateHS; }
            set { CheckDateHS = value; }
        }
        /// <summary>
        /// When the stored quantity is 0 and the raw monyRatio is neither 0 nor 1, the getter
        /// returns Convertors.GetDecimal(MoneyWithRate, quantity) instead. Example: quantity 0,
        /// ratio 2 and TotalBed 100 pass 50 to GetDecimal. Otherwise the stored quantity is
        /// returned.
        /// </summary>
        public decimal Quantity
        {
            get
            {
                if (this.quantity == 0 && this.monyRatio != 0 && this.monyRatio != 1)
                {
                    return Convertors.GetDecimal(this.MoneyWithRate, this.quantity);
                }
                return this.quantity;
            }
            set
            {
                if (this.quantity != value)
                {
                    this.quantity = value;
                    mustSave = true;
                }
            }
        }
        public int MeasureId
        {
            get { return this.measureId; }
            set
            {
                if (this.measureId != value)
                {
                    this.measureId = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// Returns null below 1 and reloads when the cached Id differs. Convert.ToInt16 throws
        /// OverflowException for ids above 32767. The setter goes through MeasureId, so mustSave
        /// follows.
        /// </summary>
        public IMeasure Measure
        {
            get
            {
                if (this.MeasureId < 1) { return null; }
                if (this._Measure == null || this._Measure.Id != this.measureId)
                {
                    if (this.MeasureId > 0)
                    {
                        this._Measure = RATES.BL.STK.Helper.MeasureHelper.FindById(Convert.ToInt16(this.MeasureId));
                    }
                }
                return this._Measure;
            }
            set
            {
                if (value == null)
                {
                    this.MeasureId = -1;
                }
                else
                {
                    this.MeasureId = value.Id;
                }
                this._Measure = value;
            }
        }


        /// <summary>
        /// لطفا از مکانیزمی که برای جستجو استفاده می کند استفاده کنید(زیر سیستم های خدماتی)
        /// </summary>
        /// <param name="externalData"></param>
        public void SetExternalDataForSubSystemBSDocCreator(string externalData)
        {
            // Same update as the ExternalData setter: the text is stored, and the row marked for
            // saving, only when it differs.
            if (this.externalData != externalData)
            {
                this.externalData = externalData;
                mustSave = true;
            }
        }

        public string ExternalData
        {
            get { return this.externalData; }
            set
            {
                if (this.externalData != value)
                {
                    this.externalData = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Plain store with no mustSave. The duplicate constructor and GetCopy reset it to an empty
        /// string.
        /// </summary>
        public string ExternalSP
        {
            get { return this.externalSP; }
            set
            {
                this.externalSP = value;
            }
        }

        /// <summary>
        /// کد استفاده در هنگام بروز مغایرت در عملیات سند
        /// </summary>
        public byte ChConflictCode
        {
            get
            {
                return this.chConflictCode;
            }
            set
            {
                if (chConflictCode == value) return;
                chConflictCode = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// Plain sums of the regular and N amounts. As the setters store absolute values, both
        /// totals are non-negative.
        /// </summary>
        public double TotalBed { get { return Bed + NBed; } }
        public double TotalBes { get { return Bes + NBes; } }

        /// <summary>
        /// Example: Bed 100, NBed 50, Bes 0, NBes 0 and MonyRatio 3 give (150 + 0) / 3 = 50. The
        /// MonyRatio getter never returns zero or a negative value.
        /// </summary>
        public double MoneyWithRate { get { return (TotalBed + TotalBes) / MonyRatio; } }
        public int CheckId
        {
            get { return this.checkId; }
            set
            {
                if (this.checkId != value)
                {
                    this.checkId = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Starts at -1 from the field initializer below; the setter raises mustSave on change.
        /// </summary>
        public long T2SetDocId
        {
            get { return this.t2SetDocId; }
            set
            {
                if (this.t2SetDocId != value)
                {
                    this.t2SetDocId = value;
                    mustSave = true;
                }
            }
        }

        long t2SetDocId = -1;

        /// <summary>
        /// True when the code is of the imprest, prepaid, temp-paid or cost-from-credit kinds.
        /// Pure-used-credit and used-credit-for-control codes count only when NBes &gt; 0. With no
        /// ACCCode the result is false.
        /// </summary>
        public bool RowNeedToSetT2SetDocId()
        {
            if (this.ACCCode == null) { return false; }
            if (ACCCode.Is_Imprest
                || ACCCode.Is_PrePaid
                || ACCCode.Is_TempPaid
                || ((ACCCode.Is_PureUsedCredit || ACCCode.Is_UsedCreditForControl) && this.NBes > 0)
                || (ACCCode.Is_CostFromCredit)) { return true; }
            return false;
        }

        #region LedgerSpecials

        /// <summary>
        /// در صورتیکه کد جاری سند از نوع کد با کنترل تخصیص مالی باشد مبلغ هزینه نشده را نشان می دهد
        /// در غیر این صورت مقدار صفر باز گردانده می شود
        /// </summary>
        public double D_UsedCreditForControl
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_UsedCreditForControl) { return 0; }
                return this.NBed - this.NBes;
            }
        }
        /// <summary>
        /// Each D_ property returns NBed - NBes only when ACCCode has the matching flag, and 0 when
        /// there is no code or the flag is off. Example: NBed 500 and NBes 200 give 300. A larger
        /// NBes gives a negative result.
        /// </summary>
        public double D_NetAssetCredit
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_NetAssetCredit) { return 0; }
                return this.NBed - this.NBes;
            }
        }

        /// <summary>
        /// در صورتیکه کد جاری سند از نوع هزینه از محل تخصیص مالی باشد مبلغ هزینه نشده آنرا نشان می دهد
        /// در غیر این صورت مقدار صفر باز گردانده می شود
        /// </summary>
        public double D_PureUsedCredit
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_PureUsedCredit) { return 0; }
                return this.NBed - this.NBes;
            }
        }

        public double D_Imprest
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_Imprest) { return 0; }
                return this.NBed - this.NBes;

            }
        }
        public double D_PrePaid
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_PrePaid) { return 0; }
                return this.NBed - this.NBes;
            }
        }
        public double D_TempPaid
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_TempPaid) { return 0; }
                return this.NBed - this.NBes;
            }
        }
        public double D_CostFromCredit
        {
            get
            {
                if (ACCCode == null || !ACCCode.Is_CostFromCredit) { return 0; }
                return this.NBed - this.NBes;
            }
        }
        #endregion


        /// <summary>
        /// Reloads when the cache is empty or its Id differs from checkId, trying up to three T3
        /// scopes in turn. The first non-null result wins. A non-positive checkId, or any
        /// exception, gives null.
        /// </summary>
        public RATES.BL.RP.Check GetCheck()
        {
            if (this._chk == null || this._chk.Id != checkId)
            {
                this._chk = null;
                try
                {
                    if (checkId > 0)
                    {
                        // The document's original T3 is tried first, but only when it is set and
                        // differs from the document's own T3. The row's T3Id comes next and the
                        // document's T3Id last.
                        if (_chk == null && this.Doc != null && Doc.T3IdOrg > 0 && Doc.T3IdOrg != Doc.T3Id) { _chk = RATES.BL.RP.Check.LoadById(checkId, Doc.T3IdOrg); }
                        if (_chk == null && T3Id > 0) { _chk = RATES.BL.RP.Check.LoadById(checkId, T3Id); }
                        if (_chk == null && this.checkId > 0 && this.Doc != null) { _chk = RATES.BL.RP.Check.LoadById(checkId, Doc.T3Id); }
                    }
                }
                catch { this._chk = null; }
            }
            return this._chk;
        }
        /// <summary>
        /// Updates CheckId (raising mustSave) and the cache. chekNo and checkDate stay as they are,
        /// but the ChekNo and CheckDate getters read from the check from now on.
        /// </summary>
        public void SetCheck(RATES.BL.RP.Check value)
        {
            if (value == null) { CheckId = -1; }
            else { CheckId = value.Id; }
            this._chk = value;
        }

        /// <summary>
        /// Empty string when no check is linked or it cannot be loaded.
        /// </summary>
        public string GetCheckFullSerial()
        {
            if (GetCheck() == null) { return ""; }
            return GetCheck().SerialFull;
        }

        public string GetCheckSerial()
        {
            if (this.GetCheck() == null) { return ""; }

            return GetCheck().Serial.ToString();
        }
        /// <summary>
        /// Falls back to CheckDateHS, which reads the stored checkDate when there is no check.
        /// </summary>
        public HSDate GetCheckDate()
        {
            if (this.GetCheck() == null) { return this.CheckDateHS; }
            return this.GetCheck().DateHs;
        }
        /// <summary>
        /// The || short-circuit keeps Substring(0, 1) from running on an empty T1Code. ChekNo and
        /// GetCheckDate both go through GetCheck, so a linked check's serial and date count as
        /// present.
        /// </summary>
        public bool DRNeedToCheck
        {
            get
            {
                // This needs an account that uses checks, a T1 code that is empty or starts with
                // "1", no check number or date, and a positive NBes. It then splits on
                // T1.NeedBankTransfer: without it a check is needed, with it a bank transfer. A
                // row with no T1 counts as needing a check.
                return ((ACCCode == null || ACCCode.HasCheck) && (T1Code.Length == 0 || T1Code.Substring(0, 1) == "1") && (ChekNo.Trim() == "" || GetCheckDate().ToString() == "") && this.NBes > 0 && !(T1 != null && T1.NeedBankTransfer));

            }
        }


        /// <summary>
        /// Can be true only when DRNeedToCheck is false, and only for NBes below 1. Example: NBes 0
        /// and an empty Document on a row with no code give true.
        /// </summary>
        public bool DRNeedToDocument
        {
            get
            {
                return (!DRNeedToCheck && (ACCCode == null || ACCCode.HasCheck) && (Document.Trim() == "" || DateHSStr == "") && this.NBes < 1);

            }
        }

        /// <summary>
        /// Uses the same conditions as DRNeedToCheck except that T1 must exist with
        /// NeedBankTransfer set. For a row that meets the shared conditions, exactly one of the two
        /// properties is true; otherwise both are false.
        /// </summary>
        public bool DRNeedBankTransfer
        {
            get
            {
                return ((ACCCode == null || ACCCode.HasCheck) && (T1Code.Length == 0 || T1Code.Substring(0, 1) == "1") && (ChekNo.Trim() == "" || GetCheckDate().ToString() == "") && this.NBes > 0 && (T1 != null && T1.NeedBankTransfer));

            }
        }
        /// <summary>
        /// Creates the list on first use, so callers never receive null.
        /// </summary>
        public List<AccDocRow> MergdWithCurrentRow()
        {
            if (this._mergdWithCurrentRow == null)
            {
                this._mergdWithCurrentRow = new List<AccDocRow>();
            }
            return this._mergdWithCurrentRow;
        }

        /// <summary>
        /// Builds a comma-separated id list from the merged rows, followed by this row's own id.
        /// Example: merged rows 5 and 7 and this row 9 give "5,7,9". With no merged rows it is just
        /// "9".
        /// </summary>
        public bool SaveRowAndMergedDocumentData(string documentForRows, DateTime date, int UserId)
        {
            string s = "";
            foreach (AccDocRow row in MergdWithCurrentRow())
            {
                s = ((s == "" ? "" : s + ",") + row.Id);
            }
            s = ((s == "" ? "" : s + ",") + this.Id);
            return SaveRowAndMergedDocumentData(s, documentForRows, date, UserId);
        }
        /// <summary>
        /// On the server it runs the stored procedure directly. Elsewhere it sends its own name and
        /// arguments through APSHelper.Execute and reads the result as a bool, treating anything
        /// else as false.
        /// </summary>
        public static bool SaveRowAndMergedDocumentData(string ids, string documentForRows, DateTime date, int UserId)
        {
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dt = RATES.DAL.Helper.DALCaller.DoExecute(10301/*"DocCreator"*/, "usp_ACC_Save_DocumentDataForRow",
                        new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId)
                        , new SP_Parameter(ParamType.SmallDateTime, "@Date", System.Data.ParameterDirection.Input, date)
                        , new SP_Parameter(ParamType.Nvarchar, "@Document", System.Data.ParameterDirection.Input, documentForRows)
                        , new SP_Parameter(ParamType.Nvarchar, "@RowIds", System.Data.ParameterDirection.Input, ids)
                        );
                    // The cache refresh runs after the procedure, whether or not it reports
                    // success.
                    CacheControl.Refresh();
                    if (dt != null && dt.Data != null && dt.Data.Count > 0)
                    {
                        // The first cell counts only when it holds a boxed long. A null, or a
                        // value of any other type, gives -1 and so false.
                        long result = (dt.Data[0][0] as long?) ?? -1;
                        return result > 0;
                    }
                    return false;
                }
                else
                {
                    object returnValue = APSHelper.Execute<AccDocRow>(System.Reflection.MethodBase.GetCurrentMethod().Name, ids, documentForRows, date, UserId);
                    return (returnValue as bool?) ?? false;
                }
            }
            catch (Exception) { throw; }
        }

        #region external Object
        /// <summary>
        /// The internal setter throws on null and updates DId only when the document actually
        /// changes. The static loaders assign _doc directly instead, which leaves DId and mustSave
        /// untouched.
        /// </summary>
        public AccDoc Doc
        {
            get { return this._doc; }
            internal set
            {
                if (value == null) { throw new Exception("Doc Value Can Not Be Null"); }
                if (this._doc != value)
                {
                    this._doc = value;
                    this.DId = value.Id;
                }
            }
        }

        /// <summary>
        /// When the cache is stale it first tries codeFromDb with LoadByCode, then the cached
        /// lookup by codeId.
        /// </summary>
        public AccCode ACCCode
        {
            get
            {
                if (this._accCode == null || this._accCode.Id != this.codeId)
                {
                    this._accCode = null;
                    if (this.codeFromDb != "") { _accCode = AccCode.LoadByCode(this.codeFromDb); }
                    if (this._accCode == null) { this._accCode = AccCode.FindByIdAtCache(this.codeId); }
                }
                return this._accCode;
            }
            // Ignored when the value compares equal or the row is locked. CodeId's setter clears
            // codeFromDb and _accCode, so both must be assigned after it, as here.
            set
            {
                if (AccCode.ISEqualByCompare(_accCode, value) || this.RowValuesLocked()) { return; }
                if (value == null)
                {
                    CodeId = -1;
                    this.codeFromDb = "";
                }
                else
                {
                    CodeId = value.Id;
                    this.codeFromDb = value.Code;
                }
                this._accCode = value;
            }
        }

        public string CodeName
        {
            get
            {
                if (ACCCode == null) { return ""; }
                return ACCCode.Name;
            }
        }

        /// <summary>
        /// The setter keeps only codes whose LevelId equals AccCode.LastLevel; any other level
        /// leaves ACCCode null.
        /// </summary>
        public string CodeCode
        {
            get
            {
                if (ACCCode == null) { return ""; }
                return ACCCode.Code;
            }
            set
            {
                if (value == "") { ACCCode = null; }
                ACCCode = AccCode.LoadByCode(value);
                if (ACCCode != null && ACCCode.LevelId != AccCode.LastLevel) { ACCCode = null; }
            }
        }

        RATES.BL.ORG.T3 _t3;
        /// <summary>
        /// Parent chain used by T3FullName; the T3 setter resets it so the chain is fetched again
        /// for the new value.
        /// </summary>
        [NonSerialized]
        List<RATES.BL.ORG.T3> T3Tothis = null;
        /// <summary>
        /// When the cache is stale it looks up by t3CodeFromDb first, then by t3Id if that is
        /// positive.
        /// </summary>
        public RATES.BL.ORG.T3 T3
        {
            get
            {
                if (_t3 == null || _t3.Id != t3Id)
                {
                    _t3 = RATES.BL.ORG.T3.GetBy(t3CodeFromDb);

                    if (_t3 == null && t3Id > 0)
                    {
                        _t3 = RATES.BL.ORG.T3.GetById(t3Id);
                    }
                }
                return _t3;
            }
            // Does nothing for the same instance, or when Doc is null or CRDT. Otherwise it resets
            // T3Tothis and _T3FullName so T3FullName is rebuilt for the new value.
            set
            {
                if (this._t3 == value || this.Doc == null || this.Doc.DocType == DocTypes.CRDT) { return; }
                if (value == null)
                {
                    this.T3Id = -1;
                    t3CodeFromDb = "";
                }
                else
                {
                    this.T3Id = value.Id;
                    t3CodeFromDb = value.Code;
                }
                this._t3 = value;
                this.T3Tothis = null;
                _T3FullName = "";
            }
        }
        public string T3Code
        {
            get
            {
                if (T3 == null) { return ""; }
                return T3.Code;
            }
            set
            {
                if (value == "") { T3 = null; }
                T3 = RATES.BL.ORG.T3.GetBy(value);
            }
        }
        public string T3Name
        {
            get
            {
                try
                {
                    if (this.T3 != null) { return this.T3.Name; }
                }
                catch { }
                return "";
            }
        }

        RATES.BL.Acc.T1 _t1;

        /// <summary>
        /// Loads only for a positive T1Id when the cache is empty or its Id differs. A lookup that
        /// includes the folder comes first, then a lookup by id alone.
        /// </summary>
        public T1 T1
        {
            get
            {
                if (_t1 == null || _t1.Id != t1Id)
                {
                    if (T1Id > 0)
                    {
                        // On the server the document's T3IdOrg scopes the lookup, and it is
                        // skipped when _doc is null. On a client the logged-in user's T3Id is used
                        // instead.
                        if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                        {
                            if (this._doc != null) _t1 = T1.GetById(this.t1Id, this.t1FolderId, _doc.T3IdOrg);
                        }
                        else
                        {
                            _t1 = T1.GetById(this.t1Id, this.t1FolderId, BELDEVAN.Client.LogedUserT3Id);
                        }

                        if (_t1 == null)
                        {
                            _t1 = T1.GetById(this.t1Id);
                        }
                    }
                }
                return _t1;
            }
            // Writes T1Id through its setter, which raises mustSave, and sets t1FolderId directly
            // so the next folder-scoped lookup uses the new folder.
            set
            {
                if (TELVEVIO.DATA.Types.BaseNameCode.ISEqualByCompare(this._t1, value)) return;

                if (value == null)
                {
                    T1Id = -1;
                    t1FolderId = -1;
                }
                else
                {
                    T1Id = value.Id;
                    t1FolderId = value.FolderId;
                }
                this._t1 = value;

            }
        }

        /// <summary>
        /// The setter is ignored without a document; otherwise it calls T1.FindByCodeAtCache with
        /// the document's T3Id, the code and true.
        /// </summary>
        public string T1Code
        {
            get
            {
                if (T1 == null) return "";
                return T1.Code;
            }
            set
            {
                if (_doc == null) { return; }
                T1 = RATES.BL.Acc.T1.FindByCodeAtCache(_doc.T3Id, value, true);
            }
        }

        public string T1Name
        {
            get
            {
                try
                {
                    if (T1 != null) return this.T1.Name;
                }
                catch { }
                return "";
            }
        }

        RATES.BL.ORG.CostCenter _CC = null;
        /// <summary>
        /// Parent chain used by CCFullName; the CC setter resets it.
        /// </summary>
        [NonSerialized]
        List<RATES.BL.ORG.CostCenter> parentToCC;

        /// <summary>
        /// When the cache is stale it looks up by ccCodeFromDb. The id fallback sits outside that
        /// check, so whenever the cache is still null and costCenterId is positive, the lookup by
        /// id is retried.
        /// </summary>
        public RATES.BL.ORG.CostCenter CC
        {
            get
            {
                if (this._CC == null || this._CC.Id != this.costCenterId)
                {
                    this._CC = RATES.BL.ORG.CostCenter.LoadByCode(this.ccCodeFromDb);
                }
                if (this._CC == null && this.costCenterId > 0)
                {
                    this._CC = RATES.BL.ORG.CostCenter.GetById(this.costCenterId);
                }
                return this._CC;
            }
            // Compares by reference. CostCenterId clears ccCodeFromDb, so the code must be set
            // after it. Resetting parentToCC and _CCFullName makes CCFullName rebuild.
            set
            {
                if ((this._CC != value))
                {
                    if (value == null)
                    {
                        this.CostCenterId = -1;
                        this.ccCodeFromDb = "";
                    }
                    else
                    {
                        this.CostCenterId = value.Id;
                        this.ccCodeFromDb = value.Code;
                    }
                    this._CC = value;
                    parentToCC = null;
                    _CCFullName = "";
                }
            }

        }

        /// <summary>
        /// The setter keeps only last-level cost centers; any other level ends with CC set to null.
        /// </summary>
        public string CCCode
        {
            get
            {
                if (CC == null) { return ""; }
                return CC.Code;
            }
            set
            {
                if (value == "") { CC = null; }
                CC = RATES.BL.ORG.CostCenter.LoadByCode(value);
                if (CC == null || CC.IsLastLevel) { return; }
                CC = null;
            }
        }

        public string CCName
        {
            get
            {
                try
                {
                    if (this.CC != null)
                        return this.CC.Name;
                }
                catch { }
                return "";
            }
        }

        RATES.BL.CRDT.T2 _T2;
        /// <summary>
        /// T2Old is held separately; it is set only by callers and is never derived from T2 in this
        /// class.
        /// </summary>
        protected RATES.BL.CRDT.T2 _T2Old;

        /// <summary>
        /// Exceptions while loading are swallowed, and the previous cache is returned. The setter
        /// has the same Doc/CRDT guard as T2Id.
        /// </summary>
        public RATES.BL.CRDT.T2 T2
        {
            get
            {
                try
                {
                    if (_T2 == null || _T2.Id != t2Id)
                    {
                        _T2 = RATES.BL.CRDT.T2.GetById(this.t2Id);
                    }
                }
                catch { }
                return _T2;
            }
            set
            {
                if (this._T2 == value || this.Doc == null || this.Doc.DocType == DocTypes.CRDT) { return; }

                if (value == null)
                {
                    this.T2Id = -1;
                }
                else
                {
                    this.T2Id = value.Id;
                }
                this._T2 = value;
            }

        }

        public RATES.BL.CRDT.T2 T2Old
        {
            get { return _T2Old; }
            set
            {
                _T2Old = value;
            }
        }

        public string T2CodeOld
        {
            get
            {
                try
                {
                    if (T2Old != null)
                    {
                        return T2Old.Code;
                    }
                }
                catch { }
                return "";
            }
        }


        protected RATES.BL.ORG.OrganizationUnit _OrganUnit;
        /// <summary>
        /// Loads once while the cache is null and does not compare ids. The OrganUnitId setter
        /// clears the cache instead.
        /// </summary>
        public RATES.BL.ORG.OrganizationUnit OrganUnit_GET()
        {
            if (_OrganUnit == null)
            {
                _OrganUnit = RATES.BL.ORG.OrganizationUnit.Load(this.OrganUnitId);
            }
            return _OrganUnit;
        }
        /// <summary>
        /// Also moves CostCenterId to the unit's cost center, or -1, which the CostCenterId setter
        /// can refuse on a locked row. The OrganUnitId setter then clears _OrganUnit when the id
        /// changes, so the next OrganUnit_GET loads the unit again by id.
        /// </summary>
        public void OrganUnit_SET(RATES.BL.ORG.OrganizationUnit value)
        {
            if (TELVEVIO.DATA.Types.BaseObject.ISEqualByCompare(_OrganUnit, value)) return;

            this._OrganUnit = value;
            this.OrganUnitId = value == null ? -1 : value.Id;
            this.CostCenterId = value == null ? -1 : value.CostCenterId;
        }
        public string OrganUnitName
        {
            get
            {
                if (this.OrganUnit_GET() == null) { return ""; }
                return this.OrganUnit_GET().Name;
            }
        }



        Project _project;
        /// <summary>
        /// Loads with Project.Find when the cache is empty or its Id differs from projectId. The
        /// setter goes through ProjectId, which raises mustSave.
        /// </summary>
        public Project Project
        {
            get
            {
                if (_project == null || _project.Id != projectId)
                {
                    _project = Project.Find(this.projectId);
                }
                return _project;
            }
            set
            {
                if (this._project == value) { return; }
                if (value == null)
                {
                    this.ProjectId = -1;
                }
                else
                {
                    this.ProjectId = value.Id;
                }
                this._project = value;
            }
        }
        /// <summary>
        /// Returns the project's FullCode, or an empty string when there is no project or reading
        /// it throws.
        /// </summary>
        public string ProjectCode
        {
            get
            {

                try
                {
                    if (this.Project == null) { return ""; }
                    else return this.Project.FullCode;
                }
                catch { }
                return "";
            }
            set
            {
                // Without a document the project is only cleared; otherwise the code is looked up
                // for the document's T3.
                if (_doc == null || value == "") { this.Project = null; }
                if (_doc != null) { this.Project = RATES.BL.Acc.Project.LoadByCode(_doc.T3Id, value); }
            }
        }
        public string ProjectName
        {
            get
            {
                try
                {
                    if (this.Project == null) return "";
                    return this.Project.Name;
                }
                catch { }
                return "";
            }
        }
        #endregion

        #region external string
        /// <summary>
        /// Empty string when T2 is null or reading it throws.
        /// </summary>
        public string T2Code
        {
            get
            {
                try
                {
                    if (T2 != null) return T2.Code;
                }
                catch { }
                return "";
            }
        }

        /// <summary>
        /// Reads every derived name and the check's BookId only to fill the lazy caches. If a read
        /// throws, the same reads run once more in the catch, and the outer catch swallows a second
        /// failure. mustSave is cleared at the end so a freshly loaded row starts unchanged.
        /// </summary>
        public void FillRowDataAndCheckAll()
        {
            try
            {
                try
                {
                    string aT1FullName = this.T1FullName;
                    string aT2FullName = this.T2FullName;
                    string aT3FullName = this.T3FullName;
                    string aProjectFullName = this.ProjectFullName;
                    string aMoneyTypeName = this.MoneyTypeName;
                    string aCodeFullName = this.CodeFullName;
                    string aCCFullName = this.CCFullName;
                    string aOrganUnitName = this.OrganUnitName;
                    string aMonyName = MonyName;
                    if (GetCheck() != null)
                    {
                        int i = GetCheck().BookId;
                        i.ToString();
                    }
                }
                catch
                {
                    string aT1FullName = this.T1FullName;
                    string aT2FullName = this.T2FullName;
                    string aT3FullName = this.T3FullName;
                    string aProjectFullName = this.ProjectFullName;
                    string aMoneyTypeName = this.MoneyTypeName;
                    string aCodeFullName = this.CodeFullName;
                    string aCCFullName = this.CCFullName;
                    string aOrganUnitName = this.OrganUnitName;
                    string aMonyName = MonyName;
                    if (GetCheck() != null)
                    {
                        int i = GetCheck().BookId;
                        i.ToString();
                    }
                }
            }
            catch { }
            this.mustSave = false;
        }


        /// <summary>
        /// این متد "داده های تکمیلی نظیر مستندات و نام حسابها و ساب سیستم مربوطه محاسبه و به ساختار سطر جاری الحاق می شود"
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static AccDocRow BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            // Any exception from construction, FillBy or FillRowDataAndCheckAll is reported
            // through ErrorReporter.SaveError and turns into null. The list builders in this class
            // skip those nulls.
            try
            {
                // The private constructor runs SetDefaults, so fields that FillBy does not fill
                // keep their default values.
                AccDocRow row = new AccDocRow();
                row.FillBy(dr);
                row.FillRowDataAndCheckAll();
                return row;
            }
            catch (Exception exc)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exc);
            }
            return null;
        }


        /// <summary>
        /// Joins the ids of the PreDoc items for this T3 and year with commas. Example: items 3 and
        /// 8 give "3,8"; no items give an empty string.
        /// </summary>
        public static String GetIdsForMergeDoc(RATES.BL.Interfaces.ORG.IT3 t3, Byte year)
        {
            List<DocListItem> items = DocListItem.LoadList(t3, DocStateTypes.PreDoc, year);
            string ids = string.Empty;
            foreach (DocListItem item in items)
            {
                ids = ids + (ids == string.Empty ? "" : ",") + item.Id;
            }
            return ids;
        }

        /// <summary>
        /// On the server the rows come back without a Doc. On a client a document with a positive
        /// T3Id is required, and every returned row is attached to it.
        /// </summary>
        public static List<AccDocRow> GetForMergeDocs(string ids, AccDoc ForSetToparent)
        {
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    TELVEVIO.DATA.Types.DataContainer dataContainer = RATES.DAL.Helper.DALCaller.DoExecute(10301/*"DocCreator"*/, "usp_ACC_Load_DocRowsByIdOfDocList",
                        new SP_Parameter(ParamType.VarChar, "@Idlist", System.Data.ParameterDirection.Input, ids)
                        );
                    List<AccDocRow> result = new List<AccDocRow>();
                    foreach (TELVEVIO.DATA.Types.DataContainer.DataRow drape in dataContainer.AllRows())
                    {
                        AccDocRow row = AccDocRow.BaseConverter(drape);
                        if (row != null) { result.Add(row); }
                    }
                    return result;
                }
                else
                {
                    // Without a usable document the client side throws before any remote call is
                    // made.
                    if (ForSetToparent == null || ForSetToparent.T3Id < 1) { throw new Exception("DocCanNotBeNull"); }
                    List<AccDocRow> result = APSHelper.Execute<AccDocRow>(System.Reflection.MethodBase.GetCurrentMethod().Name, ids, ForSetToparent) as List<AccDocRow>;
                    if (result == null) { return new List<AccDocRow>(); }
                    foreach (AccDocRow item in result)
                        item._doc = ForSetToparent;
                    return result;
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Same flow as the id-list overload, except that on a client the rows are also renumbered
        /// 1, 2, 3 in the order they arrive.
        /// </summary>
        public static List<AccDocRow> GetForMergeDocs(int t3Id, AccDoc ForSetToparent)
        {
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    TELVEVIO.DATA.Types.DataContainer dataContainer = RATES.DAL.Helper.DALCaller.DoExecute(10301/*"DocCreator"*/, "usp_ACC_Load_DocRowsForZeroState",
new SP_Parameter(ParamType.Int, "@T3Id", System.Data.ParameterDirection.Input, t3Id)
);
                    List<AccDocRow> result = new List<AccDocRow>();
                    foreach (TELVEVIO.DATA.Types.DataContainer.DataRow drape in dataContainer.AllRows())
                    {
                        AccDocRow row = AccDocRow.BaseConverter(drape);
                        if (row != null) { result.Add(row); }
                    }
                    return result;
                }
                else
                {
                    if (ForSetToparent == null || ForSetToparent.T3Id < 1) { throw new Exception("DocCanNotBeNull"); }
                    object returnValue = APSHelper.Execute<AccDocRow>(System.Reflection.MethodBase.GetCurrentMethod().Name, t3Id, ForSetToparent);
                    List<AccDocRow> result = returnValue as List<AccDocRow>;
                    if (result == null) { return new List<AccDocRow>(); }
                    // A short counter: more than 32767 rows would wrap to negative numbers.
                    short i = 1;
                    foreach (AccDocRow item in result)
                    {
                        item.rowNo = i;
                        item._doc = ForSetToparent; i++;
                    }
                    return result;
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Empty string when there is no T1 or building its full name throws.
        /// </summary>
        public string T1FullName
        {
            get
            {
                try
                {
                    if (T1 != null) { return this.T1.CodeFullName(); }
                }
                catch { }
                return "";
            }
        }
        public string T2FullName
        {
            get
            {
                if (T2 == null) return "";
                return T2.Name;
            }
        }

        private string _T3FullName = String.Empty;
        /// <summary>
        /// Caches the names of the T3 parent chain. Each link adds "  &gt;&gt;  " plus its name,
        /// and a null link adds a fixed placeholder instead. Example: a chain A, B gives "
        /// &gt;&gt;  A  &gt;&gt;  B".
        /// </summary>
        public string T3FullName
        {
            get
            {
                try
                {
                    if (String.IsNullOrEmpty(_T3FullName))
                    {
                        if (T3Tothis == null && T3 != null)
                        {
                            T3Tothis = this.T3.GetParentToThis();
                        }
                        // An empty result leaves the cache empty, so the next read tries again.
                        if (T3Tothis == null) { _T3FullName = String.Empty; }
                        else
                        {
                            foreach (RATES.BL.ORG.T3 item in T3Tothis)
                            {
                                if (item != null)
                                    _T3FullName += "  >>  " + item.Name;
                                else
                                    _T3FullName += "  >>  --ا";
                            }
                        }
                    }
                    return _T3FullName;
                }
                catch { }
                return "";
            }
        }

        string _CCFullName = string.Empty;
        /// <summary>
        /// With no parent chain the cache becomes a single space, which IsNullOrEmpty does not
        /// treat as empty, so the lookup is not repeated. An exception returns an empty string.
        /// </summary>
        public string CCFullName
        {
            get
            {
                if (string.IsNullOrEmpty(this._CCFullName))
                {
                    try
                    {
                        if (parentToCC == null && this.CC != null) { this.parentToCC = CC.GetParentToThis(); }
                        if (this.parentToCC == null)
                        {
                            this._CCFullName = " ";
                        }
                        else
                        {
                            foreach (TELVEVIO.DATA.Types.BaseNameCode item in this.parentToCC)
                            {
                                if (item == null)
                                    this._CCFullName += "  >>  --ا";
                                else
                                    this._CCFullName += "  >>  " + item.Name;
                            }
                        }
                    }
                    catch { return ""; }
                }
                return this._CCFullName;
            }
        }
        public string ProjectFullName
        {
            get
            {
                try
                {
                    if (this.Project != null) { return this.Project.CodeFullName(); }
                }
                catch { }
                return "";
            }
        }
        public string CodeFullName
        {
            get
            {
                try
                {
                    if (this.ACCCode != null)
                    {
                        return this.ACCCode.CodeFullName;
                    }
                }
                catch { return ""; }
                return "";
            }
        }

        /// <summary>
        /// Resolves the name once while _MoneyName still holds the sentinel, falling back to the
        /// fixed name when there is no money type or the lookup throws. The null branch of
        /// MoneyType_set puts the sentinel back.
        /// </summary>
        public string MonyName
        {
            get
            {
                if (_MoneyName == defaultMoneyName)
                {
                    try
                    {
                        if (MoneyType_get() != null)
                            _MoneyName = MoneyType_get().Name;
                        else _MoneyName = "ريال";//Money is Rial
                    }
                    catch { _MoneyName = "ريال"; }//Money is Rial
                }
                return _MoneyName;
            }
        }
        public string MoneyTypeName
        {
            get
            {
                return MonyName;
            }
        }


        /// <summary>
        /// Starts true; the setter raises mustSave on change.
        /// </summary>
        private bool otherSideIsDoulaty = true;
        public bool OtherSideIsDoulaty
        {
            get
            {
                return this.otherSideIsDoulaty;
            }
            set
            {
                if (this.otherSideIsDoulaty != value)
                {
                    this.otherSideIsDoulaty = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Starts true; its property below stores without raising mustSave.
        /// </summary>
        private bool lastRowWasBed = true;
        public bool IsForModify
        {
            get
            {
                return this.isForModify;
            }
            set
            {
                if (this.isForModify != value)
                {
                    this.isForModify = value;
                    mustSave = true;
                }
            }
        }

        public bool LastRowWasBed
        {
            get
            {
                return this.lastRowWasBed;
            }
            set
            {
                this.lastRowWasBed = value;
            }
        }

        public bool ISPrePay
        {
            get
            {
                return this.iSPrePay;
            }
            set
            {
                if (this.iSPrePay == value) { return; }
                this.iSPrePay = value;
                mustSave = true;
            }
        }
        public bool ISTempPey
        {
            get
            {
                return this.iSTempPey;
            }
            set
            {
                if (this.iSTempPey == value) { return; }
                this.iSTempPey = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// بیانگر الزام ارسال به تراز موقت یا سند  در صورتی که موضوع درخواست شده نیاز به کنترل تعهدی باشد. در وضعیت سند مجسدی به کنترل تعهد این کنترل اعمال می شود
        /// </summary>
        private bool _RowMustCheckBecauseOfCopy = false;
        public bool RowMustCheckBecauseOfCopy
        {
            get
            {
                return this._RowMustCheckBecauseOfCopy;
            }
            set
            {
                this._RowMustCheckBecauseOfCopy = value;
            }
        }

        /// <summary>
        /// Read-only here; nothing in this class writes orgDocNo or orgRowNo.
        /// </summary>
        public long OrgDocNo
        {
            get { return this.orgDocNo; }
        }

        public long OrgRowNo
        {
            get { return this.orgRowNo; }
        }

        #endregion
        /// <summary>
        /// Plain auto-property; changes do not raise mustSave.
        /// </summary>
        public bool TmpControl { get; set; }
        /// <summary>
        /// Clears the _OrganUnit cache on change so OrganUnit_GET loads the new unit.
        /// </summary>
        public int OrganUnitId
        {
            get { return this.unitId; }
            set
            {
                if (value == this.unitId) return;
                this.unitId = value;
                this.mustSave = true;
                this._OrganUnit = null;
            }
        }
        public int YYYYMM
        {
            get { return this.yyyyMM; }
            set
            {
                if (this.yyyyMM == value) return;
                this.yyyyMM = value;
                this.mustSave = true;
            }
        }

        /// <summary>
        /// Writes fields directly, so there is no lock check and mustSave is not raised. Besides
        /// the check it also clears the document text and the row date.
        /// </summary>
        public void ClearCheckData()
        {
            _chk = null;
            this.checkId = -1;
            this.document = "";
            this.date = HSDate.DefaultDateTimeForAPP;
            this.chekNo = "";
            this.checkDate = HSDate.DefaultDateTimeForAPP;
        }
        /// <summary>
        /// dOC must not be null: the Doc setter throws before dOC.Rows is read. rowNo uses the
        /// target document's count plus one, with no short conversion here.
        /// </summary>
        public AccDocRow GetCopy(AccDoc dOC, bool clearCheckData, bool WithYearMonth)
        {
            AccDocRow newRow = new AccDocRow();
            newRow.Combine(this);
            newRow.Doc = dOC;
            newRow.id = -1;
            newRow.rowNo = dOC.Rows.Count + 1;
            newRow.quantity = 0;
            newRow.measureId = -1;
            newRow.externalData = "";

            // With clearCheckData false, the check data and YYYYMM carry over from the source row.
            // With it true, YYYYMM is reset to the current month unless WithYearMonth is set, and
            // ClearCheckData empties the check, document and date fields.
            if (clearCheckData)
            {
                newRow.checkId = -1;
                if (!WithYearMonth) { newRow.YYYYMM = int.Parse(TELVEVIO.DATA.Types.HSDate.Now.ToString("YYYYMM")); }
                newRow.ClearCheckData();
            }
            newRow.externalSP = "";
            return newRow;
        }

        /// <summary>
        /// A null container gives an empty list, and rows that BaseConverter could not build are
        /// left out.
        /// </summary>
        public static List<AccDocRow> PrepairList(TELVEVIO.DATA.Types.DataContainer dc)
        {
            List<AccDocRow> retLst = new List<AccDocRow>();
            if (dc != null)
            {
                dc.AllRows().ForEach(dr =>
                {
                    AccDocRow aCDRWTE = AccDocRow.BaseConverter(dr);
                    if (aCDRWTE != null) { retLst.Add(aCDRWTE); }
                });
            }
            return retLst;
        }

        /// <summary>
        /// A null or empty list returns false without calling anything. On the server each row
        /// becomes one parameter set for SP_SaveTransferData. Elsewhere the call is sent through
        /// APSHelper.Execute and any non-bool result counts as false.
        /// </summary>
        public static bool SaveTransfer(int userId, int doct3Id, List<AccDocRow> data, bool setDocNo)
        {
            if (data == null || data.Count == 0) { return false; }
            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                List<SP_Parameter[]> lparam = new List<SP_Parameter[]>();
                for (int i = 0; i < data.Count; i++)
                {
                    // Only the last row is flagged, and only it may request the doc number.
                    // Example: three rows with setDocNo true give IsLastRow/SetDocNo of
                    // false/false, false/false, then true/true.
                    bool haveDocRefreshFeature = (i == data.Count - 1);
                    AccDocRow aCDR = data[i];
                    lparam.Add(new SP_Parameter[] { new SP_Parameter("@UserId", ParamType.Int, userId),
                                                  new SP_Parameter("@RowId", ParamType.BigInt, aCDR.Id),
                                                  new SP_Parameter("@CheckNo", ParamType.Nvarchar, aCDR.ChekNo),
                                                  new SP_Parameter("@Date", ParamType.DateTime, aCDR.CheckDate),
                                                  new SP_Parameter("@DId", ParamType.BigInt,aCDR.DId),
                                                  new SP_Parameter("@T3Id", ParamType.Int,doct3Id),
                                                  new SP_Parameter("@IsLastRow", ParamType.Bit,haveDocRefreshFeature),
                                                  new SP_Parameter("@SetDocNo", ParamType.Bit,setDocNo && haveDocRefreshFeature)
                    });
                }
                RATES.DAL.Helper.DALCaller.ListAction(AccDocRow.SP_SaveTransferData, lparam);

                // The cache is refreshed only when a doc number was requested.
                if (setDocNo)
                {
                    RATES.BL.Cache.CacheControl.Refresh();
                }
                return true;
            }
            else
            {
                return (RATES.BL.Helper.APSHelper.Execute<AccDocRow>(System.Reflection.MethodBase.GetCurrentMethod().Name, userId, doct3Id, data, setDocNo) as bool?) ?? false;
            }
        }
    }
}
