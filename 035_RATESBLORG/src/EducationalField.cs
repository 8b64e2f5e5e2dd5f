/*
 * Loads the full list of educational fields, from usp_PYRL_Load_EducationalFieldList on the server
 * or from the server when called on the client. A single field is found by scanning that list for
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
    public class EducationalField : BaseNameCode
    {
        public static CachableList<EducationalField> GetAllData()
        {
            CachableList<EducationalField> result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    result = new CachableList<EducationalField>("usp_PYRL_Load_EducationalFieldList");
                    result.Load();
                }
                else
                    result = APSHelper.Execute(typeof(EducationalField), null, "GetAllData", new object[] { }) as CachableList<EducationalField>;
            }
            catch (Exception e) { throw e; }
            return result;
        }
        public static EducationalField GetById(int id)
        {
            return EducationalField.Load(id);
        }
        /// <summary>
        /// Ids below 1 give null without any call. On the server the whole list is loaded and
        /// searched linearly. The client sends the call under the name "Load", so that string must
        /// match this method.
        /// </summary>
        public static EducationalField Load(int id)
        {
            if (id < 1)
                return null;
            EducationalField result = null;
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    foreach (EducationalField item in GetAllData())
                    {
                        if (item.Id == id)
                        {
                            result = item;
                            break;
                        }
                    }
                }
                else
                    result = APSHelper.Execute(typeof(EducationalField), null, "Load", new object[] { id }) as EducationalField;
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
        public static EducationalField BaseConverter(DataRow dr)
        {
            try
            {
                EducationalField s = new EducationalField();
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
