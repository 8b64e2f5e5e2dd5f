/*
 * Models one entry of a leveled credit classification, holding a level, a T3Id, an income link and
 * a change flag, plus static tables that map level numbers to names and code lengths. Instance
 * setters set mustSave only when a value actually changes, and the instance Save passes the object
 * to the static Save, which then stores the returned id and clears the flag. On the server, the
 * static Save, Delete and GetById run stored procedures or read the cached list loaded by
 * usp_CRDT_Load_T2BaseList for a T3Id and level, refreshing the cache after any write. On a
 * client, the same calls are forwarded through APSHelper. GetAllForCreateT2 builds in-memory
 * entries with negative ids for levels 1 and 5 instead of reading the cache.
 */
using System;
using System.Collections.Generic;

using RATES.BL.Cache;
using RATES.BL.Interfaces;
using RATES.DAL.Helper;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using RATES.BL.Interfaces.CRDT;
using TELVEVIO.DATA;

namespace RATES.BL.CRDT
{
    [Serializable]
    public class T2Base : BaseNameCode, IT2Base
    {
        /// <summary>
        /// Level numbers 0 to 7. The same numbers are the positions searched in AllLevelsBySort,
        /// LevelLength and RealLevelLength and the cases in GetLevName, so adding a level means
        /// extending all four together.
        /// </summary>
        public static class LevelNCodes
        {
            public const byte T2M = (byte)0;
            public const byte T2D = (byte)1;
            public const byte T2R = (byte)2;
            public const byte T2P = (byte)3;
            public const byte T2RH = (byte)4;
            public const byte T2F = (byte)5;
            public const byte T2AZ = (byte)6;
            public const byte RankNumber = (byte)7;
        }
        public static class LevelNames
        {
            public const string T2M = "منبع";
            public const string T2D = "دوره";
            public const string T2R = "رديف دستگاه";
            public const string T2P = "برنامه / طرح";
            public const string T2RH = "ابلاغ دهنده";
            public const string T2F = "فصل";
            public const string T2AZ = "از محل";
            public const string RankNumber = "متفرقه/تملک دارايي مالي";
            /// <summary>
            /// Any value above 7 falls to the default and yields an empty string rather than
            /// throwing, so LevelName for an unknown level is blank.
            /// </summary>
            public static string GetLevName(byte level)
            {
                switch (level)
                {
                    case 0: return LevelNames.T2M;
                    case 1: return LevelNames.T2D;
                    case 2: return LevelNames.T2R;
                    case 3: return LevelNames.T2P;
                    case 4: return LevelNames.T2RH;
                    case 5: return LevelNames.T2F;
                    case 6: return LevelNames.T2AZ;
                    case 7: return LevelNames.RankNumber;
                    default: return "";
                }
            }
        }

        /// <summary>
        /// Sort order of the levels. The lookups below find a level's position here and read
        /// LevelLength or RealLevelLength at that same position, so the three arrays must stay
        /// aligned.
        /// </summary>
        public static readonly byte[] AllLevelsBySort = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 };
        /// <summary>
        /// Per-level code lengths read by GetLevelLen and GetLengthLev. Levels 2 to 6 have 0, e.g.
        /// level 1 gives 4 and level 3 gives 0.
        /// </summary>
        public static readonly int[] LevelLength = new int[] { 2, 4, 0, 0, 0, 0, 0, 2 };
        /// <summary>
        /// A second per-level length table, read only by GetRealeLevelLen, e.g. level 5 gives 1 and
        /// level 2 gives 20.
        /// </summary>
        public static readonly int[] RealLevelLength = new int[] { 2, 2, 20, 20, 20, 1, 20, 20 };
        public static string GetLevName(byte level) { return LevelNames.GetLevName(level); }
        /// <summary>
        /// Linear search for the level's position. An unknown level returns 0, the same result as
        /// levels 2 to 6, so a 0 does not tell the two cases apart.
        /// </summary>
        public static int GetLevelLen(byte levelId)
        {
            for (int i = 0; i < AllLevelsBySort.Length; i++)
                if (AllLevelsBySort[i] == levelId)
                    return LevelLength[i];
            return 0;
        }
        public static int GetRealeLevelLen(byte levelId)
        {
            for (int i = 0; i < AllLevelsBySort.Length; i++)
                if (AllLevelsBySort[i] == levelId)
                    return RealLevelLength[i];
            return 0;
        }
        /// <summary>
        /// Reverse lookup that returns the first level whose LevelLength matches. Length 4 gives 1,
        /// and length 2 gives 0 because level 0 comes before level 7. Length 0 gives 2, the first
        /// zero entry, and an unmatched length also returns 0, the same as level 0.
        /// </summary>
        public static byte GetLengthLev(int length)
        {
            for (int i = 0; i < LevelLength.Length; i++)
                if (LevelLength[i] == length)
                    return AllLevelsBySort[i];
            return 0;
        }
        /// <summary>
        /// Read by StemFLGType and IsSystematic; no setter for it appears in this class.
        /// </summary>
        byte stemFLG = (byte)0;
        public byte StemFLG
        {
            get
            {
                return this.stemFLG;
            }
        }
        public string StemFLGType
        {
            get
            {
                // Values 0 and 1 share the first label, 2 gets the second, and any other value is
                // shown as its number, e.g. 5 becomes "5".
                if (this.StemFLG == (byte)0 || this.StemFLG == (byte)1)
                    return "برنامه/طرح";
                else if (this.StemFLG == (byte)2)
                    return "مشخصات منابع";
                else
                    return this.StemFLG.ToString();
            }
        }
        public string IsSystematic
        {
            get
            {
                // Here 0 stands alone while 1 and 2 share a label, a different grouping from
                // StemFLGType, where 1 goes with 0. Other values fall back to the number as text.
                return this.StemFLG == (byte)0 ? "غير سيستمي" : (this.StemFLG == (byte)2 || this.StemFLG == (byte)1 ? "سيستمي" : this.StemFLG.ToString());
            }
        }
        protected int incomeId;
        public int IncomeId
        {
            get
            {
                return incomeId;
            }
            set
            {
                // Comparing before assigning means that setting the same id again leaves mustSave
                // unchanged; Level, T3Id and CreatedForEvery follow the same rule.
                if (incomeId != value)
                {
                    incomeId = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// No setter here, and Save sends IncomeId but neither the code nor the name.
        /// </summary>
        protected string incomeCode;
        public string IncomeCode
        {
            get
            {
                return this.incomeCode;
            }
        }
        protected string incomeName;
        public string IncomeName
        {
            get
            {
                return this.incomeName;
            }
        }

        /// <summary>
        /// Number of years before the current one listed for level 1 by GetAllForCreateT2, giving
        /// 31 entries including the current year.
        /// </summary>
        const int yearsForInitial = 30;

        protected byte level;
        protected int t3Id;
        private object variant = 0;
        protected bool createdForEvery;

        /// <summary>
        /// New objects start at level 1 with T3Id -1 and CreatedForEvery true. mustSave is not set
        /// here, so a fresh object counts as unchanged until a setter runs.
        /// </summary>
        public T2Base()
        {
            level = 1;
            t3Id = -1;
            variant = 0;
            createdForEvery = true;
        }

        public byte Level
        {
            get { return level; }
            set
            {
                if (level != value)
                {
                    level = value;
                    mustSave = true;
                }
            }
        }

        public int T3Id
        {
            get { return t3Id; }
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
        /// Variant is not among the parameters sent by Save.
        /// </summary>
        public object Variant
        {
            get { return variant; }
            set
            {
                if (variant != value)
                {
                    variant = value;
                    mustSave = true;
                }
            }
        }

        public bool CreatedForEvery
        {
            get { return createdForEvery; }
            set
            {
                if (createdForEvery == value) return;
                createdForEvery = value;
                mustSave = true;
            }
        }

        public string LevelName
        {
            get { return GetLevName(level); }
        }

        /// <summary>
        /// An Id below 1 makes the static Delete return true without calling the store.
        /// </summary>
        public bool Delete(int UserId)
        {
            return Delete(this.Id, UserId);
        }

        public bool Save(int UserId)
        {
            // The static Save returns -1 both when there is nothing to save and when the store
            // returns no usable id, so both cases return false and keep the current id.
            int NewId = T2Base.Save(this, UserId);
            if (NewId > 0)
            {
                // A new object takes its database id from the store here. Clearing mustSave makes
                // a repeated Save return false without calling the store.
                this.id = NewId;
                mustSave = false;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Any exception while filling the object from the row is reported through ErrorReporter
        /// and swallowed, so callers must handle a null result.
        /// </summary>
        public static T2Base BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            T2Base obj = null;
            try
            {
                obj = new T2Base();
                obj.FillBy(dr);
                return obj;
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                return null;
            }
        }

        /// <summary>
        /// On the server it searches the cached list for this T3Id and level and, on a miss, falls
        /// back to the id-only overload. On a client it forwards the call under the current
        /// method's name with the same three arguments.
        /// </summary>
        public static T2Base GetById(int id, byte level, int t3Id)
        {
            if (id < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<T2Base> lst = RATES.BL.Cache.CachableList<T2Base>.GetLoadedAfterCheck(true, t3Id, level, "usp_CRDT_Load_T2BaseList");
                    foreach (T2Base item in lst)
                        if (item.Id == id) return item;
                    return GetById(id);
                }
                else return APSHelper.ExecuteGetObject<T2Base>(System.Reflection.MethodBase.GetCurrentMethod().Name, id, level, t3Id) as T2Base;
            }
            catch { throw; }
        }
        public static T2Base GetById(int id)
        {
            if (id < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Loads through a cache entry keyed by -100 and a filter built from the id.
                    // Unlike the three-argument overload, a miss returns null with no further
                    // fallback.
                    List<T2Base> lst = RATES.BL.Cache.CachableList<T2Base>.GetLoadedAfterCheck("usp_CRDT_Load_T2BaseList", -100, DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
                    foreach (T2Base item in lst)
                        if (item.Id == id) return item;
                    return null;
                }
                else return APSHelper.ExecuteGetObject<T2Base>(System.Reflection.MethodBase.GetCurrentMethod().Name, id) as T2Base;
            }
            catch { throw; }
        }

        /// <summary>
        /// An id below 1 counts as a successful delete. Otherwise the first cell of the first
        /// result row is read as a bool, and a missing row or a non-bool value yields false.
        /// </summary>
        public static bool Delete(int id, int UserId)
        {
            if (id < 1) return true;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer rslt = DALCaller.Delete(id, "usp_CRDT_Del_T2Base", UserId, TypeIdHelper.GetTypeId(typeof(T2Base)));
                    // The cache refresh runs before the result is checked, so cached lists reload
                    // even when the delete reports failure.
                    CacheControl.Refresh();
                    if (rslt != null && rslt.Data.Count > 0)
                    {
                        bool? b = rslt.Data[0][0] as bool?;
                        return b.HasValue ? b.Value : false;
                    }
                    else return false;
                }
                else
                {
                    object o = APSHelper.Execute<T2Base>(System.Reflection.MethodBase.GetCurrentMethod().Name, id, UserId);
                    if (o == null) return false;
                    // On the client path, both a null response and a non-bool response count as
                    // failure.
                    bool? b = o as bool?;
                    return b.HasValue ? b.Value : false;
                }
            }
            catch { throw; }
        }

        public static int Save(T2Base obj, int UserId)
        {
            // Returns -1 for a null object or an unchanged one. Code and Name are trimmed below,
            // so neither may be null.
            if (obj == null || !obj.MustSave) return -1;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer rslt = DALCaller.DoExecute((short)10301, "usp_CRDT_Save_T2Base", new SP_Parameter[]{
                         new SP_Parameter(ParamType.Int,"@UserId",System.Data.ParameterDirection.Input,UserId)
                        ,new SP_Parameter(ParamType.Int,"@Id",System.Data.ParameterDirection.Input,obj.Id)
                        ,new SP_Parameter(ParamType.VarChar,"@Code",System.Data.ParameterDirection.Input,obj.Code.Trim())
                        ,new SP_Parameter(ParamType.NVarChar,"@Name",System.Data.ParameterDirection.Input,obj.Name.Trim())
                        ,new SP_Parameter(ParamType.TinyInt,"@Level",System.Data.ParameterDirection.Input,obj.Level)
                        ,new SP_Parameter(ParamType.Bit,"@CreatedForEvery",System.Data.ParameterDirection.Input,obj.CreatedForEvery)
                        ,new SP_Parameter(ParamType.Int,"@T3Id",System.Data.ParameterDirection.Input,obj.T3Id)
                        ,new SP_Parameter(ParamType.Int,"@IncomeId",System.Data.ParameterDirection.Input,obj.IncomeId)
                    });
                    // The refresh lets later GetAll and GetById calls see the saved row.
                    CacheControl.Refresh();
                    if (rslt != null && rslt.Data.Count > 0)
                    {
                        // The new id is the first cell of the first result row; a non-int value
                        // becomes -1.
                        int? i = rslt.Data[0][0] as int?;
                        return i.HasValue ? i.Value : -1;
                    }
                    else return -1;
                }
                else
                {
                    int? i = APSHelper.Execute<T2Base>("Save", obj, UserId) as int?;
                    return i.HasValue ? i.Value : -1;
                }
            }
            catch { throw; }
        }

        public int CompareTo(T2Base other)
        {
            return base.CompareTo(other);
        }
        public override int CompareTo(object obj)
        {
            return base.CompareTo(obj);
        }

        public static List<T2Base> GetAll(int t3Id, byte level)
        {
            return RATES.BL.Cache.CachableList<T2Base>.GetLoadedAfterCheck(true, t3Id, level, "usp_CRDT_Load_T2BaseList");
        }
        /// <summary>
        /// When ByRef is true, the cache is refreshed first so the load below hits the database.
        /// The caller's list is created only if null, then cleared and refilled, so an existing
        /// list instance keeps its identity.
        /// </summary>
        public static void GetAllAndSet(int t3Id, byte level, bool ByRef, ref List<T2Base> lstData)
        {
            if (ByRef)
                CacheControl.Refresh();

            if (lstData == null)
                lstData = new List<T2Base>();
            lstData.Clear();
            foreach (T2Base item in RATES.BL.Cache.CachableList<T2Base>.GetLoadedAfterCheck(true, t3Id, level, "usp_CRDT_Load_T2BaseList"))
                lstData.Add(item);
        }
        public static void LoadData(byte level, ref List<T2Base> lstData)
        {
            // Uses the logged-in user's T3Id and never forces a cache refresh.
            GetAllAndSet(BELDEVAN.Client.LogedUserT3Id, level, false, ref lstData);
        }

        public static List<T2Base> GetAllForCreateT2(int t3Id, byte level)
        {
            List<T2Base> ret = new List<T2Base>();
            // Levels 1 and 5 get lists built in memory whose ids are negative, unlike the positive
            // ids the static Save returns. Every other level reads the cached list.
            switch (level)
            {
                case 1:
                    int y;
                    try
                    {
                        // The year comes from converting the active-year date with
                        // HSDate.ConvertMtoS; if that throws, the current HSDate year is used
                        // instead.
                        y = HSDate.ConvertMtoS(BELDEVAN.DSRealDateOnActiveYear).Year;
                    }
                    catch
                    {
                        y = HSDate.Now.Year;
                    }
                    string s = y.ToString();
                    int firstY = y - yearsForInitial, lastY = y;
                    // Counts down from the current year, so the newest year comes first. For a
                    // four-digit year, Substring(2) keeps its last two digits as the code, and the
                    // id is the negated year.
                    for (int i = lastY; i >= firstY; i--)
                    {
                        T2Base o = new T2Base();
                        o.code = i.ToString().Substring(2);
                        o.Name = T2.GetYearName(i.ToString(), s) + " - سال " + o.code;
                        o.id = 0 - i;
                        ret.Add(o);
                    }
                    return ret;
                case 5:
                    // Seven entries with codes "1" to "7" and ids -1 to -7. The first character of
                    // each code is passed to T2.GetT2FName for the name.
                    for (int i = 1; i <= 7; i++)
                    {
                        T2Base o = new T2Base();
                        o.code = i.ToString();
                        o.Name = "فصل " + T2.GetT2FName((o.code)[0]);
                        o.id = 0 - i;
                        ret.Add(o);
                    }
                    return ret;
                default:
                    return RATES.BL.Cache.CachableList<T2Base>.GetLoadedAfterCheck(true, t3Id, level, "usp_CRDT_Load_T2BaseList");
            }
        }
        /// <summary>
        /// Finds the level-0 entry under the source's T3Id whose Id matches. Null input or no match
        /// gives null.
        /// </summary>
        public static implicit operator T2Base(CreditSource t2M)
        {
            if (t2M == null) return null;
            foreach (T2Base item in T2Base.GetAll(t2M.T3Id, 0))
                if (item.Id == t2M.Id) return item;
            return null;
        }
    }
}
