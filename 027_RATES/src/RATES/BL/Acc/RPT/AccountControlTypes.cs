/*
 * Name-and-code lookup type with identifier 78, whose entries come from a cached list filled by
 * the usp_ACC_Load_ControlTypes stored procedure; GetById searches that list by Id.
 */
using System;
using RATES.BL.Cache;
using RTL = TELVEVIO.DATA.Types;
using RTLHD = TELVEVIO.DATA.Types.DataContainer;
 

namespace RATES.BL.Acc.RPT
{
    [Serializable()]
    public class AccountControlTypes :RTL.BaseNameCode
    {
        public const short TypeId = 78;
        public static AccountControlTypes BaseConverter(RTLHD.DataRow dr)
        {
            // Any exception while filling from the row gives null instead of propagating.
            try
            {
                AccountControlTypes r = new AccountControlTypes();
                r.FillBy(dr);
                return r;
            }
            catch { return null; } 
        } 
        /// <summary>
        /// لود کردن نام ها و کد های تعریف شده 
        /// </summary>
        public static CachableList<AccountControlTypes> Load()
        { 
            return CachableList<AccountControlTypes>.GetLoadedAfterCheck("usp_ACC_Load_ControlTypes");
        }

        public static AccountControlTypes GetById(int id)
        {
            return Load().Find(AT => AT.Id == id); 
        }

    }
}
