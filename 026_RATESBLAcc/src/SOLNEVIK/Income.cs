/*
 * Maps a row holding an income code and title, and loads lists of them from usp_Solnevik. On the
 * server it reads the rows locally; elsewhere it makes a remote call by method name. BaseConverter
 * converts one row and returns null, after reporting, when that fails.
 */
namespace RATES.BL.Acc.SOLNEVIK
{

    using System.Collections.Generic;
    using TELVEVIO.DATA.Types;
    using RATES.BL.Helper;
    using System;

    [Serializable]
    public class Income : BASE
    {
        string incomeCode;
        string incomeTitle;
        public string IncomeCode { get => incomeCode; set => incomeCode = value; }
        public string IncomeTitle { get => incomeTitle; set => incomeTitle = value; }
        /// <summary>
        /// A null return is the only sign of failure, since the exception from FillBy is saved
        /// through ErrorReporter.Save and not rethrown.
        /// </summary>
        public static Income BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Income();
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
        /// Server branch fills from rows of usp_Solnevik; client branch asks the remote side to run
        /// this same method by name.
        /// </summary>
        public static List<Income> GetAll(SP_Parameter[] sp)
        {
            var list = new List<Income>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // Every loader in this folder passes the same short value and procedure name.
                    // Which rows come back depends only on the contents of sp.
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Income();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast makes list null if the remote result is not a List<Income>, so
                    // callers may receive null rather than an empty list.
                    list = APSHelper.Execute<Income>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Income>;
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
