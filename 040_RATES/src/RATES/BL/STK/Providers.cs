/*
 * Models a goods supplier tied to a counterparty base (t3Id), loads supplier lists from stored
 * procedures, and saves, deletes, finds and searches suppliers. Most property setters set mustSave
 * only when the value really changes, and Save writes only while that flag is set. Save, Delete
 * and FindForGoods run in one of two ways: when BELDEVAN.ExecutedIsServer is true they call the
 * data layer and refresh CacheControl; otherwise they send their own method name and arguments
 * through APSHelper. Lookups by id or code load the whole list for a base and scan it. Search rows
 * are turned into suppliers by BaseConverter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using TELVEVIO.DATA.Types;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;
using RATES.BL.Acc;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.Search;


namespace RATES.BL.STK
{
    [Serializable]
    public class Providers : BaseNameCode, IBaseSearchable
    {
        public const short TypeId = 57;

        public const string FATypeName = "تامين كننده كالا";


        bool _allStock = false; //اين پراپرتي مشخص مي كند كه در جستجوي تامين كنندگاه همه آنهائيكه ما ميخواهيم ديده شوند يا اينكه فقط كساني كه كالا دارند

        /// <summary>
        /// The setters of isSelected and multiSelect never set mustSave, and GetParams does not
        /// send these two fields, so changing only them never makes Save write anything.
        /// </summary>
        protected bool isSelected;
        protected bool multiSelect;
        /// <summary>
        /// t3Code and t3Name have plain setters that leave mustSave alone, and they are not among
        /// the saved parameters.
        /// </summary>
        protected String t3Code;
        protected String t3Name;
        protected String province;
        protected String city;
        protected String nationality;
        protected long registrationNo;
        protected String tel3;

        /// <summary>
        /// پايه طرف حساب
        /// </summary>
        protected int t3Id;


        /// <summary>
        /// آدرس
        /// </summary>
        protected String address;

        /// <summary>
        /// کد اقتصادی
        /// </summary>
        protected string economicCode;

        /// <summary>
        /// شماره ملی
        /// </summary>
        protected string nationalCode;

        /// <summary>
        /// کد پستی
        /// </summary>
        protected string postCode;

        /// <summary>
        /// گروه تامين كننده
        /// </summary>
        protected int actingTypeId;

        /// <summary>
        /// تلفن
        /// </summary>
        protected string tel1;
        /// <summary>
        /// تلفن دوم
        /// </summary>
        protected string tel2;
        /// <summary>
        /// همراه
        /// </summary>
        protected string mobile;
        /// <summary>
        /// دورنگار
        /// </summary>
        protected string fax;

        /// <summary>
        /// كنتاكت تماس
        /// </summary>
        protected string connector;

        protected bool isChecked;
        /// <summary>
        /// Holds the last acting type object that the ActingType getter resolved. It is reused only
        /// while its Id still equals actingTypeId.
        /// </summary>
        ProvidersActingType _ActingType;
        protected int folderId;
       

        /// <summary>
        /// BaseConverter and GetFrom use this constructor to get an empty instance, with base -1,
        /// before they fill it from a row or another object.
        /// </summary>
        protected Providers()
            : this(-1)
        {
        }
        /// <summary>
        /// Sets mustSave to false, so a newly built supplier is not written until a tracked
        /// property changes. It sets address, the codes, province, city and nationality to empty
        /// strings and folderId to -1; the allStock argument only goes into _allStock.
        /// </summary>
        public Providers(int t3Id, bool allStock = false)
            : base()
        {
            this.isChecked = false;
            this.address = "";
            mustSave = false;
            this.t3Id = t3Id;
            this.economicCode = "";
            this.nationalCode = "";
            this.postCode = "";
            this.folderId = -1;
            _allStock = allStock;
            province = "";
            city = "";
            nationality = "";
            registrationNo = 0;
        }


        #region متدهاي استاتيك








        /// <summary>
        /// لودكردن همه تامين كنندگان هر پايه 
        /// </summary>
        /// <param name="t3Id"></param>
        /// <returns></returns>
        public static CachableList<Providers> LoadAll_ByT3(int t3Id)
        {
            // Calls a different procedure from LoadAll. Each call builds a new CachableList and
            // runs Load on it before returning.
            CachableList<Providers> res = new CachableList<Providers>(t3Id, "usp_STK_Load_providers_all");
            res.Load();
            return res;
        }
        public string Province
        {
            get { return province; }
            set
            {
                // This is the pattern that every tracked setter follows: assigning the value the
                // field already holds leaves mustSave as it was, so a clean object stays clean.
                if (province != value)
                {
                    province = value;
                    mustSave = true;
                }
            }
        }

        public string City
        {
            get { return city; }
            set
            {
                if (city != value)
                {
                    city = value;
                    mustSave = true;
                }
            }
        }

        public string Nationality
        {
            get { return nationality; }
            set
            {
                if (nationality != value)
                {
                    nationality = value;
                    mustSave = true;
                }
            }
        }

        public long RegistrationNo
        {
            get { return registrationNo; }
            set
            {
                if (registrationNo != value)
                {
                    registrationNo = value;
                    mustSave = true;
                }
            }
        }

        public string Tel3
        {
            get { return tel3; }
            set
            {
                if (tel3 != value)
                {
                    tel3 = value;
                    mustSave = true;
                }
            }
        }


        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Only the field changes here; mustSave is not touched.
                if (isSelected != value)
                {
                    isSelected = value;
                }
            }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                if (multiSelect != value)
                {
                    multiSelect = value;
                }
            }
        }


        public String T3Code
        {
            get { return t3Code; }
            set
            {
                // Plain assignment with no change tracking.
                t3Code = value;
            }
        }

        public String T3Name
        {
            get { return t3Name; }
            set
            {
                t3Name = value;
            }
        }


        public int ActingTypeId
        {
            get { return actingTypeId; }
            set
            {
                if (actingTypeId != value)
                {
                    actingTypeId = value;
                    mustSave = true;
                    // Clears the cached acting type so that the next ActingType read looks up the
                    // new id.
                    _ActingType = null;
                }
            }
        }


        /// <summary>
        /// تلفن
        /// </summary>
        public string Tel1
        {
            get { return tel1; }
            set
            {
                if (tel1 != value)
                {
                    tel1 = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// تلفن دوم
        /// </summary>
        public string Tel2
        {
            get { return tel2; }
            set
            {
                if (tel2 != value)
                {
                    tel2 = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// همراه
        /// </summary>
        public string Mobile
        {
            get { return mobile; }
            set
            {
                if (mobile != value)
                {
                    mobile = value;
                    mustSave = true;
                }
            }
        }
        /// <summary>
        /// دورنگار
        /// </summary>
        public string Fax
        {
            get { return fax; }
            set
            {
                if (fax != value)
                {
                    fax = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// كنتاكت تماس
        /// </summary>
        public string Connector
        {
            get { return connector; }
            set
            {
                if (connector != value)
                {
                    connector = value;
                    mustSave = true;
                }
            }
        }


        /// <summary>
        /// کد اقتصادی
        /// </summary>
        public string EconomicCode
        {
            get { return economicCode; }
            set
            {
                if (economicCode != value)
                {
                    economicCode = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// شماره ملی
        /// </summary>
        public string NationalCode
        {
            get { return nationalCode; }
            set
            {
                if (nationalCode != value)
                {
                    nationalCode = value;
                    mustSave = true;
                }
            }
        }


        /// <summary>
        /// کد پستی
        /// </summary>
        public string PostCode
        {
            get { return postCode; }
            set
            {
                if (postCode != value)
                {
                    postCode = value;
                    mustSave = true;
                }
            }
        }

        /// <summary>
        /// پايه طرف حساب مربوط به اين تامين كننده
        /// </summary>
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
        /// آدرس
        /// </summary>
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


        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                this.isChecked = value;
            }
        }

        public ProvidersActingType ActingType
        {
            get
            {
                // Looks the type up again when nothing is cached or the cached Id no longer
                // matches. For example, with ActingTypeId 5 and a cached type whose Id is 3, this
                // calls Find(5).
                if (_ActingType == null || _ActingType.Id != ActingTypeId)
                {
                    _ActingType = ProvidersActingType.Find(ActingTypeId);
                }
                return _ActingType;
            }
            set
            {
                // A null value is stored as id -1. Going through the ActingTypeId setter marks the
                // object dirty when the id changes, and that setter also clears _ActingType.
                if (value == null)
                    ActingTypeId = -1;
                else
                    ActingTypeId = value.Id;

                // Runs after the ActingTypeId setter has cleared the cache, so the given instance
                // is kept and the next get does not call Find again.
                _ActingType = value;
            }
        }

        public int FolderId
        {
            get { return folderId; }
            set
            {
                if (folderId != value)
                {
                    folderId = value;
                    // Goes through the inherited MustSave property, whereas the other setters
                    // write the mustSave field directly.
                    MustSave = true;
                }
            }
        }

        /// <summary>
        /// اين متد براي مقداردهي همزمان پراپرتيهاي پايه است چون اين كلاس از بيس
        /// دريافت نميكند 
        /// </summary>
        /// <param name="t1"></param>
        public void SetT1(T1 t1)
        {
            // With a null argument, the name and code are blanked and id becomes -1. The object is
            // marked dirty only when it had a positive id before. For example, a supplier with Id
            // 12 given null ends with id -1 and mustSave true.
            if (t1 == null)
            {
                Name = "";
                Code = "";
                if (this.Id > 0)
                {
                    mustSave = true;
                }
                id = -1;
                return;
            }
            Name = t1.Name;
            Code = t1.Code;
            // Id is compared before id is overwritten. This method itself marks the object dirty
            // only when the id differs; copying a name or code under the same id does not set
            // mustSave here.
            if (Id != t1.Id)
            {
                mustSave = true;
            }
            id = t1.Id;
        }

        /// <summary>
        /// override  متد 
        /// براي بهبود عملكرد درخت يونيتها يا چيز ديگر چون در درخت يونيتها 
        /// اين متد فراخواني ميشه كرديم اين متد 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Name;
        }


        public bool Save(int UserId)
        {
            // The static Save returns null both for an unchanged object and for a failed write. So
            // false here means either there was nothing to save or no row came back, and in both
            // cases mustSave is left as it was.
            if (Save(this, UserId) != null)
            {
                mustSave = false;
                return true;
            }

            return false;
        }


        #region متدهائي ذخيره شدن در كشن

        /// <summary>
        /// اين متد واسط است براي استفاده از دستور موجود در بايندينگ كش
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Providers BaseConverter(DataRow dr)
        {
            // Any exception from FillBy is swallowed and turned into null, so callers must check
            // for null. DoSearch drops such rows, and the server path of Save returns null for
            // them.
            try
            {
                Providers newSt = new Providers();
                newSt.FillBy(dr);
                return newSt;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// لودكردن همه تامين كنندگان هر پايه 
        /// </summary>
        /// <param name="t3Id"></param>
        /// <returns></returns>
        public static CachableList<Providers> LoadAll(int t3Id)
        {
            // GetById and GetByCode call this on every lookup, so each lookup builds a new list
            // and runs Load before scanning it.
            CachableList<Providers> res = new CachableList<Providers>(t3Id, "usp_STK_Load_providers");
            res.Load();
            return res;
        }

        public static CachableList<Providers> LoadFor(int t3Id, int actingTypeId)
        { 
            // Uses the same procedure as LoadAll with actingTypeId as an extra key. The catch
            // rethrows the exception unchanged.
            CachableList<Providers> res = new CachableList<Providers>(t3Id, actingTypeId, "usp_STK_Load_providers");
            try
            {
                res.Load();
            }
            catch
            {
                throw;
            }
            return res;
        }

        public static Providers GetById(int Id)
        {
            // Uses the logged-in user's base, so suppliers that belong to other bases are never
            // found through this overload.
            return GetById(Id, BELDEVAN.Client.LogedUserT3Id);
        }
 
        public static Providers GetById(int Id, int t3Id)
        {
            // Ids below 1 return null without loading anything. Otherwise the result is the first
            // loaded supplier whose Id matches, or null if none does.
            if (Id < 1) return null;

            foreach (var px in LoadAll(t3Id))
            {
                if (px.Id == Id) return px;
            }
            return null;
        }

        public static Providers GetByCode(string code, int t3Id)
        {
            // A null or empty code returns null without loading. The == comparison is ordinal and
            // case-sensitive, so "a1" does not match "A1".
            if (String.IsNullOrEmpty(code)) return null;

            foreach (var px in LoadAll(t3Id))
            {
                if (px.Code == code) return px;
            }
            return null;
        }

        /// <summary>
        /// ايجاد پارامترهاي ذخيره سازي متغيير
        /// </summary>
        /// <returns></returns>
        public static SP_Parameter[] GetParams(Providers pro, int UserId)
        {
            // Each value is read through its public property. RegistrationNo is a long and goes
            // out as BigInt. Id, T3Id, FolderId and ActingTypeId are sent as they are, including
            // -1 when nothing has been set.
            return new SP_Parameter[]
        {
            new SP_Parameter(ParamType.Int, "@UserId", ParameterDirection.Input, UserId),
            new SP_Parameter(ParamType.Int, "@Id", ParameterDirection.Input, pro.Id),
            new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, pro.T3Id),
            new SP_Parameter(ParamType.VarChar, "@Code", ParameterDirection.Input, pro.Code),
            new SP_Parameter(ParamType.NVarChar, "@Name", ParameterDirection.Input, pro.Name),
            new SP_Parameter(ParamType.Int, "@FolderId", ParameterDirection.Input, pro.FolderId),
            new SP_Parameter(ParamType.NVarChar, "@Address", ParameterDirection.Input, pro.Address),
            new SP_Parameter(ParamType.NVarChar, "@EconomicCode", ParameterDirection.Input, pro.EconomicCode),
            new SP_Parameter(ParamType.VarChar, "@NationalCode", ParameterDirection.Input, pro.NationalCode),
            new SP_Parameter(ParamType.VarChar, "@PostCode", ParameterDirection.Input, pro.PostCode),
            new SP_Parameter(ParamType.Int, "@ActingTypeId", ParameterDirection.Input, pro.ActingTypeId),
            new SP_Parameter(ParamType.VarChar, "@Tel1", ParameterDirection.Input, pro.Tel1),
            new SP_Parameter(ParamType.VarChar, "@Tel2", ParameterDirection.Input, pro.Tel2),
            new SP_Parameter(ParamType.VarChar, "@Mobile", ParameterDirection.Input, pro.Mobile),
            new SP_Parameter(ParamType.VarChar, "@Fax", ParameterDirection.Input, pro.Fax),
            new SP_Parameter(ParamType.NVarChar, "@Connector", ParameterDirection.Input, pro.Connector),
            new SP_Parameter(ParamType.NVarChar, "@Province", ParameterDirection.Input, pro.Province),
            new SP_Parameter(ParamType.NVarChar, "@City", ParameterDirection.Input, pro.City),
            new SP_Parameter(ParamType.NVarChar, "@Nationality", ParameterDirection.Input, pro.Nationality),
            new SP_Parameter(ParamType.BigInt, "@RegistrationNo", ParameterDirection.Input, pro.RegistrationNo),
            new SP_Parameter(ParamType.VarChar, "@Tel3", ParameterDirection.Input, pro.Tel3)
        };
        }

        /// <summary>
        /// ذخيره سازي
        /// </summary>
        /// <param name="pro"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static Providers Save(Providers pro, int UserId)
        {
            // Returns null without any call for a null supplier or for one whose MustSave is
            // false.
            if (pro == null) return null;

            if (!pro.MustSave) return null;

            Providers res = null;
            DataContainer dc;
            try
            {
                // Server path: runs the save procedure with the parameters from GetParams. It then
                // refreshes the cache before building the result from the first returned row.
                if (BELDEVAN.ExecutedIsServer)
                {
                    //تنظيمات لازم جهت استفاده در متد هاي استفاده كننده
                    dc = DALHelperForAPS.DoExecute(10301, "usp_STK_Save_Provider", GetParams(pro, UserId));
                    //ارسال به همگام سازي 
                    CacheControl.Refresh();
                    // A missing container or zero rows leaves res null. Extra rows are ignored.
                    if (dc != null && dc.Data.Count > 0)
                    {
                        res = BaseConverter(dc.AllRows()[0]);
                    }
                }
                else
                {
                    // Client path: the name sent is "Save", read by reflection, so renaming this
                    // method changes the request. The returned object is merged into pro, and pro
                    // itself is returned instead of the returned copy.
                    var t = APSHelper.Execute<Providers>(MethodBase.GetCurrentMethod().Name, new object[] { pro, UserId }) as Providers;
                    if (t == null) return null;
                    pro.Combine(t);
                    res = pro;

                }
            }
            catch
            {
                throw;
            }
            return res;
        }

        /// <summary>
        /// حذف ركورد مشخص شده و بازگشت نتايج عمليات 
        /// </summary>
        /// <returns>
        /// نتيجه حذف بصورت بولين و كد پيام
        /// اگر رويداد خاصي افتاده باشد كه قابل
        /// بازيابي باشد تراكنش ناتمام ميماند چون 
        /// نميتوان ارور هاي بي اثر را برگشت زد باعث مي
        /// شود تا خطا ايجاد شود
        /// </returns>
        public static bool Delete(int id, int UserId)
        {

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The cache is refreshed right after the delete call and again when a result
                    // row exists, whatever that row holds.
                    DataContainer dc = DALHelperForAPS.Delete(id, "usp_STK_Del_Provider", UserId);
                    //ارسال به همگام سازي 
                    CacheControl.Refresh();
                    if (dc != null && dc.Data != null && dc.Data.Count > 0 && dc.Data[0].Length > 0)
                    {
                        CacheControl.Refresh();
                        // Only a real bool in the first cell counts. For example, an int 1 in that
                        // cell fails the bool? cast, is read as null, and the method returns
                        // false.
                        return (dc.Data[0][0] as bool?).GetValueOrDefault();
                    }
                    return false;
                }
                
                try
                {
                    // Client path: sends "Delete" with the id and user. A null or non-bool result
                    // becomes false.
                    return (APSHelper.Execute(typeof(Providers), null, MethodBase.GetCurrentMethod().Name, new object[] { id, UserId }) as bool?).GetValueOrDefault();

                }
                catch
                {
                    throw;
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// جستجوي تامين كنندگان کالا
        /// </summary>
        /// <param name="gooddId"></param>
        /// <returns></returns>
        public static List<Providers> FindForGoods(int gooddId)
        {
            // Ids below 1 return null, not an empty list.
            if (gooddId < 1) return null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    List<Providers> Result = new List<Providers>();
                    // Each linked provider id is resolved with GetById under the logged-in user's
                    // base, so every link loads the full supplier list again. Ids that are not
                    // found in that base are skipped silently.
                    foreach (var gpi in GoodProvidersIds.LoadProvidersForGood(gooddId))
                    {
                        Providers pro = GetById(gpi.ProviderId);
                        if (pro != null)
                        {
                            Result.Add(pro);
                        }
                    }
                    return Result;
                }
                // Client path: a result that is not a List<Providers> comes back as null.
                return APSHelper.Execute(typeof(Providers), null, MethodBase.GetCurrentMethod().Name, new object[] { gooddId }) as List<Providers>;
            }
            catch
            {
                throw;
            }
        }

        #endregion
        #region IBaseSearchable Members

        object IBaseSearchable.DoSearch(SearchObject FieldObject, string SP_Name, int T3Id)
        {
            List<Providers> data = new List<Providers>();

            // Runs the search procedure for the given base and keeps only the rows that
            // BaseConverter can turn into a supplier.
            foreach (DataRow dr in SearchHelper.DoSearch(FieldObject, SP_Name, T3Id).AllRows())
            {
                Providers tmp = BaseConverter(dr);
                if (tmp != null)
                    data.Add(tmp);
            }

            return data;
        }

        List<SearchObject> IBaseSearchable.FieldObjects()
        {
            // Code and Name are the only two fields offered for searching.
            return new List<SearchObject>{
                                            new SearchObject("Code", "كد"),
                                            new SearchObject("Name", "نام")
                                        };
        }

        string IBaseSearchable.SP_Name
        {
            get { return "Usp_STK_SearchProvider"; }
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
            get { return Code; }
        }

        public int SearchCount { get; set; }

        public DateTime SearchSelectTime { set; get; }

        public string SearchHsDateTime
        {
            get { return ((HSDate)SearchSelectTime).ToString("YYYY/MM/DD HH:mm:ss.ffff"); }
        }

        public object LoadBySearchId(int userId)
        {
            // The userId argument is ignored. The lookup uses this object's id and the logged-in
            // user's base through the one-argument GetById.
            return GetById(id);
        }

        public static Providers GetFrom(object obj)
        {
            // A null source gives null. Otherwise a new supplier is built with the protected
            // constructor, base -1, and obj is merged into it with Combine.
            if (obj == null) return null;
            Providers result = new Providers();
            result.Combine(obj);
            return result;
        }

        public static implicit operator Providers(T1 t1)
        {
            // A null T1 therefore converts to a null supplier.
            return GetFrom(t1);
        }
        #endregion


        #region Helper T1 and T2

        /// <summary>
        /// اين مدخل استريكت و فقط براي مواقعي بكار مي رود
        /// كه ساخت يك تامين كننده بر اساس ساخت مديريت 
        /// طرف حسابها باشد و همچنين اين متد تنها براي
        /// درج كه در اين سيستم وجود دارند نه به روزرساني و ويرايش
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static Providers GetFromCode(int t3Id, string code)
        {
            // Loads the base record by code within t3Id and converts it through GetFrom. When
            // LoadByCode returns null, the result is null.
            return GetFrom(RATES.BL.Acc.T1.LoadByCode(t3Id, code));
        }
        #endregion
    }
}
