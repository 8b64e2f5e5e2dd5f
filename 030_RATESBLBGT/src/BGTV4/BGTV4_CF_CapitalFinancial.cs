/*
 * Models one node of a four-level tree of codes and names kept per year, and loads, saves, copies
 * and deletes those nodes through stored procedures. Each static query method checks
 * BELDEVAN.ExecutedIsServer: on the server it calls DALCaller.DoExecute with code 10301
 * (ConnectionType.DATAACQ), and otherwise it hands its own method name and arguments to APSHelper
 * so the same method runs on the server side. The parent-taking constructor derives a new child's
 * code, level and parent from an existing node. The browsing members walk the tree one level at a
 * time by loading the children of a parent id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using TELVEVIO.DATA.Utils;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;

using RATES.DAL.Helper;
using RATES.BL.Helper;

namespace RATES.BL.BGT.BGTV4
{
    [Serializable]
    public class BGTV4_CF_CapitalFinancial : BaseNameCode, 
        IComparer<BGTV4_CF_CapitalFinancial>, IComparable<BGTV4_CF_CapitalFinancial>, ITrvBrowsabale<BGTV4_CF_CapitalFinancial>
    {
        #region Constructor
        public BGTV4_CF_CapitalFinancial()
        {
            // A new item starts with an id below 1, so GetParentLists returns an empty list for it
            // and Delete rejects it because the id is negative.
            id = -10;
        }

        /// <summary>
        /// With a null parent the item becomes a first-level root with parent id -1; otherwise it
        /// is prepared as a new child (id -1) of the given node.
        /// </summary>
        public BGTV4_CF_CapitalFinancial(BGTV4_CF_CapitalFinancial parent)
        {
            if (parent == null)
            {
                parentId = -1;
                codeLevel = FirstLevel;
                nextLevelCode = GetNextLevel(codeLevel);
                parentCode = string.Empty;
                ParentCodeToConfirm = string.Empty;
            }
            else
            {
                Combine(parent);

                //COPY PARENT CODE to CURRENT ITEM
                id = -1;

                // The child's code starts as the parent's code with trailing zeros cut off, so
                // "1200" becomes "12" and "1000" becomes "1"; the same text is kept in
                // ParentCodeToConfirm.
                ParentCodeToConfirm = code = parent.code.TrimEnd(new char[] { '0' });
                name = string.Empty;
                // Levels advance through AllLevelsBySort: a parent at level 2 gives a child at
                // level 3 whose next level is 4, and a parent at level 4 gives a child that also
                // stays at level 4.
                codeLevel = GetNextLevel(parent.codeLevel);
                nextLevelCode = GetNextLevel(codeLevel);
                // When the parent is at the last level (4), the new node is made its sibling: it
                // takes that item's own parent id and parent code instead of the item's id and
                // code.
                parentId = (parent.LevelCode == parent.LastLevelId) ? parent.ParentId : parent.Id;
                parentCode = (parent.LevelCode == parent.LastLevelId) ? parent.parentCode : parent.Code;
                mustSave = false;
            }
        }

        #endregion

        #region Properties
        const string SP_LOAD = "USP_BGTV4_LOAD_CapitalFinancial";
        const string SP_CopyYear = "USP_BGTV4_SAVE_CapitalFinancialCopyYear";
        const string SP_SAVE = "USP_BGTV4_SAVE_CapitalFinancial";
        const string SP_DELETE = "USP_BGTV4_Delete_CapitalFinancial";

        /// <summary>
        /// Valid levels in order; GetNextLevel walks this array and reads the entry after a match,
        /// so its last entry must equal LastLevel.
        /// </summary>
        public static readonly byte[] AllLevelsBySort = new byte[] { 1, 2, 3, 4 };

        public string ParentCodeToConfirm { get; private set; }

        int rowNum = 0;
        public int RowNum { get { return rowNum; } }

        int parentId;
        public int ParentId { get { return (parentId); } }

        int yyyy;
        public int YYYY { get { return (yyyy); } }

        const byte LastLevel = 4;
        const byte SelectableCodeLevel = 4;

        byte codeLevel;

        public byte CodeLevel { get { return (codeLevel); } }
        public int LevelCode { get { return (int)codeLevel; } }
        public string SearchCode { get { return Code; } }

        string parentCode;
        public string ParentCode { get { return (parentCode); } }

        byte nextLevelCode;
        public int NextLevelCode { get { return nextLevelCode; } }

        /// <summary>
        /// True for items at level 3 or 4, and also for a level outside 1–4, because GetNextLevel
        /// falls back to 4 for those.
        /// </summary>
        public bool NextLevelIsLastLevel { get { return NextLevel(LevelCode) == LastLevel; } }

        List<BGTV4_CF_CapitalFinancial> ITrvBrowsabale<BGTV4_CF_CapitalFinancial>.GetFirstLevelData()
        {
            return GetFirstLevelData();
        }

        #endregion

        #region Move CopyRef to another & ChangeParent

        public bool Save(int userId)
        {
            return (Save(userId, false));
        }

        /// <summary>
        /// The parentId change stays on this instance even when the save then fails.
        /// </summary>
        public bool Save(int userId, bool atRoot)
        {
            if (atRoot)
                this.parentId = -1; //THIS WILL SET THE ROOT FLAG
            return (Save(userId, this) != null);
        }

        #endregion

        #region Browsable

        /// <summary>
        /// Root list for tree browsing: an empty list when BELDEVAN.RUNTIME is false, null when no
        /// user is logged in or the code runs on the server, and otherwise the logged user's nodes
        /// for the client's current year with no parent id.
        /// </summary>
        public static List<BGTV4_CF_CapitalFinancial> GetFirstLevelData()
        {
            if (!BELDEVAN.RUNTIME)
                return (new List<BGTV4_CF_CapitalFinancial>());

            if (BELDEVAN.Client.IDofLogedUser < 1 || BELDEVAN.ExecutedIsServer)
                return (null);
            return (Load(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.CurrenClientYear4Char, -1));
        }

        /// <summary>
        /// Loads the children of current by sending its id as the parent id with year -1; a null
        /// current gives null.
        /// </summary>
        public List<BGTV4_CF_CapitalFinancial> GetNextLevelData(BGTV4_CF_CapitalFinancial parent, BGTV4_CF_CapitalFinancial current)
        {
            if (current == null)
                return (null);

            return (Load(BELDEVAN.Client.IDofLogedUser, -1, current.Id));
        }

        public List<BGTV4_CF_CapitalFinancial> GetParentToThis()
        {
            return (GetParentLists(this));
        }

        /// <summary>
        /// Builds the chain from the root down to obj by reloading each ancestor by id and
        /// inserting it at the front. For example, obj with ParentId 7, whose item has ParentId 2,
        /// whose item has ParentId 0, yields [item 2, item 7, obj].
        /// </summary>
        public static List<BGTV4_CF_CapitalFinancial> GetParentLists(BGTV4_CF_CapitalFinancial obj)
        {
            List<BGTV4_CF_CapitalFinancial> RetLst = new List<BGTV4_CF_CapitalFinancial>();

            if (obj == null || obj.Id < 1)
                return (RetLst);

            List<BGTV4_CF_CapitalFinancial> prntObj = new List<BGTV4_CF_CapitalFinancial>();

            for (prntObj.Add(obj); prntObj != null && prntObj.Count > 0 && prntObj[0] != null; )
            {
                RetLst.Insert(0, prntObj[0]);
                // Only the first loaded row is followed; the walk ends when ParentId is not
                // positive or the load returns null or no rows.
                prntObj = prntObj[0].ParentId > 0 ? Load(BELDEVAN.Client.IDofLogedUser, -1, -1, prntObj[0].ParentId) : null;
            }

            return (RetLst);
        }

        public void Refresh() { }

        /// <summary>
        /// Only last-level (4) items count as selectable.
        /// </summary>
        public bool ISSelectableForUse
        {
            get { return LevelCode == LastLevelId; }
        }

        public int LevelId { get { return LevelCode; } }

        public int FirstLevelId { get { return 1; } }

        public int LastLevelId { get { return 4; } }

        #endregion

        #region public methods

        public int Compare(BGTV4_CF_CapitalFinancial x, BGTV4_CF_CapitalFinancial y) { return (BaseNameCode.CompareTo((IBaseNameCode)x, (IBaseNameCode)y)); }

        public int CompareTo(BGTV4_CF_CapitalFinancial other) { return (base.CompareTo(other)); }

        public static byte FirstLevel
        {
            get { return AllLevelsBySort[0]; }
        }

        #endregion

        #region	QueryMethods

        /// <summary>
        /// Asks the database to copy the user's data into year yyyy and returns the first cell of
        /// the first row through Convertors.GetInt32 with -1 as the default; no row, or a forwarded
        /// call that yields no int, gives -1.
        /// </summary>
        public static int CopyFromLastYear(int userId, int yyyy)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ret_dc = DALCaller.DoExecute((Int16)10301, SP_CopyYear,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@NewYYYY", ParamType.Int, yyyy));

                if (ret_dc != null && ret_dc.Data.Count > 0)
                    return (Convertors.GetInt32(ret_dc.Data[0][0], -1));

                return (-1);
            }

            int? ret = APSHelper.Execute<BGTV4_CF_CapitalFinancial>(MethodBase.GetCurrentMethod().Name, userId, yyyy) as int?;

            return (ret.HasValue ? ret.Value : -1);
        }

        /// <summary>
        /// Values outside 0–255 give 0 instead of a byte cast that would wrap around.
        /// </summary>
        public static int GetNextLevel(int level)
        {
            if (level < 0 || level > byte.MaxValue)
                return 0;

            return GetNextLevel((byte)level);
        }

        /// <summary>
        /// Maps 1→2, 2→3, 3→4 and keeps 4 at 4; a level not in AllLevelsBySort, such as 0 or 9,
        /// also gives 4. The early return for LastLevel keeps i + 1 from indexing past the end of
        /// the array.
        /// </summary>
        public static byte GetNextLevel(byte level)
        {
            if (level == LastLevel)
                return LastLevel;

            for (int i = 0; i < AllLevelsBySort.Length; i++)
                if (AllLevelsBySort[i] == level)
                    return AllLevelsBySort[i + 1];

            return LastLevel;
        }

        /// <summary>
        /// Same result as GetNextLevel(int) but typed as byte; NextLevelIsLastLevel relies on it.
        /// </summary>
        public static byte NextLevel(int level)
        {
            if (level < 0 || level > byte.MaxValue)
                return 0;

            return GetNextLevel((byte)level);
        }

        public static List<BGTV4_CF_CapitalFinancial> Load(int userId, int yyyy, int parentId)
        {
            return Load(userId, yyyy, parentId, -1);
        }

        public static List<BGTV4_CF_CapitalFinancial> LoadById(int userId, int id)
        {
            return Load(userId, -1, -1, id);
        }

        /// <summary>
        /// Every load in this class funnels into here, passing -1 for the filters it does not use;
        /// a parentId of 0 or below is sent as -1.
        /// </summary>
        public static List<BGTV4_CF_CapitalFinancial> Load(int userId, int yyyy, int parentId, int id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ret_dc = DALCaller.DoExecute((Int16)10301, SP_LOAD,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@ParentId", ParamType.Int, parentId > 0 ? parentId : -1),
                    new SP_Parameter("@YYYY", ParamType.Int, yyyy),
                    new SP_Parameter("@Id", ParamType.Int, id));

                List<BGTV4_CF_CapitalFinancial> ret = new List<BGTV4_CF_CapitalFinancial>();

                if (ret_dc != null && ret_dc.Data.Count > 0)
                    ret_dc.AllRows().ForEach(dr =>
                    {
                        // Rows that BaseConverter cannot fill are dropped, so the list can be
                        // shorter than the result set; with no rows the list is empty, not null.
                        BGTV4_CF_CapitalFinancial itm = BaseConverter(dr);
                        if (itm != null)
                            ret.Add(itm);
                    });

                return (ret);
            }

            // On the client the result is null when the forwarded call returns anything other than
            // a list of this type.
            return (APSHelper.Execute<BGTV4_CF_CapitalFinancial>(MethodBase.GetCurrentMethod().Name, userId, yyyy, parentId, id) as List<BGTV4_CF_CapitalFinancial>);
        }

        /// <summary>
        /// On success the id from the first result cell is written back into the same object,
        /// mustSave is cleared and that object is returned; null input or no returned row gives
        /// null. MustSave is not checked, so every call reaches the database.
        /// </summary>
        public static BGTV4_CF_CapitalFinancial Save(int userId, BGTV4_CF_CapitalFinancial data)
        {
            if (data == null)
                return null;

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ret_dc = DALCaller.DoExecute((Int16)10301, SP_SAVE,
                    new SP_Parameter("@UserId", ParamType.Int, userId),
                    new SP_Parameter("@Id", ParamType.Int, data.Id),
                    new SP_Parameter("@ParentId", ParamType.Int, data.ParentId),
                    new SP_Parameter("@LevelCode", ParamType.TinyInt, data.codeLevel),
                    new SP_Parameter("@Code", ParamType.Varchar, data.Code),
                    new SP_Parameter("@Name", ParamType.Nvarchar, data.Name),
                    new SP_Parameter("@YYYY", ParamType.Int, data.YYYY)
                    );

                if (ret_dc != null && ret_dc.Data.Count > 0)
                {
                    // The current id is the fallback value, so a cell that does not convert leaves
                    // it unchanged.
                    data.id = Convertors.GetInt32(ret_dc.Data[0][0], data.id);
                    data.mustSave = false;
                    return (data);
                }
            }
            else
            {
                // The whole object goes to the server, but only the returned id is copied back and
                // the caller's own instance is returned.
                BGTV4_CF_CapitalFinancial ret = APSHelper.ExecuteGetObject<BGTV4_CF_CapitalFinancial>(MethodBase.GetCurrentMethod().Name, userId, data);
                if (ret != null)
                {
                    data.id = ret.id;
                    data.mustSave = false;
                    return (data);
                }
            }
            return null;
        }

        /// <summary>
        /// Negative ids return false with no call, while id 0 is still sent. The result is true
        /// only when the first cell is a bool true; any other value gives false.
        /// </summary>
        public static bool Delete(int UserId, int id)
        {
            if (id < 0)
                return false;

            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer ret_dc = DALCaller.DoExecute((Int16)10301, SP_DELETE,
                    new SP_Parameter("@UserId", ParamType.Int, UserId),
                    new SP_Parameter("@Id", ParamType.Int, id));

                if (ret_dc != null && ret_dc.Data.Count > 0)
                    return ((ret_dc.Data[0][0] as bool?).GetValueOrDefault());

                return (false);
            }

            return ((APSHelper.Execute<BGTV4_CF_CapitalFinancial>(MethodBase.GetCurrentMethod().Name, UserId, id) as bool?).GetValueOrDefault());
        }

        #endregion

        #region Extra Metods

        /// <summary>
        /// Any exception from FillBy becomes null, which Load skips.
        /// </summary>
        public static BGTV4_CF_CapitalFinancial BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                BGTV4_CF_CapitalFinancial ret = new BGTV4_CF_CapitalFinancial();
                ret.FillBy(dr);
                return (ret);
            }
            catch { return null; }
        }

        #endregion
    }
}
