/*
 * Manages a tree of access entries, each with an Id, English and Persian names, a ParentId and a
 * per-user Access flag. StaticList loads the shared list of all entries through CachableList,
 * clearing the cache and retrying when the result is empty. PMAFOrUser turns one row of a user id
 * and a comma-joined id string into copies of every shared entry, with Access set where the id is
 * listed. LoadFullFor, LoadFor and LoadFirstLevelFor read those per-user copies, and
 * GetAllPMAsBaseOn walks them level by level. Save and copyPMA write the ids whose Access is set
 * through a stored procedure; on a client, these and the name lookup are forwarded to the server
 * by method name.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Cache;
using System.Data;
using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class PMA : BASE
    {
        public PMA() { }
        /// <summary>
        /// Type key passed to CacheControl.ClearAllCachedData when StaticList finds the shared list
        /// empty.
        /// </summary>
        public const short TypeId = 77;
        public const string FATypeName = "دسترسي کاربر به منوها";
        /// <summary>
        /// PMA and the nested PMAFOrUser both load with this procedure name, passing different
        /// arguments to CachableList.
        /// </summary>
        private const string LoadSp = "usp_ORG_Load_PMAList";
        private const string SaveSp = "usp_ORG_Save_USERPMA";

        /// <summary>
        /// userId keeps -1 unless PMAFOrUser.BaseConverter sets it on a per-user copy.
        /// </summary>
        protected int id = -1;
        protected string eName = "";
        protected string fName = "";
        protected int parentId = -1;
        protected bool access;
        protected int userId = -1;

        /// <summary>
        /// One user's access row: the user id, the comma-wrapped id string and a full copy of the
        /// entry list with Access marked.
        /// </summary>
        [Serializable()]
        public class PMAFOrUser : BASE
        {
            public  PMAFOrUser() { }
            public const short TypeId = 82;
            public const string FATypeName = "آيدي و رشته دسترسي\u200Fها";
            internal const string LoadSp = "usp_ORG_Load_PMAList";

            int userId = -1;
            string strIds = "";
            List<PMA> pMAs = new List<PMA>();

            public int UserId
            {
                get { return userId; }
            }
            public string StrIds
            {
                get { return strIds; }
            }
            public List<PMA> PMAs
            {
                get { return pMAs; }
            }
            public static PMAFOrUser BaseConverter(DataContainer.DataRow dr)
            {
                try
                {
                    PMAFOrUser res = new PMAFOrUser();
                    res.userId = Convert.ToInt32(dr["Id"].Value);
                    res.pMAs = new List<PMA>();
                    // The surrounding commas let a Contains test match whole ids only. With Ids
                    // "3,15", strIds is ",3,15,", so id 5 searches for ",5," and finds nothing,
                    // while id 15 matches.
                    res.strIds = "," + dr["Ids"].Value.ToString() + ",";
                    foreach (PMA p in StaticList())
                    {
                        // A new PMA is combined with the shared entry, and userId and Access are
                        // then set on that new object rather than on the entry returned by
                        // StaticList.
                        PMA T = new PMA();
                        T.Combine(p);
                        T.userId = res.UserId;
                        T.Access = res.strIds.Contains("," + T.Id.ToString() + ",");
                        res.pMAs.Add(T);
                    }
                    return res;
                }
                catch { }
                return null;
            }
        }
        public int Id
        {
            get { return id; }
        }
        public string EName
        {
            get { return eName; }
        }
        public string FName
        {
            get { return fName; }
        }
        public int ParentId
        {
            get { return parentId; }
        }
        public bool Access
        {
            get { return access; }
            // Access is the only member with a public setter; Save and copyPMA read it to decide
            // which ids to store.
            set { if (access != value) access = value; }
        }
        public int UserId
        {
            get { return userId; }
        }
        /// <summary>
        /// Per-instance cache of this entry's children for its UserId.
        /// </summary>
        List<PMA> _LoadNextLevel;
        public List<PMA> LoadNextLevel(bool byRef)
        {
            // The non-short-circuit | evaluates both sides. When byRef is true the list is
            // reloaded; otherwise the first result is reused, even if it was empty.
            if (_LoadNextLevel == null | byRef)
                _LoadNextLevel = LoadFor(UserId, Id);
            return _LoadNextLevel;
        }
        [NonSerialized()]
        List<PMA> _LoadNextLevelFree;
        public List<PMA> LoadNextLevelFree()
        {
            if (_LoadNextLevelFree == null)
                _LoadNextLevelFree = StaticListOfChild(Id);
            return _LoadNextLevelFree;
        }
        /// <summary>
        /// Stores the Access-true ids of the list under the given user id rather than under the
        /// entries' own UserId. A null or empty list returns false without calling the database.
        /// </summary>
        public static bool copyPMA(int id, List<PMA> allDataAndChildes)
        {
            if (allDataAndChildes == null || allDataAndChildes.Count < 1)
                return false;
            if (!BELDEVAN.ExecutedIsServer)
            {
                object[] arg = new object[] { id, allDataAndChildes };
                // The forwarded result arrives as an object; the as bool? cast with
                // GetValueOrDefault turns null or a non-bool result into false.
                return (APSHelper.Execute<PMA>(System.Reflection.MethodBase.GetCurrentMethod().Name, arg) as bool?).GetValueOrDefault();
            }
            else
            {
                // Example: entries 4 with Access true, 7 with Access false and 9 with Access true
                // give "4,9", and its length becomes the parameter size. If no entry has Access,
                // the string is empty and its length is 0.
                string ids = "";
                foreach (PMA p in allDataAndChildes)
                    if (p.Access)
                        if (ids == "")
                            ids = p.Id.ToString();
                        else
                            ids += "," + p.Id.ToString();
                SP_Parameter[] pa = new SP_Parameter[] {
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, id),
                    new SP_Parameter(ParamType.Varchar, "@PMA", ParameterDirection.Input, ids, ids.Length)
                };
                DALCaller.DoExecute(10301, SaveSp, pa);
                CacheControl.Refresh();
                return true;
            }
        }
        

        /// <summary>
        /// Returns null instead of throwing when FillBy fails on the row.
        /// </summary>
        public static PMA BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PMA res = new PMA();
                res.FillBy(dr);
                return res;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// ParentId below 1 counts as top level, which covers both 0 and the -1 default.
        /// </summary>
        public static List<PMA> LoadFirstLevelFor(int UserId)
        {
            List<PMA> res = new List<PMA>();
            foreach (PMA p in LoadFullFor(UserId))
            {
                if (p.ParentId < 1)
                    res.Add(p);
            }
            return res;
        }
        public static List<PMA> LoadFor(int UserId, int parentId)
        {
            List<PMA> res = new List<PMA>();
            foreach (PMA p in LoadFullFor(UserId))
            {
                if (p.ParentId == parentId)
                    res.Add(p);
            }
            return res;
        }
        /// <summary>
        /// Takes the first PMAFOrUser of the cached list. If it is missing or has no entries,
        /// cached data for PMAFOrUser.TypeId is cleared and the load runs once more through the
        /// other overload. If that also yields nothing, a new empty list is returned, never null.
        /// </summary>
        public static List<PMA> LoadFullFor(int UserId)
        {
            try
            {
                CachableList<PMAFOrUser> lst = CachableList<PMAFOrUser>.GetLoadedAfterCheck(true, UserId, LoadSp);
                if (lst != null && lst.Count > 0 && lst[0] != null && lst[0].PMAs != null && lst[0].PMAs.Count > 0)
                    return lst[0].PMAs;
                CacheControl.ClearAllCachedData(-100, PMAFOrUser.TypeId, -100L);
                lst = CachableList<PMAFOrUser>.GetLoadedAfterCheck(UserId, LoadSp);
                if (lst != null && lst.Count > 0 && lst[0] != null && lst[0].PMAs != null && lst[0].PMAs.Count > 0)
                    return lst[0].PMAs;
                return new List<PMA>();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// The target user is taken from the first entry's UserId, so every entry in the list is
        /// treated as belonging to that user.
        /// </summary>
        public static bool Save(List<PMA> allDataAndChildes)
        {
            if (allDataAndChildes == null || allDataAndChildes.Count < 1)
                return false;
            if (!BELDEVAN.ExecutedIsServer)
                return (APSHelper.Execute<PMA>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { allDataAndChildes }) as bool?).GetValueOrDefault();
            else
            {
                string ids = "";
                foreach (PMA p in allDataAndChildes)
                    if (p.Access)
                        if (ids == "")
                            ids = p.Id.ToString();
                        else
                            ids += "," + p.Id.ToString();
                SP_Parameter[] pa = new SP_Parameter[] {
                    new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, allDataAndChildes[0].UserId),
                    new SP_Parameter(ParamType.Varchar, "@PMA", ParameterDirection.Input, ids, ids.Length)
                };
                DALCaller.DoExecute(10301, SaveSp, pa);
                CacheControl.Refresh();
                return true;
            }
        }


        // this method fill the FirstLevel with it's child then will fill child child
        public static List<PMA> GetAllPMAsBaseOn(List<PMA> FirstLevel)
        {
            if (FirstLevel == null)
                return null;
            try
            {
                List<PMA> res = new List<PMA>();
                res.AddRange(FirstLevel);
                List<PMA> currentLevel = new List<PMA>();
                currentLevel.AddRange(res);
                // Breadth-first: each pass collects the children of the current level and appends
                // them to res, so the result holds the first level, then the second level, and so
                // on. The loop ends when a whole level yields no children, which requires the
                // ParentId links to contain no cycle.
                while (currentLevel.Count > 0)
                {
                    List<PMA> nextLevel = new List<PMA>();
                    foreach (PMA p in currentLevel)
                    {
                        List<PMA> lvl;
                        try
                        {
                            lvl = p.LoadNextLevel(false);
                        }
                        catch
                        {
                            lvl = null;
                        }
                        // An empty or failed cached read is retried with byRef true to force a
                        // fresh LoadFor. An exception in either attempt is treated as having no
                        // children.
                        if (lvl == null || lvl.Count == 0)
                            try
                            {
                                lvl = p.LoadNextLevel(true);
                            }
                            catch
                            {
                                lvl = null;
                            }
                        if (lvl != null && lvl.Count > 0)
                            nextLevel.AddRange(lvl);
                    }
                    currentLevel.Clear();
                    res.AddRange(nextLevel);
                    currentLevel.AddRange(nextLevel);
                }
                return res;
            }
            catch
            {
                throw;
            }
        }

        public static List<string> LoadFULLEnNamesOnlyForLogedUser(Personnel User)
        {
            return LoadFULLEnNamesOnlyForLogedUser(User.PMAString);
        }
        /// <summary>
        /// Returns the English names of the shared entries whose ids are absent from the given
        /// comma list. Example: with "2,5" and entries 2, 3 and 5, only entry 3's EName is
        /// returned.
        /// </summary>
        public static List<string> LoadFULLEnNamesOnlyForLogedUser(string UserPmaIdHasAccessList)
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<string> res = new List<string>();
                    string idList = "," + UserPmaIdHasAccessList + ",";
                    string delimitedId = "";
                    foreach (PMA p in StaticList())
                    {
                        delimitedId = "," + p.Id.ToString() + ",";
                        if (!idList.Contains(delimitedId))
                            res.Add(p.EName);
                    }
                    return res;
                }
                // On a client the call is forwarded under this method's name; a result of another
                // type becomes null.
                return APSHelper.Execute<PMA>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { UserPmaIdHasAccessList }) as List<string>;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Makes up to 10 attempts, clearing cached data for PMA.TypeId after each null or empty
        /// result. After 10 failures it returns a new empty list, never null.
        /// </summary>
        public static List<PMA> StaticList()
        {
            int t = 0;
            List<PMA> res = null;
            while (res == null && t < 10)
            {
                t++;
                res = CachableList<PMA>.GetLoadedAfterCheck(true, -100, -100L, -100L, LoadSp);
                if (res == null || res.Count < 1)
                {
                    CacheControl.ClearAllCachedData(-100, PMA.TypeId, -100L);
                    res = null;
                }
            }
            if (res == null)
                res = new List<PMA>();
            return res;
        }
        /// <summary>
        /// Static cache of top-level entries. It is rebuilt only while it is null or empty, so
        /// later changes to StaticList are not picked up once it is filled.
        /// </summary>
        static List<PMA> _StaticListFirstLevel;
        public static List<PMA> StaticListFirstLevel()
        {
            if (_StaticListFirstLevel == null || _StaticListFirstLevel.Count == 0)
            {
                _StaticListFirstLevel = new List<PMA>();
                StaticList().ForEach(delegate(PMA P)
                {
                    if (P.ParentId < 1)
                        _StaticListFirstLevel.Add(P);
                });
            }
            return _StaticListFirstLevel;
        }
        /// <summary>
        /// Scans the full shared list on every call; the result is not cached here.
        /// </summary>
        public static List<PMA> StaticListOfChild(int parenId)
        {
            List<PMA> res = new List<PMA>();
            StaticList().ForEach(delegate(PMA P)
            {
                if (P.ParentId == parenId)
                    res.Add(P);
            });
            return res;
        }
    }

}
