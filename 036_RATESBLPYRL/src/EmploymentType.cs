/*
 * EmploymentType is a name-and-code lookup entry for employment types, with the same server/client
 * split as the employment class lookup. GetAllData loads the full list from its stored procedure
 * when BELDEVAN.ExecutedIsServer is true. Otherwise it sends a call named after itself through
 * APSHelper.Execute. Load, which GetById wraps, scans that list by Id on the server, or passes the
 * Id along on a client. BaseConverter creates one instance per data row.
 */
using System;
using System.Reflection;
using RATES.BL.Cache;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.BL.PYRL
{
    /// <summary>
    /// ۲۲دی ۱۳۹۴ - ملاحظات عمومی و کلیات
    /// نوع استخدامی
    /// </summary>
    [Serializable]
    public class EmploymentType : BaseNameCode
    {
        #region Get

        #region GetAllData

        /// <summary>
        /// نوع استخدامی
        /// </summary>
        /// <returns></returns>
        public static CachableList<EmploymentType> GetAllData()
        {
            CachableList<EmploymentType> res = null;
            try
            {
                // On a client the call is sent by method name, so renaming GetAllData breaks the
                // remote dispatch. A result of another type becomes null through the as-cast.
                if (BELDEVAN.ExecutedIsServer)
                {
                    res = new CachableList<EmploymentType>("usp_PYRL_Load_EmploymentTypeList");
                    res.Load();
                }
                else
                    res = APSHelper.Execute(typeof(EmploymentType), null, MethodBase.GetCurrentMethod().Name) as CachableList<EmploymentType>;
                return res;
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region GetById

        public static EmploymentType GetById(int id)
        {
            return Load(id);
        }

        #endregion

        #region Load

        /// <summary>
        /// بازیاﺑﯽ از ﻣﻨﺒﻊ داده ﻫﺎ
        /// </summary>
        public static EmploymentType Load(int id)
        {
            // Returns null early for ids of zero or below, on either side.
            if (id < 1)
                return null;
            EmploymentType res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // A linear scan over a freshly loaded list. It stops at the first entry whose
                    // Id equals id, and returns null if none does.
                    foreach (EmploymentType c in GetAllData())
                    {
                        if (c.Id == id)
                        {
                            res = c;
                            break;
                        }
                    }
                }
                else
                    res = APSHelper.Execute(typeof(EmploymentType), null, MethodBase.GetCurrentMethod().Name, id) as EmploymentType;
            }
            catch { throw; }
            return res;
        }

        #endregion

        #endregion

        public static EmploymentType BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // Any exception from FillBy is swallowed, and the method returns null instead of a
                // partly filled object.
                EmploymentType a = new EmploymentType();
                a.FillBy(dr);
                return a;
            }
            catch { }
            return null;
        }
    }
}
