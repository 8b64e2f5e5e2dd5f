/*
 * Holds one note row with number, title, location, debit and credit amounts and a description,
 * loaded from usp_Solnevik. GetAll maps the procedure's rows when running on the server and
 * otherwise delegates the call to APSHelper by method name. BaseConverter maps a single row and
 * signals failure with null.
 */
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    [Serializable]
    public class NoteStatement : BASE
    {
        string noteNum;
        string noteTitle;
        string noteLocation;
        /// <summary>
        /// Amount_Deb and Amount_Crd are strings, so callers must parse them before adding. An
        /// empty or non-numeric value is kept as given.
        /// </summary>
        string amount_Deb;
        string amount_Crd;
        string desc;
        public string NoteNum { get => noteNum; set => noteNum = value; }
        public string NoteTitle { get => noteTitle; set => noteTitle = value; }
        public string NoteLocation { get => noteLocation; set => noteLocation = value; }
        public string Amount_Deb { get => amount_Deb; set => amount_Deb = value; }
        public string Amount_Crd { get => amount_Crd; set => amount_Crd = value; }
        public string Desc { get => desc; set => desc = value; }
        /// <summary>
        /// Any FillBy exception is passed to ErrorReporter.Save and the method returns null instead
        /// of a partly filled object.
        /// </summary>
        public static NoteStatement BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new NoteStatement();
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
        /// <summary>
        /// Rows come from usp_Solnevik on the server or from the remote call on the client, each in the
        /// order returned.
        /// </summary>
        public static List<NoteStatement> GetAll(SP_Parameter[] sp)
        {
            var list = new List<NoteStatement>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // An empty result set yields an empty list, not null, because list is created
                    // before the branch.
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new NoteStatement();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // GetCurrentMethod().Name supplies "GetAll", and the as cast gives null if the
                    // remote result is not a List<NoteStatement>.
                    list = APSHelper.Execute<NoteStatement>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<NoteStatement>;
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
