/*
 * Models a three-level tree of cost centers (levels 0, 1 and 2, with code lengths 1, 3 and 6) and
 * loads it through one pattern. Each static loader checks BELDEVAN.ExecutedIsServer: on the client
 * it sends the same method name and arguments through APSHelper, and on the server it reads cached
 * lists filled by usp_ORG_Load_CostCenter. Lookups by code or by id walk down from the first level
 * through GetByParentId, and GetParentToThis walks up through ParentId to build the root-first
 * path. Property setters raise mustSave, which Save checks before sending anything. The same
 * loaders back the tree-browsing and search interface members further down.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Interfaces;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;
using System.Reflection;
using RATES.BL.Cache;
using RATES.BL.Search;

namespace RATES.BL.ORG
{
    /// <summary>
    /// Change tracking rests on mustSave: the ParentId and LevelId setters raise it only when the
    /// value really changes, and the static Save does nothing while it is false.
    /// </summary>
    [Serializable()]
    public class CostCenter : BaseNameCode, ITrvBrowsabale<CostCenter>, IBaseSearchable
    {
        /// <summary>
        /// Reads the first entry of AllLevelsBySort, so that array must stay in ascending order;
        /// with the shown values this is 0.
        /// </summary>
        public static byte FirstLevel
        {
            get
            {
                return AllLevelsBySort[0];
            }
        }

        /// <summary>
        /// Reads the last entry of AllLevelsBySort, 2 with the shown values; IsLastLevel,
        /// GetNextLevelData and LastLevelId all compare against it.
        /// </summary>
        public static byte LastLevel
        {
            get
            {
                return AllLevelsBySort[AllLevelsBySort.Length - 1];
            }
        }

        /// <summary>
        /// Maps a level to the total code length at that level, in step with LevelLength: 0 gives
        /// 1, 1 gives 3 and 2 gives 6. Any other level gives 0.
        /// </summary>
        public static int GetLevelLen(byte levelId)
        {
            switch (levelId)
            {
                case 0:
                    return 1;
                case 1:
                    return 3;
                case 2:
                    return 6;
                default:
                    break;
            }
            return 0;
        }
        /// <summary>
        /// Gives the step between consecutive entries of LevelLength: 1 for level 0, 3 - 1 = 2 for
        /// level 1 and 6 - 3 = 3 for level 2. Other levels give 0.
        /// </summary>
        public static int GetLevelRealLen(byte levelId)
        {
            switch (levelId)
            {
                case 0:
                    return 1;
                case 1:
                    return 2;
                case 2:
                    return 3;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Inverse of GetLevelLen, so a code of length 6 maps to level 2. Lengths other than 1, 3
        /// and 6 also fall through to 0, so the result cannot tell an unknown length from a level-0
        /// code.
        /// </summary>
        public static byte GetLengthLev(int length)
        {
            switch (length)
            {
                case 1:
                    return (byte)0;
                case 3:
                    return (byte)1;
                case 6:
                    return (byte)2;
                default:
                    break;
            }
            return 0;
        }

        /// <summary>
        /// True only at level 2, the level for which GetNextLevelData returns no children. This is
        /// also the only level that ISSelectableForUse accepts.
        /// </summary>
        public bool IsLastLevel
        {
            get
            {
                return (levelId == LastLevel);
            }
        }

        public bool ISSelectableForUse
        {
            get
            {
                return (IsLastLevel);
            }
        }

        /// <summary>
        /// AllLevelsBySort must stay sorted because FirstLevel and LastLevel read its ends.
        /// LevelLength and LevelRealLength repeat the numbers in the switches of GetLevelLen and
        /// GetLevelRealLen, so a change to one needs the matching change in the other.
        /// </summary>
        public static readonly byte[] AllLevelsBySort = (new byte[] { 0, 1, 2 });
        public static readonly int[] LevelLength = (new int[] { 1, 3, 6 });
        public static readonly int[] LevelRealLength = (new int[] { 1, 2, 3 });

        /// <summary>
        /// Id of the parent cost center. A value below 1 ends the upward walk in GetParentToThis,
        /// because GetById returns null for it.
        /// </summary>
        private int parentId;
        public int ParentId
        {
            get { return parentId; }
            // Only a real change sets mustSave, so assigning the current value leaves the object
            // to be skipped by Save.
            protected set
            {
                if (parentId != value)
                {
                    parentId = value;
                    mustSave = true;
                }
            }
        }

        private byte levelId;
        /// <summary>
        /// Stored as a byte and turned into an instance through CostCenterLevels' int conversion on
        /// read, so a stored value outside 0 to 2 reads back as null.
        /// </summary>
        public CostCenterLevels LevelId
        {
            get { return (CostCenterLevels)levelId; }
            protected set
            {
                if (levelId != (byte)value)
                {
                    levelId = (byte)value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Goes through LevelId, so it depends on levelId being one of the three known levels.
        /// </summary>
        public string LevelFAName
        {
            get
            {
                return LevelId.NameFA;
            }
        }

        /// <summary>
        /// Passes -1 as the user id. On the client the static Delete sends the logged-in user's id
        /// instead, while on the server -1 reaches the procedure unchanged.
        /// </summary>
        public bool Delete()
        {
            return Delete(this, -1);
        }
        /// <summary>
        /// The static Save returns -1 when nothing changed or when no id comes back. Only a
        /// positive id is copied into this object, and in that case the method reports true.
        /// </summary>
        public bool Save()
        {
            int id = Save(this, -1);
            if (id > 0)
            {
                this.id = id;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// A null object gives false. An Id below 1 is treated as nothing to remove and gives true
        /// without any call.
        /// </summary>
        public static bool Delete(CostCenter ou, int UserId)
        {
            if (ou == null) return false;
            if (ou.Id < 1) return true;
            try
            {
                // A client forwards the call with the logged-in user's id and returns the server's
                // result.
                if (!BELDEVAN.ExecutedIsServer)
                {
                    bool? result = APSHelper.Execute(typeof(CostCenter), null, "Delete", new object[] { ou, BELDEVAN.Client.LogedUser.Id }) as bool?;
                    return result == true;
                }
                // The server runs the stored procedure and returns true once it completes.
                DALCaller.DoExecute((short)TypeCode.CostCenter, "usp_ORG_Del_CostCenter", new SP_Parameter[]
                {
                    new SP_Parameter(ParamType.SmallInt, "@Type", System.Data.ParameterDirection.Input, TypeIdHelper.GetTypeId(typeof(CostCenter))),
                    new SP_Parameter(ParamType.Int, "@UserId", System.Data.ParameterDirection.Input, UserId),
                    new SP_Parameter(ParamType.Int, "@Id", System.Data.ParameterDirection.Input, ou.Id),
                });
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return false;
        }
        /// <summary>
        /// Returns -1 without any call when the object is null or MustSave is false. On the client
        /// it sends the object and the logged-in user's id through APSHelper, then passes on the
        /// returned id, or -1 when none comes back. The UserId argument is not sent along.
        /// </summary>
        public static int Save(CostCenter ou, int UserId)
        {
            if (ou == null || ou.MustSave == false) return -1;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                    throw new NotImplementedException();
                int? result = APSHelper.Execute(typeof(CostCenter), null, "Save", new object[] { ou, BELDEVAN.Client.LogedUser.Id }) as int?;
                return result == null ? -1 : (int)result;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// The converter that GetLevelData names by the string "BaseConverter", so the two must
        /// stay equal. Any failure in FillBy is swallowed and gives null, which DoSearch then
        /// drops.
        /// </summary>
        public static CostCenter BaseConverter(DataRow dr)
        {
            try
            {
                CostCenter s = new CostCenter();
                s.FillBy(dr);
                return s;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// On the server each call builds a CachableList for the given level from
        /// usp_ORG_Load_CostCenter and loads it. On the client the level is sent to the server and
        /// the reply is cast back, which gives null if the reply is not a
        /// CachableList&lt;CostCenter&gt;.
        /// </summary>
        public static CachableList<CostCenter> GetLevelData(byte level)
        {
            CachableList<CostCenter> result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    result = new CachableList<CostCenter>(-100, level, -100, "usp_ORG_Load_CostCenter", "BaseConverter");
                    result.Load();
                }
                else result = APSHelper.Execute(typeof(CostCenter), null, "GetLevelData", new object[] { level }) as CachableList<CostCenter>;
            }
            catch (Exception e) { throw e; }
            return result;
        }
        /// <summary>
        /// Ids below 1 give null without a lookup. This overload has no client/server branch and
        /// always uses the shared CachableList id lookup against usp_ORG_Load_CostCenter.
        /// </summary>
        public static CostCenter GetById(int id)
        {
            if (id < 1)
                return null;
            return CachableList<CostCenter>.GetById(id, "usp_ORG_Load_CostCenter");
        }

        /// <summary>
        /// Searches one sibling list only: a parentId below 1 means the first level, and any other
        /// value means the children of parentId. The list is scanned for a matching Id. The client
        /// sends the call under this method's own name, read through reflection.
        /// </summary>
        public static CostCenter GetById(int id, int parentId)
        {
            if (id < 1)
                return null;

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<CostCenter> loaded;
                    if (parentId < 1)
                    {
                        loaded = GetFirstLevelData();
                    }
                    else
                    {
                        loaded = GetByParentId(parentId);
                    }
                    foreach (CostCenter item in loaded)
                    {
                        if (item.Id == id)
                            return item;
                    }
                    return null;
                }
                return APSHelper.Execute(typeof(CostCenter), null, MethodInfo.GetCurrentMethod().Name, new object[] { id, parentId }) as CostCenter;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Finds a cost center from a code of 1 to 6 characters. On the server a one-character code
        /// is matched among first-level items. Lengths 2 and 3 first load the parent from the first
        /// character, and lengths 4 to 6 load it from the first three characters; the parent's
        /// children are then searched. Lengths 3 and 6 need an exact match, while 2, 4 and 5 return
        /// the first child whose code starts with the given text. Empty input and any other length
        /// give null.
        /// </summary>
        public static CostCenter LoadByCode(string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    int length = code.Length;
                    switch (length)
                    {
                        case 1:
                            foreach (CostCenter item in GetFirstLevelData())
                            {
                                if (item.code == code)
                                    return item;
                            }
                            return null;
                        case 2:
                            {
                                // Example: for "12" the parent is the item coded "1", and the
                                // first of its children whose code begins with "12" is returned.
                                CostCenter parent = LoadByCode(code.Substring(0, 1));
                                if (parent != null)
                                {
                                    foreach (CostCenter item in parent.GetChildCacehedCodes())
                                    {
                                        if (item.code.Substring(0, 2) == code)
                                            return item;
                                    }
                                }
                            }
                            return null;
                        case 3:
                            {
                                CostCenter parent = LoadByCode(code.Substring(0, 1));
                                if (parent != null)
                                {
                                    foreach (CostCenter item in parent.GetChildCacehedCodes())
                                    {
                                        if (item.code == code)
                                            return item;
                                    }
                                }
                            }
                            return null;
                        case 4:
                            {
                                // For "1234" the parent comes from "123", which the length-3
                                // branch resolves by loading "1" in turn, so the recursion goes
                                // two calls deep.
                                CostCenter parent = LoadByCode(code.Substring(0, 3));
                                if (parent != null)
                                {
                                    foreach (CostCenter item in parent.GetChildCacehedCodes())
                                    {
                                        if (item.code.Substring(0, 4) == code)
                                            return item;
                                    }
                                }
                            }
                            return null;
                        case 5:
                            {
                                CostCenter parent = LoadByCode(code.Substring(0, 3));
                                if (parent != null)
                                {
                                    foreach (CostCenter item in parent.GetChildCacehedCodes())
                                    {
                                        if (item.code.Substring(0, 5) == code)
                                            return item;
                                    }
                                }
                            }
                            return null;
                        case 6:
                            {
                                CostCenter parent = LoadByCode(code.Substring(0, 3));
                                if (parent != null)
                                {
                                    foreach (CostCenter item in parent.GetChildCacehedCodes())
                                    {
                                        if (item.code == code)
                                            return item;
                                    }
                                }
                            }
                            return null;
                        default:
                            break;
                    }
                    return null;
                }
                // On the client the code is sent to the server under this method's name, and the
                // typed result is returned.
                return APSHelper.ExecuteGetObject<CostCenter>(MethodInfo.GetCurrentMethod().Name, new object[] { code });
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// Shortcut for level 0 through GetLevelData, so it follows the same client/server split.
        /// </summary>
        public static CachableList<CostCenter> GetFirstLevelData()
        {
            return CostCenter.GetLevelData(CostCenter.FirstLevel);
        }
        /// <summary>
        /// Ids below 1 give null rather than an empty list, and so do GetNextLevelData and
        /// GetChildCacehedCodes for such ids. On the server the list comes from
        /// CachableList.GetLoadedAfterCheck, keyed by the parent id.
        /// </summary>
        public static CachableList<CostCenter> GetByParentId(int pId)
        {
            if (pId < 1)
                return null;
            CachableList<CostCenter> result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    result = CachableList<CostCenter>.GetLoadedAfterCheck(pId, "usp_ORG_Load_CostCenter");
                }
                else
                    result = APSHelper.Execute(typeof(CostCenter), null, MethodInfo.GetCurrentMethod().Name, new object[] { pId }) as CachableList<CostCenter>;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }
        /// <summary>
        /// Builds the path from the root down to id. On the server the walk moves through parentId
        /// until GetById returns null, so a level-2 id gives [level 0, level 1, level 2]. The
        /// result is never null: an id below 1 or a missing reply gives an empty list.
        /// </summary>
        public static List<CostCenter> GetParentToThis(int id)
        {
            if (id < 1)
                return new List<CostCenter>();
            List<CostCenter> result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    CostCenter current = CostCenter.GetById(id);
                    result = new List<CostCenter>();
                    while (current != null)
                    {
                        // Inserting at index 0 turns the upward walk into root-first order.
                        result.Insert(0, current);
                        current = CostCenter.GetById(current.parentId);
                    }
                }
                else
                    result = APSHelper.Execute<CostCenter>(MethodInfo.GetCurrentMethod().Name, new object[] { id }) as List<CostCenter>;
            }
            catch (Exception e)
            {
                throw e;
            }
            if (result == null)
                result = new List<CostCenter>();
            return result;
        }

        /// <summary>
        /// This code has six characters, so DefaultObject resolves it through the length-6 branch
        /// of LoadByCode.
        /// </summary>
        private const string _DefaultObjectCode = "909999";
        private static CostCenter _DefaultObject = null;
        /// <summary>
        /// Kept in a static field after the first successful load. A null result is not remembered,
        /// so a failed lookup is tried again on the next call.
        /// </summary>
        public static CostCenter DefaultObject()
        {
            if (_DefaultObject == null)
            {
                _DefaultObject = CostCenter.LoadByCode(_DefaultObjectCode);
            }
            return _DefaultObject;
        }

        #region ITrvBrowsabale<CostCenter> Members

        public int FirstLevelId
        {
            get { return FirstLevel; }
        }

        public int LastLevelId
        {
            get { return LastLevel; }
        }

        /// <summary>
        /// Returns null for a null current item and for the last level, so callers must treat null
        /// as "no children". Otherwise the children of current come from GetByParentId.
        /// </summary>
        public System.Collections.Generic.List<CostCenter> GetNextLevelData(CostCenter parent, CostCenter current)
        {

            if (current == null)
                return null;
            if (current.levelId == LastLevel)
                return null;
            return GetByParentId(current.id);
        }

        #endregion

        #region ITrvBrowsabale<CostCenter> Members



        /// <summary>
        /// Children of this item, or null when it is on the last level.
        /// </summary>
        public System.Collections.Generic.List<CostCenter> GetNextLevelData()
        {
            return GetNextLevelData(null, this);
        }

        #endregion

        #region ITrvBrowsabale<CostCenter> Members


        public List<CostCenter> GetParentToThis()
        {
            return CostCenter.GetParentToThis(this.id);
        }

        #endregion

        #region ITrvBrowsabale<CostCenter> Members

        int ITrvBrowsabale<CostCenter>.LevelId
        {
            get { return (int)(CostCenterLevels)levelId; }
        }

        #endregion

        #region ITrvBrowsabale<CostCenter> Members

        public void Refresh()
        {
            CacheControl.Refresh();
        }

        #endregion

        #region ITrvBrowsabale<CostCenter> Members

        List<CostCenter> ITrvBrowsabale<CostCenter>.GetFirstLevelData()
        {
            return GetFirstLevelData();
        }

        #endregion

        /// <summary>
        /// Per-instance cache of the root-first path, filled by ParentToCode.
        /// </summary>
        private List<CostCenter> _ParentToCode;

        /// <summary>
        /// Rebuilt whenever the cache is null or empty, so an item whose path comes back empty
        /// queries again on each call. Any exception gives null instead of propagating.
        /// </summary>
        public List<CostCenter> ParentToCode()
        {
            try
            {
                if (_ParentToCode == null || _ParentToCode.Count == 0)
                    _ParentToCode = GetParentToThis(this.Id);
                return _ParentToCode;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Joins the names along the root-first path, each prefixed by "  &gt;&gt;  ", so names A,
        /// B, C give "  &gt;&gt;  A  &gt;&gt;  B  &gt;&gt;  C" with a leading separator. It reads
        /// _ParentToCode directly and relies on the ParentToCode call just before to fill it. Any
        /// failure gives an empty string.
        /// </summary>
        public string CodeFullName
        {
            get
            {
                try
                {

                    if (ParentToCode() == null)
                        return "";
                    string result = "";
                    foreach (CostCenter item in _ParentToCode)
                    {
                        result += "  >>  " + item.Name;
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
        /// Same as GetNextLevelData(); LoadByCode uses it to list a parent's children.
        /// </summary>
        public List<CostCenter> GetChildCacehedCodes()
        {
            return GetNextLevelData();
        }

        #region IBaseSearchable Members

        /// <summary>
        /// Runs the named search procedure with -100 and LastLevelId as text ("2"). Each row goes
        /// through BaseConverter, and rows that fail to convert are skipped.
        /// </summary>
        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<CostCenter> result = new List<CostCenter>();
            foreach (DataRow item in SearchHelper.DoSearch(FieldObject, SP_Name, -100, LastLevelId.ToString()).AllRows())
            {
                CostCenter temp = BaseConverter(item);
                if (temp != null)
                    result.Add(temp);
            }
            return result;
        }

        /// <summary>
        /// The two search fields refer to the Code and Name properties, each with a display label.
        /// </summary>
        List<SearchObject> IBaseSearchable.FieldObjects()
        {
            return new List<SearchObject>(new SearchObject[] // Search fields
                {
                    new SearchObject("Code", "كد"),
                    new SearchObject("Name", "نام")
                });
        }

        string IBaseSearchable.SP_Name
        {
            get { return "Usp_Org_SearchCostCenters"; }
        }

        public long SearchId
        {
            get
            {
                return this.Id;
            }
        }

        public string SearchName
        {
            get
            {
                return this.Name;
            }
        }

        public string SearchCode
        {
            get
            {
                return this.Code;
            }
        }



        public int SearchCount { get; set; }

        public DateTime SearchSelectTime { get; set; }

        public string SearchHsDateTime
        {
            get
            {
                HSDate d = (HSDate)SearchSelectTime;
                return d.ToString("YYYY/MM/DD HH:mm:ss.ffff");

            }
        }

        /// <summary>
        /// Reloads this object by its own id through the cached lookup.
        /// </summary>
        public object LoadBySearchId(int userId)
        {
            return GetById(this.id);
        }

        #endregion
    }
}
