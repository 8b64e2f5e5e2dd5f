/*
 * EmploymentClass is a name-and-code lookup entry for employment classes. GetAllData decides where
 * the work runs through BELDEVAN.ExecutedIsServer. On the server it builds a CachableList from its
 * stored procedure and loads it. On a client it asks APSHelper.Execute to run the method of the
 * same name remotely. Load, which GetById wraps, follows the same split: the server scans the full
 * list for the Id, and the client forwards the Id.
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
    /// طبقه استخدامی
    /// </summary>
    [Serializable]
    public class EmploymentClass : BaseNameCode
    {
        #region Get

        #region GetAllData

        /// <summary>
        /// طبقه استخدامی
        /// </summary>
        /// <returns></returns>
        public static CachableList<EmploymentClass> GetAllData()
        {
            CachableList<EmploymentClass> res = null;
            try
            {
                // The client branch sends the current method name ("GetAllData"), so the
                // server-side method must keep that name. The as-cast yields null if the remote
                // result has another type.
                if (BELDEVAN.ExecutedIsServer)
                {
                    res = new CachableList<EmploymentClass>("usp_PYRL_Load_EmploymentClassList");
                    res.Load();
                }
                else
                    res = APSHelper.Execute(typeof(EmploymentClass), null, MethodBase.GetCurrentMethod().Name) as CachableList<EmploymentClass>;
                return res;
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion

        #region GetById

        public static EmploymentClass GetById(int id)
        {
            return Load(id);
        }

        #endregion

        #region Load

        /// <summary>
        /// بازیاﺑﯽ از ﻣﻨﺒﻊ داده ﻫﺎ
        /// </summary>
        public static EmploymentClass Load(int id)
        {
            // Ids below 1 return null and never reach the server or the remote call.
            if (id < 1)
                return null;
            EmploymentClass res = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // On the server, each call builds and loads a new list through GetAllData and
                    // scans it in order. The first match wins, and no match leaves res null.
                    foreach (EmploymentClass c in GetAllData())
                    {
                        if (c.Id == id)
                        {
                            res = c;
                            break;
                        }
                    }
                }
                else
                    res = APSHelper.Execute(typeof(EmploymentClass), null, MethodBase.GetCurrentMethod().Name, id) as EmploymentClass;
            }
            catch { throw; }
            return res;
        }

        #endregion

        #endregion

        public static EmploymentClass BaseConverter(DataContainer.DataRow dr)
        {
            try
            {
                // Errors from FillBy are swallowed, and null is returned.
                EmploymentClass a = new EmploymentClass();
                a.FillBy(dr);
                return a;
            }
            catch { }
            return null;
        }
    }
}
