/*
 * Models a salary-item group whose integer Id packs an exec code and an employee-group code. The
 * group also holds comma-delimited id lists for items, save types and insurance types. Groups are
 * read per key through a cached list; when a key in 1..999 yields nothing, an unsaved placeholder
 * group is supplied. Saving either runs a stored procedure directly or forwards the call to a
 * remote helper, depending on whether the process runs as the server. Items() lazily builds
 * matching result items from SalaryItems.GetAll(), and AddItem and RemoveItem edit that cache and
 * then rewrite ItemList from it in sorted order.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Dynamic;
using System.Data;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.DAL.Helper;

namespace RATES.BL.PYRL
{
    /// <summary>
    /// Id layout: Id / 1000000 gives the exec code and Id / 1000 the employee-group code, so Id
    /// 2005000 yields exec code 2 and EmpGroupCode 2005.
    /// </summary>
    [Serializable]
    public class PGroup : BaseNameCode
    {
        public const short TypeId = 93;//TypeId

        /// <summary>
        /// Zero here means not yet derived; the EmpGroupCode getter then computes the value from Id
        /// and keeps it.
        /// </summary>
        protected int t3Id = 0;
        protected short empGroupCode = 0;
        private List<SalaryItems> _Items = null;

        public const string SP_Load = "usp_PYRL2_Load_PGroupList";
        public const string SP_Save = "USP_PYRL2_SAVE_PGroup";

        protected string name = "";
        /// <summary>
        /// 255 marks execCode as not yet computed; ExecCode fills it from Id on first read and does
        /// not recompute it if Id later changes.
        /// </summary>
        protected byte execCode = 255;
        /// <summary>
        /// The three lists are comma-delimited id strings such as ",3,12,"; ContainsItem relies on
        /// the leading and trailing commas so that id 2 does not match inside 12.
        /// </summary>
        protected string itemList = "";
        protected string saveTypeList = "";
        protected string insurTypeList = "";

        /// <summary>
        /// Used by BaseConverter before FillBy fills the object from a row; the preset Id 1001000
        /// gives exec code 1 and employee-group code 1001.
        /// </summary>
        private PGroup()
        { this.id = 1001000; }
        /// <summary>
        /// Builds an unsaved placeholder: empGroupCode 5 gives Id 5000, exec code 0 and
        /// EmpGroupCode 5. The empGroupCode field itself stays 0 and is derived later from Id.
        /// </summary>
        public PGroup(int t3Id, short empGroupCode)
        {
            this.t3Id = t3Id;
            this.id = empGroupCode * 1000;
            this.name = "تعريف نشده";
        }

        public string Code
        {
            get { return this.Id.ToString(); }
            protected internal set 
            {
                if (this.Code == value)
                    return;
                // int.Parse throws FormatException for non-numeric text; the early return above
                // skips assigning an equal Id.
                this.Id = int.Parse(value); 
            }
        }

        public string Name
        {
            get { return this.name; }
            set
            {
                if (this.name == value)
                    return;
                this.name = value;
                mustSave = true;
            }
        }

        public byte ExecCode
        {
            get
            {
                if (this.execCode == 255)
                    this.execCode = GetExecCode(this.Id);
                return this.execCode;
            }
        }

        public int T3Id
        {
            get { return t3Id; }
            set 
            {
                if (t3Id == value)
                    return;
                t3Id = value;
            }
        }
        public short EmpGroupCode
        {
            get 
            {
                if (empGroupCode == 0)
                    empGroupCode = GetEmpCode(this.Id);
                return empGroupCode; 
            }
            set 
            {
                if (empGroupCode == value)
                    return;
                empGroupCode = value;
            }
        }
        private string SaveTypeList
        {
            get { return saveTypeList; }
            set
            {
                if (saveTypeList == value)
                    return;
                saveTypeList = value;
                mustSave = true;
            }
        }

        private string InsurTypeList
        {
            get { return insurTypeList; }
            set
            {
                if (insurTypeList == value)
                    return;
                insurTypeList = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// Assigning through this setter drops the cached _Items so that Items() rebuilds it, and
        /// marks the group for saving.
        /// </summary>
        private string ItemList
        {
            get { return itemList; }
            set
            {
                if (itemList == value)
                    return;
                itemList = value;
                _Items = null;
                mustSave = true;
            }
        }

        /// <summary>
        /// Builds the cache once from SalaryItems.GetAll(), keeping only result items whose id
        /// appears in ItemList. Later calls wrap the same list, so changes made by AddItem and
        /// RemoveItem show through the returned view.
        /// </summary>
        public ReadOnlyCollection<SalaryItems> Items()
        {
            if (_Items == null)
            {
                _Items = new List<SalaryItems>();
                foreach (SalaryItems si in SalaryItems.GetAll())
                    if (si.IsResult && this.ContainsItem(si.Id))
                        _Items.Add(si);
            }
            return ((List<SalaryItems>)_Items).AsReadOnly();
        }

        /// <summary>
        /// Wraps the id in commas before searching: with ItemList ",3,12," id 12 matches ",12,"
        /// while id 2 finds no ",2,".
        /// </summary>
        public bool ContainsItem(int itemId)
        { return ItemList.Contains(string.Format(",{0},", itemId)); }

        /// <summary>
        /// Rejects null and any id already in ItemList. The cache is loaded first so the new item
        /// joins the existing members, then ItemList is rebuilt from the cache. The item is kept
        /// even when its IsResult is false.
        /// </summary>
        public bool AddItem(SalaryItems item)
        {
            if (item == null || ItemList.Contains(string.Format(",{0},", item.Id)))
                return false;

            if (_Items == null)
                Items();
            _Items.Add(item);
            SteSortedItemList();
            return true;
        }

        /// <summary>
        /// Works only on an already-loaded cache: if Items() has not run yet, this returns false
        /// even when the id is in ItemList.
        /// </summary>
        public bool RemoveItem(int itemId)
        {
            if (_Items == null || !(ItemList.Contains(string.Format(",{0},", itemId))))
                return false;

            SalaryItems del = null;
            foreach (SalaryItems si in _Items)
                if (si.Id == itemId)
                { 
                    del = si;
                    break;
                }
            if (del == null)
                return false;

            _Items.Remove(del);
            SteSortedItemList();
            return true;
        }

        /// <summary>
        /// Items() returns the existing cache here, so the ids come from _Items rather than from
        /// the ItemList string.
        /// </summary>
        private List<int> GetSortedItemId()
        {
            List<int> l = new List<int>();
            foreach (SalaryItems si in Items())
                l.Add(si.Id);
            l.Sort();
            return l;
        }

        /// <summary>
        /// Rebuilds itemList in ascending id order: ids 12 and 3 give ",3,12" after the loop and
        /// ",3,12," after ListDefCommaCreator, and an empty cache gives ",0,". It assigns the
        /// field, not the ItemList property, so mustSave is not set here and _Items is kept.
        /// </summary>
        private void SteSortedItemList()
        {
            string s = "";
            List<int> l = GetSortedItemId();
            foreach(int i in l)
                s = string.Format("{0},{1}", s, i);
            itemList = PGroup.ListDefCommaCreator(s);
        }

        /// <summary>
        /// Compares EmpGroupCode and the three list strings; Name, T3Id and Id take no part. Lists
        /// compare as exact strings, so the same ids in another order count as different.
        /// </summary>
        public bool ISTheSame(PGroup p)
        {
            if (p == null)
                return false;
            return p.EmpGroupCode == this.EmpGroupCode && p.ItemList == this.ItemList && 
                p.SaveTypeList == this.SaveTypeList && p.InsurTypeList == this.InsurTypeList;
        }

        public override string ToString()
        { return string.Format("{0}  ({1})", Name, Code); }

        /// <summary>
        /// Loads the list keyed by the exec code inside code and returns the group whose Id equals
        /// code. It returns null when code is not positive or no group matches. Example: code
        /// 2005000 loads key 2 and scans it for Id 2005000.
        /// </summary>
        public static PGroup FindFor(int t3Id, int code)
        {
            if (code > 0)
            {
                List<PGroup> l = (List<PGroup>)LoadForEempGroupCode(t3Id, GetExecCode(code));
                foreach (PGroup p in l)
                    if (p.Id == code)
                        return p;
            }
            return null;
        }       
        
        /// <summary>
        /// 255 is passed as the converter's fallback argument, the same value the execCode field
        /// uses as its not-computed marker.
        /// </summary>
        static public byte GetExecCode(int Id)
        { return TELVEVIO.DATA.Utils.Convertors.Getbyte(Id / 1000000, 255); }

        public static short GetEmpCode(int Id)
        { return TELVEVIO.DATA.Utils.Convertors.GetInt16(Id / 1000, 0); }

        /// <summary>
        /// Reads the cached list for t3Id and EmpCode. Only for EmpCode 1..999 with a null or empty
        /// result does it clear this TypeId's cached data and retry. If the retry is still empty,
        /// one unsaved PGroup(t3Id, EmpCode) is added. Outside that range the loaded value,
        /// possibly null, is returned as is.
        /// </summary>
        public static CachableList<PGroup> LoadForEempGroupCode(int t3Id, short EmpCode)
        {
            CachableList<PGroup> l = CachableList<PGroup>.GetLoadedAfterCheck(t3Id, EmpCode, SP_Load);

            if (EmpCode > 0 &&
                (EmpCode < 1000) &&
                ((l == null) || (l.Count == 0)))
            {
                CacheControl.ClearAllCachedData(t3Id, TypeId, EmpCode);
                l = CachableList<PGroup>.GetLoadedAfterCheck(t3Id, EmpCode, SP_Load);

                if (l == null)
                    l = new CachableList<PGroup>(t3Id, EmpCode, SP_Load);
                if (l.Count == 0)
                    l.Add(new PGroup(t3Id, EmpCode));
            }
            return l;
        }

        /// <summary>
        /// Returns null instead of throwing when construction or FillBy fails, so callers must
        /// check the result.
        /// </summary>
        public static PGroup BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                PGroup pvGroup = new PGroup();
                pvGroup.FillBy(dr);
                return pvGroup;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Ensures a leading and trailing comma: "3,12" becomes ",3,12,", and null or empty becomes
        /// ",0,".
        /// </summary>
        static private string ListDefCommaCreator(string str)
        {
            if (string.IsNullOrEmpty(str))
                return ",0,";

            if (str[0] != ',')
                str = "," + str;
            if (str[str.Length - 1] != ',')
                str = str + ",";
            return str;
        }

        /// <summary>
        /// Server path: runs SP_Save and refreshes cached data for the group's t3Id, leaving pv
        /// untouched. It returns the first cell as an int, -1 when that cell is not an int, or
        /// pv.Id when no row returns. Otherwise the call is forwarded by method name to the remote
        /// helper; a positive result becomes pv.id and clears mustSave, and anything else yields
        /// -1.
        /// </summary>
        static public int Save(PGroup pv, int UserId)
        {
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dataTable = DALCaller.DoExecute(10301, SP_Save, GetParams(pv, UserId));
                    CacheControl.Refresh(pv.t3Id, false);
                    if (dataTable != null && dataTable.Data.Count > 0)
                        return (dataTable.Data[0][0] as int?) ?? -1;
                    else
                        return pv.Id;
                }
                else
                {
                    int? r = APSHelper.Execute<PGroup>(MethodBase.GetCurrentMethod().Name, pv, UserId) as int?;
                    if (r.HasValue && (r.Value > 0))
                    {
                        pv.id = r.Value;
                        pv.mustSave = false;
                        return pv.id;
                    }
                }
                return -1;
            }
            catch
            {
                // The bare throw rethrows with the original stack trace, so failures reach the
                // caller unchanged.
                throw;
            }
        }

        static private SP_Parameter[] GetParams(PGroup pv, int UserId)
        {
            SP_Parameter[] pr = new SP_Parameter[6];
            pr[0] = new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, pv.Id);
            pr[1] = new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, pv.Name);
            pr[2] = new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, pv.T3Id);
            pr[3] = new SP_Parameter(ParamType.VarChar, "@ItemList", ParameterDirection.Input, ListDefCommaCreator(pv.ItemList));
            pr[4] = new SP_Parameter(ParamType.VarChar, "@SaveTypeList", ParameterDirection.Input, ListDefCommaCreator(pv.SaveTypeList));
            pr[5] = new SP_Parameter(ParamType.VarChar, "@InsurTypeList", ParameterDirection.Input, ListDefCommaCreator(pv.InsurTypeList));
            return pr;
        }

    }

}
