/*
 * Models one node of a level-based organisational tree whose code is a prefix chain: each level's
 * code extends its ancestor's code, and single-character codes from fixed levels are embedded at
 * set positions. Lookups start from the cached first-level list and walk down through GetByParent,
 * GetFixedLevelData and GetNextLevelData, matching code prefixes whose lengths come from the
 * static level tables. Most public static methods run their body only when
 * BELDEVAN.ExecutedIsServer is true. Otherwise they forward the call to APSHelper under their own
 * method name, so the name and argument order must match on both sides. Each instance caches its
 * title and its level-1 ancestor after the first lookup.
 */
namespace RATES.BL.ORG
{
    using TELVEVIO.DATA.Interfaces;
    using TELVEVIO.DATA.Types;
    using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
    using RATES.BL.Cache;
    using RATES.BL.Helper;
    using RATES.BL.Interfaces.ORG;
    using RATES.BL.Search;
    using RATES.DAL.Helper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Serializable entity holding one row's fields; FillBy populates them, and the Independent,
    /// Active and LevelId setters raise mustSave only when the value actually changes.
    /// </summary>
    [Serializable]
    public class T3 : BaseNameCode, ITrvBrowsabale<T3>, IT3, IBaseSearchable
    {
        public const Int16 TypeId = 18;

        #region اطلاعات سطح
        /// <summary>
        /// Level ids in tree order; index i here pairs with index i in LevelLength, and FirstLevel
        /// and LastLevel read the two ends of this array.
        /// </summary>
        public static readonly byte[] AllLevelsBySort = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7 };
        /// <summary>
        /// For levels 0, 1, 3, 5 and 7 the entry is the full code length, cumulative from the root:
        /// 2, 3, 6, 9, 12. Each of these levels therefore extends its ancestor's code. Fixed levels
        /// 2, 4 and 6 have one-character codes, which sit inside deeper codes right after their
        /// parent's prefix. For example, a level-3 code of 6 characters is the level-1 prefix (3),
        /// then the level-2 character, then 2 more.
        /// </summary>
        public static readonly int[] LevelLength = new int[8]
        {
            2,//Univer
            3,//Arz
            1,//Jozye
            6,//Setad
            1,//Diploma
            9,//Solnevik
            1,//Mobdae
            12,//Unit
        };
        //برای تولید کد بر اساس مستقل نبودن داریم
        public static readonly int[] RealLevelLength = new int[8]
        {
            2,//Univer
            1,//Arz
            1,//Jozye
            2,//Setad
            1,//Diploma
            2,//Solnevik
            1,//Mobdae
            2,//Unit
        };
        /// <summary>
        /// Levels whose data is one shared list loaded by level rather than by parent, so
        /// GetFixedLevelData serves them and their objects have no parent chain of their own.
        /// </summary>
        public static readonly byte[] FixedLevels = new byte[3] { 2, 4, 6 };
        /// <summary>
        /// Exactly the levels for which ISSelectableForUse is true; UseableLevelStr turns them into
        /// the comma list sent with searches.
        /// </summary>
        public static readonly byte[] UsableLevel = new byte[4] { 1, 3, 5, 7 };
        public static byte FirstLevel { get { return AllLevelsBySort[0]; } }
        public static byte LastLevel { get { return AllLevelsBySort[AllLevelsBySort.Length - 1]; } }
        /// <summary>
        /// Linear lookup of a level's code length through the paired arrays; an id not in
        /// AllLevelsBySort yields 0, which makes length checks in GetCodeForLevel fail closed.
        /// </summary>
        public static int GetLevelLen(byte levelId)
        {
            for (int i = 0; i < AllLevelsBySort.Length; i++)
            {
                if (AllLevelsBySort[i] == levelId)
                    return LevelLength[i];
            }
            return 0;
        }
        /// <summary>
        /// Reverse lookup from a code length to a level id; the first match wins, so length 1 gives
        /// level 2 and never 4 or 6. When no entry matches, the result is 0.
        /// </summary>
        public static byte GetLengthLev(int length)
        {
            for (int i = 0; i < LevelLength.Length; i++)
            {
                if (LevelLength[i] == length)
                    return AllLevelsBySort[i];
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// پدر شی جاری
        /// </summary>
        public int ParentId { get { return pId; } }
        public bool HasUDNo { get { return hasUDNo; } }

        #region properties
        private byte level; //سطح
        private byte type;  // نوع سازمانی
        private bool hasUDNo;  // آیا دارای شماره شناسایی وزارت می باشد
        private int pId;  //ردیف مربوط  به پدر شی جاری
        /// <summary>
        /// The parent's code; GetNextUnFixedLevelData compares it plus one fixed-level character
        /// against the start of this object's code.
        /// </summary>
        private string pCode;
        private byte pLevel;
        private bool independent;
        /// <summary>
        /// Starts at -1 from the constructor; SetadId returns it only when this object is not
        /// itself at setad level.
        /// </summary>
        protected int setadId;  // سطح ستادی مربوط به شی جاری
        protected bool active;  // آیا در وزارتخانه فعال است یا خیر
        private string nationalId;
        private string postalCode;

        protected bool iSSetad = false;
        /// <summary>
        /// Caches GetSetad's result; it stays null when no match is found, so that search repeats
        /// on later calls.
        /// </summary>
        private T3 _setadOfThis;
        [NonSerialized]
        public List<T3> _TempChildList;
        public int PId { get { return pId; } }
        public string PCode { get { return pCode; } }
        public byte PLevel { get { return pLevel; } }
        /// <summary>
        /// The setter raises mustSave only on a real change, so assigning the same value keeps the
        /// object clean.
        /// </summary>
        public bool Independent
        {
            get { return independent; }
            set
            {
                if (independent != value)
                {
                    independent = value;
                    this.mustSave = true;
                }
            }
        }

        /// <summary>
        /// A setad-level object is its own setad, so its own Id is returned instead of the stored
        /// setadId.
        /// </summary>
        public int SetadId { get { if (ISSetad) return this.Id; else return setadId; } }

        public bool Active
        {
            get { return active; }
            set
            {
                if (active == value)
                    return;
                active = value;
                this.mustSave = true;
            }
        }
        public string ActiveName { get { if (Active) return "فعال"; else return "غير فعال"; } }
        public string IndepName { get { if (Independent) return "مستقل"; else return "غير مستقل"; } }
        /// <summary>
        /// A 3-character code is treated as setad level even when the flag is false, since 3 is the
        /// cumulative code length of level 1. The setter does not raise mustSave.
        /// </summary>
        public bool ISSetad
        {
            get { return iSSetad || Code.Length == 3; }
            protected set
            {
                if (iSSetad == value)
                    return;
                iSSetad = value;
            }
        }
        /// <summary>
        /// Finds the level-1 ancestor by matching the first 2 characters of Code against the
        /// first-level list. It then matches the first 3 characters among that entry's next-level
        /// data. Codes shorter than 3 have no such ancestor and yield null.
        /// </summary>
        public IT3 GetSetad()
        {
            if (ISSetad)
                return this;
            if (_setadOfThis == null)
            {
                if (Code.Length < 3)
                    return null;
                if (Code.Length == 3)
                {
                    _setadOfThis = this;
                    return _setadOfThis;
                }
                //باید پیدا شود
                var firstCode = Code.Substring(0, 2);
                // Only one first-level entry can carry the 2-character prefix, so the loop breaks
                // after that entry's children are searched, whether or not a match was found.
                foreach (T3 levFirst in GetFirstLevelData())
                {
                    if (levFirst.Code == firstCode)
                    {
                        var SetdCode = Code.Substring(0, 3);
                        foreach (T3 item in GetNextLevelData(null, levFirst))
                        {
                            if (item.Code == SetdCode)
                            {
                                _setadOfThis = item;
                                return _setadOfThis;
                            }
                        }
                        break;
                    }
                }
            }
            return _setadOfThis;
        }
        /// <summary>
        /// Cached display title; "" means not yet computed, and also means levels that get no
        /// title.
        /// </summary>
        private string _T3Title = "";
        /// <summary>
        /// On the server, builds a display title by level. Level 1 uses the bare name. Levels 3 and
        /// 5 prefix the name with the name of the fixed-level entry whose one-character code is
        /// embedded in this code. Any other level leaves the title empty. The result is stored on
        /// the object, so a second call returns it directly.
        /// </summary>
        public static string GetT3Title(T3 t3)
        {
                if (t3 == null)
                    return "";
                if (t3._T3Title != "")
                    return t3._T3Title;
                else
                {
                    var title = "";
            string pr = "";
                    try
                    {
                if (BELDEVAN.ExecutedIsServer)
                        {
                            switch (t3.level)
                            {
                                case 1:
                                    {
                                title = t3.Name;
                                        break;
                                    }
                                // For a level-3 code like "123456", index 3 holds "4", the level-2
                                // character after the 3-character level-1 prefix, so the entry
                                // with code "4" supplies the prefix name.
                                case 3:
                                    {
                                        var allPost = T3.GetFixedLevelData(2);
                                        var c = t3.Code.Substring(3, 1);
                                        foreach (var item in allPost)
                                        {
                                            if (item.Code == c)
                                            {
                                        pr = item.Name;
                                                break;
                                            }
                                        }
                                        // The prefix is skipped when the name already contains it.
                                        // When no fixed entry matched, pr is "" and Contains("")
                                        // is true, so the bare name is used.
                                        if (t3.Name.Contains(pr))
                                    title = t3.Name;
                                        else
                                    title = pr + " " + t3.Name;

                                        break;
                                    }
                                // Same scheme one step down: in a 9-character level-5 code, index
                                // 6 holds the level-4 character that follows the 6-character
                                // level-3 prefix.
                                case 5:
                                    {
                                        var allPost = T3.GetFixedLevelData(4);
                                        var c = t3.Code.Substring(6, 1);
                                        foreach (var item in allPost)
                                        {
                                            if (item.Code == c)
                                            {
                                        pr = item.Name;
                                                break;
                                            }
                                        }
                                        if (t3.Name.Contains(pr))
                                        title = t3.Name;
                                        else
                                    title = pr + " " + t3.Name;

                                        break;
                                    }
                            }

                    // Only the server path writes the cache here; on the client the instance
                    // overload below stores the forwarded result.
                    t3._T3Title = title;
                        }
                        else
                        {
                            // The remote side runs this same method by name with t3 as argument
                            // and returns the title as an object, cast back with as.
                            title = APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, t3) as string;
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    if (title == null)
                        return "";
                    return title;
                }
            }
        /// <summary>
        /// Computes once through the static overload, and normalises null to "". Levels with no
        /// title keep "", so they recompute on every call.
        /// </summary>
        public string GetT3Title()
        {
            if (_T3Title == "")
                _T3Title = GetT3Title(this);
            if (string.IsNullOrEmpty(_T3Title)) _T3Title = "";
            return _T3Title;
        }
        #endregion
        /// <summary>
        /// The setter is protected and marks the object for saving only when the level changes.
        /// </summary>
        public byte LevelId { get { return level; } protected set { if (level != value) { level = value; this.mustSave = true; } } }
        /// <summary>
        /// Private constructor with sentinel values (255 for the byte fields, -1 for ids and "" for
        /// pCode) that FillBy is expected to overwrite. Outside this class, objects come from
        /// getNew, BaseConverter or the loader methods.
        /// </summary>
        T3()
        {
            level = 255;
            type = 255;
            hasUDNo = true;
            pId = -1;
            pCode = "";
            pLevel = 255;
            independent = false;
            setadId = -1;
        }

        /// <summary>
        /// The public way to obtain a blank instance, since the constructor is private.
        /// </summary>
        public static T3 getNew()
        {
            return new T3();
        }
        public bool ISFixLevel { get { return LevelIsFixData(level); } }
        /// <summary>
        /// True exactly for levels 1, 3, 5 and 7: fixed levels and the root level are excluded.
        /// </summary>
        public bool ISSelectableForUse { get { return !ISFixLevel && !this.LevelId.Equals(FirstLevel); } }
        public int LevelLen { get { return GetLevelLen(level); } }
        /// <summary>
        /// Extracts the code this object's ancestor at witchLevel would have. An object's own level
        /// returns its full code. A deeper level, or any request made on a fixed-level object,
        /// returns "". Non-fixed ancestors are the leading prefix of that level's length. A fixed
        /// ancestor is the single character right after its parent level's prefix. Example for
        /// level-5 code "ABCDEFGHI": level 0 "AB", 1 "ABC", 2 "D", 3 "ABCDEF", 4 "G".
        /// </summary>
        public string GetCodeForLevel(byte witchLevel)
        {
            if (witchLevel == this.level)
                return code;
            if (ISFixLevel || witchLevel > this.level)
                return "";
            var len = GetLevelLen(witchLevel);
            // The prefix must be strictly shorter than the code, because an equal length would
            // mean the object is at that level, which the first check already handles.
            if (code.Length < len + 1)
                return "";
            if (FixedLevels.Contains(witchLevel))
            {
                // Offset of the fixed character equals the parent level's cumulative length: 3 for
                // level 2, 6 for level 4, 9 for level 6. The code must also reach one character
                // past it.
                var parentLenght = GetLevelLen(GetParent_LevelId(witchLevel));
                if (code.Length < len + parentLenght + 1)
                    return "";
                return code.Substring(parentLenght, len);
            }
            else
                return code.Substring(0, len);
        }

        /// <summary>
        /// Returns the chain from the root down to and including this object, built by
        /// GetParentLists.
        /// </summary>
        public List<T3> GetParentToThis()
        {
            return GetParentLists(this);
        }

        /// <summary>
        /// On the server, scans a cached list loaded by a stored procedure and keyed on a value
        /// derived from id. Ids below 1 return null without any call.
        /// </summary>
        public static T3 GetById(int id)
        {
            if (id < 1)
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                foreach (var item in CachableList<T3>.GetLoadedAfterCheck("usp_ORG_Load_T3ForList", -100, DBUtils.UF_Pub_IdETCCreatorForListForETC(id)))
                {
                    if (item.Id == id)
                        return item;
                }
                return null;
            }
            else
                return APSHelper.ExecuteGetObject<T3>(MethodInfo.GetCurrentMethod().Name, id);
        }

        /// <summary>
        /// With a positive parentId only that parent's cached children are scanned. Otherwise it
        /// falls back to the single-id overload.
        /// </summary>
        public static T3 GetById(int id, int parentId)
        {
            if (id < 1)
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    if (parentId < 1)
                        return GetById(id);
                    foreach (var t3 in GetByParent(parentId))
                    {
                        if (t3.Id == id)
                            return t3;
                    }
                    return null;
                }
                else
                    return APSHelper.ExecuteGetObject<T3>(MethodInfo.GetCurrentMethod().Name, id, parentId);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the level-1 node above a code. It first takes the 2-character first-level
        /// prefix, then searches that entry's children for the 3-character prefix. For "123456" it
        /// looks for "12", then "123". Codes shorter than 3 return null.
        /// </summary>
        public static T3 GetUniverCity(string Code)
        {
            if (string.IsNullOrEmpty(Code))
                return null;
            if (Code.Length < 3)
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var UniverCode = Code.Substring(0, LevelLength[0]);
                    foreach (T3 univ in GetFirstLevelData())
                    {
                        if (univ.Code == UniverCode)
                        {
                            var setad = Code.Substring(0, LevelLength[1]);
                            foreach (T3 item in GetByParent(univ.Id))
                            {
                                if (item.Code == setad)
                                    return item;
                            }
                            break;
                        }
                    }
                    return null;
                }
                else
                    return APSHelper.ExecuteGetObject<T3>(MethodInfo.GetCurrentMethod().Name, Code);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Resolves a code to its node by walking the chain with GetParntToThisBy. The last node is
        /// returned only when its code equals the whole input, so a code whose deeper part does not
        /// exist yields null rather than its nearest ancestor.
        /// </summary>
        public static T3 GetBy(string Code)
        {
            if (Code == null)
                return null;
            if (Code.Length < 2)
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var lst = GetParntToThisBy(Code);
                    if (lst == null)
                        return null;
                    var cnt = lst.Count;
                    if (cnt == 0)
                        return null;
                    if (lst[cnt - 1].Code == Code)
                        return lst[cnt - 1];
                    return null;
                }
                else
                    return APSHelper.ExecuteGetObject<T3>(MethodInfo.GetCurrentMethod().Name, Code);
            }
            catch (Exception e)
            {
                // Any failure on either path is rethrown as a new Exception that carries only the
                // inner message.
                throw new Exception("BL_T32546Ln440:" + Environment.NewLine + e.Message);
            }
        }
        /// <summary>
        /// Walks down the non-fixed levels 0, 1, 3, 5 and 7 using the cumulative lengths 2, 3, 6, 9
        /// and 12. At each step it looks among the previous node's children for the code prefix of
        /// that length. The walk stops, returning what was found so far, at the first missing node
        /// or when the code is too short. For example, "123456789" yields nodes for "12", "123",
        /// "123456" and "123456789".
        /// </summary>
        public static List<T3> GetParntToThisBy(string Code)
        {
            if (string.IsNullOrEmpty(Code))
                return null;
            // Trimming happens before the length test, so surrounding spaces do not count toward
            // reaching a level.
            Code = Code.Trim();
            var len = Code.Length;
            if (len < LevelLength[0])
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var resultObj = new List<T3>();

                    #region Levels
                    #region lev1

                    var levCode = Code.Substring(0, LevelLength[0]);
                    T3 levRes = null;
                    foreach (T3 item in GetFirstLevelData())
                    {
                        if (item.Code == levCode)
                        {
                            levRes = item;
                            break;
                        }
                    }
                    if (levRes == null)
                        return resultObj;
                    resultObj.Add(levRes);
                    #endregion

                    #region lev2
                    if (len < LevelLength[1])
                        return resultObj;
                    levCode = Code.Substring(0, LevelLength[1]);

                    levRes = null;
                    foreach (T3 item in GetByParent(resultObj[0].Id))
                    {
                        if (item.Code == levCode)
                        {
                            levRes = item;
                            break;
                        }
                    }
                    if (levRes == null)
                        return resultObj;
                    resultObj.Add(levRes);
                    #endregion

                    #region lev3
                    // The level-3 node is searched among the level-1 node's children; the fixed
                    // level-2 character is only part of its 6-character code and is never resolved
                    // as a separate node here.
                    if (len < LevelLength[3])
                        return resultObj;
                    levCode = Code.Substring(0, LevelLength[3]);

                    levRes = null;
                    foreach (T3 item in GetByParent(resultObj[1].Id))
                    {
                        if (item.Code == levCode)
                        {
                            levRes = item;
                            break;
                        }
                    }
                    if (levRes == null)
                        return resultObj;
                    resultObj.Add(levRes);
                    #endregion

                    #region lev4
                    if (len < LevelLength[5])
                        return resultObj;
                    levCode = Code.Substring(0, LevelLength[5]);
                    levRes = null;
                    foreach (T3 item in GetByParent(resultObj[2].Id))
                    {
                        if (item.Code == levCode)
                        {
                            levRes = item;
                            break;
                        }
                    }
                    if (levRes == null)
                        return resultObj;
                    resultObj.Add(levRes);
                    #endregion

                    #region lev5
                    if (len < LevelLength[7])
                        return resultObj;
                    levCode = Code.Substring(0, LevelLength[7]);

                    levRes = null;
                    foreach (T3 item in GetByParent(resultObj[3].Id))
                    {
                        if (item.Code == levCode)
                        {
                            levRes = item;
                            break;
                        }
                    }
                    if (levRes == null)
                        return resultObj;
                    resultObj.Add(levRes);
                    #endregion
                    // At most five nodes are returned, one per non-fixed level; fixed-level nodes
                    // never appear in this list.
                    return resultObj;
                    #endregion
                }
                else
                    return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, Code) as List<T3>;
            }
            catch (Exception e)
            {
                throw new Exception("BL_T32546Ln440:" + Environment.NewLine + e.Message);
            }
        }
        /// <summary>
        /// Finds the node with levCode among the root list when no parent is given. Otherwise it
        /// searches the parent's next-level data, and the grandparent is needed there when the
        /// parent is a fixed-level node.
        /// </summary>
        static T3 GetLev1(T3 levParParRes, T3 levParRes, string levCode)
        {
            if (levParRes == null)
            {
                foreach (T3 item in GetFirstLevelData())
                {
                    if (item.code == levCode)
                    {
                        return item;
                    }
                }
            }
            else
            {
                foreach (T3 item in GetNextLevelData(levParParRes, levParRes))
                {
                    if (item.code == levCode)
                    {
                        return item;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Builds the ancestor chain of obj through the fixed levels too. It first collects obj's
        /// code for each level until one comes back empty, then resolves each code against the list
        /// below the previous two nodes. A level-3 object "123456" produces codes "12", "123", "4"
        /// and "123456", and the list ends with obj's own node. Fixed-level objects, null, and ids
        /// below 1 give an empty list.
        /// </summary>
        public static List<T3> GetParentLists(T3 obj)
        {
            List<T3> outT3s = null;
            if (obj != null && obj.Id > 0 && !obj.ISFixLevel)
            {
                try
                {
                    if (BELDEVAN.ExecutedIsServer)
                    {
                        var levCodes = new List<string>();
                        for (int i = 0; i < AllLevelsBySort.Length; i++)
                        {
                            var code = obj.GetCodeForLevel(AllLevelsBySort[i]);
                            if (code == "")
                                break;
                            levCodes.Add(code);
                        }
                        outT3s = new List<T3>();
                        // Index 0 searches the root list and index 1 needs only the root node.
                        // From index 2 on the grandparent is passed too, because a fixed-level
                        // node cannot list its children without it.
                        for (int i = 0; i < levCodes.Count; i++)
                        {
                            if (i == 0)
                                outT3s.Add(GetLev1(null, null, levCodes[i]));
                            else if (i == 1)
                                outT3s.Add(GetLev1(null, outT3s[0], levCodes[i]));
                            else
                                outT3s.Add(GetLev1(outT3s[i - 2], outT3s[i - 1], levCodes[i]));
                        }
                    }
                    else
                        outT3s = APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, obj) as List<T3>;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            // Never returns null: a null remote result or a skipped input becomes an empty list.
            if (outT3s == null)
                outT3s = new List<T3>();
            return outT3s;
        }
        /// <summary>
        /// Turns one data row into an instance. Any exception from FillBy is swallowed and null is
        /// returned, so callers must skip nulls. The name "BaseConverter" is also passed as text to
        /// the CachableList constructors below.
        /// </summary>
        public static T3 BaseConverter(DataRow dr)
        {
            try
            {
                T3 result = new T3();
                result.FillBy(dr);
                return result;
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// Returns the level after currenLevelId; the last level and unknown ids both wrap to
        /// FirstLevel.
        /// </summary>
        public static byte GetNext_LevelId(byte currenLevelId)
        {
            for (int i = 0; i < AllLevelsBySort.Length - 1; i++)
            {
                if (AllLevelsBySort[i] == currenLevelId)
                    return AllLevelsBySort[i + 1];
            }
            return FirstLevel;
        }
        /// <summary>
        /// Returns the level before currenLevelId; the first level and unknown ids both give
        /// LastLevel.
        /// </summary>
        public static byte GetParent_LevelId(byte currenLevelId)
        {
            for (int i = AllLevelsBySort.Length - 1; i > 0; i--)
            {
                if (AllLevelsBySort[i] == currenLevelId)
                    return AllLevelsBySort[i - 1];
            }
            return LastLevel;
        }
        public static bool LevelIsFixData(byte levelId)
            => FixedLevels.Contains(levelId);
        /// <summary>
        /// دادههای سطحی که دسترسی به داده های آن همواره میسر است
        /// یعنی دیگر وابسته به پدر یک داده نیستند که برای لود آنها نیاز به پدر داشته باشیم
        /// </summary>
        public static CachableList<T3> GetFirstLevelData()
        {
            return GetFixedLevelData(FirstLevel);
        }
        /// <summary>
        /// Loads the shared list for the root level or a fixed level, and returns null for any
        /// other level. For the root level an empty load is retried up to 50 times, with cached
        /// data for that level cleared before each retry. For fixed levels the loop condition fails
        /// after one pass, so an empty list is returned as it is.
        /// </summary>
        public static CachableList<T3> GetFixedLevelData(byte level)
        {
            CachableList<T3> result = null;
            if (level.Equals(FirstLevel) || FixedLevels.Contains(level))
            {
                int index = 0;
                do
                {

                    index++;
                    // Clearing happens only from the second pass, so the first attempt may still
                    // be served from existing cache.
                    if (index > 1)
                        CacheControl.ClearAllCachedData(-100, T3.TypeId, level);
                    result = new CachableList<T3>(-100, level, -100, "usp_ORG_Load_T3", "BaseConverter");
                    result.Load();
                    if (result != null && result.Count != 0)
                        break;
                } while (index < 50 && level == FirstLevel);
            }
            return result;
        }
        /// <summary>
        /// Uncached query through the level stored procedure with code, id and search flag. Every
        /// row becomes a new instance, and a FillBy failure here is not caught.
        /// </summary>
        public static List<T3> GetByLevel(string Code, int T3, int Search)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, Code, T3, Search) as List<T3>;
            List<T3> result = new List<T3>();
            SP_Parameter[] par =
            {
              new SP_Parameter(ParamType.nvarchar,"@Code",ParameterDirection.Input,Code),
            new SP_Parameter (ParamType.Int  ,"@T3Id",ParameterDirection.Input,T3),
            new SP_Parameter (ParamType.Int   ,"@Search",ParameterDirection.Input,Search)};
            DataContainer dc = DALCaller.DoExecute(10301, "usp_ORG_Load_Level_T3", par);
            if (dc != null && dc.Data.Count > 0)
            {
                foreach (DataRow dr in dc.AllRows())
                {
                    T3 t3 = new T3();
                    t3.FillBy(dr);
                    result.Add(t3);
                }
            }
            return result;
        }
        /// <summary>
        /// Same row-to-object loop as GetByLevel, on the single-record stored procedure for the
        /// given id; the result list is fresh each call.
        /// </summary>
        public static List<T3> GetByOneSetad(int parentid)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, parentid) as List<T3>;
            List<T3> result = new List<T3>();
            SP_Parameter[] par =
            {
            new SP_Parameter (ParamType.Int   ,"@T3Id",ParameterDirection.Input,parentid)
            };
            DataContainer dc = DALCaller.DoExecute(10301, "usp_ORG_Load_One_T3", par);
            if (dc != null && dc.Data.Count > 0)
            {
                foreach (DataRow dr in dc.AllRows())
                {
                    T3 t3 = new T3();
                    t3.FillBy(dr);
                    result.Add(t3);
                }
            }
            return result;
        }
        /// <summary>
        /// Same construction as GetByParent: a cached list keyed on parentid, loaded only for
        /// positive ids. A non-positive id gives an empty, unloaded list, and there is no client
        /// forwarding.
        /// </summary>
        public static CachableList<T3> GetByParentAll(int parentid)
        {
            CachableList<T3> result = null;
            try
            {
                result = new CachableList<T3>(-100, -100, parentid, "usp_ORG_Load_T3", "BaseConverter");
                if (parentid > 0)
                    result.Load();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// Uncached query on the stored procedure keyed by parentid, with the same row-to-object
        /// loop as the other loaders.
        /// </summary>
        public static List<T3> GetUnitSolnevik(int parentid)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, parentid) as List<T3>;
            List<T3> result = new List<T3>();
            SP_Parameter[] par =
            {
            new SP_Parameter (ParamType.Int   ,"@T3Id",ParameterDirection.Input,parentid)
            };
            DataContainer dc = DALCaller.DoExecute(10301, "usp_ORG_Load_T3ForSolnevik", par);
            if (dc != null && dc.Data.Count > 0)
            {
                foreach (DataRow dr in dc.AllRows())
                {
                    T3 t3 = new T3();
                    t3.FillBy(dr);
                    result.Add(t3);
                }
            }
            return result;

        }

        /// <summary>
        /// Same pattern again, but calls the stored procedure that the cached lists use, with only
        /// the id parameter and no caching.
        /// </summary>
        public static List<T3> GetBySetad(int parentid)
        {
            if (!BELDEVAN.ExecutedIsServer)
                return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, parentid) as List<T3>;
            List<T3> result = new List<T3>();
            SP_Parameter[] par =
            {
            new SP_Parameter (ParamType.Int   ,"@T3Id",ParameterDirection.Input,parentid)
            };
            DataContainer dc = DALCaller.DoExecute(10301, "usp_ORG_Load_T3", par);
            if (dc != null && dc.Data.Count > 0)
            {
                foreach (DataRow dr in dc.AllRows())
                {
                    T3 t3 = new T3();
                    t3.FillBy(dr);
                    result.Add(t3);
                }
            }
            return result;
        }
        /// <summary>
        /// Cache / new
        /// </summary>
        /// <param name="parentid"></param>
        /// <returns></returns>
        public static CachableList<T3> GetByParent(int parentid)
        {
            CachableList<T3> result = null;
            try
            {
                // Children are cached per parent id. Load is skipped for ids of 0 or less, so the
                // caller gets an empty, non-null list.
                result = new CachableList<T3>(-100, -100, parentid, "usp_ORG_Load_T3", "BaseConverter");
                if (parentid > 0)
                    result.Load();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }
        /// <summary>
        /// Returns the children of parentid that sit under one fixed-level value. A child qualifies
        /// when its code starts with its pCode followed by extraAdd, as in "123" + '4' matching
        /// "123456".
        /// </summary>
        public static List<T3> GetNextUnFixedLevelData(int parentid, char extraAdd)
        {
            List<T3> outT3s = new List<T3>();
            try
            {
                CachableList<T3> lst = GetByParent(parentid);
                if (lst != null)
                {
                    foreach (var item in lst)
                    {
                        try
                        {
                            // A child whose code is not longer than its pCode makes Substring
                            // throw; the empty catch drops that child and keeps scanning.
                            if (item.pCode + extraAdd == item.code.Substring(0, item.pCode.Length + 1))
                                outT3s.Add(item);
                        }
                        catch
                        { }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outT3s;
        }
        /// <summary>
        /// Chooses the list below current. For a fixed-level current, it filters the grandparent's
        /// children by current's character. When the next level is fixed, it returns the shared
        /// fixed list. Otherwise it returns current's cached children. A null current, or a fixed
        /// current without a parent, yields null.
        /// </summary>
        public static List<T3> GetNextLevelData(T3 parent, T3 current)
        {
            try
            {
                if (current == null)
                    return null;
                if (current.ISFixLevel && parent == null)
                    return null;

                var nextLevelId = GetNext_LevelId(current.level);
                if (current.ISFixLevel)
                    return GetNextUnFixedLevelData(parent.id, current.code[0]);
                if (LevelIsFixData(nextLevelId))
                    return GetFixedLevelData(nextLevelId);

                return GetByParent(current.Id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Re-resolves each search row's "code" column through GetBy, so results are tree nodes
        /// from the cached lists rather than new rows. Rows that fail or resolve to null are
        /// dropped, and a null remote result becomes an empty list.
        /// </summary>
        public static List<T3> ConvertFromSearchResult(DataContainer dc)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var result = new List<T3>(dc.Data.Count);
                    T3 tmp;
                    dc.AllRows().ForEach(res =>
                    {
                        try
                        {
                            tmp = GetBy(res["code"].Value.ToString());
                            if (tmp != null)
                                result.Add(tmp);
                        }
                        catch
                        { }
                    });
                    return result;
                }
                else
                    return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, dc) as List<T3>
                        ?? new List<T3>();
            }
            catch
            {
                throw;
            }
        }
        #region ITrvBrowsabale<OrgT3> Members

        public int FirstLevelId => FirstLevel;

        /// <summary>
        /// Returns the nearest independent id: this object's own Id when it is independent,
        /// otherwise its setad's id.
        /// </summary>
        public int IndependentId
        {
            get
            {
                if (Independent) return this.Id;
                else return this.SetadId;
            }
        }

        List<T3> ITrvBrowsabale<T3>.GetFirstLevelData()
        {
            return GetFirstLevelData();
        }

        /// <summary>
        /// Delegates to the static CacheControl.Refresh, which is not tied to this instance.
        /// </summary>
        public void Refresh()
        {
            CacheControl.Refresh();
        }

        /// <summary>
        /// The public property returns this object's own level, while callers through the
        /// ITrvBrowsabale interface get LastLevel.
        /// </summary>
        public int LastLevelId => LevelId;

        int ITrvBrowsabale<T3>.LevelId
        {
            get { return LevelId; }
        }

        int ITrvBrowsabale<T3>.FirstLevelId
        {
            get { return FirstLevel; }
        }

        List<T3> ITrvBrowsabale<T3>.GetNextLevelData(T3 parent, T3 current)
        {
            return GetNextLevelData(parent, current);
        }

        List<T3> ITrvBrowsabale<T3>.GetParentToThis()
        {
            return GetParentToThis();
        }

        int ITrvBrowsabale<T3>.LastLevelId
        {
            get { return LastLevel; }
        }
        #endregion

        string IBaseNameCode.Code
        {
            get { return Code; }
        }

        object IBaseNameCode.GetThis()
        {
            return GetThis();
        }

        public string NationalId
        {
            get { return nationalId; }
        }
        public string PostalCode
        {
            get { return postalCode; }
        }

        string IBaseNameCode.Name
        {
            get { return Name; }
        }

        int IBaseObject.Id
        {
            get { return this.Id; }
        }

        bool IBaseObject.MustSave
        {
            get { return this.MustSave; }
        }

        string IBaseObject.ToString()
        {
            return this.ToString();
        }
        /// <summary>
        /// Joins UsableLevel into "1,3,5,7", dropping the trailing comma; an empty array would give
        /// "".
        /// </summary>
        string UseableLevelStr
        {
            get
            {
                string result = "";
                foreach (var item in UsableLevel)
                {
                    result += item.ToString() + ",";
                }
                if (result.Length > 1)
                    result = result.Remove(result.Length - 1);
                return result;
            }
        }
        #region IBaseSearchable
        /// <summary>
        /// Runs the search with the usable-level list, so results are limited to levels 1, 3, 5 and
        /// 7, then maps the rows to cached nodes. An empty or null result gives an empty list.
        /// </summary>
        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            DataContainer dc = SearchHelper.DoSearch(FieldObject, SP_Name, -100, UseableLevelStr);

                    if (dc == null || dc.Data.Count == 0)
                return new List<T3>();
            return T3.ConvertFromSearchResult(dc);
        }
        List<SearchObject> IBaseSearchable.FieldObjects()
        {
            return new List<SearchObject>() { new SearchObject("Code", "كد"), new SearchObject("Name", "نام") };
        }
        string IBaseSearchable.SP_Name => "Usp_ORG_SearchT3";
        #endregion
        #region ISearchableList Members

        public long SearchId => this.Id;

        public string SearchName => Name;

        public string SearchCode => Code;

        public int SearchCount { get; set; } = 0;

        public DateTime SearchSelectTime { get; set; }

        public String SearchHsDateTime => ((HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff");

        /// <summary>
        /// Reloads by this object's own id through GetById, so the caller gets the server-cached
        /// instance.
        /// </summary>
        public object LoadBySearchId(int userId)
        {
            return T3.GetById(id);
        }

        #endregion
        /// <summary>
        /// Both null are equal and a null x sorts first; otherwise it defers to CompareTo, which
        /// handles a null y through the base comparison.
        /// </summary>
        public int Compare(T3 x, T3 y)
        {
            if (x == null && y == null)
                return 0;
            if (x == null)
                return -1;
            return x.CompareTo(y);
        }
        public int CompareTo(T3 other)
        {
            return base.CompareTo((object)other);
        }

        int IComparable.CompareTo(object obj)
        {
            return base.CompareTo(obj);
        }
        #region LoadCash
        /// <summary>
        /// Bypasses the cache and loads active and inactive records, with the active-only flag sent
        /// as 0. A parentId of -1 means filter by level, any other value means filter by parent,
        /// and -100 is sent for the unused one. Rows that BaseConverter rejects are skipped.
        /// </summary>
        public static List<T3> LOADAll_ActiveAndNoneActive(int parentId, int level)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(10301, "usp_ORG_Load_T3",
                    new SP_Parameter(ParamType.Int, "@LevelId", ParameterDirection.Input, parentId == -1 ? level : -100),
                    new SP_Parameter(ParamType.Int, "@ParentId", ParameterDirection.Input, parentId == -1 ? -100 : parentId),
                    new SP_Parameter(ParamType.Bit, "@AvtiveOnly", ParameterDirection.Input, 0)
                    );
                if (dc == null || dc.Data.Count == 0)
                    return new List<T3>();
                var result = new List<T3>();
                T3 tmp = null;
                foreach (var item in dc.AllRows())
                {
                    tmp = T3.BaseConverter(item);
                    if (tmp != null)
                        result.Add(tmp);
                }
                return result;
            }
            else
                return APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, parentId, level) as List<T3>;
        }

        /// <summary>
        /// Sends one stored-procedure call that updates activity, independence, national id and
        /// postal code for the qualifying records. It returns false for empty data or when no
        /// record qualifies. On the client it returns true once the forwarded call returns.
        /// </summary>
        public static bool Save_ActiveAndIndepState(int UserId, bool DontChangeIndep, bool Active, bool Indep, List<T3> data, string NationalId, string PostalCode)
        {
            if (data.Count < 1)
                return false;
            if (BELDEVAN.ExecutedIsServer)
            {
                // The list starts with "0", so each qualifying id adds ",id" and the string is
                // never empty.
                var ids = "0";
                foreach (var item in data)
                {
                    // Only codes of 6 or more characters (level 3 and deeper) qualify. An
                    // independent record is left out only when independence would be written and
                    // Indep is false, so it cannot be made dependent here.
                    if (item.Code.Length >= 6)
                        if (DontChangeIndep || !item.Independent || Indep)
                            ids += "," + item.Id.ToString();
                }
                // ids still being "0", length 1, means nothing qualified, so no call is made.
                if (ids.Length < 2)
                    return false;
                DALCaller.DoExecute(10301, "usp_ORG_Save_T3Activity",
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Bit, "@DontChangeIndep", ParameterDirection.Input, DontChangeIndep),
                    new SP_Parameter(ParamType.Bit, "@Active", ParameterDirection.Input, Active),
                    new SP_Parameter(ParamType.Bit, "@Indep", ParameterDirection.Input, Indep),
                    new SP_Parameter(ParamType.Varchar, "@Ids", ParameterDirection.Input, ids, ids.Length),
                    new SP_Parameter(ParamType.Varchar, "@NationalId", ParameterDirection.Input, NationalId),
                    new SP_Parameter(ParamType.Varchar, "@PostalCode", ParameterDirection.Input, PostalCode)
                    );
                return true;
            }
            else
            {
                APSHelper.Execute<T3>(MethodInfo.GetCurrentMethod().Name, UserId, DontChangeIndep, Active, Indep, data, NationalId, PostalCode);
                return true;
            }
        }
        #endregion
    }
}
