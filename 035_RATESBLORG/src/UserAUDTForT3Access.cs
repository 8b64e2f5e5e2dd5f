using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.DAL.Helper;
using System.Data;
using RATES.BL.Cache;
using RATES.BL.Helper;
using System.Reflection;
using RATES.BL.Interfaces.ORG;
using TELVEVIO.DATA.Interfaces;
namespace RATES.BL.ORG
{
    #region UserAUDTForT3Access
    /// <summary>
    /// کلاس برای نگهداری باز کردن دسترسی
    /// کاربران غیر A به موجودیت آئین دسترسی که برای انجام تراکنش
    /// جاری AUDT ایجاد کرده اند
    /// </summary>
    [Serializable]
    public class UserAUDTForT3Access : BASE
    {
        private const short TypeId = 80;
        private const short MainDbTypeId = 10301;
        private IT3 _T3;
        private UserAUDTForT3AccessItems _Item;
        private Personnel _p;
        private List<T3> _T3List;
        /// <summary>
        /// کسب دسترسی کاربر ب موجودیت آئین دسترسی برای انجام تراکنش
        /// </summary>
        /// <param name="ForT3"></param>
        /// <param name="ForItem"></param>
        public UserAUDTForT3Access(IT3 ForT3, UserAUDTForT3AccessItems ForItem)
        {
            if (ForT3 == null)
                throw new Exception("UATA_05268Ln21: IT3 Is NULL");
            this._T3 = ForT3;
            if (ForItem == null)
                throw new Exception("UATA_05269Ln25: IItem Is NULL");
            this._Item = ForItem;
        }

        /// <summary>
        /// خود شخص کیست که باید این دستچر را داشته و ...
        /// </summary>
        public Personnel Personnel()
        {
            // The cached person is reloaded whenever the item's user id no longer matches it.
            if (this._p == null || this._p.Id != this._Item.UserId)
                this._p = RATES.BL.ORG.Personnel.GetById(this._Item.UserId);
            return this._p;
        }

        /// <summary>
        /// بردار پست های سازمانی که او برای این آئین دسترسیدارد
        /// </summary>
        public List<T3> T3List()
        {
            // The list is built once and kept, so later changes to the item's UserT3s are not
            // seen; a null or unsplittable UserT3s returns null and leaves the cache unset, so the
            // split is retried on the next call.
            if (this._T3List == null)
            {
                string[] l;
                try
                {
                    // Stored codes are wrapped in commas, so ",A,B," splits to "A" and "B" with
                    // the empty ends dropped.
                    l = this._Item.UserT3s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch
                {
                    l = null;
                }
                if (l == null)
                    return null;
                this._T3List = new List<T3>();
                foreach (string x in l)
                {
                    // A code that fails to resolve or throws is skipped, so the list can be
                    // shorter than the stored codes.
                    try
                    {
                        //پست های سازمانی نگهداری شده را در نظر میگیرد 
                        //و بدون در نظر گرفتن اینکه ممکن است 
                        //کلید های نمایان چنین پستی وجود نداشته باشند
                        T3 xt3 = T3.GetBy(x);
                        if (xt3 != null)
                            this._T3List.Add(xt3);
                    }
                    catch { }
                }
            }//if
            return this._T3List;
        }

        /// <summary>
        /// کلید شخص کیست که این آئین دسترسی را دارد
        /// </summary>
        public int PId
        {
            get { return this._Item.UserId; }
        }

        /// <summary>
        /// کلیدهای پست هائی هستندکه او آرا در اختیار دارد
        /// </summary>
        public string T3Codes
        {
            get { return this._Item.UserT3s; }
        }
        /// <summary>
        /// نام کامل و نام کاربری شخص
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // An unknown person yields an empty string rather than an exception.
            if (this.Personnel() == null)
                return "";

            return this.Personnel().FullName() + " -- " + this.Personnel().UserName;
        }
        /// <summary>
        /// Static Method
        /// کسب آئین دسترسی های کاربر مختلف برای
        /// انجام تراکنش جاری که بسته به پست مربوطه AUDT ایجاد شده است
        /// </summary>
        /// <param name="ForT3"></param>
        public static List<UserAUDTForT3Access> GetFor(IT3 ForT3)
        {
            if (ForT3 == null)
                throw new Exception("UATA_05478Ln89: IT3 Is NULL");

            // A null item list is passed through as null, not as an empty list.
            List<UserAUDTForT3AccessItems> l = UserAUDTForT3AccessItems.GetFor(ForT3.Id);
            if (l == null) return null;

            List<UserAUDTForT3Access> res = new List<UserAUDTForT3Access>();
            foreach (UserAUDTForT3AccessItems ax in l)
                res.Add(new UserAUDTForT3Access(ForT3, ax));

            return res;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="Data">کاربرانی که قرار است دسترسی داشته باشند و پست های مجاز آنها</param>
        /// <param name="ForT3"> پست مربوطه</param>
        /// <returns></returns>
        public static bool Save(Dictionary<Personnel, List<T3>> Data, IT3 ForT3)
        {
            if (Data == null || ForT3 == null)
                throw new Exception("BL_UAT345312Ln96: InP IS NULL");

            try
            {
                // On the server the stored procedure is called directly; elsewhere the same method
                // name is executed remotely with the same arguments.
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Each user becomes one "$id,code1,code2$" block; for user 7 with codes A and
                    // B the block is "$7,A,B$", and two users give "$7,A,B$$9,C$".
                    string param = "";
                    foreach (var uuut in Data.Keys)
                    {
                        param += "$" + uuut.Id.ToString();
                        List<T3> l;
                        // A user whose list is null still gets a block with no codes.
                        if (Data.TryGetValue(uuut, out l) && l != null)
                        {
                            foreach (var t3 in l)
                                param += "," + t3.Code;
                        }
                        param += "$";
                    }
                                  
                     // The parameter length is taken from the built string, so it must be computed
                     // after all users are appended.
                     DataContainer res = DALCaller.DoExecute(MainDbTypeId,
                        "usp_ORG_Save_USERAUDTList", 
                        new SP_Parameter(ParamType.Int, "@T3Id", ParameterDirection.Input, ForT3.Id),
                        new SP_Parameter(ParamType.VarChar, "@Param", ParameterDirection.Input, param, param.Length));
                     // The cache for this post is refreshed only when the call returned data, so a
                     // failed save leaves the cached list unchanged.
                     if (res != null )
                             CacheControl.Refresh(ForT3.Id);                    
                    return res != null;

                }
                // A remote result that is not a bool counts as failure.
                return APSHelper.Execute<UserAUDTForT3Access>(MethodBase.GetCurrentMethod().Name, Data,ForT3) as bool? ?? false;
            }
            catch (Exception exp)
            {
                // The inner exception is reduced to its message, so its type and stack trace are
                // lost.
                throw new Exception("BL_UAT34542Ln114:" + Environment.NewLine + exp.Message);
            }//catch


        }//Save

    }
    #endregion /UserAUDTForT3Access

    #region UserAUDTForT3AccessItems
    /// <summary>
    /// برای ایتمها. فقط جنبه خواندنی دارد و نه نوشتنی
    /// این کلاس برای انجام تراکنش جاری خاص ، بازکننده دسترسی
    /// کاربران را مشخص می کند
    /// </summary>
    [Serializable]
    public class UserAUDTForT3AccessItems : BASE
    {
        private const short TypeId = 81;
        protected int userId = -1;
        protected string userT3s = "";

        public UserAUDTForT3AccessItems(){}
        public UserAUDTForT3AccessItems(int userId, string userT3s)
        {
            this.userId = userId;
            this.userT3s = userT3s;
        }

        public int UserId
        {
            get { return this.userId; }
        }


        public string UserT3s
        {
            get { return this.userT3s; }
        }




        /// <summary>
        /// Static Convert
        /// </summary>
        public new static UserAUDTForT3AccessItems BaseConverter(global::TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                UserAUDTForT3AccessItems newVal = new UserAUDTForT3AccessItems();
                newVal.FillBy(dr);
                // Stored codes are wrapped as ",A,B," so a code can be matched whole by searching
                // for ",code,"; an empty or blank value stays unwrapped.
                if (newVal.userT3s != null && newVal.userT3s.Trim().Length > 0)
                    newVal.userT3s = "," + newVal.userT3s + ",";

                return newVal;
            }
            catch
            { }
            // Any failure while filling returns null instead of throwing.
            return null;
        }//BaseConverter

        /// <summary>
        /// انست که برای هر پست سازمانی مشخص که او آئین دسترسی ایجاد کرده است
        /// </summary>
        public static List<UserAUDTForT3AccessItems> GetFor(int T3Id)
        {
            return Cache.CachableList<UserAUDTForT3AccessItems>.GetLoadedAfterCheck("usp_ORG_Load_AUDTUserAccesss", T3Id);
        }

        /// <summary>
        /// کسب رشته جدکننده پست هائی که او دسترسی دارد
        /// </summary>
        /// <param name="T3Id"></param>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public static string GetFor(int T3Id, int UserId)
        {
            List<UserAUDTForT3AccessItems> l=null;
            try
            {
                l = GetFor(T3Id);
            }
            catch 
            {
                // A failed load and a user with no entry both give an empty string.
                return "";
            }
            if (l != null)
            {
                foreach (UserAUDTForT3AccessItems uad in l)
                    if (uad.UserId == UserId)
                        return uad.UserT3s;
            }//fi l null?
            return "";
        }//get

        /// <summary>
        /// ایا برای کاربر آئین دسترسی ایجاد شده یا خیر
        /// </summary>
        /// <param name="T3Id"></param>
        /// <param name="UserId"></param>
        /// <param name="UserT3s"></param>
        /// <returns></returns>
        public static bool GetFor(int T3Id,int UserId,ref string UserT3s)
        {

            List<UserAUDTForT3AccessItems> l=null;
            // The out value is reset first so a caller never sees a stale string.
            UserT3s =  "";
            try
            {
                 l = GetFor(T3Id);
            }
            catch
            {}
            if (l != null)
            {
                foreach (UserAUDTForT3AccessItems uad in l)
                    if (uad.UserId == UserId)
                    {
                        UserT3s = uad.UserT3s;
                        break;
                    }//if foundit

                // True means the post has at least one entry, whether or not this user was among
                // them.
                return l.Count > 0;
            }//fi l null?
            //کاربر باز کننده آئین دسترسی وجود ندادرد
            //تمام پست های سازمانی او مورد قبول است
            return true;
        }//bool



        /// <summary>
        /// Static Method
        /// نگهدارنده پست های باز کننده دسترسی
        ///  اگر کاربر 
        /// ی خاص برای موجودیت پست سازمانی خاصی
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="T3Id"></param>
        /// <returns></returns> 
        public static bool UserHasAccess(int T3Id, int UserId, string t3CodeForCheck)
        {
            List<UserAUDTForT3AccessItems> l;
            try
            {
                l = GetFor(T3Id);
            }
            catch
            {
                return false;
            }
            // A post with no entries places no restriction and grants access to everyone; a failed
            // load denies it.
            if (l.Count == 0) return true;
            foreach (UserAUDTForT3AccessItems uat3 in l)
                if (uat3.UserId == UserId)
                    return uat3.UserT3s.Contains("," + t3CodeForCheck + ",");
            // When the post has entries but none for this user, access is denied.
            return false;
        }//bool

        /// <summary>
        /// پست هائی  آئین دسترسی ایجاد کرده است که
        /// </summary>
        /// <param name="T3Id"></param>
        /// <param name="UserId"></param>
        /// <param name="T3List"></param>
        /// <returns></returns>
        public static bool T3sThatUserAccess(int T3Id,int UserId,ref List<string> T3List)
        {
            // An existing list is cleared and refilled rather than replaced, so the caller's
            // reference stays valid.
            if (T3List == null)
                T3List = new List<string>();
            else
                T3List.Clear();
            List<UserAUDTForT3AccessItems> l=GetFor(T3Id);            
            foreach (UserAUDTForT3AccessItems x in l)
            {
                if (x.userId == UserId)
                {
                    foreach (string t3Code in x.UserT3s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        T3List.Add(t3Code);
                    break;
                }//if userid mtch
            }//foreach

            // Returns whether the post has any entries, not whether this user had codes.
            return l.Count > 0;
        }//T3sThatUserAccess
    }
    #endregion /UserAUDTForT3AccessItems
}//ns
