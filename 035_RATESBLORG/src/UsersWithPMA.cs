using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;
using System.Reflection;
using RATES.DAL.Helper;
using System.Data;
using RATES.BL.Cache;
namespace RATES.BL.ORG
{
    #region UsersWithPMA
    /// <summary>
    /// لیستی از کاربران دارای مجوز کامل یا جزئی بر نقش های سازمانی
    /// که توسط نقش مورد نظر قابل مدیریت هستند
    /// </summary>
    [Serializable]
    public class UsersWithPMA : BASE
    {

        private const string LoadSp  = "USP_ORG_RPT_UsersWithPMA";
        private const string SP_DELUserFromPMA = "USP_ORG_SAVE_DelUserFromPMA";
        private const string SP_AddUserToPMA = "USP_ORG_SAVE_AddUserToPMA";
        private const short MainDbTypeId = 10301;
        /// <summary>
        /// Used only by BaseConverter, where FillBy sets the fields from the row.
        /// </summary>
        private UsersWithPMA() { }

        public UsersWithPMA(Personnel p)
        {
            this.fullName = p.FullName();
            this.nationalCode = p.NationalCode;
            this.userId = p.Id;
            this.name = p.OrgUnitName;
            // A user built from a Personnel has not been stored yet, so machine and date fields
            // hold a notice instead of values.
            this.machinName = "براي کاربر جديد نمايش داده نخواهد شد";
            this._oNDATE = this._oFFDATA = "براي کاربر جديد نمايش داده نخواهد شد";
        }
        /// <summary>
        ///شماره کاربر 
        /// </summary>
        private int userId = -1;
        /// <summary>
        ///نام و نام خانوادگی  کاربر
        /// </summary>
        private string fullName = "";
        /// <summary>
        ///کدملی    کاربر
        /// </summary>
        private string nationalCode = "";
        /// <summary>
        ///نام قریضه خدمتی
        /// </summary>
        private string name = "";
        /// <summary>
        ///نام دستگاه کاربر
        /// </summary>
        private string machinName = "";
        /// <summary>
        /// زمان فعالیت مربوطه
        /// </summary>
        private DateTime oNDATE = HSDate.DefaultDateTimeForAPP;
        /// <summary>
        /// زمان پایان فعالیت مربوطه
        /// </summary>
        private DateTime oFFDATA = HSDate.DefaultDateTimeForAPP;
        /// <summary>
        /// These hold the formatted text of oNDATE and oFFDATA; the properties expose only these
        /// strings.
        /// </summary>
        private string _oNDATE;
        private string _oFFDATA;




        /// <summary>
        ///شماره کاربر 
        /// </summary>
        /// <value></value>
        public int UserId
        {
            get { return this.userId; }
        }
        /// <summary>
        ///نام و نام خانوادگی  کاربر
        /// </summary>
        /// <value></value>
        public string FullName
        {
            get { return this.fullName; }
        }

        /// <summary>
        ///کدملی    کاربر
        /// </summary>
        /// <value></value>
        public string NationalCode
        {
            get { return this.nationalCode; }
        }

        /// <summary>
        ///نام قریضه خدمتی
        /// </summary>
        /// <value></value>
        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        ///نام دستگاه کاربر
        /// </summary>
        /// <value></value>
        public string MachinName
        {
            get { return this.machinName; }
        }

        /// <summary>
        /// زمان فعالیت مربوطه
        /// </summary>
        public string ONDATE
        {
            get { return this._oNDATE; }
        }


        /// <summary>
        /// زمان پایان فعالیت مربوطه
        /// </summary>
        public string OFFDATA
        {
            get { return this._oFFDATA; }
        }



        /// <summary>
        /// Static Convert
        /// </summary>
        public new static UsersWithPMA BaseConverter(global::TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            try
            {
                UsersWithPMA newVal = new UsersWithPMA();
                newVal.FillBy(dr);
                // Dates are converted to display strings once here, when the row is read.
                newVal._oNDATE = new HSDate(newVal.oNDATE).ToString("YYYY/MM/DD HH:mm:ss.ff");
                newVal._oFFDATA = new HSDate(newVal.oFFDATA).ToString("YYYY/MM/DD HH:mm:ss.ff");
                return newVal;
            }
            catch
            { }
            // A row that fails to convert yields null and is left out of the loaded list.
            return null;
        }//BaseConverter

        /// <summary>
        /// لیست کاربران دارای دسترسی به ارائه مورد نظر
        /// </summary>
        /// <param name="PMAId"></param>
        /// <param name="T3Id"></param>
        /// <returns></returns>
        public static List<UsersWithPMA> LOAD(int PMAId,int T3Id)
        {
       if(BELDEVAN.ExecutedIsServer)
       {
           DataContainer dc = DALCaller.DoExecute(MainDbTypeId,LoadSp,
                new SP_Parameter(ParamType.Int,"@PMAId",ParameterDirection.Input,PMAId),
                new SP_Parameter(ParamType.Int,"@T3Id",ParameterDirection.Input,T3Id));
            // No result or no rows gives an empty list, never null, on the server path.
            if (dc == null || dc.Data.Count == 0)
                return new List<UsersWithPMA>();
            List<UsersWithPMA> res = new List<UsersWithPMA>();
            UsersWithPMA up=null;
            dc.AllRows().ForEach(delegate(DataContainer.DataRow dr)
            { up = BaseConverter(dr); if (up != null) res.Add(up); });                
            return res;
        }
       // A remote result of another type becomes null here.
       return APSHelper.Execute<UsersWithPMA>(MethodBase.GetCurrentMethod().Name,  PMAId,T3Id) as List<UsersWithPMA>;
        }//LOAD


        /// <summary>
        /// حذف دسترسی کاربر به ارائه ای مورد نظر برای حداقل یک
        /// موجودیت سازمانی
        /// </summary>
        /// <returns></returns>
        public static bool DELFromUserPMA(int PMAId,int UserId,int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(MainDbTypeId, SP_DELUserFromPMA,
                     new SP_Parameter(ParamType.Int, "@UId", ParameterDirection.Input, UserId),
                     new SP_Parameter(ParamType.Int, "@PId", ParameterDirection.Input, PMAId));
                // The cache for the post is refreshed even when the delete fails or returns
                // nothing.
                CacheControl.Refresh(t3Id,true);
                if (dc != null && dc.Data.Count > 0)
                    return dc.Data[0][0] as bool? ?? false;
                return false;
            }
            return APSHelper.Execute<UsersWithPMA>(MethodBase.GetCurrentMethod().Name, PMAId,UserId,t3Id) as bool? ?? false;
            
        }//DELFromUserPMA

        /// <summary>
        /// اضافه کردن دسترسی به کاربر جدید
        /// اگر موفقیرت آمیز باشد مقدار غیر منفی
        /// بر می گرداند
        /// </summary>
        /// <param name="PMAId"></param>
        /// <param name="UserId"></param>
        /// <param name="t3Id"></param>
        /// <returns></returns>
        public static int AddUserToPMA(int PMAId, int UserId, int t3Id)
        {
            if (BELDEVAN.ExecutedIsServer)
            {
                DataContainer dc = DALCaller.DoExecute(MainDbTypeId, SP_AddUserToPMA,
                     new SP_Parameter(ParamType.Int, "@UId", ParameterDirection.Input, UserId),
                     new SP_Parameter(ParamType.Int, "@PId", ParameterDirection.Input, PMAId));
                // Refreshed before the result is read, whatever the outcome.
                CacheControl.Refresh(t3Id,true);
                if (dc != null && dc.Data.Count > 0)
                    return dc.Data[0][0] as int? ?? -1;
                return -1;
            }
            return APSHelper.Execute<UsersWithPMA>(MethodBase.GetCurrentMethod().Name, PMAId, UserId, t3Id) as int? ?? -1;

        }//AddUserToPMA
    }//classe
    #endregion

}//ns
