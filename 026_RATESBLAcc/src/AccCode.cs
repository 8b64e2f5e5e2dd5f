/*
 * Models one node of a four-level account code chart and provides static lookups over the whole
 * chart. When BELDEVAN.ExecutedIsServer is true, lookups run locally through CachableList and
 * DALCaller using stored procedure names. Otherwise the same call is forwarded by method name
 * through APSHelper, so client and server share one entry point. A parent chain is found by
 * cutting the code string into prefixes, with lengths taken from LevelLength, and searching each
 * found node's cached children in turn. Static fields hold lazily loaded code objects and
 * check-code lists for the life of the process. Instance setters raise mustSave only when a value
 * actually changes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RATES.BL.Helper;
using RATES.BL.Cache;
using RATES.BL.CRDT;
using TELVEVIO.IO.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.DAL.Helper;
using RATES.BL.Interfaces.CRDT;
using RATES.BL.Interfaces.ACC;

namespace RATES.BL.Acc
{
    /// <summary>
    /// Object identity depends on Id. Codes with a positive Id are matched by Id, and all others by
    /// hash. The class also serves as a tree source for ITrvBrowsabale, a search target for
    /// IBaseSearchable, and its own comparer, with ordering left to BaseNameCode.CompareTo.
    /// </summary>
    [Serializable]
    public class AccCode
        : TELVEVIO.DATA.Types.BaseNameCode
            , Helper.Interfaces.ILevellyObject, Helper.Interfaces.IParentyObject, TELVEVIO.DATA.Interfaces.ITrvBrowsabale<AccCode>
            , IAccCode
            , Search.IBaseSearchable
            , IComparable, IComparable<AccCode>, IComparer<AccCode>
    {
        #region ids for child for codes

        /// <summary>
        /// Backing fields for AccCode675 and AccCode677. Each is filled by the first LoadByCode
        /// call that returns non-null and is then reused. A null result is not stored, so the
        /// lookup is repeated on the next access.
        /// </summary>
        private static AccCode _AccCode675 = null;
        private static AccCode _AccCode677 = null;

        /// <summary>
        /// Backing fields for AccCode678 and AccCode680, following the same lazy rule: only a
        /// non-null load is kept.
        /// </summary>
        private static AccCode _AccCode678 = null;
        private static AccCode _AccCode680 = null;

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so a new object starts
        /// with mustSave false. id and parentId start at -1, which keeps an unsaved object out of
        /// Id-based equality and hashing. initialOtherSideCodeIdModifyT and
        /// initialOtherSideCodeIdModifyD are not set here and stay 0. GetInitialOtherSideCodeId
        /// treats 0 like -1 and falls back to the fixed ids.
        /// </summary>
        public AccCode()
            : base()
        {
            category = 0;
            code = "";
            code2 = "";
            code3 = "";
            codelevel = 0;
            hasInitial = true;
            HCC = false;
            HProj = false;
            HT1 = false;
            HT2 = false;
            HT3 = false;
            id = -1;
            mustSave = false;
            name = "";
            name2 = name3 = "";
            nature = (byte)Enums.Nature.Both;
            nBED = nBES = false;
            parentId = -1;

            _ParentToCode = null;

            initialOtherSideCodeIdT = initialOtherSideCodeIdD = -1;
        }
        #endregion

        public const short TypeId = 1;
        public const string FATypeName = "كد حساب";

        /// <summary>
        /// Default text for T1IndexSupport. Its setter marks the object for saving only when the
        /// new text differs.
        /// </summary>
        protected string t1IndexSupport = "-255";

        /// <summary>
        /// Code string length at each level, in the same order as AllLevelsBySort. With these
        /// values a code such as "500101" is six characters long, and its ancestors are its
        /// prefixes "5", "50" and "5001".
        /// </summary>
        public const int L0Length = 1;
        public const int L1Length = 2;
        public const int L2Length = 4;
        public const int L3Length = 6;

        /// <summary>
        /// AllLevelsBySort and LevelLength are parallel arrays: position i pairs a level with its
        /// code length. GetLevelLen, GetLengthLev, GetLevelIndexAtLevelBySort, FirstLevel and
        /// LastLevel all depend on the two arrays keeping the same length and order.
        /// </summary>
        public static readonly byte[] AllLevelsBySort = new byte[] { (byte)Enums.CodeLevels.Group, (byte)Enums.CodeLevels.Total, (byte)Enums.CodeLevels.Auxiliary, (byte)Enums.CodeLevels.Appurtenance };
        public static readonly int[] LevelLength = new int[] { L0Length, L1Length, L2Length, L3Length };


        /// <summary>
        /// FirstLevel and LastLevel read the two ends of AllLevelsBySort, so reordering that array
        /// changes which level counts as top and leaf everywhere in this class.
        /// </summary>
        public static byte FirstLevel
        {
            get { return AllLevelsBySort[0]; }
        }
        public static byte LastLevel
        {
            get { return AllLevelsBySort[AllLevelsBySort.Length - 1]; }
        }

        private static List<string> _Categories;
        /// <summary>
        /// Built once on first call, holding three display entries. The same list instance is then
        /// returned to every caller, so a caller that modifies it affects all later callers.
        /// </summary>
        public static List<string> Categories()
        {
            if (_Categories == null)
            {
                _Categories = new List<string>(3);
                _Categories.Add("اقلام ترازنامه\u200cاي");
                _Categories.Add("اقلام هزينه و درآمد");
                _Categories.Add("اقلام بودجه\u200fاي و كنترلي");
            }
            return _Categories;
        }

        /// <summary>
        /// parentId is -1 until loaded. It is compared with a parent's Id in
        /// HasCheckCodes_JByParent.
        /// </summary>
        private int parentId;

        private byte codelevel;
        private byte nature;
        private byte category;

        private string code2;
        private string name2;
        private string code3;
        private string name3;
        /// <summary>
        /// HT1, HT2, HT3, HCC and HProj are exposed under the property names HT, HF, HM, HH and HP
        /// respectively.
        /// </summary>
        private bool HT1, HT2, HT3;
        private bool HCC, nBED, nBES, HProj, hasCheck;
        private bool hasInitial;

        /// <summary>
        /// The T and D ids are chosen by GetInitialOtherSideCodeId according to
        /// CreditSourceHelper.T2MIsDoulati. The Modify pair is used when forModify is true. Only
        /// values above zero are ever returned from these fields.
        /// </summary>
        private int initialOtherSideCodeIdT;
        private int initialOtherSideCodeIdD;
        private int initialOtherSideCodeIdModifyT;
        private int initialOtherSideCodeIdModifyD;

        protected string newCode2 = "";
        protected bool hASPrePay;
        protected bool hASTempPey;

        /// <summary>
        /// Cached result of ParentToCode. While it is null or empty, each call rebuilds it.
        /// </summary>
        private List<AccCode> _ParentToCode;

        #region Static and Operators
        /// <summary>
        /// The operands are cast to object for the null checks, so those comparisons do not call
        /// this operator again. When both Ids are positive, only the Ids are compared. Otherwise
        /// the hash codes are compared, and GetHashCode returns the Id when it is positive. For
        /// example, two objects with Id 12 are equal even if their names differ, while an object
        /// with Id 12 and an unsaved one with Id -1 are compared by hash.
        /// </summary>
        public static bool operator ==(AccCode obj1, AccCode obj2)
        {
            if ((object)obj1 == null && (object)obj2 == null)
            {
                return true;
            }
            else if ((object)obj1 == null || (object)obj2 == null)
            {
                return false;
            }
            else if (obj2.id > 0 && obj1.id > 0)
            {
                return obj1.id == obj2.id;
            }
            else
            {
                return obj1.GetHashCode() == obj2.GetHashCode();
            }
        }
        public static bool operator !=(AccCode obj1, AccCode obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// object.Equals(obj, null) returns true only for a null reference. For a non-null obj it
        /// returns false without calling the overridden Equals.
        /// </summary>
        public static bool IsNull(AccCode obj)
        {
            return object.Equals(obj, null);
        }

        /// <summary>
        /// A non-AccCode argument becomes null through the as cast, so the comparison reduces to
        /// this versus null and gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this == (obj as AccCode);
        }

        /// <summary>
        /// Returning the Id keeps the hash consistent with the == operator, which compares Ids
        /// whenever both are positive.
        /// </summary>
        public override int GetHashCode()
        {
            if (id > 0)
            {
                return id;
            }
            else return base.GetHashCode();
        }

        /// <summary>
        /// The cache is checked first, through FindByIdAtCache, which can itself query the
        /// database. Only on a miss does the server run the by-id procedure and convert the first
        /// returned row with BaseConverter. A client forwards the call instead. An id below 1
        /// returns null without any lookup.
        /// </summary>
        private static AccCode LoadFullById(int id)
        {
            if (id < 1) return null;
            AccCode res = FindByIdAtCache(id);
            if (res != null)
            {
                return res;
            }
            if (BELDEVAN.ExecutedIsServer)
            {

                try
                {

                    DataContainer dc = DALCaller.LoadByID(id, "usp_ACC_Load_ACCCodesFullById");
                    if (dc != null)
                    {
                        return BaseConverter(dc.AllRows()[0]);

                    }


                }
                catch (Exception ee)
                {
                    throw ee;
                }
            }
            else
            {
                try
                {
                    return APSHelper.Execute(typeof(AccCode), null, MethodInfo.GetCurrentMethod().Name, id) as AccCode;
                }
                catch (Exception ee)
                {
                    throw ee;
                }

            }
            return null;
        }

        /// <summary>
        /// With no parent, searches the first-level codes for an exact code match. With a parent,
        /// searches that parent's children, fetched by its Id through GetCodes with -100 in the
        /// level position. Returns null when nothing matches.
        /// </summary>
        static AccCode GetLev1(AccCode levParParRes, AccCode levParRes, string levCode)
        {
            if (levParRes == null)
            {
                foreach (AccCode levCHlev0 in GetLevelData(AccCode.FirstLevel))
                {
                    if (levCHlev0.Code == levCode)
                    {
                        return levCHlev0;
                    }
                }
            }
            else
            {
                foreach (AccCode levCHlev0 in GetCodes(-100, levParRes.Id, false))
                {
                    if (levCHlev0.code == levCode)
                    {
                        return levCHlev0;
                    }
                }
            }


            return null;

        }

        /// <summary>
        /// A null credit source becomes an empty code before the T2MIsDoulati test. A true result
        /// picks AccCode680 when forModify is set and AccCode678 otherwise. A false result picks
        /// AccCode677 or AccCode675 in the same way.
        /// </summary>
        public static AccCode GetAccCodeForInitialGoods(RATES.BL.Interfaces.CRDT.ICreditSource T2M, bool forModify)
        {
            return GetAccCodeForInitialGoods(T2M == null ? "" : T2M.Code, forModify);
        }

        public static AccCode GetAccCodeForInitialGoods(string T2MCode, bool forModify)
        {
            if (CRDT.Helper.CreditSourceHelper.T2MIsDoulati(T2MCode))
            {
                return (forModify ? AccCode680 : AccCode678);
            }
            else
            {
                return (forModify ? AccCode677 : AccCode675);
            }

        }

        /// <summary>
        /// Same choice as GetAccCodeForInitialGoods, but returns the result as an id number.
        /// </summary>
        public static int GetAccCodeIdForInitialGoods(RATES.BL.Interfaces.CRDT.ICreditSource T2M, bool forModify)
        {
            return GetAccCodeIdForInitialGoods(T2M == null ? "" : T2M.Code, forModify);
        }

        /// <summary>
        /// Returns numeric literals directly, without loading any code object, so no database or
        /// cache access happens here. GetInitialOtherSideCodeId falls back to these numbers when a
        /// code has no usable stored id.
        /// </summary>
        public static int GetAccCodeIdForInitialGoods(string T2MCode, bool forModify)
        {
            if (CRDT.Helper.CreditSourceHelper.T2MIsDoulati(T2MCode))
            {
                return (forModify ? 680 : 678);
            }
            else
            {
                return (forModify ? 677 : 675);
            }

        }


        /// <summary>
        /// Lookups are tried from cheapest to dearest. An id below 1 gives null. A parentId below 1
        /// goes straight to the cache. Otherwise the parent's cached children are scanned. On the
        /// server it then tries the cache again and finally loads a fresh CachableList for that
        /// parent and scans it. A client forwards the call only when BELDEVAN.RUNTIME is set;
        /// otherwise it returns null.
        /// </summary>
        public static AccCode LoadFullById(int id, int parentId)
        {
            if (id < 1)
            {
                return null;
            }
            if (parentId < 1)
            {
                return FindByIdAtCache(id);
            }
            AccCode p = FindByIdAtCache(parentId);
            if (p != null)
            {
                List<AccCode> cacheCodes = p.GetChildCacehedCodes();
                if (cacheCodes != null)
                {
                    foreach (AccCode findedCode in cacheCodes)
                    {
                        if (findedCode.Id == id)
                        {
                            return findedCode;
                        }
                    }
                }
            }

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // On the server path FindByIdAtCache ignores its flag and always passes true
                    // to CachableList.GetById. This step therefore behaves like the one-argument
                    // overload.
                    AccCode tmp = FindByIdAtCache(id, false);
                    if (tmp != null)
                    {
                        return tmp;
                    }
                    RATES.BL.Cache.CachableList<AccCode> levelData = new CachableList<AccCode>("usp_ACC_Load_ACCCodesFull", parentId);
                    levelData.Load();
                    foreach (AccCode findedCode in levelData)
                    {
                        if (findedCode.Id == id)
                        {
                            return findedCode;
                        }
                    }
                    return null;
                }
                else if (BELDEVAN.RUNTIME)
                {
                    return APSHelper.Execute(typeof(AccCode), null, MethodInfo.GetCurrentMethod().Name, id, parentId) as AccCode;
                }
            }
            catch
            {
                throw;
            }

            return null;
        }

        /// <summary>
        /// Looks up through the parent's children first, so it can find a code that the plain cache
        /// lookup misses.
        /// </summary>
        public static AccCode GetById(int id, int parentId)
        {
            return LoadFullById(id, parentId);
        }

        /// <summary>
        /// Goes only through FindByIdAtCache. On the server that can still reach the database
        /// through CachableList.
        /// </summary>
        public static AccCode GetById(int id)
        {
            return FindByIdAtCache(id);
        }

        /// <summary>
        /// Client-only; on the server it throws Exceptions.CallByClient. The caller must supply a
        /// list whose LevelId and ParentId select what to load. The list's contents are replaced in
        /// place, so references to it stay valid. If the load returns null, the list is left
        /// unchanged.
        /// </summary>
        public static void GetCodes(ref CachableList<AccCode> result, bool byRefresh)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                throw Exceptions.CallByClient;
            }
            if (result == null)
            {
                throw new Exception("Result must be set before call this metode");
            }
            try
            {
                CachableList<AccCode> tmp = GetCodes(Convert.ToInt32(result.LevelId), Convert.ToInt32(result.ParentId), byRefresh);
                if (tmp != null)
                {
                    result.Clear();
                    foreach (AccCode tmpCode in tmp)
                    {
                        result.Add(tmpCode);
                    }
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }


        /// <summary>
        /// Both the level and the parent are passed to CachableList.GetLoadedAfterCheck together
        /// with the load procedure and the converter name "BaseConverter". Callers put -100 in the
        /// position they do not select on: GetLevelData passes it as parentId, and child lookups
        /// pass it as level. The returned list is sorted in place through CompareTo.
        /// </summary>
        public static CachableList<AccCode> GetCodes(int level, int parentId, bool byRefresh)
        {
            CachableList<AccCode> result = CachableList<AccCode>.GetLoadedAfterCheck(-100, level, parentId, "usp_ACC_Load_ACCCodesFull", "BaseConverter");
            result.Sort();
            return result;
        }

        public static CachableList<AccCode> GetLevelData(byte witchLevel)
        {
            return GetCodes(witchLevel, -100, false);
        }

        /// <summary>
        /// Keeps only the children whose HasInitial flag is set. Any exception is swallowed, and
        /// whatever was collected so far is returned, possibly an empty list.
        /// </summary>
        public static List<AccCode> GetChildCodesForInitial(string parentCode, byte childsCodeLevel)
        {
            List<AccCode> result = new List<AccCode>();
            try
            {
                List<AccCode> childs = GetChildCodesForParent(parentCode, childsCodeLevel);
                foreach (AccCode child in childs)
                {
                    if (child.HasInitial)
                    {
                        result.Add(child);
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Matches children by code prefix rather than by parent id. For example, parentCode "50"
        /// with the level of four-character codes returns "5001" but not "5101". A null parentCode,
        /// or a child code shorter than parentCode, throws inside the try block. The list gathered
        /// up to that point is then returned.
        /// </summary>
        public static List<AccCode> GetChildCodesForParent(string parentCode, byte childsCodeLevel)
        {
            List<AccCode> result = new List<AccCode>();
            try
            {
                int length = parentCode.Length;
                foreach (AccCode levCHlev0 in AccCode.GetLevelData(childsCodeLevel))
                {
                    if (levCHlev0.Code.Substring(0, length) == parentCode)
                    {
                        result.Add(levCHlev0);
                    }
                }
            }
            catch
            {
            }
            return result;
        }


        /// <summary>
        /// Returns the length paired with levelId in the parallel arrays, or 0 if levelId is not
        /// one of AllLevelsBySort.
        /// </summary>
        public static int GetLevelLen(byte levelId)
        {
            for (int i = 0; i < AllLevelsBySort.Length; i++)
            {
                if (AllLevelsBySort[i] == levelId)
                {
                    return LevelLength[i];
                }
            }
            return 0;
        }

        /// <summary>
        /// Inverse of GetLevelLen: a length of 4 gives AllLevelsBySort[2], and a length found
        /// nowhere in LevelLength gives 0.
        /// </summary>
        public static byte GetLengthLev(int length)
        {
            for (int i = 0; i < LevelLength.Length; i++)
            {
                if (LevelLength[i] == length)
                {
                    return AllLevelsBySort[i];
                }
            }
            return 0;
        }

        /// <summary>
        /// Position of a level in AllLevelsBySort, or -1 when the level is absent.
        /// </summary>
        public static int GetLevelIndexAtLevelBySort(byte level)
        {
            for (int i = 0; i < AllLevelsBySort.Length; i++)
            {
                if (AllLevelsBySort[i] == level)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Steps one place down the level order. For the last level the index becomes 4, which
        /// throws IndexOutOfRangeException. For a level not in the array, -1 + 1 gives the first
        /// level.
        /// </summary>
        public static byte GetNextLevelCodeLevel(byte level)
        {
            return AllLevelsBySort[GetLevelIndexAtLevelBySort(level) + 1];
        }

        /// <summary>
        /// A null or unsaved code returns a new empty list with no lookup.
        /// </summary>
        public static List<AccCode> GetParentLists(AccCode obj)
        {
            if (obj == null || obj.Id < 1) return new List<AccCode>();
            return GetParentLists(obj.Code);
        }

        /// <summary>
        /// A null code throws at code.Length before the try block. An empty code skips all work and
        /// returns an empty list.
        /// </summary>
        public static List<AccCode> GetParentLists(string code)
        {
            List<AccCode> levlist = null;
            if (code.Length > 0)
            {
                try
                {
                    if (BELDEVAN.ExecutedIsServer)
                    {

                        // Prefix lengths come from GetLevelLen with the literal levels 0 to 3. A
                        // level that is not in AllLevelsBySort gets length 0, which leaves that
                        // prefix empty. When the levels resolve to lengths 1, 2, 4 and 6, the code
                        // "500101" yields "5", "50", "5001" and "500101". Shorter codes leave the
                        // deeper prefixes empty.
                        string levCRev0Code = "", levCRev1Code = "", levCRev2Code = "", levCRev3Code = ""; ;
                        int levCCodeLenRev0 = GetLevelLen(0),
                            levCCodeLenRev1 = GetLevelLen(1),
                            levCCodeLenRev2 = GetLevelLen(2),
                            levCCodeLenRev3 = GetLevelLen(3);
                        if (code.Length >= levCCodeLenRev0)
                        {
                            levCRev0Code = code.Substring(0, levCCodeLenRev0);
                            if (code.Length >= levCCodeLenRev1)
                            {
                                levCRev1Code = code.Substring(0, levCCodeLenRev1);
                                if (code.Length >= levCCodeLenRev2)
                                {
                                    levCRev2Code = code.Substring(0, levCCodeLenRev2);
                                    if (code.Length >= levCCodeLenRev3)
                                    {
                                        levCRev3Code = code.Substring(0, levCCodeLenRev3);
                                    }
                                }
                            }
                        }
                        AccCode levParRes = null;
                        AccCode levParParRes = null;
                        AccCode levParParParRes = null;
                        AccCode levChRes = null;

                        // Each level is searched only among the cached children of the match one
                        // level up. A prefix missing at one level therefore ends the walk there.
                        // The loops do not stop at the first match, so with duplicate codes the
                        // last one wins.
                        if (levCRev0Code != "")
                        {
                            foreach (AccCode levCHlev0 in AccCode.GetFirstLevelData())
                            {
                                if (levCHlev0.Code == levCRev0Code)
                                {
                                    levParRes = levCHlev0;
                                }
                            }
                            if (levParRes != null && levCRev1Code != "")
                            {
                                foreach (AccCode levCHlev1 in levParRes.GetChildCacehedCodes())
                                {
                                    if (levCHlev1.Code == levCRev1Code)
                                    {
                                        levParParRes = levCHlev1;
                                    }
                                }
                                if (levParParRes != null && levCRev2Code != "")
                                {
                                    foreach (AccCode levCHlev2 in levParParRes.GetChildCacehedCodes())
                                    {
                                        if (levCHlev2.Code == levCRev2Code)
                                        {
                                            levParParParRes = levCHlev2;
                                        }
                                    }
                                    if (levParParParRes != null && levCRev3Code != "")
                                    {
                                        foreach (AccCode levCHlev3 in levParParParRes.GetChildCacehedCodes())
                                        {
                                            if (levCHlev3.Code == levCRev3Code)
                                            {
                                                levChRes = levCHlev3;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The chain is built top-down and stops at the first missing level. It
                        // includes the code itself when the code is at the last level.
                        levlist = new List<AccCode>();
                        if (levParRes != null)
                        {
                            levlist.Add(levParRes);
                            if (levParParRes != null)
                            {
                                levlist.Add(levParParRes);
                                if (levParParParRes != null)
                                {
                                    levlist.Add(levParParParRes);
                                    if (levChRes != null)
                                    {
                                        levlist.Add(levChRes);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The client takes the server's list as is. A null reply becomes an empty
                        // list below.
                        levlist = APSHelper.Execute(typeof(AccCode), null, MethodInfo.GetCurrentMethod().Name, code) as List<AccCode>;
                    }
                }
                catch (Exception ee)
                {
                    throw ee;
                }
            }
            if (levlist == null)
            {
                levlist = new List<AccCode>();
            }

            return levlist;
        }

        public static List<AccCode> GetParentListsWithNulls(AccCode obj)
        {
            List<AccCode> levlist = new List<AccCode>();
            List<AccCode> tmps = GetParentLists(obj);
            foreach (AccCode itm in tmps)
            {
                levlist.Add(itm);
            }
            while (levlist.Count == AccCode.AllLevelsBySort.Length)
            {
                levlist.Add(null);
            }
            return levlist;
        }

        /// <summary>
        /// Any exception while filling is reported through ErrorReporter.SaveError and turned into
        /// a null result, which callers such as HasCheckCodes skip. GetCodes passes this method's
        /// name as text, so the two must stay in step.
        /// </summary>
        public static AccCode BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                AccCode res = new AccCode();
                res.FillBy(dr);

                return res;
            }
            catch (Exception ee)
            {
                ErrorReporter.SaveError(ee);
            }

            return null;
        }


        /// <summary>
        /// Dispatches on code length. Every case except length 1 first resolves the parent
        /// recursively from a shorter prefix and then scans that parent's cached children. For
        /// example, "500101" loads "5001", which loads "50", which is found among the first-level
        /// codes. Lengths 3 and 5 return the first child whose leading 3 or 5 characters equal the
        /// code. Any other length returns null.
        /// </summary>
        public static AccCode LoadByCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    int levCCodeLen = code.Length;
                    switch (levCCodeLen)
                    {
                        case 1:
                            foreach (AccCode levCHlev0 in AccCode.GetFirstLevelData())
                            {
                                if (levCHlev0.code == code)
                                {
                                    return levCHlev0;
                                }
                            }
                            break;
                        case 2:
                            AccCode levParRes = LoadByCode(code.Substring(0, AccCode.L0Length));
                            if (levParRes != null)
                            {
                                foreach (AccCode levCHlev1 in levParRes.GetChildCacehedCodes())
                                {
                                    if (levCHlev1.code == code)
                                    {
                                        return levCHlev1;
                                    }
                                }
                            }
                            break;
                        case 3:
                            AccCode levParParRes = LoadByCode(code.Substring(0, AccCode.L1Length));
                            if (levParParRes != null)
                            {
                                foreach (AccCode levCHlev2 in levParParRes.GetChildCacehedCodes())
                                {
                                    if (levCHlev2.code.Substring(0, 3) == code)
                                    {
                                        return levCHlev2;
                                    }
                                }
                            }
                            break;
                        case 4:
                            AccCode levParParRes_2 = LoadByCode(code.Substring(0, AccCode.L1Length));
                            if (levParParRes_2 != null)
                            {
                                foreach (AccCode levCHlev2 in levParParRes_2.GetChildCacehedCodes())
                                {
                                    if (levCHlev2.code == code)
                                    {
                                        return levCHlev2;
                                    }
                                }
                            }
                            break;
                        case 5:
                            AccCode levParParRes_3 = LoadByCode(code.Substring(0, AccCode.L2Length));
                            if (levParParRes_3 != null)
                            {
                                foreach (AccCode levCHlev3 in levParParRes_3.GetChildCacehedCodes())
                                {
                                    if (levCHlev3.code.Substring(0, 5) == code)
                                    {
                                        return levCHlev3;
                                    }
                                }
                            }
                            break;
                        case 6:
                            AccCode levParParRes_4 = LoadByCode(code.Substring(0, AccCode.L2Length));
                            if (levParParRes_4 != null)
                            {
                                foreach (AccCode levCHlev3 in levParParRes_4.GetChildCacehedCodes())
                                {
                                    if (levCHlev3.code == code)
                                    {
                                        return levCHlev3;
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    if (BELDEVAN.RUNTIME)
                    {
                        // Remote calls only happen when BELDEVAN.RUNTIME is set. Otherwise a client
                        // gets null.
                        return APSHelper.Execute<AccCode>(System.Reflection.MethodBase.GetCurrentMethod().Name, code) as AccCode;
                    }

                }
            }
            catch (Exception ee)
            {
                throw ee;
            }

            return null;
        }

        /// <summary>
        /// Passes true for IfNotFindOnDB.
        /// </summary>
        public static AccCode FindByIdAtCache(int id)
        {
            return FindByIdAtCache(id, true);
        }

        /// <summary>
        /// An id below 1 gives null. The server reads through CachableList.GetById with the
        /// full-load procedure. A client forwards both arguments only when BELDEVAN.RUNTIME is set
        /// and otherwise gets null.
        /// </summary>
        public static AccCode FindByIdAtCache(int id, bool IfNotFindOnDB)
        {
            if (id < 1) return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                return CachableList<AccCode>.GetById(id, "usp_ACC_Load_ACCCodesFull", true);
            }

            if (BELDEVAN.RUNTIME)
            {
                return APSHelper.ExecuteGetObject<AccCode>(MethodInfo.GetCurrentMethod().Name, id, IfNotFindOnDB);
            }


            return null;
        }


        /// <summary>
        /// بازگرداندن اقلام ردیف اصلی
        /// </summary>
        /// <returns></returns>
        public static List<AccCode> GetFirstLevelData()
        {
            // Returns the list that GetCodes has already sorted in place.
            return GetLevelData(FirstLevel);
        }
        /// <summary>
        /// بازگرداندن اقلام ردیف اصلی به فیلتر شاخه
        /// </summary>
        /// <returns></returns>
        public static List<AccCode> GetFirstLevelForCategories(byte category)
        {
            List<AccCode> result = new List<AccCode>();
            foreach (AccCode hesabKol in GetFirstLevelData())
            {
                if (hesabKol.category == category)
                {
                    result.Add(hesabKol);
                }
            }
            return result;
        }
        /// <summary>
        /// بازگرداندن اقلام ردیف اصلی به فیلتر شاخه
        /// </summary>
        /// <returns></returns>
        public static List<AccCode> GetFirstLevelForCategories(int category)
        {
            // Values outside 0 to 255 return an empty list here, instead of wrapping through the
            // byte cast: 256 would otherwise become 0.
            if (category < 0 || category > 0xff)
            {
                return new List<AccCode>();
            }
            return GetFirstLevelForCategories((byte)category);
        }

        #region آماده سازی گروه های مورد نیاز ثبت دفتر
        /// <summary>
        /// Lazy property over the literal code "500101". A failed load returns null and is retried
        /// on the next access.
        /// </summary>
        public static AccCode AccCode675
        {
            get
            {
                if (_AccCode675 == null)
                {
                    _AccCode675 = AccCode.LoadByCode("500101");
                }
                return _AccCode675;
            }
        }

        /// <summary>
        /// Same pattern for "500103".
        /// </summary>
        public static AccCode AccCode677
        {
            get
            {
                if (_AccCode677 == null)
                {
                    _AccCode677 = AccCode.LoadByCode("500103");
                }
                return _AccCode677;
            }
        }

        /// <summary>
        /// Same pattern for "500201".
        /// </summary>
        public static AccCode AccCode678
        {
            get
            {
                if (_AccCode678 == null)
                {
                    _AccCode678 = AccCode.LoadByCode("500201");
                }
                return _AccCode678;
            }
        }

        /// <summary>
        /// Same pattern for "500203".
        /// </summary>
        public static AccCode AccCode680
        {
            get
            {
                if (_AccCode680 == null)
                {
                    _AccCode680 = AccCode.LoadByCode("500203");
                }
                return _AccCode680;
            }
        }

        #endregion آماده سازی گروه های مورد نیاز ثبت دفتر

        public byte Category { get { return category; } }
        /// <summary>
        /// Every setter in this block changes its field and sets mustSave only when the new value
        /// differs. Assigning the current value leaves the object unmarked.
        /// </summary>
        public int ParentId { get { return parentId; } protected set { if (parentId != value) { parentId = value; mustSave = true; } } }

        public byte Codelevel { get { return codelevel; } protected set { if (codelevel != value) { codelevel = value; mustSave = true; } } }

        /// <summary>
        /// NextLevelCodeLevel follows the same rule as GetNextLevelCodeLevel, so reading it on a
        /// last-level code throws.
        /// </summary>
        public Enums.CodeLevels CodelevelType { get { return (Enums.CodeLevels)Codelevel; } }
        public byte NextLevelCodeLevel { get { return AllLevelsBySort[GetLevelIndexAtLevelBySort(Codelevel) + 1]; } }

        public int LevelId { get { return Codelevel; } }

        public byte Nature { get { return nature; } set { if (nature != value) { nature = value; mustSave = true; } } }
        /// <summary>
        /// Maheiat is another name for Nature, and Tabagheh writes the same field as Category.
        /// </summary>
        public byte Maheiat { get { return Nature; } set { Nature = value; } }
        public byte Tabagheh { get { return category; } protected set { if (category != value) { category = value; mustSave = true; } } }

        /// <summary>
        /// Code1 and Name1 write the base class fields code and name, which Code and Name also
        /// read.
        /// </summary>
        public string Code1 { get { return code; } set { if (code != value) { code = value; mustSave = true; } } }
        public string Name1 { get { return name; } set { if (name != value) { name = value; mustSave = true; } } }

        public string Code2 { get { return code2; } set { if (code2 != value) { code2 = value; mustSave = true; } } }
        public string Name2 { get { return name2; } set { if (name2 != value) { name2 = value; mustSave = true; } } }

        public string Code3 { get { return code3; } set { if (code3 != value) { code3 = value; mustSave = true; } } }
        public string Name3 { get { return name3; } set { if (name3 != value) { name3 = value; mustSave = true; } } }

        public bool HT { get { return HT1; } set { if (HT1 != value) { HT1 = value; mustSave = true; } } }
        public bool HF { get { return HT2; } set { if (HT2 != value) { HT2 = value; mustSave = true; } } }
        public bool HM { get { return HT3; } set { if (HT3 != value) { HT3 = value; mustSave = true; } } }
        public bool HH { get { return HCC; } set { if (HCC != value) { HCC = value; mustSave = true; } } }
        public bool HP { get { return HProj; } set { if (HProj != value) { HProj = value; mustSave = true; } } }
        public bool HasCheck { get { return hasCheck; } set { if (hasCheck != value) { hasCheck = value; mustSave = true; } } }
        public bool NBED { get { return nBED; } set { if (nBED != value) { nBED = value; mustSave = true; } } }
        public bool NBES { get { return nBES; } set { if (nBES != value) { nBES = value; mustSave = true; } } }
        public bool HasInitial { get { return hasInitial; } set { if (hasInitial != value) { hasInitial = value; mustSave = true; } } }
        public int InitialOtherSideCodeIdT { get { return initialOtherSideCodeIdT; } set { if (initialOtherSideCodeIdT != value) { initialOtherSideCodeIdT = value; mustSave = true; } } }
        public int InitialOtherSideCodeIdD { get { return initialOtherSideCodeIdD; } set { if (initialOtherSideCodeIdD != value) { initialOtherSideCodeIdD = value; mustSave = true; } } }

        public int InitialOtherSideCodeIdModifyT { get { return initialOtherSideCodeIdModifyT; } set { if (initialOtherSideCodeIdModifyT != value) { initialOtherSideCodeIdModifyT = value; mustSave = true; } } }
        public int InitialOtherSideCodeIdModifyD { get { return initialOtherSideCodeIdModifyD; } set { if (initialOtherSideCodeIdModifyD != value) { initialOtherSideCodeIdModifyD = value; mustSave = true; } } }


        /// <summary>
        /// Uses the entry two places from the end of the parent chain. When the chain ends with
        /// this code, that entry is the direct parent. For example, with chain [G, K, M, J] on J,
        /// the result is "J's name (M's name)". A chain shorter than two entries gives the name
        /// alone, and any exception gives an empty string.
        /// </summary>
        public string CodeNameWithOneParent
        {
            get
            {
                try
                {
                    if (ParentToCode() == null || _ParentToCode.Count < 2)
                    {
                        return Name;
                    }
                    return string.Format("{0} ({1})", Name, _ParentToCode[_ParentToCode.Count - 2].Name);

                }
                catch
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// Each name is prefixed with the separator, so the result starts with it: a two-entry
        /// chain gives "  &gt;&gt;  A  &gt;&gt;  B". The empty list that GetParentLists returns for
        /// a code with no chain makes the result empty.
        /// </summary>
        public string CodeFullName
        {
            get
            {
                try
                {
                    if (ParentToCode() == null)
                    {
                        return "";
                    }
                    string result = "";
                    foreach (AccCode tmpItm in _ParentToCode)
                    {
                        result += "  >>  " + tmpItm.Name;
                    }
                    return result;
                }
                catch
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// CanBeTBed and CanBeTBes are constant true, so CanBeT is always true. CanBeN depends only
        /// on the NBED and NBES flags.
        /// </summary>
        public bool CanBeNBed { get { return NBED; } }
        public bool CanBeNBes { get { return NBES; } }
        public bool CanBeTBed { get { return true; } }
        public bool CanBeTBes { get { return true; } }
        public bool CanBeN { get { return CanBeNBed || CanBeNBes; } }
        public bool CanBeT { get { return CanBeTBed || CanBeTBes; } }

        /// <summary>
        /// LastLevelId is the literal 3, while FirstLevelId comes from AllLevelsBySort.
        /// ISSelectableForUse is true only for codes whose level value equals 3.
        /// </summary>
        public int LastLevelId { get { return 3; } }
        public int FirstLevelId { get { return FirstLevel; } }
        public bool ISSelectableForUse { get { return LevelId == LastLevelId; } }

        public string NewCode2 { get { return newCode2; } }
        public bool HASPrePay { get { return hASPrePay; } }
        public bool HASTempPey { get { return hASTempPey; } }


        public string T1IndexSupport
        {
            get { return t1IndexSupport; }
            // Returns early when the value is unchanged, so mustSave is raised only by a real
            // change.
            set { if (t1IndexSupport == value) { return; } t1IndexSupport = value; mustSave = true; }
        }



        /// <summary>
        /// Once the chain is non-empty it is kept for the object's lifetime, even if Code1 or
        /// ParentId is set later. An empty result is fetched again on every call.
        /// </summary>
        public List<AccCode> ParentToCode()
        {
            if (_ParentToCode == null || _ParentToCode.Count == 0)
            {
                _ParentToCode = AccCode.GetParentLists(this);
            }
            return _ParentToCode;
        }

        /// <summary>
        /// Maps LevelId 0 to 3 to fixed display labels. Any other value gives an empty string.
        /// </summary>
        public string GetLevelName()
        {
            switch (this.LevelId)
            {
                case 0:
                    return "گروه";
                case 1:
                    return "کل";
                case 2:
                    return "معين";
                case 3:
                    return "جزء معين";
                default:
                    return "";
            }
        }

        #region Implementing TELVEVIO.DATA.Interfaces.ITrvBrowsabale<AccCode>
        /// <summary>
        /// Retries up to 50 times. An exception, a null result and an empty list all count as
        /// failure, and each failure clears all cached data with
        /// CacheControl.ClearAllCachedData(-100) before the next try. After 50 failures it returns
        /// null, never an empty list.
        /// </summary>
        List<AccCode> TELVEVIO.DATA.Interfaces.ITrvBrowsabale<AccCode>.GetFirstLevelData()
        {
            List<AccCode> result = null;
            int tries = 0;
            while (result == null && tries < 50)
            {
                tries++;
                try
                {

                    result = GetFirstLevelData();

                }
                catch
                {
                    result = null;
                }

                if (result != null && result.Count == 0)
                {
                    result = null;
                }
                if (result == null)
                {
                    CacheControl.ClearAllCachedData(-100);
                }
            }

            return result;
        }

        public List<AccCode> GetNextLevelData(AccCode parent, AccCode current)
        {
            return GetNextLevelDataByRetry(parent, current);
        }

        public List<AccCode> GetNextLevelData()
        {
            // Uses this object as the node whose children are wanted.
            return GetNextLevelDataByRetry(null, this);
        }

        /// <summary>
        /// A null node, or one at LastLevel, returns null without a query. Otherwise children are
        /// loaded by the node's Id. Up to 20 tries are made, each failure clearing all cached data
        /// as in the first-level variant. A node with no children therefore causes 20 loads and
        /// cache clears before null comes back.
        /// </summary>
        public static List<AccCode> GetNextLevelDataByRetry(AccCode parent, AccCode current)
        {
            if (current == null)
            {
                return null;
            }
            if (current.codelevel == AccCode.LastLevel)
            {
                return null;
            }

            List<AccCode> result = null;
            int tries = 0;
            while (result == null && tries < 20)
            {
                tries++;
                try
                {

                    result = GetCodes(-100, current.Id, false);
                }
                catch
                {
                    result = null;
                }

                if (result != null && result.Count == 0)
                {
                    result = null;
                }
                if (result == null)
                {
                    CacheControl.ClearAllCachedData(-100);
                }
            }

            return result;
        }

        /// <summary>
        /// Goes through the retrying lookup, so it returns null for last-level codes and for nodes
        /// without children.
        /// </summary>
        public List<AccCode> GetChildCacehedCodes()
        {
            return GetNextLevelData();
        }

        public List<AccCode> GetParentToThis()
        {
            return GetParentLists(this);
        }

        /// <summary>
        /// Single load by parent id with no retry. The result is the sorted list from GetCodes and
        /// may be empty.
        /// </summary>
        public List<AccCode> GetNextLevelData(int currentId)
        {
            return GetCodes(-100, currentId, false);
        }
        /// <summary>
        /// Delegates to CacheControl.Refresh. The static fields of this class, such as the
        /// check-code lists and AccCode675, are not reset here.
        /// </summary>
        public void Refresh()
        {
            CacheControl.Refresh();
        }
        #endregion Implementing ITrvBrowsabale

        /// <summary>
        /// When HasInitial is set, one of four stored ids is chosen by forModify and T2MIsDoulati.
        /// A stored value of zero or below, or HasInitial being false, falls back to the fixed
        /// numbers. For example, with HasInitial true, forModify false, T2MIsDoulati false and
        /// InitialOtherSideCodeIdT -1, the result is 675.
        /// </summary>
        public int GetInitialOtherSideCodeId(string T2MCode, bool forModify)
        {
            int result = -1;
            if (HasInitial)
            {
                if (forModify)
                {
                    if ( CRDT.Helper.CreditSourceHelper.T2MIsDoulati(T2MCode))
                    {
                        result = initialOtherSideCodeIdModifyD;
                    }
                    else
                    {
                        result = initialOtherSideCodeIdModifyT;
                    }
                }
                else
                {
                    if ( CRDT.Helper.CreditSourceHelper.T2MIsDoulati(T2MCode))
                    {
                        result = InitialOtherSideCodeIdD;
                    }
                    else
                    {
                        result = InitialOtherSideCodeIdT;
                    }
                }

            }

            if (result > 0)
            {
                return result;
            }
            else
            {
                return GetAccCodeIdForInitialGoods(T2MCode, forModify);
            }


        }

        /// <summary>
        /// Relies on deeper levels having larger byte values. The own level returns the whole code,
        /// and a deeper level returns an empty string. A higher level returns that level's prefix,
        /// so "500101" with the two-character level gives "50". A level unknown to GetLevelLen has
        /// length 0 and yields an empty string.
        /// </summary>
        public string GetCodeForLevel(byte witchLevel)
        {
            if (witchLevel == Codelevel)
            {
                return code;
            }
            else if (witchLevel > Codelevel)
            {
                return "";
            }
            int levLen = AccCode.GetLevelLen(witchLevel);
            if (code.Length < levLen)
            {
                return "";
            }
            return code.Substring(0, levLen);

        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// CodeG, CodeK, CodeM and CodeJ return entries 0 to 3 of the parent chain. Each returns
        /// null when the chain is too short, or when an exception occurs, after reporting it
        /// through SaveError.
        /// </summary>
        public AccCode CodeG()
        {
            try
            {
                if (this.ParentToCode() != null && this.ParentToCode().Count > 0)
                {
                    return this.ParentToCode()[0];
                }
            }
            catch (Exception ee)
            {
                SaveError(ee);
            }
            return null;
        }

        public AccCode CodeK()
        {
            try
            {
                if (this.ParentToCode() != null && this.ParentToCode().Count > 1)
                {
                    return this.ParentToCode()[1];
                }
            }
            catch (Exception ee)
            {
                SaveError(ee);
            }
            return null;
        }

        public AccCode CodeM()
        {
            try
            {
                if (this.ParentToCode() != null && this.ParentToCode().Count > 2)
                {
                    return this.ParentToCode()[2];
                }
            }
            catch (Exception ee)
            {
                SaveError(ee);
            }
            return null;
        }

        public AccCode CodeJ()
        {
            try
            {
                if (this.ParentToCode() != null && this.ParentToCode().Count > 3)
                {
                    return this.ParentToCode()[3];
                }
            }
            catch (Exception ee)
            {
                SaveError(ee);
            }
            return null;
        }


        /// <summary>
        /// Each Is_ property passes this object's Code to the matching static CodeIs_ test.
        /// </summary>
        public bool Is_UsedCreditForControl
        {
            get
            {
                return CodeIs_UsedCreditForControl(Code);
            }
        }

        public bool Is_NetAssetCredit
        {
            get
            {
                return CodeIs_NetAssetCredit(Code);
            }
        }

        public bool Is_PureUsedCredit
        {
            get
            {
                return CodeIs_PureUsedCredit(Code);
            }
        }

        public bool Is_Imprest
        {
            get
            {
                return CodeIs_Imprest(Code);
            }
        }


        public bool Is_PrePaid
        {
            get
            {
                return CodeIs_PrePaid(Code);
            }
        }


        public bool Is_TempPaid
        {
            get
            {
                return CodeIs_TempPaid(Code);
            }
        }


        public bool Is_CostFromCredit
        {
            get
            {
                return CodeIs_CostFromCredit(Code);
            }
        }

        /// <summary>
        /// The Length check guards the two-character Substring, so "9" gives false instead of
        /// throwing.
        /// </summary>
        public static bool CodeIs_UsedCreditForControl(string Code)
        {
            return !string.IsNullOrEmpty(Code) && Code.Length > 1 && Code.Substring(0, 2) == "94";
        }

        /// <summary>
        /// True for any code starting with '5', including the four codes behind AccCode675 to
        /// AccCode680.
        /// </summary>
        public static bool CodeIs_NetAssetCredit(string Code)
        {
            return !string.IsNullOrEmpty(Code) && Code.Length > 0 && Code[0] == '5';
        }

        public static bool CodeIs_PureUsedCredit(string Code)
        {
            // Exact match on two whole codes only; prefixes do not count.
            return !string.IsNullOrEmpty(Code) && (Code == "912001" || Code == "912009");
        }

        public static bool CodeIs_Imprest(string Code)
        {
            return !string.IsNullOrEmpty(Code) && Code.Length > 3 && Code.Substring(0, 4) == "1070";
        }

        /// <summary>
        /// "189001" has to be listed on its own because its four-character prefix "1890" is not
        /// among the accepted prefixes.
        /// </summary>
        public static bool CodeIs_PrePaid(string Code)
        {
            return !string.IsNullOrEmpty(Code) &&
            (
            Code == "189001" ||
            (
            Code.Length > 3 &&
            (
            Code.Substring(0, 4) == "1701" ||
            Code.Substring(0, 4) == "1702" ||
            Code.Substring(0, 4) == "1801" ||
            Code.Substring(0, 4) == "1809"
            )
            )
            );
        }

        public static bool CodeIs_TempPaid(string Code)
        {
            // Same shape as CodeIs_PrePaid: one exact code whose prefix "1890" is not accepted,
            // plus two four-character prefixes.
            return !string.IsNullOrEmpty(Code) && (Code == "189002" || (Code.Length > 3 && (Code.Substring(0, 4) == "1820" || Code.Substring(0, 4) == "1830")));
        }

        public static bool CodeIs_CostFromCredit(string Code)
        {
            // Checked in two steps: first a set of two-character prefixes, then a set of
            // four-character prefixes. "7101" passes at the first step and "3070" at the second. A
            // one-character code such as "7" fails at once, because bab stays empty.
            if (string.IsNullOrEmpty(Code))
            {
                return false;
            }

            string bab = Code.Length > 1 ? Code.Substring(0, 2) : "";
            if (bab == "")
            {
                return false;
            }
            if (bab == "71" || bab == "72" || bab == "73" || bab == "74" || bab == "75" || bab == "76" || bab == "77" ||
                bab == "21" || bab == "22" || bab == "26")
            {
                return true;
            }
            string moein = Code.Length > 3 ? Code.Substring(0, 4) : "";
            if (moein == "")
            {
                return false;
            }
            if (moein == "1601" || moein == "1602" || moein == "2001" || moein == "2002" ||
                moein == "2003" || moein == "2004" || moein == "3001" || moein == "3010" ||
                moein == "3070" || moein == "3071" || moein == "3080" || moein == "3081" ||
                moein == "3099" || moein == "3101" || moein == "3102" || moein == "3110")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// On the server each row's "code" column is reloaded through LoadByCode, so results come
        /// from the cached tree rather than from the search row. Rows that throw or are not found
        /// are skipped silently. A client sends the whole container to the server and turns a null
        /// reply into an empty list.
        /// </summary>
        public static List<AccCode> ConvertFromSearchResult(DataContainer dc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    AccCode tmp = null;
                    List<AccCode> result = new List<AccCode>(dc.Data.Count);
                    dc.AllRows().ForEach(res =>
                    {
                        try
                        {
                            tmp = AccCode.LoadByCode(res["code"].Value.ToString());
                            if (tmp != null) { result.Add(tmp); }
                        }
                        catch { }
                    });

                    return result;
                }
                else
                {
                    List<AccCode> tmp = APSHelper.Execute<AccCode>(MethodInfo.GetCurrentMethod().Name, dc) as List<AccCode>;
                    if (tmp == null)
                    {
                        return new List<AccCode>();
                    }
                    return tmp;

                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The server fills _HasCheckCodesAPS and a client fills _HasCheckCodesClient. Whichever
        /// one is refilled also resets the three derived group, total and sub-level lists.
        /// </summary>
        private static List<AccCode> _HasCheckCodesAPS;
        private static List<AccCode> _HasCheckCodesClient;
        private const string SPLoadHasCheck = "usp_ACC_Load_CodesHasCheckList";

        /// <summary>
        /// A null or empty list triggers a reload, so an empty result is queried again on every
        /// call. Clearing _HasCheckCodes_G, _K and _M makes them rebuild from the fresh list. Rows
        /// that BaseConverter cannot convert are dropped.
        /// </summary>
        public static List<AccCode> HasCheckCodes()
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                if (_HasCheckCodesAPS == null || _HasCheckCodesAPS.Count == 0)
                {
                    _HasCheckCodes_G = null;
                    _HasCheckCodes_K = null;
                    _HasCheckCodes_M = null;

                    _HasCheckCodesAPS = new List<AccCode>();
                    DataContainer dc = DALCaller.DoExecute((short)10301, SPLoadHasCheck);
                    if (dc != null && dc.Data != null && dc.Data.Count > 0)
                    {
                        foreach (DataContainer.DataRow dr in dc.AllRows())
                        {
                            AccCode tmp = AccCode.BaseConverter(dr);
                            if (tmp != null)
                            {
                                _HasCheckCodesAPS.Add(tmp);
                            }
                        }
                    }
                }
                return _HasCheckCodesAPS;

            }
            else
            {
                if (_HasCheckCodesClient == null || _HasCheckCodesClient.Count == 0)
                {
                    _HasCheckCodes_G = null;
                    _HasCheckCodes_K = null;
                    _HasCheckCodes_M = null;

                    _HasCheckCodesClient = APSHelper.Execute<AccCode>(MethodInfo.GetCurrentMethod().Name) as List<AccCode>;
                }
                return _HasCheckCodesClient;
            }
        }

        private static List<AccCode> _HasCheckCodes_G;

        /// <summary>
        /// Collects the distinct first characters of the check codes in order of first appearance
        /// and loads each one with LoadByCode. Codes "1070xx" and "1820xx" give the single group
        /// "1". Prefixes that fail to load are left out.
        /// </summary>
        public static List<AccCode> HasCheckCodes_G()
        {
            if (_HasCheckCodes_G == null || _HasCheckCodes_G.Count == 0)
            {
                List<string> Gs = new List<string>();
                foreach (AccCode code in HasCheckCodes())
                {
                    if (!Gs.Contains(code.Code.Substring(0, 1)))
                    {
                        Gs.Add(code.Code.Substring(0, 1));
                    }
                }
                _HasCheckCodes_G = new List<AccCode>();
                AccCode tg = null;
                foreach (string G in Gs)
                {
                    tg = AccCode.LoadByCode(G);
                    if (tg != null)
                    {
                        _HasCheckCodes_G.Add(tg);
                    }
                }

            }
            return _HasCheckCodes_G;
        }

        private static List<AccCode> _HasCheckCodes_K;

        /// <summary>
        /// Same as HasCheckCodes_G, but using two-character prefixes, so "1070xx" and "1072xx" both
        /// give "10".
        /// </summary>
        public static List<AccCode> HasCheckCodes_K()
        {
            if (_HasCheckCodes_K == null || _HasCheckCodes_K.Count == 0)
            {
                List<string> Ks = new List<string>();
                foreach (AccCode code in HasCheckCodes())
                {
                    if (!Ks.Contains(code.Code.Substring(0, 2)))
                    {
                        Ks.Add(code.Code.Substring(0, 2));
                    }
                }
                _HasCheckCodes_K = new List<AccCode>();
                AccCode tg = null;
                foreach (string K in Ks)
                {
                    tg = AccCode.LoadByCode(K);
                    if (tg != null)
                    {
                        _HasCheckCodes_K.Add(tg);
                    }
                }

            }
            return _HasCheckCodes_K;
        }


        /// <summary>
        /// Keeps totals whose first character equals the group's first character. A null group
        /// gives an empty list, and a group with an empty code throws.
        /// </summary>
        public static List<AccCode> HasCheckCodes_KByParent(AccCode group)
        {
            List<AccCode> result = new List<AccCode>();
            if (group != null)
            {

                foreach (AccCode K in HasCheckCodes_K())
                {
                    if (K.Code[0] == group.Code[0])
                    {
                        result.Add(K);
                    }
                }

            }
            return result;
        }

        private static List<AccCode> _HasCheckCodes_M;

        /// <summary>
        /// Same as HasCheckCodes_G, but using four-character prefixes. Every check code must be at
        /// least four characters long, or Substring throws.
        /// </summary>
        public static List<AccCode> HasCheckCodes_M()
        {
            if (_HasCheckCodes_M == null || _HasCheckCodes_M.Count == 0)
            {
                List<string> Ms = new List<string>();
                foreach (AccCode code in HasCheckCodes())
                {
                    if (!Ms.Contains(code.Code.Substring(0, 4)))
                    {
                        Ms.Add(code.Code.Substring(0, 4));
                    }
                }
                _HasCheckCodes_M = new List<AccCode>();
                AccCode tg = null;
                foreach (string M in Ms)
                {
                    tg = AccCode.LoadByCode(M);
                    if (tg != null)
                    {
                        _HasCheckCodes_M.Add(tg);
                    }
                }

            }
            return _HasCheckCodes_M;
        }

        /// <summary>
        /// Compares the first two characters of each sub-level code with the given total's code.
        /// </summary>
        public static List<AccCode> HasCheckCodes_MByParent(AccCode Koll)
        {
            List<AccCode> result = new List<AccCode>();
            if (Koll != null)
            {

                foreach (AccCode M in HasCheckCodes_M())
                {
                    if (M.Code.Substring(0, 2) == Koll.Code.Substring(0, 2))
                    {
                        result.Add(M);
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Matches by ParentId against the given code's Id rather than by prefix. It returns the
        /// check codes themselves, not loaded ancestors.
        /// </summary>
        public static List<AccCode> HasCheckCodes_JByParent(AccCode Moein)
        {
            List<AccCode> result = new List<AccCode>();
            if (Moein != null)
            {

                foreach (AccCode J in HasCheckCodes())
                {
                    if (J.ParentId == Moein.Id)
                    {
                        result.Add(J);
                    }
                }

            }
            return result;
        }



        #endregion Static and Operators

        #region ISearchble Implements
        /// <summary>
        /// Only LastLevel is searchable by default. GetUseableLevels joins the entries with commas
        /// and drops the trailing one, so a single entry gives just its number.
        /// </summary>
        public static readonly byte[] UsableLevel = new byte[] { LastLevel };

        string GetUseableLevels
        {
            get
            {
                string result = "";
                foreach (byte item in UsableLevel)
                {
                    result += item.ToString() + ",";
                }
                if (result.Length > 0)
                {
                    result = result.Remove(result.Length - 1);
                }
                return result;
            }
        }

        /// <summary>
        /// A LevelCanSelect of "4" returns an empty list without searching. An empty LevelCanSelect
        /// falls back to the default levels. Found rows are turned back into cached objects through
        /// ConvertFromSearchResult.
        /// </summary>
        object Search.IBaseSearchable.DoSearch(Search.SearchObject FieldObject, string SP_Name, int T3Id)
        {
            if (FieldObject.LevelCanSelect == "4")
            {
                return new List<AccCode>();
            }
            DataContainer dc = Search.SearchHelper.DoSearch(FieldObject, SP_Name, T3Id, FieldObject.LevelCanSelect == "" ? GetUseableLevels : FieldObject.LevelCanSelect);
            if (dc == null || dc.Data.Count == 0)
            {
                return new List<AccCode>();
            }
            return AccCode.ConvertFromSearchResult(dc);
        }

        List<Search.SearchObject> Search.IBaseSearchable.FieldObjects()
        {
            return new List<Search.SearchObject> { new Search.SearchObject("Code", "كد"), new Search.SearchObject("Name", "نام") };
        }

        string Search.IBaseSearchable.SP_Name
        {
            get { return "Usp_Acc_SearchAccCode"; }
        }

        public long SearchId
        {
            get { return Id; }
        }

        public string SearchName
        {
            get { return Name; }
        }


        public string SearchCode
        {
            get
            {
                return Code;
            }
        }

        public int SearchCount { get; set; }

        public DateTime SearchSelectTime { get; set; }

        /// <summary>
        /// Converts SearchSelectTime through the HSDate cast and formats it with the given pattern.
        /// </summary>
        public string SearchHsDateTime
        {
            get { return ((HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
        }

        /// <summary>
        /// Looks up this object's own id through the cache.
        /// </summary>
        public object LoadBySearchId(int userId)
        {
            return GetById(id);
        }
        #endregion ISearchble Implements


        #region IComparer and IComparable

        /// <summary>
        /// Two nulls compare as 0, and a null x sorts first. Any other pair is ordered by
        /// CompareTo, which defers to BaseNameCode.
        /// </summary>
        public int Compare(AccCode x, AccCode y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            else if (x == null)
            {
                return -1;
            }

            else
            {
                return x.CompareTo(y);
            }
        }

        /// <summary>
        /// Both CompareTo forms defer to BaseNameCode.CompareTo, which therefore sets the order
        /// that GetCodes sorts by.
        /// </summary>
        public int CompareTo(AccCode other)
        {
            return base.CompareTo((object)other);
        }
        int IComparable.CompareTo(object obj)
        {
            return base.CompareTo(obj);
        }

        #endregion IComparer and IComparable
    }
}
