/*
 * Holds one account as a set of coded parts: source, period, row, program, row H, a one-character
 * F code, AZ and rank number. Each part is stored as an id or code and is looked up on demand to
 * build codes, display names and comparisons. Every setter first checks whether the value really
 * changed and only then sets the inherited mustSave flag; Save, SetT2ActiveState and
 * SaveControlCode all test that flag before doing any work. Each static data method branches on
 * BELDEVAN.ExecutedIsServer: the server runs stored procedures through DALCaller and refreshes
 * CacheControl, while a client forwards the call under its own method name through APSHelper. The
 * balance properties switch between two sets of inherited values, depending on whether the account
 * is its own master for its own owner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Cache;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.Interfaces;
using RATES.BL.Interfaces.CRDT;
using RATES.BL.Interfaces.ORG;
using RATES.BL.Search;
using RATES.DAL.Helper;


namespace RATES.BL.CRDT
{
    [System.Serializable()]
    public class T2 : T2Value, IBaseSearchable, System.IComparable, IT2
    {
        /// <summary>
        /// Used only as the type argument when GetById(int) clears the cached list for an id before
        /// its second lookup pass.
        /// </summary>
        private const short TypeId = 36;
        protected string t2DCode;
        /// <summary>
        /// A value of -1 means no part is selected. Setting any linked object property to null
        /// writes -1 back here.
        /// </summary>
        protected int t2MId = -1, t2RId = -1, t2BId = -1, t2RHId = -1;
        protected int t3Id;
        /// <summary>
        /// A blank space means no F code is set. GetT2FName maps it to an empty label, so
        /// CreateBaseNameCode leaves that part out of the name.
        /// </summary>
        protected char t2FCode = ' ';
        protected int t2AZId = -1;
        protected int rankNumberId = -1;
        protected int t3OwnerId;
        protected int t2FChildId = -1;
        protected int projectId = -1;
        protected int controlCode;
        /// <summary>
        /// Holds the control code as it was before the first change made after the last successful
        /// client-side SaveControlCode. A value of -1 means no change has been recorded.
        /// </summary>
        private int lstControlCode = -1;

        /// <summary>
        /// سالی که این حساب ایجاد شده است
        /// </summary>
        protected byte createActiveYear = 90;

        /// <summary>
        /// Stays -1 until it is set, or until the T2MasterId getter assigns the account's own Id.
        /// </summary>
        protected int t2MasterId = -1;
        protected bool active = true;

        /// <summary>
        /// Takes the year modulo 100 as a byte, so a year ending in 07 gives 7 and, after padding
        /// in the main constructor, T2DCode "07". The logged-in client id becomes both t3Id and the
        /// owner.
        /// </summary>
        public T2() : this(byte.Parse((HSDate.Now.Year % 100).ToString()), BELDEVAN.Client.LogedUserT3Id) { }

        /// <summary>
        /// Uses the logged-in id as the owner too, so a new account starts with t3Id equal to
        /// t3OwnerId.
        /// </summary>
        public T2(byte activeYear, int logedt3Id) : this(activeYear, logedt3Id, logedt3Id) { }
        #region New Design Values
        public T2(byte activeYear, int logedt3Id, int t3OwnerId)
        {

            // Assigns the fields directly rather than through the setters, so a freshly built
            // object does not start with mustSave set.
            createActiveYear = activeYear;
            // Pads to two digits, so activeYear 5 gives "05". The Year setter accepts only
            // two-character values, and this keeps the initial code in that shape.
            this.t2DCode = activeYear.ToString().PadLeft(2, '0');
            this.t3Id = logedt3Id;
            this.t3OwnerId = t3OwnerId;

        }

        /// <summary>
        /// Each setter below returns early on an equal value. Only a real change sets mustSave, so
        /// assigning the same value again does not mark the account for saving.
        /// </summary>
        public int T2MId { get { return t2MId; } set { if (t2MId == value) return; t2MId = value; mustSave = true; } }
        public string T2DCode { get { return t2DCode; } set { if (t2DCode == value) return; t2DCode = value; mustSave = true; } }
        public int T2RId { get { return t2RId; } set { if (t2RId == value) return; t2RId = value; mustSave = true; } }
        public int T2BId { get { return t2BId; } set { if (t2BId == value) return; t2BId = value; mustSave = true; } }
        public int T2RHId { get { return t2RHId; } set { if (t2RHId == value) return; t2RHId = value; mustSave = true; } }
        public int T3Id { get { return t3Id; } set { if (t3Id == value) return; t3Id = value; mustSave = true; } }
        public char T2FCode { get { return t2FCode; } set { if (t2FCode == value) return; t2FCode = value; mustSave = true; } }
        public int T2AZId { get { return t2AZId; } set { if (t2AZId == value) return; t2AZId = value; mustSave = true; } }
        public int RankNumberId { get { return rankNumberId; } set { if (rankNumberId == value) return; rankNumberId = value; mustSave = true; } }
        public int T3OwnerId { get { return t3OwnerId; } set { if (t3OwnerId == value) return; t3OwnerId = value; mustSave = true; } }
        /// <summary>
        /// Same compare-then-mark rule, written with a not-equal test instead of an early return.
        /// </summary>
        public int T2FChildId { get { return t2FChildId; } set { if (t2FChildId != value) { t2FChildId = value; mustSave = true; } } }
        public int ProjectId { get { return projectId; } set { if (projectId != value) { projectId = value; mustSave = true; } } }
        public bool Active { get { return active; } set { if (active == value) return; active = value; mustSave = true; } }

        #region רק برای حفظ سازگاری
        /// <summary>
        /// This is an alias of T2MId. The compatibility block below uses the same pattern:
        /// CreditRowId, CreditRNId, CreditProgramId, CreditRowHId and CreditAZId read and write
        /// t2RId, rankNumberId, t2BId, t2RHId and t2AZId.
        /// </summary>
        public int CreditSourceId { get { return t2MId; } set { if (t2MId == value) return; t2MId = value; mustSave = true; } }

        CreditSource _CreditSource;
        public CreditSource CreditSource
        {
            get
            {
                try
                {
                    // The cached object is reused only while its Id matches CreditSourceId, so any
                    // change of the id causes the next read to fetch again. Any exception from the
                    // lookup is swallowed and the property returns null.
                    if (_CreditSource == null || _CreditSource.Id != this.CreditSourceId) _CreditSource = CreditSource.GetById(CreditSourceId, t3Id);

                    return _CreditSource;
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                // Clearing sets the id to -1. The cached object then no longer matches, so the
                // next read fetches for -1 again.
                if (value == null) { CreditSourceId = -1; return; }

                CreditSourceId = value.Id;
                _CreditSource = value;
            }
        }

        /// <summary>
        /// Returns an empty string when no source resolves; the name builders test for that to
        /// decide whether to include the part.
        /// </summary>
        public string CreditSourceName { get { if (this.CreditSource == null) return ""; return CreditSource.Name; } }

        public string CreditSourceCode
        {
            get
            {
                try
                {
                    // Both the null check and the Code read go through the getter, so each may
                    // trigger a lookup. A failure in either case gives an empty string.
                    if (this.CreditSource == null) return "";

                    return this.CreditSource.Code;
                }
                catch { }

                return "";
            }
        }

        /// <summary>
        /// Only values of exactly two characters are stored. For example "3" is ignored and "03" is
        /// kept. A null value throws on Length, and that exception is caught and the value ignored.
        /// </summary>
        public string Year { get { return t2DCode; } set { if (t2DCode == value) return; try { if (value.Length != 2) return; } catch { return; } t2DCode = value; mustSave = true; } }
        public string T2D { get { return this.Year; } set { this.Year = value; } }
        public string YearCode { get { return this.Year; } }
        /// <summary>
        /// Labels the period relative to the client's current year; see GetYearName.
        /// </summary>
        public string YearName
        {
            get
            {
                return GetYearName(this.YearCode);
            }
        }

        //////////////////////////////
        public int CreditRowId { get { return t2RId; } set { if (t2RId == value) return; t2RId = value; mustSave = true; } }

        T2Base _CreditRow;
        public T2Base CreditRow
        {
            // Each T2Base lookup in this group passes its own fixed second argument together with
            // the account's t3Id. It keeps the same refetch-on-id-mismatch cache as CreditSource,
            // but does not catch exceptions.
            get { if (_CreditRow == null || _CreditRow.Id != CreditRowId) _CreditRow = T2Base.GetById(CreditRowId, 2, t3Id); return _CreditRow; }
            set { if (value == null) CreditRowId = -1; else CreditRowId = value.Id; _CreditRow = value; }
        }

        public string CreditRowName { get { if (CreditRow == null) return ""; return CreditRow.Name; } }

        public string CreditRowCode { get { if (CreditRow == null) return ""; return CreditRow.Code; } }

        ///////////////////////////////
        public int CreditRNId { get { return rankNumberId; } set { if (rankNumberId == value) return; rankNumberId = value; mustSave = true; } }

        T2Base _CreditRN;
        public T2Base CreditRN
        {
            get { if (_CreditRN == null || _CreditRN.Id != CreditRNId) _CreditRN = T2Base.GetById(CreditRNId, 7, t3Id); return _CreditRN; }
            set { if (value == null) CreditRNId = -1; else CreditRNId = value.Id; _CreditRN = value; }
        }

        public string CreditRNName { get { if (CreditRN == null) return ""; return CreditRN.Name; } }

        public string CreditRNCode { get { if (CreditRN == null) return ""; return CreditRN.Code; } }

        ////////////////////////////////
        public int CreditProgramId { get { return t2BId; } set { if (t2BId == value) return; t2BId = value; mustSave = true; } }
        T2Base _CreditProgram;
        public T2Base CreditProgram
        {
            get { if (_CreditProgram == null || _CreditProgram.Id != CreditProgramId) _CreditProgram = T2Base.GetById(CreditProgramId, 3, t3Id); return _CreditProgram; }
            set { if (value == null) { CreditProgramId = -1; return; } CreditProgramId = value.Id; _CreditProgram = value; }
        }

        public string CreditProgramName { get { if (CreditProgram == null) return ""; return CreditProgram.Name; } }
        public string CreditProgramCode { get { if (CreditProgram == null) return ""; return CreditProgram.Code; } }

        //////////////////////////////
        public int CreditRowHId { get { return t2RHId; } set { if (t2RHId == value) return; t2RHId = value; mustSave = true; } }
        T2Base _CreditRowH;
        public T2Base CreditRowH
        {
            get { if (_CreditRowH == null || _CreditRowH.Id != CreditRowHId) _CreditRowH = T2Base.GetById(CreditRowHId, 4, t3Id); return _CreditRowH; }
            set { if (value == null) { CreditRowHId = -1; return; } CreditRowHId = value.Id; _CreditRowH = value; }
        }

        public string CreditRowHName { get { if (CreditRowH == null) return ""; return CreditRowH.Name; } }
        public string CreditRowHCode { get { if (CreditRowH == null) return ""; return CreditRowH.Code; } }
        /// <summary>
        /// The code and name are joined with a single space, so when neither resolves the result is
        /// a lone space.
        /// </summary>
        public string RHFullName { get { return CreditRowHCode + " " + CreditRowHName; } }
        public string T2FName { get { return GetT2FName(T2FCode); } }

        //////////////////////////////
        public int CreditAZId
        {
            get { return t2AZId; }
            set
            {
                // Unlike the other id setters, this one drops the cached object at once, so the
                // next CreditAZ read always fetches again.
                if (t2AZId == value) return;
                t2AZId = value;
                this._CreditAZ = null;
                mustSave = true;
            }
        }
        private T2Base _CreditAZ;
        public T2Base CreditAZ
        {
            get { if (_CreditAZ == null || _CreditAZ.Id != CreditAZId) _CreditAZ = T2Base.GetById(CreditAZId, 6, t3Id); return _CreditAZ; }
            set { if (value == null) { CreditAZId = -1; return; } CreditAZId = value.Id; _CreditAZ = value; }
        }
        public string CreditAZName { get { if (CreditAZ == null) return ""; return CreditAZ.Name; } }
        public string CreditAZCode { get { if (CreditAZ == null) return ""; return CreditAZ.Code; } }
        public string AZFullName { get { return (CreditAZCode + " " + CreditAZName); } }
        #endregion مربوط به روش قبل

        //////////////////////////////
        public string Code
        {
            get
            {
                try
                {
                    // Joins eight trimmed codes in a fixed order. For example source "1", year
                    // "03", row "12", program "5", no row H, F code '2' and no AZ or RN give
                    // "1,03,12,5,,2,,". A blank F code trims to an empty slot. Any exception gives
                    // an empty string.
                    return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", CreditSourceCode.Trim(), this.YearCode.Trim(), this.CreditRowCode.Trim(), CreditProgramCode.Trim(), CreditRowHCode.Trim(), T2FCode.ToString().Trim(), CreditAZCode.Trim(), CreditRNCode.Trim());
                }
                catch
                {
                    return "";
                }
            }
        }

        public string Name
        {
            get
            {
                // On the server the fixed value 91 is passed as the current year. A client uses
                // its two-character year and falls back to the last two characters of the HSDate
                // year, which is then parsed as a byte.
                if (BELDEVAN.ExecutedIsServer)
                {
                    return GetName(91);
                }

                string year;
                try
                {
                    year = BELDEVAN.Client.CurrenClient2CharYear;
                }
                catch
                {
                    year = HSDate.Now.Year.ToString().Substring(2);
                }
                return GetName(byte.Parse(year));
            }
        }

        public string GetName(byte currentYear)
        {
            // The base text is built on the first call and kept for this instance. Later calls
            // only replace the year token with the label for the given year, so parts changed
            // after the first build do not show up in the name.
            if (String.IsNullOrEmpty(_BaseNameData)) CreateBaseNameCode();
            return _BaseNameData.Replace(_baseNameForYear, GetYearName(this.YearCode, currentYear.ToString()));
        }

        private string _BaseNameData = string.Empty;
        /// <summary>
        /// Placeholder token that CreateBaseNameCode writes in place of the period label, so that
        /// GetName can fill in the label for whichever current year it is given.
        /// </summary>
        private const string _baseNameForYear = "[$91$]";
        private void CreateBaseNameCode()
        {
            // Adds each labelled part only when its name is non-empty, so missing parts leave no
            // gap. The period part writes the placeholder token rather than the label itself. The
            // last two parts are appended without a trailing separator.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (CreditSourceName != "") sb.Append(string.Format("{0}: {1}  ا  ", ("منبع"), CreditSourceName));
            if (this.YearName != "") sb.Append(string.Format("{0}: {1}  ا  ", ("دوره"), _baseNameForYear));
            if (this.CreditRowName != "") sb.Append(string.Format("{0}: {1} ا ", ("رديف دستگاه"), CreditRowName));
            if (CreditProgramName != "") sb.Append(string.Format("{0}: {1} ا ", ("برنامه / طرح"), CreditProgramName));
            if (CreditRowHName != "") sb.Append(string.Format("{0}: {1} ا ", ("ابلاغ دهنده"), CreditRowHName));
            if (T2FName != "") sb.Append(string.Format("{0}: {1} ا ", ("فصل"), T2FName));
            if (CreditAZName != "") sb.Append(string.Format("{0}: {1}", ("از محل"), CreditAZName));
            if (CreditRNName != "") sb.Append(string.Format("{0}: {1}", ("متفرقه/تملک دارايي مالي"), CreditRNName));

            _BaseNameData = sb.ToString();
        }

        public string FullName
        {
            get
            {
                try
                {
                    // Unlike Name, this keeps all eight slots, so missing parts appear as empty
                    // fields between commas.
                    return string.Format("{0},{1},{2},{3},{4},{5},{6},{7}", CreditSourceName, this.YearName, CreditRowName, CreditProgramName, CreditRowHName, T2FName, CreditAZName, CreditRNName);
                }
                catch
                {
                    return "";
                }
            }
        }

        public string ShortName
        {
            get { return string.Format("{0} , {1} , {2}", CreditRowName, CreditProgramName, YearName); }
        }

        public string MName { get { return CreditSourceName; } }
        public string RName { get { return CreditRowName; } }
        public string BName { get { return CreditProgramName; } }
        public string RHName { get { return CreditRowHName; } }
        public string AZName { get { return CreditAZName; } }


        public double RemainValueOfCredit
        {
            get
            {
                // Uses the client's current year; on the server BELDEVAN.Client must still be
                // usable for this read.
                return RemainValueOfCreditCalculator(this,BELDEVAN.Client.CurrenClientYear);
            }
        }

        public byte CreateActiveYear
        {
            get { return createActiveYear; }
            set { if (createActiveYear == value) return; createActiveYear = value; mustSave = true; }
        }

        /// <summary>
        ///  محاسبه میزان مانده این حسابی که کاربر انتخاب کرده است
        /// اگر حساب ستادی باشد از مانده های ستادی
        /// و در غیر این صورت از مانده های واگذار شده و دریافتی کمک بلاعوض استفاده می شود
        /// </summary>
        /// <param name="t2"></param>
        /// <returns></returns>
        public static double RemainValueOfCreditCalculator(T2 t2,byte CurrentClientYear)
        {
            // Passes the account's own T2D as the period code.
            return RemainValueOfCreditCalculator(t2, CurrentClientYear, t2.T2D);
        }
        public static double RemainValueOfCreditCalculator(IT2 t2v, byte CurrentClientYear, string T2D)
        {
            // The result comes from the object's RemainsOfCreditMerged, so it follows the same
            // master/owner switch as the merged properties below.
            return t2v.RemainsOfCreditMerged;

        }

        #region Merged Edit

        /// <summary>
        /// When ISForSetad is false, these merged properties return the Va variants of the
        /// inherited values; otherwise they return the plain ones.
        /// </summary>
        public virtual long ApprovedCreditMerged
        {
            get
            {
                if (!ISForSetad) { return ApprovedCreditVa; }
                return ApprovedCredit;
            }
        }
        public virtual long AssignedCreditMerged
        {
            get
            {
                if (!ISForSetad) { return AssignedCreditVa; }
                return AssignedCredit;
            }
        }
        public virtual long ReceivedAssignedCreditMerged
        {
            get
            {
                if (!ISForSetad) { return ReceivedAssignedCreditVA; }
                return ReceivedAssignedCredit;
            }
        }
        public virtual long RemainOfApprovedCreditMerged
        {
            get
            {
                if (!ISForSetad) { return RemainOfApprovedCreditVa; }
                return RemainOfApprovedCredit;
            }
        }
        public virtual long RemainsOfCreditMerged
        {
            get
            {
                if (!ISForSetad) { return RemainsOfCreditVA; }
                return RemainsOfCredit;
            }
        }

        public int T2MasterId
        {
            get
            {
                // Reading this property can change it. When the account belongs to its own owner,
                // is stored (id > 0) and has a different master, the getter assigns its own Id
                // through the setter, which also sets mustSave. For example, with Id 15, t3Id and
                // owner both 4, and master -1, the master becomes 15 and the account is marked for
                // saving.
                if (t3OwnerId == t3Id && id > 0 && t2MasterId != id) { T2MasterId = Id; }
                return t2MasterId;
            }
            set
            {
                if (t2MasterId == value) return;
                t2MasterId = value; mustSave = true;
            }
        }
        public bool ISFromOLDVertionData
        {
            // True whenever the master is the account itself, whatever the owner is; ISForSetad
            // additionally requires t3Id to equal the owner.
            get { return T2MasterId == Id; }
        }
        public bool ISForSetad
        {
            get { return T2MasterId == Id && t3Id == t3OwnerId; }
        }

        #endregion

        #endregion

        #region Others

        public int ControlCode
        {
            get { return this.controlCode; }
            set
            {
                if (controlCode == value) return;

                // Negative values throw; zero is accepted.
                if (value < 0)
                {
                    throw new Exception("عدد وارد شده به عنوان کد کنترل صحيح نيست");
                }

                // Records the old value only on the first change. For example, with control code
                // 3, setting 5 and then 7 leaves lstControlCode at 3. Setting the value back to 3
                // makes SaveControlCode skip the account.
                if (lstControlCode == -1) lstControlCode = controlCode;
                controlCode = value;
                mustSave = true;
            }
        }

        public bool Delete(int UserId)
        {
            return Delete(this, UserId);
        }

        public bool Save(int UserId)
        {
            // On success the returned copy is merged back into this instance and the pending-save
            // flag is cleared. A null result, including the case where nothing needed saving,
            // returns false.
            T2 _this = Save(this, UserId);
            if (_this != null && _this.Id > 0)
            {
                this.Combine(_this);
                mustSave = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the list of cache keys to refresh after a write: -100, then t3Id, then the owner
        /// only when it differs from t3Id. This avoids a duplicate key.
        /// </summary>
        System.Collections.Generic.List<int> GetT3IdsForCatch()
        {
            System.Collections.Generic.List<int> lst = new System.Collections.Generic.List<int>();
            lst.Add(-100);
            lst.Add(t3Id);
            if (t3Id != t3OwnerId) lst.Add(t3OwnerId);
            return lst;
        }

        public override string ToString()
        {
            return ShortName;
        }
        #endregion

        #region STATIC
        public static CachableList<T2> GetAll(int t3Id, bool activeOnly)
        {
            if (activeOnly)
            {
                // The only difference between the two branches is the third argument: 1 when only
                // active accounts are wanted and 0 for all. Both use the same procedure and name
                // the converter that also builds the display name.
                return CachableList<T2>.GetLoadedAfterCheck(true, t3Id, 1, -100, "usp_CRDT_Load_T2List", "BaseConverterWithLoadChildForT3");

            }
            else
            {
                return CachableList<T2>.GetLoadedAfterCheck(true, t3Id, 0, -100, "usp_CRDT_Load_T2List", "BaseConverterWithLoadChildForT3");
            }
        }
        public static System.Collections.Generic.List<T2> GetListByMatserId(int masterId, bool activeOnly)
        {
            if (activeOnly)
            {
                // Loads by master id with the other keys at -100; the active filter is applied in
                // memory with FindAll.
                return CachableList<T2>.GetLoadedAfterCheck(true, -100, -100, masterId, "usp_CRDT_Load_T2List", "BaseConverterWithLoadChildForT3").FindAll(t2 => { return t2.Active; });
            }
            else
            {
                return CachableList<T2>.GetLoadedAfterCheck(true, -100, -100, masterId, "usp_CRDT_Load_T2List", "BaseConverterWithLoadChildForT3");
            }
        }
        public static T2 BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                T2 t2 = new T2();
                t2.FillBy(dr);

                // Reading T2MasterId here can itself set mustSave through its getter when the
                // owner equals t3Id. The explicit branch marks the account for saving when it is
                // its own master but t3Id differs from the owner.
                if (t2.T2MasterId == t2.Id && t2.T3Id != t2.T3OwnerId) t2.mustSave = true;

                return t2;
            }
            catch (System.Exception ex)
            {
                // A row that fails to convert is reported and turned into null, so callers must
                // skip null results.
                ErrorReporter.SaveError(ex);
            }

            return null;
        }

        public static T2 BaseConverterWithLoadChildForT3(DataContainer.DataRow dr)
        {
            try
            {
                T2 t2 = BaseConverter(dr);
                if (t2 == null) return null;

                //force load
                var t32 = t2.Name;
                return t2;
            }
            catch (System.Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }

            return null;
        }

        public static T2 GetById(int id, int t3Id)
        {
            // Ids below 1 return null without any lookup.
            if (id < 1) return null;
            System.Collections.Generic.List<T2> lst;
            if (BELDEVAN.ExecutedIsServer)
            {
                // The server searches only the active list for t3Id, so an inactive account is not
                // found by this overload.
                lst = GetAll(t3Id, true);
                foreach (T2 t2 in lst)
                {
                    if (t2.Id == id)
                    {
                        //force load
                        var t32 = t2.Name;
                        return t2;
                    }
                }
                return null;
            }

            // On a client, a t3Id below 1 is replaced by the logged-in user's id before the remote
            // call.
            if (t3Id < 1) t3Id = BELDEVAN.Client.LogedUserT3Id;
            return APSHelper.ExecuteGetObject<T2>(MethodBase.GetCurrentMethod().Name, id, t3Id);
        }

        public static T2 GetById(int id)
        {
            if (id < 1) return null;
            System.Collections.Generic.List<T2> lst;
            if (BELDEVAN.ExecutedIsServer)
            {
                // Tries at most twice. If the first pass does not contain the id, the cached list
                // for that key is cleared so that the second pass reloads it.
                for (int i = 0; i < 2; i++)
                {
                    lst = CachableList<T2>.GetLoadedAfterCheck("usp_CRDT_Load_T2List", -100, DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
                    foreach (T2 t2 in lst)
                    {
                        if (t2.Id == id)
                        {
                            //force load
                            var t32 = t2.Name;
                            return t2;
                        }
                    }
                    CacheControl.ClearAllCachedData(-100, TypeId, -100, -100, DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
                }
                return null;
            }

            return APSHelper.ExecuteGetObject<T2>(MethodBase.GetCurrentMethod().Name, id);
        }

        public static bool Delete(T2 t2, int UserId)
        {
            if (t2 == null) return false;
            // An account that was never stored counts as deleted without any call.
            if (t2.Id < 1) return true;

            DataContainer dc;
            bool ok;
            if (BELDEVAN.ExecutedIsServer)
            {
                dc = DALCaller.Delete(t2.id, "usp_CRDT_Del_T2", UserId);
                // The cache is refreshed before the result is read, so it happens whether or not
                // the delete succeeded.
                CacheControl.Refresh(t2.GetT3IdsForCatch());

                ok = false;
                if (dc != null && dc.Data.Count > 0)
                {
                    try
                    {
                        // The first cell of the first row is parsed as a bool. A missing result or
                        // a parse failure leaves ok false.
                        ok = bool.Parse(dc.Data[0][0].ToString());
                    }
                    catch { }
                }
                return ok;
            }
            var result = APSHelper.Execute<T2>(MethodBase.GetCurrentMethod().Name, t2, UserId);
            // A remote result that is not a bool gives false.
            return (result != null) ? (result as bool?).GetValueOrDefault() : false;
        }

        public static bool CheckCredit(int t3Id, int t2Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] Params = new SP_Parameter[2];
                Params[0] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3Id);
                Params[1] = new SP_Parameter(ParamType.Int, "@T2Id", ParameterDirection.Input, t2Id);

                DataContainer dc = DALCaller.DoExecute((short)ENUMTableType.CRDT, "usp_CRDT_CHKCredit", Params);
                // The first cell is read as a bool; a missing row or a non-bool value gives false.
                return (dc == null || dc.Data.Count == 0) ? false : (dc.Data[0][0] as bool?).GetValueOrDefault();
            }
            return (APSHelper.Execute<T2>(MethodBase.GetCurrentMethod().Name, t3Id, t2Id) as bool?).GetValueOrDefault();
        }
        public static T2 Save(T2 t2, int UserId)
        {
            // Returns null both for a null argument and when there are no pending changes; the
            // instance Save then reports false.
            if (t2 == null || !t2.MustSave) return null;

            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] Params = new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, t2.Id),
                    new SP_Parameter(ParamType.Int, "@T2MId", ParameterDirection.Input, t2.t2MId),
                    new SP_Parameter(ParamType.Char, "@T2DCode", ParameterDirection.Input, t2.t2DCode),
                    new SP_Parameter(ParamType.Int, "@T2RId", ParameterDirection.Input, t2.t2RId),
                    new SP_Parameter(ParamType.Int, "@T2BId", ParameterDirection.Input, t2.t2BId),
                    new SP_Parameter(ParamType.Int, "@T2RHId", ParameterDirection.Input, t2.t2RHId),
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t2.t3Id),
                    new SP_Parameter(ParamType.Char, "@T2FCode", ParameterDirection.Input, t2.t2FCode),
                    new SP_Parameter(ParamType.Int, "@T2AZId", ParameterDirection.Input, t2.t2AZId),
                    new SP_Parameter(ParamType.Int, "@RankNumberId", ParameterDirection.Input, t2.rankNumberId),

                    new SP_Parameter(ParamType.Int, "@T3OwnerId", ParameterDirection.Input, t2.t3OwnerId),
                    new SP_Parameter(ParamType.BigInt, "@TAFValue", ParameterDirection.Input, t2.TAFValue),
                    new SP_Parameter(ParamType.TinyInt, "@CreateActiveYear", ParameterDirection.Input, t2.CreateActiveYear),
                    new SP_Parameter(ParamType.Int, "@T2MasterId", ParameterDirection.Input, t2.T2MasterId),
                    new SP_Parameter(ParamType.Int, "@ControlCode", ParameterDirection.Input, t2.ControlCode)
                };


                DataContainer dc = DALCaller.DoExecute((short)ENUMTableType.CRDT, "usp_CRDT_Save_T2", Params);
                // The cache is refreshed for the account's keys, and the first returned row is
                // converted with BaseConverter into a new object. Without a row the result is
                // null.
                CacheControl.Refresh(t2.GetT3IdsForCatch());

                return (dc != null && dc.Data.Count > 0) ? BaseConverter(dc.AllRows()[0]) : null;
            }
            // Before sending, a client overwrites the creation year with its current year and sets
            // the owner to the id returned by GetSetad. If that lookup fails, the owner is left as
            // it was.
            t2.createActiveYear = BELDEVAN.Client.CurrenClientYear;
            try { t2.T3OwnerId = BELDEVAN.Client.LogedUserT3.GetSetad().Id; }
            catch { }
            return APSHelper.Execute<T2>(MethodBase.GetCurrentMethod().Name, t2, UserId) as T2;
        }

        private const string SP_T2ActiveState = "usp_CRDT_Save_T2ActiveState";
        public static bool SetT2ActiveState(IT2 t2, int UserId)
        {
            // Uses the same pending-save gate as Save, so the flag must already be set, for
            // example by the Active setter.
            if (t2 == null || !t2.MustSave) return false;

            if (BELDEVAN.ExecutedIsServer)
            {
                SP_Parameter[] Params = new SP_Parameter[]{
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, t2.Id),
                    new SP_Parameter(ParamType.Bit, "@Active", ParameterDirection.Input, t2.Active)
                };

                DataContainer dc = DALCaller.DoExecute((short)ENUMTableType.CRDT, SP_T2ActiveState, Params);
                // Refreshes the cache without keys, unlike Save and Delete, which pass the
                // account's key list.
                CacheControl.Refresh();
                return (dc == null || dc.Data.Count == 0) ? false : (dc.Data[0][0] as bool?).GetValueOrDefault();
            }
            return (APSHelper.Execute<T2>(MethodBase.GetCurrentMethod().Name, t2, UserId) as bool?).GetValueOrDefault();
        }

        private const string SP_T2ControlCode = "USP_CRDT_SAVE_T2ControlCode";
        public static bool SaveControlCode(System.Collections.Generic.List<T2> t2list, int UserId)
        {
            if (t2list == null) return false;

            if (BELDEVAN.ExecutedIsServer)
            {

                // The two lists are kept parallel: entry i of the parameters goes with entry i of
                // the procedure names.
                var ParamsForSave = new System.Collections.Generic.List<SP_Parameter[]>();
                var SPsForSave = new System.Collections.Generic.List<string>();
                t2list.ForEach(
                    t2 =>
                    {
                        // Skips accounts with no pending save, and accounts whose control code is
                        // back to the recorded old value. For example, a change from 3 to 5 and
                        // back to 3 is not sent.
                        if (!t2.MustSave || t2.controlCode == t2.lstControlCode) return;
                        ParamsForSave.Add(
                            new[]
                                {

                                    new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, t2.Id),
                                    new SP_Parameter(ParamType.Int, "@ControlCode", ParameterDirection.Input, t2.ControlCode),
                                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId)
                                });



                        SPsForSave.Add(SP_T2ControlCode);

                    });

                // All collected calls are sent as one batch. The method returns true once the
                // batch call returns, even when no account qualified.
                DALHelperForAPS.ListAction(SPsForSave, ParamsForSave);
                CacheControl.Refresh();

                return true;
            }
            var ok = (APSHelper.Execute<T2>(MethodBase.GetCurrentMethod().Name, t2list, UserId) as bool?).GetValueOrDefault();
            // On the client, the accounts that were sent are marked as saved when the call
            // succeeds. Skipped accounts keep their pending changes.
            if (ok)
                t2list.ForEach(t2 =>
                               {
                                   // Uses the same skip test as the server side, so only accounts
                                   // that were sent are marked saved. Their recorded old value
                                   // becomes the new one.
                                   if (!t2.MustSave || t2.controlCode == t2.lstControlCode) return;
                                   t2.lstControlCode = t2.controlCode;
                                   t2.mustSave = false;
                               });
            return ok;
        }

        public static string GetYearName(string yearCode)
        {
            string year;
            try
            {
                // Falls back to the last two characters of the HSDate year when the client year
                // cannot be read.
                year = BELDEVAN.Client.CurrenClient2CharYear;
            }
            catch
            {
                year = HSDate.Now.Year.ToString().Substring(2);
            }

            return GetYearName(yearCode, year);
        }
        public static string GetYearName(string t2Dcode, string currenrtYear)
        {
            try
            {
                // Both values must parse as integers, or the result is an empty string. Both then
                // go through HSDate.GetYer_YYYY before comparing. Equal years give the first
                // label, a current year greater than the code gives the second, and anything else
                // gives the third. For example, current "03" and code "02" give the second label.
                int currC = 0;
                int t2c = 0;
                if (Int32.TryParse(currenrtYear, out currC))
                {
                    if (Int32.TryParse(t2Dcode, out t2c))
                    {
                        currC = HSDate.GetYer_YYYY(currC);
                        t2c = HSDate.GetYer_YYYY(t2c);
                        if (currC == t2c) return "جاری";
                        if (currC > t2c) return "سنواتي";
                        return "آتي";
                    }
                }
            }
            catch { }
            return "";
        }
        public static string GetT2FName(char code)
        {
            // Only the characters '1' to '9' map to a label. A blank space or any other character
            // gives an empty string.
            switch (code)
            {
                case '1': return "يك";
                case '2': return "دو";
                case '3': return "سه";
                case '4': return "چهار";
                case '5': return "پنج";
                case '6': return "شش";
                case '7': return "هفت";
                case '8': return "هشت";
                case '9': return "نه";
                default: return "";
            }
        }
        #region روش قبلی
        /// <summary>
        /// Adds one entry per account in list order, with no de-duplication. Entries can be null
        /// where the source lookup failed.
        /// </summary>
        public static System.Collections.Generic.List<CreditSource> FindSources(int t3Id, bool ActiveOnly)
        {
            System.Collections.Generic.List<CreditSource> resLst = new System.Collections.Generic.List<CreditSource>();
            if (t3Id < 1) return resLst;

            CachableList<T2> t2List = GetAll(t3Id, ActiveOnly);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                resLst.Add(t2.CreditSource);
            }
            return resLst;
        }
        /// <summary>
        /// Invalid ids give an empty list. It collects distinct CreditRow objects, compared with
        /// List.Contains, of accounts with the given source whose CreditRowH resolves.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindRows(int t3ID, int creditSourceID, bool ActiveOnly)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3ID < 1) return resLst;
            if (creditSourceID < 1) return resLst;
            CachableList<T2> t2List = GetAll(t3ID, ActiveOnly);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditSourceId == creditSourceID && t2.CreditRowH != null && !resLst.Contains(t2.CreditRow))
                {
                    resLst.Add(t2.CreditRow);
                }
            }
            return resLst;
        }

        /// <summary>
        /// Same collection as FindRows but across all sources, and only from active accounts.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindFullRows(int t3Id)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3Id < 1) return resLst;


            CachableList<T2> t2List = GetAll(t3Id, true);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditRowH != null && !resLst.Contains(t2.CreditRow))
                {
                    resLst.Add(t2.CreditRow);
                }
            }
            return resLst;
        }

        /// <summary>
        /// Returns distinct programs of accounts that match both the source and the row. Unresolved
        /// programs are skipped.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindProgramsForRow(int t3ID, int creditSourceID, int rowId, bool ActiveOnly)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3ID < 1) return resLst;
            if (creditSourceID < 1) return resLst;
            if (rowId < 1) return resLst;

            CachableList<T2> t2List = GetAll(t3ID, ActiveOnly);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditSourceId == creditSourceID && t2.CreditRowId == rowId && t2.CreditProgram != null && !resLst.Contains(t2.CreditProgram))
                {
                    resLst.Add(t2.CreditProgram);
                }
            }
            return resLst;
        }

        /// <summary>
        /// Same as the overload above but without a source filter, and only from active accounts.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindProgramsForRow(int t3ID, int rowId)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3ID < 1) return resLst;
            if (rowId < 1) return resLst;

            CachableList<T2> t2List = GetAll(t3ID, true);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditRowId == rowId && t2.CreditProgram != null && !resLst.Contains(t2.CreditProgram))
                {
                    resLst.Add(t2.CreditProgram);
                }
            }
            return resLst;
        }
        /// <summary>
        /// Collects every distinct resolved program of the active accounts.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindFullPrograms(int t3ID)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3ID < 1) return resLst;


            CachableList<T2> t2List = GetAll(t3ID, true);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditProgram != null && !resLst.Contains(t2.CreditProgram))
                {
                    resLst.Add(t2.CreditProgram);
                }
            }
            return resLst;
        }
        /// <summary>
        /// The flag is passed to GetAll as its activeOnly argument. Distinct row H objects are
        /// collected for the given source, row and program.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindRowHsForprog(int t3ID, int creditSourceID, int rowId, int creditProgramId, bool withZeroz)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3ID < 1) return resLst;
            if (creditSourceID < 1) return resLst;
            if (rowId < 1) return resLst;
            if (creditProgramId < 1) return resLst;

            CachableList<T2> t2List = GetAll(t3ID, withZeroz);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditSourceId == creditSourceID && t2.CreditRowId == rowId && t2.CreditProgramId == creditProgramId && t2.CreditRowH != null && !resLst.Contains(t2.CreditRowH))
                {
                    resLst.Add(t2.CreditRowH);
                }
            }
            return resLst;
        }

        /// <summary>
        /// A creditRowHId below 1 matches any row H. The result is the distinct F codes in list
        /// order.
        /// </summary>
        public static System.Collections.Generic.List<char> FindFslsForRowHOrToper(int t3ID, int creditSourceID, int rowId, int creditProgramId, int creditRowHId, bool withZeroz)
        {
            System.Collections.Generic.List<char> resLst = new System.Collections.Generic.List<char>();
            if (t3ID < 1) return resLst;
            if (creditSourceID < 1) return resLst;
            if (rowId < 1) return resLst;
            if (creditProgramId < 1) return resLst;


            CachableList<T2> t2List = GetAll(t3ID, withZeroz);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditSourceId == creditSourceID && t2.CreditRowId == rowId && t2.CreditProgramId == creditProgramId &&
                    (creditRowHId < 1 || t2.CreditRowHId == creditRowHId) &&
                    !resLst.Contains(t2.T2FCode))
                {
                    resLst.Add(t2.T2FCode);
                }
            }
            return resLst;
        }

        /// <summary>
        /// Besides the row H wildcard, a blank fasl matches any F code. The distinct AZ objects are
        /// collected, and null can appear once if a lookup fails.
        /// </summary>
        public static System.Collections.Generic.List<T2Base> FindAZforFaslOrToper(int t3ID, int creditSourceID, int rowId, int creditProgramId, int creditRowHId, char fasl, bool withZeroz)
        {
            System.Collections.Generic.List<T2Base> resLst = new System.Collections.Generic.List<T2Base>();
            if (t3ID < 1) return resLst;
            if (creditSourceID < 1) return resLst;
            if (rowId < 1) return resLst;
            if (creditProgramId < 1) return resLst;

            CachableList<T2> t2List = GetAll(t3ID, withZeroz);
            if (t2List == null) return resLst;

            foreach (T2 t2 in t2List)
            {
                if (t2.CreditSourceId == creditSourceID && t2.CreditRowId == rowId && t2.CreditProgramId == creditProgramId &&
                    (creditRowHId < 1 || t2.CreditRowHId == creditRowHId) &&
                    (fasl.ToString() == "" || fasl == ' ' || fasl == t2.T2FCode) &&
                    !resLst.Contains(t2.CreditAZ))
                {
                    resLst.Add(t2.CreditAZ);
                }
            }
            return resLst;
        }
        #endregion

        #endregion

        #region IT2 Members

        /// <summary>
        /// A value that is not the concrete type becomes null through the cast, so the setter
        /// clears the id to -1 instead of throwing. The setters below follow the same rule.
        /// </summary>
        IT2Base IT2.CreditAZ
        {
            get
            {
                return CreditAZ;
            }
            set
            {
                if (value == null) { CreditAZ = null; return; }
                CreditAZ = value as T2Base;
            }
        }

        IT2Base IT2.CreditProgram
        {
            get
            {
                return CreditProgram;
            }
            set
            {
                if (value == null) { CreditProgram = null; return; }
                CreditProgram = value as T2Base;
            }
        }

        IT2Base IT2.CreditRow
        {
            get
            {
                return CreditRow;
            }
            set
            {
                if (value == null) { CreditRow = null; return; }
                CreditRow = value as T2Base;
            }
        }

        IT2Base IT2.CreditRowH
        {
            get
            {
                return CreditRowH;
            }
            set
            {
                if (value == null) { CreditRowH = null; return; }
                CreditRowH = value as T2Base;
            }
        }

        ICreditSource IT2.CreditSource
        {
            get { return this.CreditSource; }
            set
            {
                if (value == null) { CreditSource = null; return; }
                CreditSource = value as CreditSource;
            }
        }
        #endregion

        #region IBaseSearchable Members

        /// <summary>
        /// Each search row goes through BaseConverter; rows that fail to convert are dropped from
        /// the result.
        /// </summary>
        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<T2> lst = new List<T2>();
            foreach (DataContainer.DataRow dr in SearchHelper.DoSearch(FieldObject, SP_Name, T3Id).AllRows())
            {
                T2 t2 = T2.BaseConverter(dr);
                if (t2 != null) lst.Add(t2);
            }

            return lst;
        }

        /// <summary>
        /// The field names match the short name properties MName, RName, BName, RHName and AZName
        /// declared above.
        /// </summary>
        System.Collections.Generic.List<SearchObject> IBaseSearchable.FieldObjects()
        {
            return new System.Collections.Generic.List<SearchObject>() { 
                new SearchObject("MName","نام منبع"),
                new SearchObject("RName","نام رديف"),
                new SearchObject("BName","نام برنامه"),
                new SearchObject("RHName","نام رديف متمرکز"),
                new SearchObject("AZName","نام از محل")
            };
        }

        string IBaseSearchable.SP_Name { get { return "Usp_CRDT_SearchT2"; } }


        #region IBaseSearchable Members


        public long SearchId { get { return Id; } }


        /// <summary>
        /// Uses Name, so it follows the same server and client year rules and the same cached base
        /// text.
        /// </summary>
        public string SearchName { get { return Name; } }

        public string SearchCode { get { return Code; } }


        public int SearchCount { get; set; }


        public DateTime SearchSelectTime { get; set; }

        /// <summary>
        /// SearchSelectTime is cast to HSDate before formatting.
        /// </summary>
        public string SearchHsDateTime { get { return ((HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); } }
        #endregion

        #region IBaseSearchable Members


        /// <summary>
        /// فقط برای مشاهده و بررسی
        /// بدون درخواست ذخیره
        /// </summary>
        /// <param name="userId"></param>
        public object LoadBySearchId(int userId)
        {
            // Fetches a fresh copy by this instance's id through the single-argument GetById.
            return GetById(id);
        }

        #endregion
        #endregion

        #region محسابات پس زمینه

        int System.IComparable.CompareTo(object obj)
        {
            return base.CompareTo(obj);
        }

        public virtual int Compare(T2 x, T2 y)
        {
            return base.Compare(x, y);
        }

        public bool IsEqualByIdOfT2Bases(T2 t2)
        {
            return this.IsEqualByIdOfT2Bases((IT2)t2);
        }
        public bool IsEqualByCodeOfT2Bases(T2 t2)
        {
            return this.IsEqualByCodeOfT2Bases((IT2)t2);
        }

        #region IComparable<T2> Members

        public int CompareTo(T2 other)
        {
            return base.CompareTo((object)other);
        }

        #endregion

        #region IComparer<IT2> Members

        public int Compare(IT2 x, IT2 y)
        {
            return base.Compare(x, y);
        }

        #endregion

        #region IT2 Members

        public bool IsEqualByCodeOfT2Bases(IT2 t2)
        {
            if (t2 == null) return false;
            // Compares the comma-joined Code strings, so every linked part of both accounts may be
            // looked up. Two accounts whose parts resolve to the same codes are equal even if
            // their ids differ.
            return this.Code == t2.Code;
        }

        #endregion

        #region IT2 Members

        public bool IsEqualByIdOfT2Bases(IT2 t2)
        {
            if (t2 == null) return false;
            // Compares the seven part fields only. For example, two accounts differing only in
            // rankNumberId, t3Id, owner, project or active state count as equal.
            return (t2AZId == t2.T2AZId &&
         t2BId == t2.T2BId &&
         t2DCode == t2.T2DCode &&
         t2FCode == t2.T2FCode &&
         t2MId == t2.T2MId &&
         t2RHId == t2.T2RHId &&
         t2RId == t2.T2RId);
        }

        #endregion
        #endregion

        #region آماده سازی اطلاعات گزارش

        public string T3Code
        {
            get { return t3Code; }
        }
        protected string t3Code = "";
        public string T3Name
        {
            get { return t3Name; }
        }
        protected string t3Name = "";
        /// <summary>
        /// A null argument clears both report fields, so values left from an earlier report call do
        /// not carry over.
        /// </summary>
        public void SetTempDataForReport(IT3 t3)
        {
            if (t3 == null)
            {
                t3Code = "";
                t3Name = "";
                return;
            }
            t3Code = t3.Code;
            t3Name = t3.Name;
        }

        #endregion
    }
}
