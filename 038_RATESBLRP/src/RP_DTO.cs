/*
 * Bank account and bank type records are kept with change tracking and saved through stored
 * procedures. BankAccounts' own setters set mustSave only when a value really changes, and Save
 * sends a record only while that flag is set, then stores the returned id. BankTypes.Save likewise
 * skips records whose MustSave is false. Reads go through CachableList caches, which GetById
 * scans, and server-side saves and deletes refresh CacheControl. Each static method runs its
 * procedure directly when BELDEVAN.ExecutedIsServer is true, and otherwise forwards its method
 * name and arguments through APSHelper. BankAccounts also implements IBaseSearchable by supplying
 * search fields, a procedure name and a row converter.
 */
using System;

namespace RATES.BL.RP
{
    using TELVEVIO.DATA.Types;
    using System.Collections.Generic;
    using RATES.BL.Search;

    [Serializable()]
    public class BankAccounts:BaseNameCode,IBaseSearchable
    {
        #region BankAccounts Members
       
        public const short TypeId = 64;
        public const string FATypeName = "حساب بانكي";

        private string branch,
                    branchCode,
                    address,
                    telNo,
                    faxNo,
                    web,
                    email,
                    accountNo;
        /// <summary>
        /// Starts at -1, so until a type is set Get_BankType returns null, because
        /// BankTypes.GetById rejects ids below 1.
        /// </summary>
        private int bankType = -1;
        private short moneyTypeId;
        private System.DateTime createAccountDate;
        private byte accountType;
        private string bankTypeName;
        private bool needBankTransfer;
        private string shaba;
        private byte accrualBankType;

        /// <summary>
        /// Like every setter in this class, it compares before assigning. Writing the value already
        /// held leaves mustSave unchanged, so an unmodified record is skipped by Save.
        /// </summary>
        public byte AccrualBankType
        {
            get { return accrualBankType; }
            set
            {
                if (accrualBankType != value)
                {
                    accrualBankType = value;
                    mustSave = true;
                }
            }
        }
        public string SHABA
        {
            get { return shaba; }
            set
            {
                if (shaba != value)
                {
                    shaba = value;
                    mustSave = true;
                }
            }
        }
        public string BankName
        {
            get { return Name; }
            set { Name = value; }
        }

        public string Branch
        {
            get { return branch; }
            set
            {
                if (branch != value)
                {
                    branch = value;
                    mustSave = true;
                }
            }
        }

        public string BranchCode
        {
            get { return branchCode; }
            set
            {
                if (branchCode != value)
                {
                    branchCode = value;
                    mustSave = true;
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                if (address != value)
                {
                    address = value;
                    mustSave = true;
                }
            }
        }

        public string TelNo
        {
            get { return telNo; }
            set
            {
                if (telNo != value)
                {
                    telNo = value;
                    mustSave = true;
                }
            }
        }

        public string FaxNo
        {
            get { return faxNo; }
            set
            {
                if (faxNo != value)
                {
                    faxNo = value;
                    mustSave = true;
                }
            }
        }

        public string Web
        {
            get { return web; }
            set
            {
                if (web != value)
                {
                    web = value;
                    mustSave = true;
                }
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                if (email != value)
                {
                    email = value;
                    mustSave = true;
                }
            }
        }

        public string AccountNo
        {
            get { return accountNo; }
            set
            {
                if (accountNo != value)
                {
                    accountNo = value;
                    mustSave = true;
                }
            }
        }

        public bool NeedBankTransfer
        {
            get { return needBankTransfer; }
            set
            {
                if (needBankTransfer != value)
                {
                    needBankTransfer = value;
                    mustSave = true;
                }
            }
        }

        public short MoneyTypeId
        {
            get { return moneyTypeId; }
            set
            {
                if (moneyTypeId != value)
                {
                    moneyTypeId = value;
                    mustSave = true;
                }
            }
        }

        public DateTime CreateAccountDate
        {
            get { return createAccountDate; }
            set
            {
                if (createAccountDate != value)
                {
                    createAccountDate = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// The kinds of account AccountType holds, in the order of the bank editor's list (the stored byte is its position).
        /// </summary>
        public enum AccountTypes : byte
        {
            Current = 0, Saving = 1, NoCheck = 2, Sarmayeh = 3
        }

        /// <summary>
        /// Stored as a plain byte, so any value 0 to 255 is accepted. AccountTypes gives names only
        /// to 0 through 3.
        /// </summary>
        public byte AccountType
        {
            get { return accountType; }
            set
            {
                if (accountType != value)
                {
                    accountType = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// Read-only here. In this class only Set_BankType assigns it.
        /// </summary>
        public string BankTypeName { get { return bankTypeName; } }

        public int BankTypeId
        {
            get { return bankType; }
            set
            {
                if (bankType != value)
                {
                    bankType = value;
                    mustSave = true;
                    // Clearing the cached object makes Get_BankType load the BankTypes matching
                    // the new id on its next call.
                    _BankType = null;
                }
            }
        }
        /// <summary>
        /// Caches the BankTypes object for bankType, so repeated Get_BankType calls avoid a lookup.
        /// </summary>
        private BankTypes _BankType;
        /// <summary>
        /// A null argument is ignored. The id goes through the BankTypeId setter, so mustSave is
        /// set when it differs, and that setter clears _BankType. The cache is therefore assigned
        /// last, or it would be wiped.
        /// </summary>
        public void Set_BankType(BankTypes bt)
        {
            if (bt == null) return;
            this.BankTypeId = bt.Id;
            this.bankTypeName = bt.Name;
            this._BankType = bt;
        }
        public BankTypes Get_BankType()
        {
            // Reloads when nothing is cached or when the cached Id no longer matches bankType,
            // which also covers a bankType changed without going through the setter.
            if (_BankType == null || _BankType.Id != this.BankTypeId)
                _BankType = BankTypes.GetById(this.BankTypeId);

            return _BankType;
        }

        #endregion


        public bool Delete(int UserId)
        {
            // Deletes by this record's current Id. An unsaved record with Id below 1 reports
            // success without calling the database.
            return BankAccounts.Delete(this.Id, UserId);
        }

        /// <summary>
        /// Returns true only when the static Save yields a positive id. That id is then stored and
        /// the record marked clean. An unchanged record gets -1 and returns false, just as a failed
        /// save does.
        /// </summary>
        public bool Save(int UserId,int T3Id)
        {
            var r = BankAccounts.Save(this, UserId,T3Id);
            if (r > 0)
            {
                id = r;
                mustSave = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the report converters, failures are passed to ErrorReporter.SaveError before null
        /// is returned.
        /// </summary>
        public static BankAccounts BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                var r = new BankAccounts();
                r.FillBy(dr);
                return r;
            }
            catch (Exception error)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(error);
            }
            return null;
        }

        public static BankAccounts GetById(int id, int t3Id)
        {
            // Ids below 1 short-circuit to null without touching the cache or the server.
            if (id < 1) return null;
            
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Uses the cached list for this T3Id and returns the first entry with a
                    // matching Id, or null.
                    var lst = LoadAll(t3Id);

                    if (lst == null) return null;

                    foreach (var item in lst)
                        if (item.Id == id)
                            return item;

                    return null;
                }
                else return RATES.BL.Helper.APSHelper.ExecuteGetObject<BankAccounts>(
                    System.Reflection.MethodInfo.GetCurrentMethod().Name, id, t3Id);
            }
            catch
            {
                throw;
            }
        }

        public static bool Delete(int id, int UserId)
        {
            // An id below 1 is treated as nothing to delete and reported as success.
            if (id < 1) return true;
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    var dc = RATES.DAL.Helper.DALCaller.Delete(id, "usp_RP_Del_BankAccounts", UserId);

                    // The cache is refreshed before the result is checked, so it is refreshed even
                    // when the procedure reports that nothing was deleted.
                    RATES.BL.Cache.CacheControl.Refresh();

                    // Success is read only as a bool in the first cell. Any other type, null or an
                    // empty result counts as false.
                    if (dc != null && dc.Data.Count > 0)
                        return ((dc.Data[0][0] as bool?) ?? false);
                    else return false;
                }
                else
                {
                    object r = RATES.BL.Helper.APSHelper.Execute<BankAccounts>(
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, id, UserId);
                    if (r != null) return r as bool? ?? false;
                    else return false;
                }
            }
            catch
            {
                throw;
            }
        }

        public static TELVEVIO.DATA.Types.SP_Parameter[] GetSaveParams(BankAccounts itemForSave, int UserId, int T3Id)
        {
            var Params = new TELVEVIO.DATA.Types.SP_Parameter[]{
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@UserId",System.Data.ParameterDirection.Input,UserId),   
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@T1Id",System.Data.ParameterDirection.Input,itemForSave.Id),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Bit,"@ISFromSP",System.Data.ParameterDirection.Input,false),

                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.nvarchar,"@branch",System.Data.ParameterDirection.Input,itemForSave.branch),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@branchCode",System.Data.ParameterDirection.Input,itemForSave.branchCode),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.nvarchar,"@address",System.Data.ParameterDirection.Input,itemForSave.address),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@telNo",System.Data.ParameterDirection.Input,itemForSave.telNo),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@faxNo",System.Data.ParameterDirection.Input,itemForSave.faxNo),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@web",System.Data.ParameterDirection.Input,itemForSave.web),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@email",System.Data.ParameterDirection.Input,itemForSave.email),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@accountNo",System.Data.ParameterDirection.Input,itemForSave.accountNo),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Smallint,"@moneyTypeId",System.Data.ParameterDirection.Input,itemForSave.moneyTypeId),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Datetime,"@createAccountDate",System.Data.ParameterDirection.Input,itemForSave.createAccountDate),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Tinyint,"@accountType",System.Data.ParameterDirection.Input,itemForSave.accountType),                                            
                
                     
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.nvarchar,"@Name",System.Data.ParameterDirection.Input,itemForSave.Name),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.varchar,"@Code",System.Data.ParameterDirection.Input,itemForSave.Code),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@T3Id",System.Data.ParameterDirection.Input,T3Id),

                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@BankType",System.Data.ParameterDirection.Input,itemForSave.BankTypeId),

                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.nvarchar,"@SHABA",System.Data.ParameterDirection.Input,itemForSave.SHABA),

                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Tinyint,"@AccrualBankType",System.Data.ParameterDirection.Input,itemForSave.AccrualBankType),
                new  SP_Parameter(ParamType.Bit,"@NeedBankTransfer",System.Data.ParameterDirection.Input,itemForSave.NeedBankTransfer)
       

            };
            return Params;
        }

        public static int Save(BankAccounts t1, int UserId, int t3Id)
        {
            // Returns -1 for a null record or one with no pending changes, without any server
            // call.
            if (t1 == null || t1.MustSave == false) return -1;
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {

                    var dc = RATES.DAL.Helper.DALCaller.DoExecute(
                            10301,
                            "usp_RP_Save_BankAccounts",
                            GetSaveParams(t1, UserId, t3Id));

                    // Refreshes the cache after every server-side save attempt, whatever the
                    // result.
                    RATES.BL.Cache.CacheControl.Refresh();

                    // The new or existing id is expected as an int in the first cell of the first
                    // row. Anything else gives -1.
                    if (dc != null && dc.Data.Count > 0)
                        return (dc.Data[0][0] as int?) ?? -1;
                    else return -1;
                }
                else
                    return RATES.BL.Helper.APSHelper.Execute<BankAccounts>(
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, t1, UserId, t3Id) as int? ?? -1;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the cached account list for one T3Id, loaded through usp_RP_Load_Banks when
        /// CachableList decides it needs loading.
        /// </summary>
        public static RATES.BL.Cache.CachableList<BankAccounts> LoadAll(int t3Id)
        {
            return RATES.BL.Cache.CachableList<BankAccounts>.GetLoadedAfterCheck(
                "usp_RP_Load_Banks", t3Id);
        }

        public static BankAccounts LoadByDocId(long docId, int userId)
        {

            // Document ids below 1 return null without a call.
            if (docId < 1) return null;

            if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
            {
                var dc = RATES.DAL.Helper.DALCaller.DoExecute(
                    10301,
                    "USP_RP_Load_BankTransferByDocId",
                    new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int, "@UserId",
                        System.Data.ParameterDirection.Input, userId),
                        new TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.BigInt, "@DocId",
                        System.Data.ParameterDirection.Input, docId));
                // Only the first returned row is converted.
                if (dc != null && dc.Data.Count > 0)
                    return BankAccounts.BaseConverter(dc.AllRows()[0]);

                else return null;
            }
            else return RATES.BL.Helper.APSHelper.ExecuteGetObject<BankAccounts>(
                System.Reflection.MethodInfo.GetCurrentMethod().Name, docId, userId);
        }


        #region IBaseSearchable Members

        /// <summary>
        /// Reached only through the IBaseSearchable interface. Each result row becomes a
        /// BankAccounts, and rows that fail conversion are left out.
        /// </summary>
        object IBaseSearchable.DoSearch(RATES.BL.Search.SearchObject FieldObject,string SP_Name, int T3Id)
        {
            List<BankAccounts> r = new List<BankAccounts>();
            foreach (var dr in RATES.BL.Search.SearchHelper.DoSearch(FieldObject, SP_Name, T3Id).AllRows())
            {
                var item = BankAccounts.BaseConverter(dr);
                if (item != null)
                    r.Add(item);
            }
            return r;
        }

         /// <summary>
         /// Lists the four searchable fields. Each pairs a property name with a display label.
         /// </summary>
         List<RATES.BL.Search.SearchObject> IBaseSearchable.FieldObjects()
        {
            return new List<RATES.BL.Search.SearchObject>() {
                new RATES.BL.Search.SearchObject("Code", "كد" ),
                new RATES.BL.Search.SearchObject("Name", "نام حساب" ),
                new RATES.BL.Search.SearchObject("BankName", "نام بانك" ),
                new RATES.BL.Search.SearchObject("BranchCode", "كد شعبه" )
             };
        }

        #endregion

        #region IBaseSearchable Members

         /// <summary>
         /// Fills a single instance from every returned row in turn, so for each field the last
         /// row's value wins. On the server path, no rows yields a fresh empty instance rather than
         /// null.
         /// </summary>
         public static BankAccounts LoadBankAccountsData(int t1Id)
         {
             var r = new BankAccounts();
             try
             {
                 if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                 {
                     var Params = new TELVEVIO.DATA.Types.SP_Parameter[]{
                                        new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@T1Id",System.Data.ParameterDirection.Input,t1Id)};

                     var dc = RATES.DAL.Helper.DALCaller.DoExecute(
                            10301,
                            "usp_RP_Load_BankAccountsData",
                            Params);

                     if (dc != null && dc.Data.Count > 0)
                     {
                         foreach (var dr in dc.AllRows())
                         {
                             r.FillBy(dr);
                         }
                     }
                     return r;
                 }
                 else
                     return RATES.BL.Helper.APSHelper.Execute<BankAccounts>(
                         System.Reflection.MethodInfo.GetCurrentMethod().Name, t1Id) as BankAccounts;
             }
             catch (Exception)
             {
                 throw;
             }
         }

         /// <summary>
         /// Names the procedure the search machinery uses for this type. It differs from the one
         /// passed into DoSearch.
         /// </summary>
         string IBaseSearchable.SP_Name
         {
             get { return "Usp_PR_SearchBankAccounts"; }
         }

         #endregion

         #region IBaseSearchable Members

         /// <summary>
         /// These members map the search result's id, name and code onto the record's own Id, Name
         /// and Code.
         /// </summary>
         public long SearchId
         {
             get { return this.Id; }
         }

         public string SearchName
         {
             get { return Name; }
         }

         public string SearchCode
         {
             get { return Code; }
         }

         public int SearchCount { get; set; }

         public DateTime SearchSelectTime { get; set; }

         public string SearchHsDateTime
         {
             get
             {
                 // Formats the selection time through HSDate down to fractions of a second.
                 return ((TELVEVIO.DATA.Types.HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff");
             }
         }


         public object LoadBySearchId(int userId)
         {
             // Looks up by this record's id, using the logged-in client's T3Id rather than the
             // userId argument.
             return BankAccounts.GetById(id, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
         }

         #endregion
    }

    [Serializable()]
    public class BankTypes : BaseNameCode
    {
        /// <summary>
        /// The code is always the Id as text. Assigned values are discarded, so a code cannot be
        /// set independently.
        /// </summary>
        public override string Code { get { return this.Id.ToString(); } set { } }

        #region BankTypes 

        const string SP_Save = "usp_RP_Save_BankTypes";
        const string SP_Load = "usp_RP_Load_BankTypes";

        public const short TypeId = 86;
        public const string FATypeName = "نوع بانک";

        #endregion

        #region Save

        /// <summary>
        /// Succeeds only when the static Save returns a record that is no longer marked for saving.
        /// A null reply, an unchanged record or a non-positive returned id all give false.
        /// </summary>
        public bool Save(int UserId)
        {
            var r = BankTypes.Save(this, UserId);
            if (r == null || r.mustSave)
                return false;
            // Copies id and name from the returned object, which on the APSHelper path can be a
            // different instance from this one.
            id = r.id;
            name = r.name;
            mustSave = false;
            return true;
        }

        public static BankTypes GetById(int id)
        {
            // Ids below 1 return null, which is why an unset BankAccounts.bankType of -1 yields no
            // bank type.
            if (id < 1) return null;

            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Scans the shared cached list of all bank types and returns the first Id
                    // match.
                    var lst = BankTypes.LoadAll();

                    if (lst == null) return null;

                    foreach (var item in lst)
                        if (item.Id == id)
                            return item;

                    return null;
                }
                else return RATES.BL.Helper.APSHelper.ExecuteGetObject<BankTypes>(
                    System.Reflection.MethodInfo.GetCurrentMethod().Name, id);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Any conversion error is swallowed and gives null without being logged.
        /// </summary>
        public static BankTypes BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                var r = new BankTypes();
                r.FillBy(dr);
                return r;
            }
            catch { return null; }
        }

        /// <summary>
        /// One cached list for all bank types, loaded with usp_RP_Load_BankTypes, with no T3Id
        /// scoping.
        /// </summary>
        public static RATES.BL.Cache.CachableList<BankTypes> LoadAll()
        {
            return RATES.BL.Cache.CachableList<BankTypes>
                    .GetLoadedAfterCheck(true, SP_Load);
        }

        /// <summary>
        /// Only the user, the Id and the Name are sent. Code is derived from Id, so it has no
        /// parameter.
        /// </summary>
        public static TELVEVIO.DATA.Types.SP_Parameter[] GetSaveParams(BankTypes itemForSave, int UserId)
        {
            var Params = new TELVEVIO.DATA.Types.SP_Parameter[]{
                            new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@UserId",System.Data.ParameterDirection.Input,UserId),   
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.Int,"@Id",System.Data.ParameterDirection.Input,itemForSave.Id),
                new  TELVEVIO.DATA.Types.SP_Parameter(TELVEVIO.DATA.Types.ParamType.nvarchar,"@Name",System.Data.ParameterDirection.Input,itemForSave.Name)
                        };
            return Params;

        }

        public static BankTypes Save(BankTypes t1, int UserId)
        {
            // A null or unchanged record returns null, which the instance Save treats as failure.
            if (t1 == null || t1.MustSave == false) return null;
            try
            {
                if (RATES.BL.Helper.BELDEVAN.ExecutedIsServer)
                {

                    var dc = RATES.DAL.Helper.DALCaller.DoExecute(
                            10301,
                            BankTypes.SP_Save,
                            GetSaveParams(t1, UserId));

                    RATES.BL.Cache.CacheControl.Refresh(-100);

                    if (dc != null && dc.Data.Count > 0)
                    {
                        // Only a positive int id marks the record as saved. Otherwise it keeps
                        // mustSave set, and that is how the caller detects the failure.
                        int id = (dc.Data[0][0] as int?) ?? -1;
                        if (id > 0)
                        {
                            t1.id = id;
                            t1.mustSave = false;
                        }
                    }
                    // On the server path the same t1 instance is returned in every case, and
                    // whether it still needs saving tells success apart.
                    return t1;
                }
                else
                    return RATES.BL.Helper.APSHelper.Execute<BankTypes>(
                        System.Reflection.MethodInfo.GetCurrentMethod().Name, t1, UserId) as BankTypes;
            }
            catch
            {
                throw;
            }
        }

        #endregion




    }
}
