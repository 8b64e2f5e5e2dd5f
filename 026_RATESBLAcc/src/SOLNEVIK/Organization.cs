/*
 * Maps a row with an organization code and title, and loads lists of them from usp_Solnevik,
 * either directly on the server or through a remote call by method name elsewhere. BaseConverter
 * maps one row and returns null on failure.
 */
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    using System.Collections.Generic;
    [Serializable]
    public class Organization : BASE
    {
        string orgCode;
        string orgTitle;
		        
        public string OrgCode { get => orgCode; set => orgCode = value; }
        public string OrgTitle { get => orgTitle; set => orgTitle = value; }
        
        /// <summary>
        /// Failures in FillBy are reported through ErrorReporter.Save and swallowed; the null
        /// result is the caller's only signal.
        /// </summary>
        public static Organization BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Organization();
            try
            {
                ret.FillBy(dr);
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.Save(ex);
                ret = null;
            }

            return ret;
        }
        public static List<Organization> GetAll(SP_Parameter[] sp)
        {
            var list = new List<Organization>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    // Rows keep the order AllRows yields them, and an empty result leaves the list
                    // empty.
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Organization();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast makes list null when the remote result is not a
                    // List<Organization>.
                    list = APSHelper.Execute<Organization>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Organization>;
                }
                return list;
            }
            catch (Exception err)
            {
                throw err;
            }

        }
    }
}
