/*
 * Models one row compared between a bank list and a document list. Each row keeps a dirty flag,
 * splits its amount into Bed and Bes by IsDebit, and has a result code limited by side and YYMM;
 * static loaders, parsers and savers are built around it. Nearly every static method branches on
 * BELDEVAN.ExecutedIsServer: the server path runs a stored procedure through DALCaller and turns
 * rows into instances with BaseConverter, while the other path hands the current method name and
 * the arguments to APSHelper.Execute and casts what comes back. Bank statements enter through
 * ConvertFromString, which builds dirty instances; Save sends only dirty items in one
 * master-detail call, refreshes the cache for T3Id and copies returned ids back onto bank items.
 * Loaders clear mustSave on every row they return, so only rows edited afterwards are written
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Collections.ObjectModel;
using RATES.DAL.Common;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using RATES.DAL.Helper;

using RATES.BL.Cache;
using RATES.BL.RP.Enums;
using RATES.BL.Search;
using RATES.BL.BANK.OBNEREX;

namespace RATES.BL.RP
{
    #region CachableCHConflict
    /// <summary>
    /// Marked [Serializable]; the three [NonSerialized] merge fields further down are left out of
    /// any serialized copy of an instance.
    /// </summary>
    [Serializable]
    public class CHConflict : BASE
    {
        #region Constractor
        public CHConflict(Guid? gid)
        {
            if (gid == null) 
                gUId = Guid.NewGuid();
            else gUId = gid.Value;
        }

        #endregion
        #region Fields
        /// <summary>
        /// SP_Save is passed as both the master and the detail procedure in both Save overloads,
        /// SP_LoadFromDocRow serves both LoadFromDocs overloads, and SP_Load feeds the cached
        /// two-argument Load.
        /// </summary>
        private const string SP_Save = "usp_RP_Save_CHConflict";
        private const string SP_LoadFromDocRow = "USP_RP_LOAD_CHCONFLICTDOCROW";
        private const string SP_Load = "usp_RP_Load_CHConflict";
        public const Int16 TypeId = 95;

        /// <summary>
        /// Dirty flag that both Save overloads read to pick the items they send. Value, IsDebit,
        /// Code, T1Id, YYMM, Date, UserDate, DocDate and WithPreOpenItem set it only when the value
        /// really changes; CodeDescription, Description, FromDate and ToDate set it on every
        /// assignment. ChId, RemainRow, ReportDateType, the inventories and the string setters such
        /// as Note, CH_D_No, Detail, BranchCode and CheckNumber2 never touch it.
        /// </summary>
        protected bool mustSave;
        protected Int64 value;
        protected bool isDebit;
        protected int code;
        /// <summary>
        /// bed and bes are filled only when the Bed and Bes getters are read, not when Value or
        /// IsDebit are set.
        /// </summary>
        protected Int64 bed;
        protected Int64 bes;

        /// <summary>
        /// Ids start at -1. Within this class only Save writes id, from the database result; dId,
        /// docNO and the bank and document identifiers below keep their initializers unless
        /// something outside this class fills them.
        /// </summary>
        protected Int64 id = -1;
        protected Int64 dId = -1;
        protected Int32 t1Id = -1;
        /// <summary>
        /// A YYMM of 9999 makes TypesCanBeSetTo use the document lists; any other value, this
        /// default included, selects the bank lists.
        /// </summary>
        protected Int16 yYMM = 8801;
        /// <summary>
        /// All dates start at HSDate.DefaultDateTimeForAPP, so the first assignment of any other
        /// date through a date setter marks the row dirty.
        /// </summary>
        protected DateTime date = HSDate.DefaultDateTimeForAPP;
        protected DateTime userDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime docDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime fromDate = HSDate.DefaultDateTimeForAPP;
        protected DateTime toDate = HSDate.DefaultDateTimeForAPP;
        protected string cH_D_No = string.Empty;
        protected string note = string.Empty;
        protected Int32 docNO = -1;
        protected string detail = string.Empty;
        protected string branchCode = string.Empty;
        protected string operationCode = string.Empty;
        protected string transactionType = string.Empty;
        protected string checkNumber2 = string.Empty;
        private string docControlCode = string.Empty;
        private string docSayadNationalCode = string.Empty;

        #region BankData 94-01-22
        protected Int64 bNKDataId = -1;
        protected long bNKDataMelatId = -1;
        protected Int64 shenaseVariz = -1;
        protected Int64 chId = -1;
        /// <summary>
        /// These merge helpers are skipped by serialization. A copy rebuilt by a formatter gets
        /// plain defaults (null list, false, 0) because field initializers do not run on
        /// deserialization. _IsMergeMode and _ValueForMergedItems drive ValueBed and ValueBes.
        /// </summary>
        [NonSerialized]
        public List<CHConflict> _TmpListForMerge = new List<CHConflict>();
        [NonSerialized]
        public bool _IsMergeMode = false;
        [NonSerialized]
        public Int64 _ValueForMergedItems = 0;

        #endregion BankData 94-01-22

        /// <summary>
        /// The ConvertFromString overload that takes BankCodingData writes bankInventory directly
        /// from strInventory after removing commas, so "1,250,000" becomes 1250000, and an empty
        /// string gives 0.
        /// </summary>
        protected Int64 bankInventory;
        protected Int64 docInventory;

        private string codeDescription;
        private string description;

        private string serialText;
        private Int64 docSayadId;
        private Int32 accCodes;

        protected Guid gUId;
        /// <summary>
        /// Holds the DateType enum as a byte; both ConvertFromString overloads set it to CheckDate.
        /// </summary>
        protected byte reportDateType = 0;
        protected bool withPreOpenItem;
        /// <summary>
        /// The older Save skips items with remainrow set, both when it builds details and when it
        /// maps returned ids back.
        /// </summary>
        protected bool remainrow;
        #endregion

        public bool MustSave
        {
            get { return mustSave; }
        }

        public string DocControlCode
        {
            get { return docControlCode; }
        }

        public Int64 DocSayadId
        {
            get { return docSayadId; }
        }

        public string DocSayadNationalCode
        {
            get { return docSayadNationalCode; }
        }

        public string SerialText
        {
            get { return serialText; }
            set { serialText = value; }
        }
 
        public long DocInventory
        {
            get { return docInventory; }
            set { docInventory = value; }
        }
        public long BankInventory
        {
            get { return bankInventory; }
            set { bankInventory = value; }
        }

        /// <summary>
        /// This setter and Description's mark the row dirty even when the same text is assigned
        /// again.
        /// </summary>
        public string CodeDescription
        {
            get { return codeDescription; }
            set { codeDescription = value; mustSave=true; }

        }
        public string Description
        {
            get { return description; }
            set { description = value; mustSave = true; }

        }

        public Int32 AccCodes { get { return accCodes; } set { accCodes = value; } }

        #region Properties
        public bool RemainRow { get { return remainrow; } set { remainrow = value; } }
        /// <summary>
        /// b.Id
        /// </summary>
        public Int64 Id { get { return id; } }
        /// <summary>
        /// Read-only here; nothing in this class assigns dId.
        /// </summary>
        public Int64 DId { get { return dId; } }
        public Int32 T1Id
        {
            get { return t1Id; }
            set
            {
                // Returning early on an equal value keeps a reassignment from marking a clean row
                // dirty.
                if (t1Id == value) return;
                t1Id = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// B.YYMM
        /// </summary>
        public Int16 YYMM
        {
            get { return yYMM; }
            set
            {
                if (yYMM == value) return;
                yYMM = value;
                mustSave = true;
            }
        }
        public Int64 ChId { get { return chId; } set { if (chId == value) return; chId = value; } }
        public Int64 BNKDataId { get { return bNKDataId; } }
        public long BNKDataMelatId { get { return bNKDataMelatId; } }
        public Int64 ShenaseVariz { get { return shenaseVariz; } }
        /// <summary>
        /// b.Date
        /// </summary>
        public HSDate Date
        {
            // The getter and setter convert between the stored DateTime and HSDate through
            // HSDate's casts. The setter compares against value.Miladi, so an equal date leaves
            // mustSave alone.
            get { return (HSDate)date; }
            set
            {
                if (date == value.Miladi) return;
                date = (DateTime)value;
                mustSave = true;
            }
        }

        public string Detail
        {
            get { return detail; }
            set
            {
                if (detail == value) return;
                detail = value;
            }
        }

        public Int64 DocNO
        {
            get { return docNO; }
        }

        /// <summary>
        /// BankSide.BED
        /// </summary>
        public Int64 Bed
        {
            // Reading Bed has a side effect: on a debit row it copies value into bed and zeroes
            // bes. On a credit row it returns bed as it stands. For example, value 700 with
            // isDebit true returns 700 and leaves bes at 0.
            get
            {
                if (isDebit)
                {
                    bed = value;
                    bes = 0;
                }
                return bed;
            }
        }

        /// <summary>
        /// BankSide.BES
        /// </summary>
        public Int64 Bes
        {
            // Mirrors Bed: on a credit row it copies value into bes and zeroes bed, and on a debit
            // row it returns the stored bes unchanged.
            get
            {
                if (!isDebit)
                {
                    bes = value;
                    bed = 0;
                }
                return bes;
            }
        }
        public string DateStr { get { return this.Date.ToString(); } }
        /// <summary>
        /// b.Value
        /// </summary>
        public Int64 Value
        {
            get { return this.value; }
            set
            {
                if (this.value == value) return;
                this.value = value;
                mustSave = true;
            }
        }

        /// <summary>
        /// In merge mode the sign of _ValueForMergedItems picks the side: 400 gives ValueBed 400,
        /// while -400 or 0 give 0 here. Outside merge mode a debit row returns value and a credit
        /// row returns 0.
        /// </summary>
        public long ValueBed
        {
            get
            {
                if (_IsMergeMode)
                {
                    if (_ValueForMergedItems > 0)
                    {
                        return _ValueForMergedItems;
                    }
                    return 0;
                }
                else if (IsDebit)
                    return value;
                return 0;
            }
        }
        /// <summary>
        /// In merge mode a positive _ValueForMergedItems gives 0 and anything else gives its
        /// negation, so -400 returns 400 and 0 returns 0. Outside merge mode a credit row returns
        /// value and a debit row returns 0.
        /// </summary>
        public long ValueBes
        {
            get
            {
                if (_IsMergeMode)
                {
                    if (_ValueForMergedItems > 0)
                    {
                        return 0;
                    }
                    return -1 * _ValueForMergedItems;
                }
                else if (!IsDebit)
                    return value;
                return 0;
            }
        }
        /// <summary>
        /// IsDebit is flipped first so that the Code setter checks 0 against the allowed types of
        /// the new side. The flip always marks the row dirty. Code only becomes 0 if 0 is both in
        /// CHConflictResType.Indexes and allowed for that side; otherwise the old code stays.
        /// </summary>
        public void ReverseBedBes()
        {
            IsDebit = !IsDebit;
            Code = 0;
        }

        /// <summary>
        /// Signed view of value: a debit of 500 stays 500, and a credit of 500 becomes -500.
        /// </summary>
        public Int64 ValueNotAbs
        {
            get { return isDebit ? value : value * -1; }
        }
        /// <summary>
        /// Math.Abs throws OverflowException for long.MinValue; every other value returns its
        /// magnitude.
        /// </summary>
        public Int64 ValueAbs
        {
            get { return Math.Abs(value); }
        }

        /// <summary>
        /// b.IsDebit
        /// </summary>
        public bool IsDebit
        {
            get { return isDebit; }
            set
            {
                if (isDebit == value) return;
                isDebit = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// A zero Value gives an empty string whatever the side. Otherwise a credit row returns one
        /// short Persian label and a debit row the other.
        /// </summary>
        public string IsDebitSTR
        {
            get
            {
                if (this.Value == 0)
                    return string.Empty;
                else if (this.IsDebit == false)
                    return "بس";
                return "بد";
            }
        }

        /// <summary>
        /// b.Code
        /// </summary>
        public int Code
        {
            get { return code; }
            // The setter ignores three kinds of value: a repeat of the current code, a code not
            // listed in CHConflictResType.Indexes, and a type missing from TypesCanBeSetTo for the
            // current YYMM and side. Only an accepted code is stored and marks the row dirty. The
            // int is turned into a CHConflictResType by that type's explicit conversion.
            set
            {
                if (code == value) return;
                if (!CHConflictResType.Indexes.Contains(value)) return;

                CHConflictResType newAssignedResultType = (CHConflictResType)value;
                if (!TypesCanBeSetTo().Contains(newAssignedResultType))
                    return;
                code = value;
                mustSave = true;
            }
        }

        public CHConflictResType ResultType
        {
            get { return (CHConflictResType)code; }
            // A null type is ignored. Otherwise the assignment goes through Code with value.Index,
            // so the same side and YYMM checks apply.
            set
            {
                if (value == null) return;
                Code = value.Index;
            }
        }
        public string ResulttypeName
        {
            // Picks BesName or BedName of the current ResultType by side, so the same code shows a
            // different name on a debit row than on a credit row.
            get
            {
                if (!this.IsDebit)
                    return ResultType.BesName;
                return ResultType.BedName;
            }
        }
        public string CH_D_No
        {
            get { return cH_D_No; }
            set
            {
                if (cH_D_No == value) return;
                cH_D_No = value;
            }
        }
        public string BranchCode
        {
            get { return branchCode; }
            set
            {
                if (branchCode == value) return;
                branchCode = value;
            }
        }
        public string OperationCode
        {
            get { return operationCode; }
            set
            {
                if (operationCode == value) return;
                operationCode = value;
            }
        }
        public string TransactionType
        {
            get { return transactionType; }
            set
            {
                if (transactionType == value) return;
                transactionType = value;
            }
        }

        public string CheckNumber2
        {
            get { return checkNumber2; }
            set
            {
                if (checkNumber2 == value) return;
                checkNumber2 = value;
            }
        }
        public string Note
        {
            get { return note; }
            set
            {
                if (note == value) return;
                note = value;
            }
        }
        public DateType ReportDateType
        {
            get { return (DateType)reportDateType; }
            // The enum is stored as a byte with no equality check and without setting mustSave.
            set
            {
                reportDateType = (byte)value;
            }
        }
        public HSDate UserDate
        {
            get { return (HSDate)userDate; }
            set
            {
                if (userDate == value.Miladi) return;
                userDate = (DateTime)value;
                mustSave = true;
            }
        }
        public string UserDateStr { get { return this.UserDate.ToString(); } }
        public HSDate DocDate
        {
            get { return (HSDate)docDate; }
            set
            {
                if (docDate == value.Miladi) return;
                docDate = (DateTime)value;
                mustSave = true;
            }
        }
        public string DocDateStr { get { return this.DocDate.ToString(); } }

        /// <summary>
        /// Unlike the HSDate-typed dates, FromDate and ToDate are plain DateTime values and mark
        /// the row dirty on every assignment.
        /// </summary>
        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; mustSave = true; }
        }
        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; mustSave = true; }
        }

        public bool WithPreOpenItem
        {
            get { return withPreOpenItem; }
            set
            {
                if (withPreOpenItem == value) return;
                withPreOpenItem = value;
                mustSave = true;
            }
        }
        #endregion

        #region Static
        /// <summary>
        /// On the server, reads one remaining total for the range from the check-date procedure and
        /// returns 0 when no row comes back. Elsewhere, the call is forwarded through APSHelper.
        /// </summary>
        public static long LoadAndSetRemainOfCheckFish(Int32 t3id, byte yy, DateTime fromDate, DateTime toDate,
            Int32 t1Id)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The upper bound is sent as midnight after toDate: a toDate at 15:30 on some
                    // day goes out as 00:00 of the next day. FromDate is sent as given, time part
                    // included.
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_ChkConflictRemain_CheckDate",
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3id),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, yy),
                        new SP_Parameter(ParamType.SmallDateTime, "@FromDate", ParameterDirection.Input, fromDate),
                        new SP_Parameter(ParamType.SmallDateTime, "@ToDate", ParameterDirection.Input, toDate.Date.AddDays(1)),
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, t1Id));
                    long res = 0;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        // The first cell of the first row is read as long?. A null cell, or a cell
                        // boxed as another numeric type such as int, fails the cast and yields 0.
                        res = (container.AllRows()[0][0].Value as long?)?? 0;
                    }
                    return res;
                }
                else
                {
                    // Only the method name travels with the arguments, so the result is cast with
                    // as; any non-long reply becomes 0.
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name,
                        t3id, yy, fromDate, toDate, t1Id) as long?)?? 0;
                }
            }
            catch { throw; }
        }
        public static long LoadAndSetRemainOfDocDate(Int32 t3id, byte yy, DateTime fromDate, DateTime toDate,
            Int32 t1Id, bool isDocDate)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP__load_ChkConflictRemain_DocDate",
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, t3id),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, yy),
                        new SP_Parameter(ParamType.SmallDateTime, "@FromDate", ParameterDirection.Input, fromDate),
                        new SP_Parameter(ParamType.SmallDateTime, "@ToDate", ParameterDirection.Input, toDate.Date.AddDays(1)),
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, t1Id),
                        new SP_Parameter(ParamType.Bit, "@IsDocDate", ParameterDirection.Input, isDocDate));
                    long res = 0;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        res = (container.AllRows()[0][0].Value as long?)?? 0;
                    }
                    return res;
                }
                else
                {
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name,
                        t3id, yy, fromDate, toDate, t1Id, isDocDate) as long?) ?? 0;
                }
            }
            catch { throw; }
        }
        /// <summary>
        /// Chooses which result types Code may take: a YYMM of 9999 selects the ForDoc lists and
        /// any other value the ForBank lists, and IsDebit then picks the BED or BES list.
        /// </summary>
        public ReadOnlyCollection<CHConflictResType> TypesCanBeSetTo()
        {
            if (this.YYMM == 9999)
            {
                if (IsDebit)
                    return CHConflictResType.AllTypes_BED_ForDoc;
                return CHConflictResType.AllTypes_BES_ForDoc;
            }
            else
            {
                if (IsDebit)
                    return CHConflictResType.AllTypes_BED_ForBank;
                return CHConflictResType.AllTypes_BES_ForBank;
            }
        }
        /// <summary>
        /// Joins Id and YYMM with a space, so a new instance prints "-1 8801".
        /// </summary>
        public override string ToString()
        {
            return Id + " " + YYMM;
        }
        #endregion

        /// <summary>
        /// Hides BASE.BaseConverter with new. It builds an instance with a fresh Guid and lets
        /// FillBy copy the row in. Any exception while filling is swallowed and null is returned,
        /// and every loader here skips nulls, so a row that fails to convert is dropped without
        /// notice.
        /// </summary>
        public new static CHConflict BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                CHConflict chc = new CHConflict(null);
                chc.FillBy(dr);
                return chc;
            }
            catch (Exception)
            {
            }
            return null; 
        }
        #region CreateBankList

        /// <summary>
        /// Forwards to LoadBankData with T1Id passed as LevelId, so a T1Id below 1 returns null.
        /// </summary>
        public static List<CHConflict> Load(Int32 T3Id, Int32 T1Id, DateTime FromDate, DateTime Todate, byte dateType,
            bool WithPreOpenItem, bool WithPreYYOpenItem, byte YY)
        {
            return LoadBankData(T3Id, T1Id, FromDate, Todate, dateType,
            WithPreOpenItem, WithPreYYOpenItem, YY);
          
        }

        /// <summary>
        /// A T1Id below 1 returns null rather than an empty list, so callers must check for null.
        /// An empty result from the procedure gives an empty list.
        /// </summary>
        public static List<CHConflict> LoadFromDocs(Int32 T3Id, Int32 T1Id, DateTime fromDate, DateTime Todate,
            bool withPre, byte yy, bool WithPreOpenItem, bool WithPreYYOpenItem, DateType ReportDateType, DateTime firstDayOFYear)
        {
            if (T1Id < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Todate goes through AddDays(1) and then .Date, so any time on the last day
                    // is replaced by midnight of the following day, while fromDate is cut to its
                    // midnight.
                    DataContainer container = DALCaller.DoExecute(
                        10301, SP_LoadFromDocRow,
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.DateTime, "@fromDate", ParameterDirection.Input, fromDate.Date),
                        new SP_Parameter(ParamType.DateTime, "@Todate", ParameterDirection.Input, Todate.AddDays(1).Date),
                        new SP_Parameter(ParamType.Bit, "@WithPre", ParameterDirection.Input, withPre),
                        new SP_Parameter(ParamType.TinyInt, "@yy", ParameterDirection.Input, yy),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.Bit, "@WithPreOpenItem", ParameterDirection.Input, WithPreOpenItem),
                        new SP_Parameter(ParamType.Bit, "@WithPreYYOpenItem", ParameterDirection.Input, WithPreYYOpenItem),
                        new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, (byte)ReportDateType),
                        new SP_Parameter(ParamType.DateTime, "@FirstDayOfYear", ParameterDirection.Input, firstDayOFYear)
                        );
                    List<CHConflict> res = new List<CHConflict>();
                    CHConflict chc = null;
                    if (container != null &&  container.Data != null && container.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in container.AllRows())
                        {
                            chc = BaseConverter(dr);
                            if (chc != null)
                            {
                                // Each loaded row starts clean, whatever the filling set, so only
                                // later edits make Save send it.
                                chc.mustSave = false;
                                res.Add(chc);
                            }
                        }
                    }
                    return res;
                }
                else
                {
                    // The enum ReportDateType is forwarded as the enum; the server path sends it
                    // as a byte.
                    return
                        APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, T1Id, fromDate,
                                                      Todate, withPre, yy, WithPreOpenItem, WithPreYYOpenItem,
                                                      ReportDateType, firstDayOFYear) as List<CHConflict>;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// LevelId below 1 returns null. This method has no try block, so errors from the call
        /// reach the caller directly.
        /// </summary>
        public static List<CHConflict> LoadBankData(Int32 T3Id, Int32 LevelId, DateTime FromDate, DateTime Todate, byte DateType,
            bool WithPreOpenItem, bool WithPreYYOpenItem, byte YY)
        {
            if (LevelId < 1) return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                // Unlike LoadFromDocs, ToDate here is Todate.Date with no extra day added. @Etc is
                // always sent as 0.
                DataContainer container = DALCaller.DoExecute(10301, "USP_RP_LOAD_CHConflict",
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.Int, "@LevelId", ParameterDirection.Input, LevelId),
                    new SP_Parameter(ParamType.DateTime, "@FromDate", ParameterDirection.Input, FromDate.Date),
                    new SP_Parameter(ParamType.DateTime, "@ToDate", ParameterDirection.Input, Todate.Date),
                    new SP_Parameter(ParamType.TinyInt, "@DateType", ParameterDirection.Input, DateType),
                    new SP_Parameter(ParamType.Bit, "@WithPreOpenItem", ParameterDirection.Input, WithPreOpenItem),
                    new SP_Parameter(ParamType.Bit, "@WithPreYYOpenItem", ParameterDirection.Input, WithPreYYOpenItem),
                    new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, YY),
                    new SP_Parameter(ParamType.Variant, "@Etc", ParameterDirection.Input, 0)
                );
                List<CHConflict> res = new List<CHConflict>();
                if (container != null && container.Data != null && container.Data.Count > 0)
                {
                    CHConflict chc;
                    foreach (DataContainer.DataRow dr in container.AllRows())
                    {
                        chc = BaseConverter(dr);
                        if (chc != null)
                        {
                            chc.mustSave = false;
                            res.Add(chc);
                        }
                    }
                }
                return res;
            }
            else
            {
                return
                    APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, LevelId, FromDate,
                                                  Todate, DateType,
                                                  WithPreOpenItem, WithPreYYOpenItem, YY) as List<CHConflict>;
            }
        }
        /// <summary>
        /// The server path returns true once the delete procedure runs without throwing; it reads
        /// no result. A T1Id below 1, or a non-bool reply on the forwarded path, gives false.
        /// </summary>
        public static bool DeleteData(Int32 T3Id, Int32 T1Id, DateTime FromDate,
            DateTime Todate, byte DateType, byte YY)
        {
            if (T1Id < 1) return false;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALCaller.DoExecute(10301, "usp_RP_Delete_CHConflict",
                                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                                        new SP_Parameter(ParamType.DateTime, "@FromDate", ParameterDirection.Input, FromDate.Date),
                                        new SP_Parameter(ParamType.DateTime, "@ToDate", ParameterDirection.Input, Todate.Date),
                                        new SP_Parameter(ParamType.TinyInt,"@DateType",ParameterDirection.Input, DateType),
                                        new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input, T3Id),
                                        new SP_Parameter(ParamType.TinyInt,"@YY",ParameterDirection.Input, YY)
                        );
                    return true;
                }
                else
                {
                   return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name,
                        T3Id, T1Id, FromDate, Todate, DateType, YY) as bool?) ?? false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
                
            }
        }
        /// <summary>
        /// Converts each returned row through BaseConverter and clears its dirty flag; a T1Id below
        /// 1 gives null and an empty result gives an empty list.
        /// </summary>
        public static List<CHConflict> LoadValidDate(Int32 T3Id, Int32 T1Id, byte DateType, byte YY)
        {
            if (T1Id < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_CHConflictDateValid",
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, YY),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, DateType)
                        );
                    List<CHConflict> res = new List<CHConflict>();
                    CHConflict chc = null;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in container.AllRows())
                        {
                            chc = BaseConverter(dr);
                            if (chc != null)
                            {
                                chc.mustSave = false;
                                res.Add(chc);
                            }

                        }
                    }
                    return res;
                }
                else
                {
                    return APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name,
                        T3Id, T1Id, DateType, YY) as List<CHConflict>;
                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        /// <summary>
        /// Same shape as LoadValidDate, with the procedure that lists dates allowed for deletion.
        /// </summary>
        public static List<CHConflict> LoadValidDateForDelete(Int32 T3Id, Int32 T1Id, byte DateType, byte YY)
        {
            if (T1Id < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_CanDeleteConflictDate",
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, YY),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, DateType)
                        );
                    List<CHConflict> res = new List<CHConflict>();
                    CHConflict chc = null;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in container.AllRows())
                        {
                            chc = BaseConverter(dr);
                            if (chc != null)
                            {
                                chc.mustSave = false;
                                res.Add(chc);
                            }

                        }
                    }
                    return res;
                }
                else
                {
                    return APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name,
                        T3Id, T1Id, DateType, YY) as List<CHConflict>;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Returns the first cell as an int, or 0 when T1Id is below 1, no row comes back, or the
        /// cell is not boxed as int.
        /// </summary>
        public static int LoadCanEditConflict(Int32 T3Id, Int32 T1Id, byte DateType, byte YY, DateTime Todate)
        {
            if (T1Id < 1) return 0;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_CanEditConflict",
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, YY),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, DateType),
                        new SP_Parameter(ParamType.DateTime, "@ToDate", ParameterDirection.Input, Todate)
                        );
                    int res = 0;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        res = (container.AllRows()[0][0].Value as int?) ?? 0;
                    }
                    return res;
                }
                else
                {
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name,
                        T3Id, T1Id, DateType, YY, Todate) as int?) ?? 0;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }


        #endregion

        /// <summary>
        /// Passes FromDate and ToDate without cutting their time parts, unlike the other loaders,
        /// and returns the first cell as a long or 0.
        /// </summary>
        public static long LoadBankInventory(Int32 T3Id, Int32 T1Id, DateTime FromDate, DateTime ToDate, byte DateType)
        {
            if (T1Id < 1) return 0; ;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_BankInventory",
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.DateTime, "@FromDate", ParameterDirection.Input, FromDate),
                        new SP_Parameter(ParamType.DateTime, "@ToDate", ParameterDirection.Input, ToDate),	
                         new SP_Parameter(ParamType.TinyInt,"@DateType",ParameterDirection.Input, DateType)
                        );
                    long res = 0;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        res = (container.AllRows()[0][0].Value as long?) ?? 0;
                    }
                    return res;
                }
                else
                {
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, T1Id, 
                        FromDate, ToDate, DateType) as long?) ?? 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }   
        }

        /// <summary>
        /// Loads bank-side history rows for the range as clean instances; both dates are cut to
        /// midnight with no extra day added.
        /// </summary>
        public static List<CHConflict> LoadBankCHConflictHistory(Int32 T3Id, Int32 T1Id, DateTime FromDate, DateTime Todate, byte DateType, byte YY)
        {
            if (T1Id < 1) return null; 
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_BankCHConflictHistory",
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.DateTime, "@FromDate", ParameterDirection.Input, FromDate.Date),
                        new SP_Parameter(ParamType.DateTime, "@ToDate", ParameterDirection.Input, Todate.Date),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, YY),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                        new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, DateType)
                        );
                    List<CHConflict> res = new List<CHConflict>();
                    CHConflict chc = null;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in container.AllRows())
                        {
                            chc = BaseConverter(dr);
                            if (chc != null)
                            {
                                chc.mustSave = false;  
                                res.Add(chc);
                            }
                        }
                    }
                    return res;
                }
                else
                {
                    return APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, T1Id, FromDate, Todate, DateType, YY) as List<CHConflict>;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Document-side twin of LoadBankCHConflictHistory, with the same parameters and
        /// conversion.
        /// </summary>
        public static List<CHConflict> LoadDocCHConflictHistory(Int32 T3Id, Int32 T1Id, DateTime FromDate, DateTime Todate, byte DateType, byte YY)
        {
            if (T1Id < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer container = DALCaller.DoExecute(10301, "usp_RP_Load_DocCHConflictHistory",
                        new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                        new SP_Parameter(ParamType.DateTime, "@FromDate", ParameterDirection.Input, FromDate.Date),
                        new SP_Parameter(ParamType.DateTime, "@ToDate", ParameterDirection.Input, Todate.Date),
                        new SP_Parameter(ParamType.TinyInt, "@YY", ParameterDirection.Input, YY),
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                          new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, DateType)
                        );
                    List<CHConflict> res = new List<CHConflict>();
                    CHConflict chc = null;
                    if (container != null && container.Data != null && container.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in container.AllRows())
                        {
                            chc = BaseConverter(dr);
                            if (chc != null)
                            {
                                chc.mustSave = false;
                                res.Add(chc);
                            }
                        }
                    }
                    return res;
                }
                else
                {
                    return APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id,
                        T1Id, FromDate, Todate, DateType, YY) as List<CHConflict>;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only data[0].IsExcel picks the format for the whole list: 0 parses fixed-width strDetail
        /// lines, 1 reads separate fields, 2 yields one inventory-only item. An empty list, or any
        /// other flag, returns an empty list. The first parsed date later than Todate stops the
        /// loop and makes the method throw, so none of the rows parsed before it are returned.
        /// </summary>
        public static List<CHConflict> ConvertFromString(List<BankCoding.BankCodingData> data, Int32 T1Id, Int16 yymm, DateTime fromDate,
                                          DateTime Todate)
        {
            List<CHConflict> res = new List<CHConflict>();
            CHConflict item = null;
            Int32 Y = 0;
            int M = 0;
            int D = 0;
            bool isShamsi = false;
            HSDate Dt;
            bool withNotLastDate = true;
            if (data.Count > 0 && data[0].IsExcel == 0)
            {
                foreach (BankCoding.BankCodingData value in data)
                {
                    // Fixed-width layout of strDetail: 5–14 branch, 15–19 operation code, 20–23
                    // year, 24–25 month, 26–27 day, 28 flag, 29–48 number, 49–73 second check
                    // number, 74–88 amount, 89 side, and 90 onward note. A line shorter than 90
                    // characters throws before the row is built.
                    Y = Convert.ToInt32(value.strDetail.Substring(20, 4));
                    M = Convert.ToInt32(value.strDetail.Substring(24, 2));
                    D = Convert.ToInt32(value.strDetail.Substring(26, 2));
                    isShamsi = value.strDetail[28] == '1';
                    // A year below 100 is widened by the flag: with flag '1', 5 becomes 2005;
                    // otherwise 45 becomes 1445 and 85 becomes 1385. The negated flag is passed as
                    // HSDate's fourth argument.
                    if (Y < 100)
                        Y = isShamsi ? 2000 + Y :
                            Y < 70 ?
                            1400 + Y : 1300 + Y;
                    Dt = new HSDate(Y, M, D, !isShamsi);
                    // The comparison is against the full Todate, so a row dated after Todate
                    // aborts the whole conversion instead of being skipped.
                    if (Dt.Miladi > Todate)
                    {
                        withNotLastDate = false;
                        break;
                    }
                    item = new CHConflict(null);
                    // Leading zeros are removed, so "00000000000000012345" becomes "12345", and a
                    // field of all zeros becomes an empty string.
                    item.CH_D_No = value.strDetail.Substring(29, 20).TrimStart('0');
                    // On a new instance code is already 0, so this assignment returns at the
                    // equality check.
                    item.Code = 0;
                    item.Date = Dt;
                    item.UserDate = item.Date;
                    item.DocDate = item.Date;
                    item.ReportDateType = DateType.CheckDate;
                    // The character at 89 being '0' makes the row a debit; any other character
                    // makes it a credit.
                    item.IsDebit = value.strDetail[89] == '0';
                    item.Note =  value.strDetail.Length > 90 ? value.strDetail.Substring(90) : string.Empty;
                    item.T1Id = T1Id;
                    // Convert.ToInt64 accepts the zero-padded 15-digit field, so "000000000125000"
                    // becomes 125000; a non-digit throws FormatException.
                    item.Value = Convert.ToInt64(value.strDetail.Substring(74, 15));
                    // The field is written directly, skipping the YYMM setter's change check.
                    item.yYMM = yymm;
                    item.OperationCode = value.strDetail.Substring(15, 5);
                    item.CheckNumber2 = value.strDetail.Substring(49, 25);
                    item.BranchCode = value.strDetail.Substring(5, 10);
                    item.bankInventory = value.strInventory != string.Empty ? Convert.ToInt64(value.strInventory.Replace(",", "")) : 0;
                    // Set explicitly so every parsed row is saved, whichever setters happened to
                    // mark it already.
                    item.mustSave = true;
                    res.Add(item);
                }
            }
            else if (data.Count > 0 && data[0].IsExcel == 1)
            {
                foreach (BankCoding.BankCodingData value in data)
                {
                    Y = Convert.ToInt32(value.strDate.Trim().Substring(0, 4));
                    M = Convert.ToInt32(value.strDate.Trim().Substring(5, 2));
                    D = Convert.ToInt32(value.strDate.Substring(8, 2));
                    isShamsi = value.strDateKind == "1";
                    if (Y < 100)
                        Y = isShamsi ? 2000 + Y :
                            Y < 70 ?
                            1400 + Y : 1300 + Y;
                    Dt = new HSDate(Y, M, D, !isShamsi);
                    if (Dt.Miladi > Todate)
                    {
                        withNotLastDate = false;
                        break;
                    }
                    item = new CHConflict(null);
                    item.CH_D_No = value.strCheckNumber;
                    item.Code = 0;
                    item.Date = Dt;
                    item.UserDate = item.Date;
                    item.DocDate = item.Date;
                    item.ReportDateType = DateType.CheckDate;
                    // A row is a debit only when strAmount is exactly "0".
                    item.IsDebit = value.strAmount.ToString() == "0";
                    item.Note = value.strDetail;
                    item.T1Id = T1Id;
                    // A positive strAmount is taken as the value; otherwise strBed is used. For
                    // example, strAmount "0" with strBed "1,200" gives a debit of 1200, and
                    // strAmount "2,500" gives a credit of 2500.
                    item.Value = Convert.ToInt64(value.strAmount.Replace(",", "")) > 0 ? Convert.ToInt64(value.strAmount.Replace(",", "")) : Convert.ToInt64(value.strBed.Replace(",", ""));
                    item.yYMM = yymm;
                    item.mustSave = true;
                    item.OperationCode = value.strOperationCode;
                    item.TransactionType = value.strTransactionType;
                    item.CheckNumber2 = value.strCheckNumber2;
                    item.BranchCode = value.strBranchCode;
                    item.bankInventory = value.strInventory != string.Empty ? Convert.ToInt64(value.strInventory.Replace(",", "")) : 0;
                    res.Add(item);
                }
            }
            else if (data.Count > 0 && data[0].IsExcel == 2)
            {
                item = new CHConflict(null);
                item.bankInventory = Convert.ToInt64(data[0].strInventory.Replace(",", ""));
                res.Add(item);
            }
            // withNotLastDate drops to false only on a date past Todate, which then raises the
            // exception with its Persian message.
            if (withNotLastDate)
                return res;
            throw new Exception("اطلاعات بانک خوانده شده در بازه معتبر نمی باشد");
        }

        private static SP_Parameter[] GrtParams(CHConflict chc, Int32 T3Id, byte YY,
            DateTime FromDate, DateTime todate, long bankInv, long docInv, byte dateType)
        {
            return new SP_Parameter[]{
                                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, chc.Id),
                                new SP_Parameter(ParamType.BigInt, "@ChId", ParameterDirection.Input, chc.ChId),
                                new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, chc.T1Id),
                                new SP_Parameter(ParamType.SmallInt, "@YYMM", ParameterDirection.Input, chc.YYMM),
                                new SP_Parameter(ParamType.Datetime, "@FromDate", ParameterDirection.Input, FromDate),
                                new SP_Parameter(ParamType.Datetime, "@ToDate", ParameterDirection.Input, todate),
                                new SP_Parameter(ParamType.Datetime, "@Date", ParameterDirection.Input, chc.Date.Miladi),
                                new SP_Parameter(ParamType.BigInt, "@Value", ParameterDirection.Input, chc.Value),
                                new SP_Parameter(ParamType.Bit, "@IsDebit", ParameterDirection.Input, chc.IsDebit),
                                new SP_Parameter(ParamType.Int, "@Code", ParameterDirection.Input, chc.Code),
                                new SP_Parameter(ParamType.VarChar, "@CH_D_No", ParameterDirection.Input, chc.CH_D_No),
                                new SP_Parameter(ParamType.NVarChar, "@Note", ParameterDirection.Input, chc.Note),
                                new SP_Parameter(ParamType.NVarChar, "@Description", ParameterDirection.Input, chc.Description),
                                new SP_Parameter(ParamType.NVarChar, "@CodeDescription", ParameterDirection.Input, chc.CodeDescription),
                                new SP_Parameter(ParamType.Uniqueidentifier, "@GUID", ParameterDirection.Input, chc.gUId),
                                new SP_Parameter(ParamType.Tinyint, "@DateType", ParameterDirection.Input, dateType),
                                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                                 new SP_Parameter(ParamType.Tinyint, "@YY", ParameterDirection.Input, YY),
                                 new SP_Parameter(ParamType.BigInt, "@BankInventory", ParameterDirection.Input, bankInv),
                                 new SP_Parameter(ParamType.BigInt, "@DocInventory", ParameterDirection.Input, docInv)
                            };
        }
        /// <summary>
        /// The server path sends every dirty bank item, then every dirty document row, in one
        /// master-detail call. Returned ids go back onto bank items only. The forwarded path
        /// changes no ids or flags on the passed lists itself.
        /// </summary>
        public static bool Save(Int32 T3Id, Int32 T1Id, List<CHConflict> bank, List<CHConflict> docRows, byte YY,
            DateTime fromDate, DateTime todate, long bankInv, long docInv, byte dateType)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Null lists are treated as empty so the loops and the id mapping need no null
                    // checks.
                    if (bank == null) bank = new List<CHConflict>();
                    if (docRows == null) docRows = new List<CHConflict>();
                    List<SP_Parameter[]> details = new List<SP_Parameter[]>();

                    // Bank items are added first. The id mapping below depends on this order,
                    // because result i+1 is paired with the i-th dirty bank item.
                    foreach (CHConflict chc in bank)
                        if (chc.MustSave)
                            details.Add(GrtParams(chc, T3Id, YY,
                                fromDate, todate, bankInv, docInv, dateType));

                    foreach (CHConflict chc in docRows)
                        if (chc.MustSave)
                            details.Add(GrtParams(chc, T3Id, YY, fromDate, todate,
                                bankInv, docInv, dateType));

                    // With nothing dirty, no database call is made, the cache is not refreshed,
                    // and the method reports success.
                    if (details.Count == 0)
                        return true;

                    // The master row carries only @Id -500 and @T1Id; every other parameter is
                    // DBNull. @T1Id is also the name handed to MasterDetailSave.
                    SP_Parameter[] master = new SP_Parameter[]{
                                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input,-500),
                                new SP_Parameter(ParamType.BigInt, "@ChId", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input,T1Id),
                                new SP_Parameter(ParamType.SmallInt, "@YYMM", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Datetime, "@FromDate", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Datetime, "@ToDate", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Datetime, "@Date", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.BigInt, "@Value", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Bit, "@IsDebit", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Int, "@Code", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.VarChar, "@CH_D_No", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.NVarChar, "@Note", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.NVarChar, "@Description", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.NVarChar, "@CodeDescription", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.Tinyint, "@DateType", ParameterDirection.Input, DBNull.Value),
                                 new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, DBNull.Value),
                                 new SP_Parameter(ParamType.Tinyint, "@YY", ParameterDirection.Input, DBNull.Value),
                                 new SP_Parameter(ParamType.BigInt, "@BankInventory", ParameterDirection.Input, DBNull.Value),
                                 new SP_Parameter(ParamType.BigInt, "@DocInventory", ParameterDirection.Input, DBNull.Value)
                            };
                    List<DataContainer> res =
                        DALCaller.MasterDetailSave(SP_Save, SP_Save, master, details, "@T1Id");
                    // The cache for T3Id is refreshed right after the save, before ids are copied
                    // back.
                    CacheControl.Refresh(T3Id);
                    DataContainer dc = null;
                    // Result 0 belongs to the master call, and result i+1 is read for saved bank item i.
                    // A new id comes from its first cell and falls back to the current Id.
                    // Document rows do not get ids back; they are only marked as saved.
                    List<CHConflict> savedBank = bank.Where(c => c.MustSave).ToList();
                    // savedBank uses the same MustSave filter as the detail loop, and it must be
                    // built before any flag is cleared. For example, if bank holds A, B and C with
                    // A and C dirty, details are [A, C, …], and A reads res[1] and C reads res[2].
                    // If res is too short, no flags are cleared, yet true is still returned.
                    if (res != null && res.Count > savedBank.Count)
                    {
                        for (int i = 0; i < savedBank.Count; i++)
                        {
                            dc = res[i + 1];

                            if (dc != null && dc.Data != null && dc.Data.Count > 0)
                            {
                                // An empty result container leaves that item dirty with its old
                                // id, so it is sent again on the next Save.
                                savedBank[i].id = (dc.AllRows()[0][0].Value as long?) ?? savedBank[i].Id;
                                savedBank[i].mustSave = false;
                            }
                        }
                        // Document rows are marked clean only when the result count passed the
                        // check above.
                        foreach (CHConflict chc in docRows) chc.mustSave = false;
                    }
                    return true;
                }
                else
                {
                    // Shares the name Save with the older overload; only the name is passed, so
                    // the arguments must tell the two apart.
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, T1Id,
                        bank, docRows, YY, fromDate, todate, bankInv, docInv, dateType) as bool?) ?? false;
                }
            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        #region compatible
        #region CreateBankList
        /// <summary>
        /// Loads through CachableList with SP_Load, T1Id and yymm instead of calling DALCaller
        /// directly, so results may come from the cache.
        /// </summary>
        public static List<CHConflict> Load(Int32 T1Id, Int16 yymm)
        {
            return CachableList<CHConflict>.GetLoadedAfterCheck(CHConflict.SP_Load, -100, T1Id, (object)yymm);
        }
        public static List<CHConflict> LoadFromDocs(Int32 T3Id, Int32 T1Id, DateTime fromDate, DateTime Todate, bool withPre,
            byte yy, byte mm, bool WithPreOpenItem, DateType ReportDateType)
        {
            if (T1Id < 1) return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer container = DALCaller.DoExecute(
                    10301, SP_LoadFromDocRow,
                    new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, T1Id),
                    new SP_Parameter(ParamType.DateTime, "@fromDate", ParameterDirection.Input, fromDate.Date),
                    new SP_Parameter(ParamType.DateTime, "@Todate", ParameterDirection.Input, Todate.AddDays(1).Date),
                    new SP_Parameter(ParamType.Bit, "@WithPre", ParameterDirection.Input, withPre),
                    new SP_Parameter(ParamType.TinyInt, "@yy", ParameterDirection.Input, yy),
                    new SP_Parameter(ParamType.TinyInt, "@MM", ParameterDirection.Input, mm),
                    new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, T3Id),
                    new SP_Parameter(ParamType.Bit, "@WithPreOpenItem", ParameterDirection.Input, WithPreOpenItem),
                    new SP_Parameter(ParamType.TinyInt, "@ReportDateType", ParameterDirection.Input, (byte)ReportDateType)
                    );
                List<CHConflict> res = new List<CHConflict>();
                CHConflict chc = null;
                if (container != null && container.Data != null && container.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in container.AllRows())
                    {
                        chc = BaseConverter(dr);
                        if (chc != null)
                        {
                            chc.mustSave = false;
                            res.Add(chc);
                        }
                    }
                }
                return res;
            }
            else
            {
                return
                    APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, T1Id, fromDate,
                                                  Todate, withPre, yy, mm, WithPreOpenItem,
                                                  ReportDateType) as List<CHConflict>;
            }
        }

        /// <summary>
        /// Parses plain fixed-width lines with the same layout as the BankCodingData overload.
        /// Dates outside fromDate ≤ date &lt; Todate are skipped instead of raising an error, and
        /// branch, operation and inventory fields are not read.
        /// </summary>
        public static List<CHConflict> ConvertFromString(List<string> data, Int32 T1Id, Int16 yymm, DateTime fromDate,
                                          DateTime Todate)
        {
            List<CHConflict> res = new List<CHConflict>();
            CHConflict item = null;
            Int32 Y = 0;
            int M = 0;
            int D = 0;
            bool isShamsi = false;
            HSDate Dt;

            foreach (string value in data)
            {
                Y = Convert.ToInt32(value.Substring(20, 4));
                M = Convert.ToInt32(value.Substring(24, 2));
                D = Convert.ToInt32(value.Substring(26, 2));
                isShamsi = value[28] == '1';
                if (Y < 100)
                    Y = isShamsi ? 2000 + Y :
                        Y < 70 ?
                        1400 + Y : 1300 + Y;
                Dt = new HSDate(Y, M, D, !isShamsi);

                // The range is half-open: a row dated exactly Todate is left out.
                if (Dt.Miladi >= fromDate && Dt.Miladi < Todate)
                {
                    item = new CHConflict(null);
                    item.CH_D_No = value.Substring(29, 20).TrimStart('0');
                    item.Code = 0;
                    item.Date = Dt;
                    item.UserDate = item.Date;
                    item.DocDate = item.Date;
                    item.ReportDateType = DateType.CheckDate;
                    item.IsDebit = value[89] == '0';
                    item.Note = value.Length > 90 ? value.Substring(90) : string.Empty;
                    item.T1Id = T1Id;
                    item.Value = Convert.ToInt64(value.Substring(74, 15));
                    item.yYMM = yymm;
                    item.mustSave = true;
                    res.Add(item);
                }
            }
            return res;
        }

        private static SP_Parameter[] GrtParams(CHConflict chc, Int16 yyMMCurrent)
        {
            return new SP_Parameter[]{
                                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input, chc.Id),
                                new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input, chc.T1Id),
                                new SP_Parameter(ParamType.SmallInt, "@YYMM", ParameterDirection.Input, chc.YYMM),
                                new SP_Parameter(ParamType.SmallInt, "@YYMMCurrent", ParameterDirection.Input, yyMMCurrent),
                                new SP_Parameter(ParamType.Datetime, "@Date", ParameterDirection.Input, chc.Date.Miladi),
                                new SP_Parameter(ParamType.BigInt, "@Value", ParameterDirection.Input, chc.Value),
                                new SP_Parameter(ParamType.Bit, "@IsDebit", ParameterDirection.Input, chc.IsDebit),
                                new SP_Parameter(ParamType.TinyInt, "@Code", ParameterDirection.Input, chc.Code),
                                new SP_Parameter(ParamType.VarChar, "@CH_D_No", ParameterDirection.Input, chc.CH_D_No),
                                new SP_Parameter(ParamType.NVarChar, "@Note", ParameterDirection.Input, chc.Note),
                                new SP_Parameter(ParamType.Uniqueidentifier, "@GUID", ParameterDirection.Input, chc.gUId)
                            };
        }
        /// <summary>
        /// Older save: builds details as the newer Save does but skips remainrow items, and also
        /// sends a comma list of ids to delete in the master row.
        /// </summary>
        public static bool Save(Int32 T3Id, Int32 T1Id, Int16 yyMM, List<CHConflict> bank, List<CHConflict> docRows, List<CHConflict> deletedRows)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                if (bank == null) bank = new List<CHConflict>();
                if (docRows == null) docRows = new List<CHConflict>();
                List<SP_Parameter[]> details = new List<SP_Parameter[]>();

                // Items flagged remainrow are never sent, even when dirty.
                foreach (CHConflict chc in bank)
                    if (chc.MustSave && !chc.remainrow)
                        details.Add(GrtParams(chc, yyMM));

                foreach (CHConflict chc in docRows)
                    if (chc.MustSave && !chc.remainrow)
                        details.Add(GrtParams(chc, yyMM));

                // Returns early only when there are no details and no deleted rows; deleted rows
                // that all fail the filter below still trigger a call with "0".
                if (details.Count == 0 && (deletedRows == null || deletedRows.Count == 0))
                    return true;
                // Starts at "0" so the list is never empty and each id can be added with a leading
                // comma.
                String deletedIds = "0";

                if (deletedRows != null)
                    deletedRows.ForEach(delegate(CHConflict r)
                    {
                        // Only stored rows with no BNKDataId or BNKDataMelatId are deleted: Ids
                        // 12, 15 (BNKDataId 4) and 20 give "0,12,20".
                        if (r.Id > 0 && r.BNKDataId < 1 && r.BNKDataMelatId<1)
                            deletedIds += "," + r.Id.ToString();
                    });
                // The master row sends @DeletedIds with its length set to the built string's
                // length.
                SP_Parameter[] master = new SP_Parameter[]{
                                new SP_Parameter(ParamType.BigInt, "@Id", ParameterDirection.Input,-500),
                                new SP_Parameter(ParamType.Int, "@T1Id", ParameterDirection.Input,T1Id),
                                new SP_Parameter(ParamType.SmallInt, "@YYMM", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.SmallInt, "@YYMMCurrent", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Datetime, "@Date", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.BigInt, "@Value", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.Bit, "@IsDebit", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.TinyInt, "@Code", ParameterDirection.Input,DBNull.Value),
                                new SP_Parameter(ParamType.VarChar, "@CH_D_No", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.NVarChar, "@Note", ParameterDirection.Input, DBNull.Value),
                                new SP_Parameter(ParamType.VarChar,"@DeletedIds",ParameterDirection.Input,deletedIds,deletedIds.Length)
                            };
                List<DataContainer> res =
                    DALCaller.MasterDetailSave(SP_Save, SP_Save, master, details, "@T1Id");
                CacheControl.Refresh(T3Id);
                DataContainer dc = null;
                // Uses the same filter as the detail loop, remainrow included, so indexes match
                // the result containers.
                List<CHConflict> savedBank = bank.Where(c => c.MustSave && !c.remainrow).ToList();
                if (res != null && res.Count > savedBank.Count)
                {
                    for (int i = 0; i < savedBank.Count; i++)
                    {
                        dc = res[i + 1];

                        if (dc != null && dc.Data != null && dc.Data.Count > 0)
                        {
                            savedBank[i].id = (dc.AllRows()[0][0].Value as long?) ?? savedBank[i].Id;
                            savedBank[i].mustSave = false;
                        }
                    }
                    foreach (CHConflict chc in docRows) chc.mustSave = false;
                }
                return true;
            }
            else
            {
                // Forwards the three lists; this branch itself changes no ids or flags on them.
                return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, T3Id, T1Id,yyMM,
                   bank, docRows,deletedRows) as bool?) ?? false;
            }
        }
        #endregion
        #endregion

        #region Account Reports
        /// <summary>
        /// Max value for Date in Bank.BankAccountingOnlineData By AccountNumber
        /// </summary>
        public static DateTime LoadBankAccountReportMaxData(long AccountNumber)
        {
            // Returns the first cell of the account-report procedure when it is a DateTime;
            // otherwise, including on the forwarded path, it returns HSDate.DefaultDateTimeForAPP.
            if (BELDEVAN.ExecutedIsServer)
            {
                DateTime result = HSDate.DefaultDateTimeForAPP;
                DataContainer container = DALCaller.DoExecute(10301, CHConflict.sp_LoadAccountReportMaxDate,
                    new SP_Parameter(ParamType.BigInt, "@AccountNumber", ParameterDirection.Input, AccountNumber));

                // Reads container.Data[0][0] directly rather than through AllRows, and keeps the
                // default when the cell is null or not a DateTime.
                if (container != null && container.Data.Count > 0 && container.Data[0][0] != null)
                {
                    DateTime? value = container.Data[0][0] as DateTime?;
                    result = value != null && value.HasValue ? value.GetValueOrDefault() : result;
                }
                return result;
            }
            else
            {
                DateTime? value =
                    APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, AccountNumber) as DateTime?;
                return value == null ? HSDate.DefaultDateTimeForAPP : value.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Check remain Row Exists Or Not For Year
        /// </summary>
        /// <param name="AccountNumber"></param>
        /// <param name="Year">Current Seleced Year</param>
        public static bool LoadBankAccountReportRemainExists(long AccountNumber, int Year)
        {
            // Asks the procedure whether a remain row exists for the account and Year; a missing
            // row, null cell or non-bool value gives false.
            if (BELDEVAN.ExecutedIsServer)
            {
                bool result = false;
                DataContainer container = DALCaller.DoExecute(10301, CHConflict.sp_LoadAccountReportRemainExists,
                    new SP_Parameter(ParamType.BigInt, "@AccountNumber", ParameterDirection.Input, AccountNumber),
                    new SP_Parameter(ParamType.Int, "@Year", ParameterDirection.Input, Year));

                if (container != null && container.Data.Count > 0 && container.Data[0][0] != null)
                {
                    // The cast is done twice; a cell that is not boxed as bool gives false either
                    // way.
                    result = container.Data[0][0] as bool? != null ? container.Data[0][0] as bool? ?? false : false;
                }
                return result;
            }
            else
            {
                bool? value = APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, AccountNumber, Year) as bool?;
                return value == null ? false : value.GetValueOrDefault();
            }
        }
        #endregion

        #region ObnerexBank

        /// <summary>
        /// Procedure names for the two account-report queries above.
        /// </summary>
        private const string sp_LoadAccountReportMaxDate = @"USP_LINK_BANK_LOAD_AccountReportData";
        private const string sp_LoadAccountReportRemainExists = @"USP_LINK_BANK_LOAD_AccountReportDataRemainExists";
        #region SaveObnerex
        /// <summary>
        /// Save Collection of Object For Obnerex Bank Account Report Data.
        /// </summary>
        public static bool SaveObnerexBankAccountingData(List<ListActicnOject> list)
        {
            // On the server, the whole action list goes to DALCaller.ListAction in one call, and
            // true means it did not throw.
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALCaller.ListAction(list);
                    return true;
                }
                else
                {
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, list) as bool?) ?? false;
                }
            }
            catch {
                throw; 
            }
        }
        #endregion SaveObnerex

        #region LoadAndSaveBankData
        /// <param name="setTextMethod">if method Return true Then Cancel Operation</param>
        public static void LoadAndSaveBankRefaahData(
            ErrorHandlerForSaveBankData erHr,
            SetTextCallbackForSaveBankData setTextMethod,
           int month, int currentyear, int LastDate, int Yesterday, long AccountNumber, int userId)
        {
            // lstLao gathers actions for the current day, and s2 builds the log text shown through
            // setTextMethod with the newest line first.
            List<ListActicnOject> lstLao = new List<ListActicnOject>();
            int iDate;
            string s2 = string.Empty;
            List<ListActicnOject> result = null;
            bool cancel = false;
            // Every day from the first day of month 1 up to the end of the given month is walked.
            // Months 1-6 have 31 days and months 7-11 have 30. Month 12 has 30 days in a leap year, otherwise 29.
            for (int itemp = 1; itemp < month + 1; itemp++)
            {
                // Both loops check cancel, so a true return from setTextMethod stops before the
                // next month and the next day.
                if (cancel) break;
                for (int i = 1; i <= (itemp <= 6 ? 31 : itemp <= 11 ? 30 : HSDate.IsLeapYear(currentyear) ? 30 : 29); i++)
                {
                    if (cancel) break;

                    // Packs the day as currentyear*10000 + month*100 + day; month 3, day 7 gives
                    // currentyear*10000 + 307, so these values compare in calendar order.
                    iDate = currentyear * 10000 + itemp * 100 + i;
                    // Only days after LastDate and up to Yesterday are fetched; earlier days are
                    // treated as already saved and later ones are skipped.
                    if (iDate > LastDate && iDate <= Yesterday)
                    {
                        try
                        {
                            // Reads one day of account report data for AccountNumber and userId as
                            // ready-to-run actions.
                            result = BL.BANK.OBNEREX.AccountReportData.GetAccountReportDataListActicnOjectForInsertToDB(AccountNumber, iDate, userId);
                            if (result != null && result.Count > 0)
                                lstLao.AddRange(result);
                            // A non-empty day is saved right away and the buffer is cleared, so
                            // each save holds exactly one day's actions.
                            if (result.Count > 0)
                            {
                                SaveObnerexBankAccountingData(lstLao);
                                // The new line goes in front of s2, and the whole text, not just
                                // the new line, is passed to setTextMethod.
                                s2 =
            "صورتحساب تاریخ " + currentyear.ToString() + "/" + itemp.ToString() + "/" + i.ToString() + " دریافت شد. [" + lstLao.Count.ToString() + "]ا \r\n" + s2;
                                lstLao.Clear();
                            }
                            else s2 = "در تاریخ " + currentyear.ToString() + "/" + itemp.ToString() + "/" + i.ToString() + " صورتحسابی یافت نشد.\r\n" + s2;
                            // A true return sets cancel, and the loops exit at their next check.
                            if (setTextMethod != null)
                                cancel = setTextMethod(s2);
                        }
                        catch (Exception ex)
                        {
                            // Any error is passed to erHr when one is given, and the method then
                            // returns, leaving all later days unfetched.
                            if (erHr != null)
                                erHr(ex);
                            return;
                        }
                        // Pauses 700 ms after each fetched day, the last one and a cancelled one
                        // included.
                        System.Threading.Thread.Sleep(700);
                    }
                }
            }
            if (lstLao.Count > 0) 
                SaveObnerexBankAccountingData(lstLao);
        }

        #endregion LoadAndSaveBankData

        #endregion ObnerexBank

        #region MelatBank
        #region SaveMelat
        /// <summary>
        /// Save Collection of Object For Melat Bank Account Report Data.
        /// </summary>
        public static bool SaveMelatBankAccountingData(List<ListActicnOject> list)
        {
            // Same flow as SaveObnerexBankAccountingData: the server path runs the list through
            // DALCaller.ListAction, and the forwarded path casts the reply to bool.
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DALCaller.ListAction(list);
                    return true;
                }
                else
                {
                    return (APSHelper.Execute<CHConflict>(MethodInfo.GetCurrentMethod().Name, list) as bool?) ?? false;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion

        public enum DateType : byte
        {
            CheckDate = 0,
            UserDate = 1,
            DocDate = 2,
        }

        /// <summary>
        /// Receives the exception that ended LoadAndSaveBankRefaahData early.
        /// </summary>
        public delegate void ErrorHandlerForSaveBankData(Exception ex);

        /// <summary>
        /// Receives the progress text; returning true cancels the remaining days.
        /// </summary>
        public delegate bool SetTextCallbackForSaveBankData(string text);
        #endregion MelatBank
    }
    #endregion CachableCHConflict
}
