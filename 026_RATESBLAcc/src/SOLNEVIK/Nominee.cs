/*
 * Maps a row carrying a national ID, a nominee type code and a recipient name. Lists of such rows
 * are loaded from usp_Solnevik on the server, or elsewhere through a remote call by method name.
 * BaseConverter maps one row and returns null after reporting a failure.
 */
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;    
	[Serializable]
    public class Nominee : BASE
    {
        /// <summary>
        /// NationalID, like the other fields, is stored as given; this class checks no format or
        /// length.
        /// </summary>
        string nationalId;
        string nomineeTypeCode;
        string recipientName;

        public string NationalID { get => nationalId; set => nationalId = value; }

        public string NomineeTypeCode { get => nomineeTypeCode; set => nomineeTypeCode = value; }
        public string RecipientName { get => recipientName; set => recipientName = value; }

        /// <summary>
        /// Returns null instead of throwing when FillBy fails, after ErrorReporter.Save has
        /// received the exception.
        /// </summary>
        public static Nominee BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Nominee();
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
        public static List<Nominee> GetAll(SP_Parameter[] sp)
        {
            var list = new List<Nominee>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    // Each row gets its own new instance, so entries in the returned list never
                    // share state.
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Nominee();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast turns a non-matching remote result into null, which is then
                    // returned.
                    list = APSHelper.Execute<Nominee>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Nominee>;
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
