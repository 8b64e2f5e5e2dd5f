/*
 * Loads the full list of educational levels, from usp_PYRL_Load_EducationalLevelList on the server
 * or from the server when called on the client. A single level is found by scanning that list for
 * its Id. GetById and Load give the same result, and BaseConverter turns one row into an object or
 * null.
 */
using System;
using TELVEVIO.DATA.Types;
using static TELVEVIO.DATA.Types.DataContainer;
using RATES.BL.Helper;
using RATES.BL.Cache;

namespace RATES.BL.ORG
{
    [Serializable()]
    public class EducationalLevel : BaseNameCode
    {
        public static CachableList<EducationalLevel> GetAllData()
        {
            CachableList<EducationalLevel> result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    result = new CachableList<EducationalLevel>("usp_PYRL_Load_EducationalLevelList");
                    result.Load();
                }
                else
                    result = APSHelper.Execute(typeof(EducationalLevel), null, "GetAllData", new object[] { }) as CachableList<EducationalLevel>;
            }
            catch (Exception e) { throw e; }
            return result;
        }
        public static EducationalLevel GetById(int id)
        {
            return EducationalLevel.Load(id);
        }
        /// <summary>
        /// Ids below 1 give null without any call. On the server the whole list is loaded and
        /// searched linearly. The client sends the call under the name "Load", so that string must
        /// match this method.
        /// </summary>
        public static EducationalLevel Load(int id)
        {
            if (id < 1)
                return null;
            EducationalLevel result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    foreach (EducationalLevel item in GetAllData())
                    {
                        if (item.Id == id)
                        {
                            result = item;
                            break;
                        }
                    }
                }
                else
                    result = APSHelper.Execute(typeof(EducationalLevel), null, "Load", new object[] { id }) as EducationalLevel;
            }
            catch
            {
                throw;
            }
            return result;
        }
        /// <summary>
        /// Any failure in FillBy is swallowed and gives null.
        /// </summary>
        public static EducationalLevel BaseConverter(DataRow dr)
        {
            try
            {
                EducationalLevel s = new EducationalLevel();
                s.FillBy(dr);
                return s;
            }
            catch
            {
            }
            return null;
        }
    }
}
