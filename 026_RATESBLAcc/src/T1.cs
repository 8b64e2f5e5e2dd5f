/*
 * Holds T1 entries (code, name, folder, T3Id, flags) and sets the inherited mustSave flag whenever
 * a persisted value changes. Each data method checks BELDEVAN.ExecutedIsServer. On the server it
 * calls stored procedures through DALCaller or CachableList; otherwise it hands its own method
 * name and arguments to APSHelper. Save and Delete refresh CacheControl after touching the
 * database. Lookups by code and by name keep static lists guarded by locks, which are cleared when
 * CacheControl reports that the T1 list should refresh. Folder data is loaded lazily and cached
 * per instance, and the cached path and parent folders are dropped when FolderId changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TELVEVIO.DATA.Types;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using TELVEVIO.DATA.Utils;
using TELVEVIO.IO.Helper;
using RATES.BL.Acc.SOLNEVIK;
using RATES.BL.AccUse;
using RATES.BL.CRDT.Helper;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.Interfaces.ACC;
using RATES.BL.Search;
using RATES.BL.ORG;
using TELVEVIO.DATA;

namespace RATES.BL.Acc
{
    [Serializable]
    public class T1 : BaseNameCode, IBaseSearchable, IT1
    {
        // شماره رديف در جدول نمايشي گريد
        public int RowNumber { get; set; }
        #region variables

        /// <summary>
        /// Shared by all instances and threads. It holds entries already found by
        /// FindByCodeAtCache, is always accessed under a lock on itself, and is emptied when a
        /// refresh is signalled.
        /// </summary>
        private static List<T1> loadedCodesByCode = new List<T1>();
        private int personnelTypeCode;
        private string personnelTypeName;
        private AccrualT1 accruaT1;
        protected bool isPublic;
        protected bool active;
        private bool checkSave;
        private int result;
        private int loggedUserT3Id;
        private string tenDigitCode;
        private string fullCode;
        private bool needBankTransfer;
        private int folderId;
        private int t3Id;
        protected string folderPath;
        private List<Folders> _ParentFolders;
        /// <summary>
        /// Same role as loadedCodesByCode, but for FindByNameAtCache.
        /// </summary>
        private static List<T1> loadedCodesByName = new List<T1>();
        #endregion
        public const short TypeId = 8;
        public const string FATypeName = "تفصيل 1";

        /// <summary>
        /// GetT1ForCode uses this constant as the procedure name.
        /// </summary>
        public const string USP_ACC_LOAD_T1dataByCodeList = "USP_ACC_Load_T1dataByCodeList";
        /// <summary>
        /// The setter marks the entry dirty even when the same value is assigned again.
        /// </summary>
        public int PersonnelTypeCode
        {
            get { return personnelTypeCode; }
            set {
                personnelTypeCode = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// Each read replaces the stored name with PersonnelType.LoadName for the current code, so
        /// a value assigned through the setter is overwritten on the next read.
        /// </summary>
        public string PersonnelTypeName
        {
            get { return personnelTypeName = PersonnelType.LoadName((int)personnelTypeCode); }
            set { personnelTypeName = value; }
        }
        /// <summary>
        /// Assignment marks the entry dirty only when the reference differs.
        /// </summary>
        public AccrualT1 AccrualT1
        {
            get { return accruaT1; }
            set
            {
                if (accruaT1 != value)
                {
                    accruaT1 = value;
                    mustSave = true;
                }
            }
        }
        public bool IsPublic
        {
            get { return isPublic; }
            set
            {
                if (isPublic != value)
                {
                    isPublic = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// A real change also raises checkSave, which CheckSave exposes and which nothing in this
        /// class clears.
        /// </summary>
        public bool Active
        {
            get { return active; }
            set
            {
                if (active != value)
                {
                    active = value;
                    mustSave = true;
                    checkSave = true;
                }
            }
        }
        public bool CheckSave
        {
            get { return checkSave; }
        }
        public int Result
        {
            get { return result; }
            set { result = value; }
        }
        public int LoggedUserT3Id
        {
            get { return loggedUserT3Id; }
            set { loggedUserT3Id = value; }
        }
        /// <summary>
        /// TenDigitCode and FullCode mark the entry dirty on every assignment, changed or not.
        /// </summary>
        public string TenDigitCode
        {
            get { return tenDigitCode; }
            set
            {
                tenDigitCode = value;
                mustSave = true;
            }
        }
        public string FullCode
        {
            get { return fullCode; }
            set
            {
                fullCode = value;
                mustSave = true;
            }
        }
        /// <summary>
        /// The indicator is the folder index code, so FolderIndexCode and Indicator always agree.
        /// </summary>
        public override byte Indicator { get { return folderIndexCode; } }

        protected string folderName = string.Empty;
        /// <summary>
        /// A value of -1 marks folder, T3Id and parent folder as not set. The GetById overloads
        /// treat any value below 1 as not given.
        /// </summary>
        public T1() : base()
        {
            this.folderId = -1;
            this.t3Id = -1;
            this.folderParentId = -1;
        }
        public bool NeedBankTransfer { get { return needBankTransfer; } }

        /// <summary>
        /// A real change drops the cached folderPath and _ParentFolders, so the next GETFolderPath
        /// or ParentFolders call reloads them for the new folder.
        /// </summary>
        public int FolderId
        {
            get { return folderId; }
            set
            {
                if (folderId != value)
                {
                    folderId = value;
                    folderPath = null;
                    _ParentFolders = null;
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

        // پوشه بندي ماليه شخصيت براي تفصيل معمولي

        public string GETFolderPath()
        {
            // The path is fetched lazily through GetFolderidsFromIdToRoot. A null answer returns
            // "" without being cached, so the next call queries again.
            if (folderPath == null)
            {
                folderPath = GetFolderidsFromIdToRoot(this.FolderId);
                if (folderPath == null)
                    return "";
            }
            return folderPath;
        }
        
        /// <summary>
        /// Builds the folder list once from the comma-separated path. For "12,5,1" it calls
        /// Folders.GetById three times, in that order. Tokens that are not integers, such as an
        /// empty token after a trailing comma, are skipped. An empty path yields an empty list that
        /// stays cached until FolderId changes.
        /// </summary>
        public List<Folders> ParentFolders()
        {
            if (_ParentFolders == null)
            {
                _ParentFolders = new List<Folders>();
                string fP = GETFolderPath();
                if (string.IsNullOrEmpty(fP))
                {
                    return _ParentFolders;
                }
                string[] folderString = fP.Split(',');
                int folderId = 0;
                foreach (string fS in folderString)
                {
                    if (int.TryParse(fS, out folderId))
                    {
                        _ParentFolders.Add(Folders.GetById(folderId));
                    }
                }
            }
            return _ParentFolders;
        }

        private byte folderIndexCode;
        public byte FolderIndexCode
        {
            get { return folderIndexCode; }
            set
            {
                if (folderIndexCode != value)
                {
                    folderIndexCode = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Decides by the first character of the code. For "3123" the digit is 3, which is in the
        /// set 1, 3, 4, 6, 7, so it returns true. For "2123" it returns false. For "A123"
        /// Convert.ToInt32 throws, the catch sets 0, and the result is false. An empty code returns
        /// false before parsing.
        /// </summary>
        public bool IsCompany
        {
            get
            {
                if (this.code.Length < 1)
                    return false;
                int codeType = 0;
                try
                {
                    codeType = Convert.ToInt32(this.code.Substring(0, 1));
                }
                catch
                {
                    codeType = 0;
                }
                switch (codeType)
                {
                    case 1:
                    case 3:
                    case 4:
                    case 6:
                    case 7: return true;
                    default: return false;
                }
            }
        }

        private int folderParentId = -1;

        /// <summary>
        /// Filled on first use by GetFolder.
        /// </summary>
        private Folders _folder;
        /// <summary>
        /// Loads the folder once, using folder id, parent id, the "T1" kind and T3Id. Any exception
        /// is swallowed and leaves _folder null, so a later call tries again.
        /// </summary>
        public Folders GetFolder()
        {
            if (this._folder == null)
            {
                try
                {
                    this._folder = Folders.GetById(this.folderId, this.folderParentId, "T1", this.t3Id);
                }
                catch 
                {
                }
               
            }
            return this._folder;
        }
        /// <summary>
        /// A folderName that is still empty falls back to the loaded folder's Name, or "" when
        /// there is no folder. Any other value of folderName is returned as it is.
        /// </summary>
        public string GetFolderName()
        {
            if (this.folderName == string.Empty)
            {
                if (GetFolder() == null)
                    return "";
                return GetFolder().Name;
            }
            return this.folderName;

        }
        /// <summary>
        /// Joins folder name and entry name. A folder "Suppliers" and a name "Item" give "Suppliers
        /// &gt;&gt; Item".
        /// </summary>
        public string CodeFullName()
        {
            return string.Format("{0} >> {1}", GetFolderName(), this.name);
        }
        public bool Delete(int UserId)
        {
            return Delete(this, UserId);
        }
        /// <summary>
        /// The static Save returns the stored id. Only an id above 0 counts as success; it is then
        /// copied into this object and the dirty flag is cleared. A clean entry returns false,
        /// because the static Save returns -1 for it.
        /// </summary>
        public bool Save(int UserId)
        {
            int idTemp = Save(this, UserId);
            if (idTemp > 0)
            {
                this.id = idTemp;
                this.mustSave = false;
                return true;
            }
            return false;
        }
        /// <summary>
        /// Converts one row and returns null on any failure, without reporting it.
        /// </summary>
        public static T1 BaseConverter(DataRow dr)
        {
            try
            {
                T1 t1 = new T1();
                t1.FillBy(dr);
                return t1;
            }
            catch
            {
                return null;
            }
        }
       
        /// <summary>
        /// Returns "" for a null entry, a negative Id, or when no bank account is found for the
        /// pair of Id and T3Id. An Id of 0 still goes through the lookup.
        /// </summary>
        public static string getBankAccountNumber(T1 t1)
        {
            if (t1 == null || t1.Id < 0)
                return "";
            RATES.BL.RP.BankAccounts ba = RP.BankAccounts.GetById(t1.Id, t1.T3Id);
            if (ba == null)
                return "";

            return ba.AccountNo;
        }


        /// <summary>
        /// Ids below 1 return null at once. On the server the entry is searched in the cached list
        /// returned by CachableList for usp_ACC_Load_T1List. On a client the method name and id are
        /// handed to APSHelper, so renaming this method changes the name that is sent.
        /// </summary>
        public static T1 GetById(int id)
        {

            if (id < 1)
                return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // A linear scan of the cached list; the first entry with a matching Id wins.
                    List<T1> tList = CachableList<T1>.GetLoadedAfterCheck("usp_ACC_Load_T1List", -100, DBUtils.UF_Pub_IdETCCreatorForListForETC(id));
                    foreach (T1 t in tList)
                        if (t.Id == id)
                            return t;
                    return null;
                }
                else
                {
                    return APSHelper.ExecuteGetObject<T1>
                        (System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id });
                }
            }
            catch
            {
                throw;
            }
        }
        // this method filters by folderId and t3Id it does not searsh all
        public static T1 GetById(int id, int folderId, int t3Id)
        {
            // Ids below 1 return null at once.
            if (id < 1)
                return null;

            // Only when both filters are missing does the lookup widen to all entries. GetById(5,
            // 0, 0) becomes GetById(5), while GetById(5, 0, 7) still searches the list for folder
            // 0 and T3Id 7 and returns null when it is not there.
            if (folderId < 1 && t3Id < 1)
                return GetById(id);

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    foreach (T1 t in LoadForFolder(folderId, t3Id))
                        if (t.Id == id)
                            return t;
                    return null;
                }
                else
                {
                    return APSHelper.ExecuteGetObject<T1>
                        (System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { id, folderId, t3Id });
                }
            }
            catch
            {
                throw;
            }
        }
        // this method filters by folderId only
        public static T1 GetById(int id, int folderId)
        {
            if (id < 1)
                return null;

            // Without a folder, the lookup falls back to searching all entries.
            if (folderId < 1)
                return GetById(id);

            // The T3Id filter is taken from the logged-in client, BELDEVAN.Client.LogedUserT3Id.
            return GetById(id, folderId, BELDEVAN.Client.LogedUserT3Id);
        }

        #region save and delete

        /// <summary>
        /// A null entry returns false. An entry with Id below 1 was never stored, so it returns
        /// true without calling the database.
        /// </summary>
        public static bool Delete(T1 t1, int UserId)
        {
            if (t1 == null)
                return false;
            if (t1.Id < 1)
                return true;
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dC = DAL.Helper.DALCaller.Delete(t1.id, "usp_ACC_Del_T1", UserId);
                    // The cache is refreshed before the result is read, so it is refreshed even
                    // when the delete reports false.
                    RATES.BL.Cache.CacheControl.Refresh();
                    // Success requires at least one row whose first cell is the boolean true. Any
                    // other value, or no row at all, gives false.
                    return dC != null && dC.Data.Count > 0 && dC.Data[0][0] as bool? == true;
                }
                else
                {
                    object res = RATES.BL.Helper.APSHelper.Execute<T1>
                        (System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t1, UserId });
                    return (res != null) ? ((res as bool?) == true) : false;
                }
            }
            catch
            {
                // The cache is also refreshed when the delete throws, and then the exception is
                // rethrown.
                RATES.BL.Cache.CacheControl.Refresh();
                throw;
            }
        }


        /// <summary>
        /// Returns -1 for a null entry or one with no pending changes; otherwise it returns the id
        /// found in the first cell of the first returned row. The cache is refreshed after the
        /// procedure runs, and a missing row or a first cell that is not Int32 also gives -1.
        /// </summary>
        public static int Save(T1 t1, int UserId)
        {
            if (t1 == null || !t1.MustSave)
                return -1;
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dC = DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Save_T1", GetParams(t1, UserId));
                RATES.BL.Cache.CacheControl.Refresh();
                return (dC != null && dC.Data.Count > 0)
                    ? (((dC.Data[0][0]) as Int32?) ?? -1)
                    : -1;
            }
            else
            {
                return (APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t1, UserId }) as int?) ?? -1;
            }
        }

        private static SP_Parameter[] GetParams(T1 t1, int UserId)
        {
            return new SP_Parameter[] {
                new SP_Parameter(ParamType.SmallInt,"@Type"          ,ParameterDirection.Input,TypeId),
                new SP_Parameter(ParamType.Int     ,"@UserId"        ,ParameterDirection.Input,UserId),
                new SP_Parameter(ParamType.Int     ,"@Id"            ,ParameterDirection.Input,t1.Id),
                new SP_Parameter(ParamType.Int     ,"@T3Id"          ,ParameterDirection.Input,t1.T3Id),
                new SP_Parameter(ParamType.Int     ,"@FolderId"      ,ParameterDirection.Input,t1.FolderId),
                new SP_Parameter(ParamType.VarChar ,"@Code"          ,ParameterDirection.Input,t1.Code),
                new SP_Parameter(ParamType.Nvarchar,"@Name"          ,ParameterDirection.Input,t1.Name),
				new SP_Parameter(ParamType.NVarChar ,"@TenDigitCode"     ,ParameterDirection.Input,t1.TenDigitCode),
				new SP_Parameter(ParamType.NVarChar ,"@FullCode"     ,ParameterDirection.Input,t1.FullCode),
				new SP_Parameter(ParamType.Int     ,"@LoggedUserT3Id",ParameterDirection.Input,t1.LoggedUserT3Id),
				new SP_Parameter(ParamType.Bit     ,"@Active"        ,ParameterDirection.Input,t1.Active),
                new SP_Parameter(ParamType.Bit     ,"@IsPublic"      ,ParameterDirection.Input,t1.IsPublic),
                new SP_Parameter(ParamType.Nvarchar,"@PersonnelTypeCode"    ,ParameterDirection.Input,t1.PersonnelTypeCode)

            };
        }
        #endregion

        public object GetThis()
        {
            return this;
        }
        /// <summary>
        /// FindByCodeAtCache and FindByNameAtCache pass these same procedure names as string
        /// literals, so changing these constants does not change those calls.
        /// </summary>
        public const string SP_Load_T1ByCode = "usp_ACC_Load_T1ByCode";
        public const string SP_Load_T1ByName = "usp_ACC_Load_T1ByName";

        /// <summary>
        /// The argument order here is t3Id, then folder id, then the procedure name, which differs
        /// from this method's own parameter order.
        /// </summary>
        public static CachableList<T1> LoadForFolder(int folderID, int t3Id)
        {
            return CachableList<T1>.GetLoadedAfterCheck(t3Id, folderID,  "usp_ACC_Load_T1List");
        }
        public static T1 Find(int id)
        {
            return GetById(id);
        }
        /// <summary>
        /// Searches the folder's list first and then falls back to a search over all entries by id.
        /// Its parameter order (t3Id, folder, id) differs from GetById(id, folderId, t3Id).
        /// </summary>
        public static T1 Find(int t3Id, int folderID, int id)
        {
            foreach (T1 t in LoadForFolder(folderID, t3Id))
                if (t.Id == id)
                    return t;
            return Find(id);
        }

        /// <summary>
        /// Returns a map from the key in column 3 of each result row to a T1 entry. Each entry is
        /// found through Find, with column 1 as folder id and column 2 as id. On a client the call
        /// is forwarded, and a result that is not this dictionary type becomes null.
        /// </summary>
        public static Dictionary<string, T1> GetT1ForCode(int userId, List<string> codes, int T3Id, bool CodeIsT1)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                Dictionary<string, T1> result = new Dictionary<string, T1>();

                string codesData = string.Empty;
                // Joins the codes with commas, so ["A1","B2","C3"] becomes "A1,B2,C3". An empty
                // list sends "".
                codes.ForEach(c => codesData += (codesData == string.Empty ? string.Empty : ",") + c);

                DataContainer resultData = DAL.Helper.DALCaller.DoExecute((short)10301, T1.USP_ACC_LOAD_T1dataByCodeList,
                    new SP_Parameter[] {
                    new SP_Parameter(ParamType.Int,"@UserId",ParameterDirection.Input,userId),
                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,T3Id),
                    new SP_Parameter(ParamType.VarChar,"@Codes",ParameterDirection.Input,codesData,codesData.Length),
                    new SP_Parameter(ParamType.Bit,"@CodeIsT1",ParameterDirection.Input,CodeIsT1)
                    });

                if (resultData != null && resultData.Data.Count > 0)
                {
                    T1 tmp = null;
                    string codeKey = string.Empty;
                    // For a key that repeats, the first row found wins and later rows are not
                    // looked up. A row whose cells fail to parse, or whose entry is not found, is
                    // skipped.
                    resultData.AllRows().ForEach(dr =>
                    {
                        tmp = null;
                        try
                        {
                            codeKey = ((object)dr[3].Value).ToString();
                            if (!result.ContainsKey(codeKey))
                                tmp = Find(T3Id, int.Parse(((object)dr[1].Value).ToString()), int.Parse(((object)dr[2].Value).ToString()));
                        }
                        catch { tmp = null; }
                        if (tmp != null)
                            result.Add(codeKey, tmp);
                    });
                }
                return result;
            }
            else
                return APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name
                    , new object[] { userId, codes, T3Id, CodeIsT1 }) as Dictionary<string, T1>;
        }
                   
       
        /// <summary>
        /// Searches the cache and then the database. Any exception becomes a null result.
        /// </summary>
        public static T1 LoadByCode(int t3Id, string code)
        {
            try
            {
                return FindByCodeAtCache(t3Id, code, true);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Same as LoadByCode, but matched by name.
        /// </summary>
        public static T1 LoadByName(int t3Id, string name)
        {
            try
            {
                return FindByNameAtCache(t3Id, name, true);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Matches on T3Id and an exact, case-sensitive code. A null or empty code returns null.
        /// With IfNotFindOnDB false, a cache miss returns null without calling the database.
        /// </summary>
        public static T1 FindByCodeAtCache(int t3Id, string code, bool IfNotFindOnDB)
        {
            if (string.IsNullOrEmpty(code))
                return null;
			if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    lock (loadedCodesByCode)
                    {
                        // The check is made under the same lock as the scan, so no other thread
                        // can add an entry while the cache is being cleared.
                        if (CacheControl.FindSholudRefresh((ICachableList)CachableList<T1>.GetLoadedAfterCheck(false, "")))
                            loadedCodesByCode.Clear();
                        foreach (T1 t in loadedCodesByCode)
                            if (t.T3Id == t3Id && t.code == code)
                                return t;
                    }

                    // The database call runs outside the lock, and the lock is taken again only to
                    // add the result.
                    if (IfNotFindOnDB)
                    {
                        DataContainer resultData = DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_T1ByCode",
                            new SP_Parameter[] {
                                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id),
                                    new SP_Parameter(ParamType.VarChar,"@Code",ParameterDirection.Input,code)
                        });

                        if (resultData != null && resultData.Data.Count > 0)
                        {
                            // Only the first returned row is used and cached. A row that cannot be
                            // converted is returned as null and not cached.
                            T1 t1 = BaseConverter(resultData.AllRows()[0]);
                            if (t1 != null)
                                lock (loadedCodesByCode)
                                    loadedCodesByCode.Add(t1);
                            return t1;
                        }
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    // On a client all three arguments are forwarded, so the database fallback flag
                    // is decided on the other side.
                    return (APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t3Id, code, IfNotFindOnDB })) as T1;
                }
                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Works like FindByCodeAtCache, but matches T3Id with an exact, case-sensitive name and
        /// uses its own cache list and procedure.
        /// </summary>
        public static T1 FindByNameAtCache(int t3Id, string name, bool IfNotFindOnDB)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            if (BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    lock (loadedCodesByName)
                    {
                        if (CacheControl.FindSholudRefresh((ICachableList)CachableList<T1>.GetLoadedAfterCheck(false, "")))
                            loadedCodesByName.Clear();
                        foreach (T1 t in loadedCodesByName)
                            if (t.T3Id == t3Id && t.name == name)
                                return t;
                    }

                    if (IfNotFindOnDB)
                    {
                        DataContainer resultData = DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_T1ByName",
                            new SP_Parameter[] {
                                    new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,t3Id),
                                    new SP_Parameter(ParamType.VarChar,"@Name",ParameterDirection.Input,name)
                        });

                        if (resultData != null && resultData.Data.Count > 0)
                        {
                            T1 t1 = BaseConverter(resultData.AllRows()[0]);
                            if (t1 != null)
                                lock (loadedCodesByName)
                                    loadedCodesByName.Add(t1);
                            return t1;
                        }
                    }
                    return null;
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                try
                {
                    return (APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t3Id, name, IfNotFindOnDB })) as T1;
                }
                catch
                {
                    throw;
                }
            }
        }
        public const string SP_Load_T1GetFolderidsFromIdToRoot = "usp_PUB_Load_GetFolderidsFromIdToRoot";
        /// <summary>
        /// Returns the first cell of the first row as a string, or null when there is no row or
        /// that cell is null. GETFolderPath turns null into "", and ParentFolders splits the text
        /// on commas.
        /// </summary>
        public static string GetFolderidsFromIdToRoot     (int folderId)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dC = DAL.Helper.DALCaller.DoExecute(
                                   (short)10301, SP_Load_T1GetFolderidsFromIdToRoot
                                   , new SP_Parameter[] {
                        new SP_Parameter(ParamType.Int,"@Id",ParameterDirection.Input,folderId),
                                   }
                                   );
                if (dC != null && dC.Data.Count > 0
                    && dC.Data[0][0] != null)
                    return dC.Data[0][0].ToString();
                else
                    return null;
            }
            else
                return (APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { folderId }) as string);

        }

        #region ISearchable Members

        /// <summary>
        /// Runs the given search procedure for a T3Id and converts each row. Rows that
        /// BaseConverter cannot convert are left out and do not end the search.
        /// </summary>
        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<T1> fillMe = new List<T1>();
            DataContainer dC = SearchHelper.DoSearch(FieldObject, SP_Name, T3Id);

            foreach (DataRow dr in dC.AllRows())
            {
                T1 d = BaseConverter(dr);
                if (d != null)
                    fillMe.Add(d);
            }
            return fillMe;
        }

        /// <summary>
        /// Offers Code and Name as the searchable fields, each paired with its display label.
        /// </summary>
        List<SearchObject> IBaseSearchable.FieldObjects()
        {
            return new List<SearchObject>(new SearchObject[]{
                    new SearchObject("Code", "كد"),
                    new SearchObject("Name", "نام")
            });
        }

        string IBaseSearchable.SP_Name
        {
            get { return "Usp_Acc_SearchT1"; }
        }

        public long SearchId
        {
            get { return this.Id; }
        }

        public string SearchName
        {
            get { return this.Name; }
        }

        public string SearchCode
        {
            get { return this.Code; }
        }

        public int SearchCount { get; set; }

        public DateTime SearchSelectTime { get; set; }

        /// <summary>
        /// Converts SearchSelectTime to HSDate and formats it with that type's ToString pattern.
        /// </summary>
        public string SearchHsDateTime { get { return ((HSDate)this.SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); } }

        /// <summary>
        /// Reloads the entry by this object's id through GetById(int). The userId argument is not
        /// used in the lookup.
        /// </summary>
        public object LoadBySearchId(int userId)
        {
            return GetById(this.id);
        }
        #endregion

        #region CompareTo
        /// <summary>
        /// Two nulls compare as equal, and a null x sorts before y. Every other case goes to the
        /// base comparison.
        /// </summary>
        public int Compare(T1 x, T1 y)
        {
            if (x == null && y == null)
                return 0;
            else if (x == null)
                return -1;
            return x.CompareTo(y);
        }

        public int CompareTo(T1 other)
        {
            return base.CompareTo((object)other);
        }
        int IComparable.CompareTo(object obj)
        {
            return base.CompareTo(obj);
        }
        #endregion

        /// <summary>
        /// Calls usp_ACC_Load_T1List directly, with -1 for T3Id, level and parent, and bypasses the
        /// cached list. FillBy is used instead of BaseConverter, so one bad row throws and the
        /// whole call fails. No rows give an empty list.
        /// </summary>
        public static List<T1> GetAll()
        {
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    SP_Parameter[] spParm = new SP_Parameter[] {
                        new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,-1 ),
                        new SP_Parameter(ParamType.Int,"@LevelId",ParameterDirection.Input,-1),
                        new SP_Parameter(ParamType.Int,"@ParentId",ParameterDirection.Input,-1)
                    };
                    DataContainer dC = DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_T1List", spParm);

                    List<T1> fillMe = new List<T1>();
                    if (dC != null && dC.Data.Count > 0)
                    {
                        foreach (DataRow dr in dC.AllRows())
                        {
                            T1 temp = new T1();
                            temp.FillBy(dr);
                            fillMe.Add(temp);
                        }
                    }
                    return fillMe;
                }
                else
                {
                    return APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[0]) as List<T1>;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// On the server this always returns an object. It is filled from the first row of
        /// USP_STK_RPT_CheckT1Relation, or left as a new blank T1 when no row comes back.
        /// </summary>
        public static T1 getInfoAboutRelationsToPersonel(T1 t1)
        {
            if (!BELDEVAN.ExecutedIsServer)
            {
                try
                {
                    return (APSHelper.Execute<T1>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t1 }))
                        as T1;
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                T1 result = new T1();
                try
                {
                    // @NatCode is the code without its first two characters, so "1012345678" is
                    // sent as "12345678". A code shorter than two characters makes Substring
                    // throw, and the exception reaches the caller.
                    SP_Parameter[] spParm = new SP_Parameter[] {
                        new SP_Parameter(ParamType.Int       ,"@T1Id" ,ParameterDirection.Input,t1.Id),
                        new SP_Parameter(ParamType.Varchar   ,"@T3Id" ,ParameterDirection.Input,t1.T3Id),
                        new SP_Parameter(ParamType.Varchar   ,"@Name" ,ParameterDirection.Input,t1.Name),
                        new SP_Parameter(ParamType.Varchar   ,"@NatCode",ParameterDirection.Input,t1.Code.Substring(2))

                    };
                    DataContainer dC = DAL.Helper.DALCaller.DoExecute((short)10301, "USP_STK_RPT_CheckT1Relation", spParm);
                    if (dC != null && dC.Data.Count > 0)
                    {
                        result.FillBy(dC.AllRows()[0]);
                    }
                }
                catch
                {
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Loads every entry returned by usp_ACC_Load_UnitT1List for the given T3Id. As in GetAll,
        /// FillBy failures are rethrown, and no rows give an empty list.
        /// </summary>
        public static List<T1> GetT1ForUnit(int t3id)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    return (APSHelper.Execute<T1>
                        (System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t3id }))
                        as List<T1>;
                }
                else
                {
                    SP_Parameter[] spParm = new SP_Parameter[] {
                        new SP_Parameter(ParamType.Int     ,"@T3Id"     ,ParameterDirection.Input,t3id)
                    };
                    DataContainer dC = DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_UnitT1List", spParm);
                    List<T1> result = new List<T1>();
                    if (dC != null && dC.Data.Count > 0)
                    {
                        foreach (DataRow dr in dC.AllRows())
                        {
                            T1 temp = new T1();
                            temp.FillBy(dr);
                            result.Add(temp);
                        }
                    }
                    return result;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// On the server this never returns null. With no rows it returns a new blank T1.
        /// </summary>
        public static T1 LoadT24ByName(int t3Id, string name)
        {
            try
            {
                if (!BELDEVAN.ExecutedIsServer)
                {
                    try
                    {
                        return (APSHelper.Execute<T1>
                            (System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { t3Id, name }))
                            as T1;
                    }
                    catch
                    {
                        throw;
                    }
                }
                else
                {
                    T1 result = new T1();
                    SP_Parameter[] spParm = new SP_Parameter[] {
                        new SP_Parameter(ParamType.Int     ,"@T3Id"     ,ParameterDirection.Input,t3Id),
                        new SP_Parameter(ParamType.Nvarchar,"@Name"         ,ParameterDirection.Input,name)
                    };
                    DataContainer dC = DAL.Helper.DALCaller.DoExecute((short)10301, "usp_ACC_Load_T24ByName", spParm);
                    if (dC != null && dC.Data.Count > 0)
                    {
                        // Each row replaces the previous result, so the last row wins; with three
                        // rows the third is returned.
                        foreach (DataRow dr in dC.AllRows())
                        {
                            T1 temp = new T1();
                            temp.FillBy(dr);
                            result = temp;
                        }
                    }
                    return result;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }



    }
}
