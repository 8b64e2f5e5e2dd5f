/*
 * Holds one plan row: code, title, start and end dates as strings, and a long predicted total.
 * Rows are loaded from usp_Solnevik on the server, or elsewhere through APSHelper by method name.
 * BaseConverter maps one row and returns null if mapping fails.
 */
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    using System.Collections.Generic;
    [Serializable]
    public class Plan : BASE
    {
        string plancode;
        string planTitle;
        /// <summary>
        /// StartDate and EndDate are returned exactly as stored. Project_, by contrast, reformats
        /// its same-named dates in the getter.
        /// </summary>
        string startDate;
        string endDate;
        /// <summary>
        /// PredictedTotalCrd is long, so it can hold totals above the int limit of 2,147,483,647.
        /// </summary>
        long predictedTotalCrd;
        public string Plancode { get => plancode; set => plancode = value; }
        public string PlanTitle { get => planTitle; set => planTitle = value; }
        public string StartDate { get => startDate; set => startDate = value; }
        public string EndDate { get => endDate; set => endDate = value; }
        public long PredictedTotalCrd { get => predictedTotalCrd; set => predictedTotalCrd = value; }

        /// <summary>
        /// An exception from FillBy is saved through ErrorReporter.Save and replaced by a null
        /// return.
        /// </summary>
        public static Plan BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Plan();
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
        public static List<Plan> GetAll(SP_Parameter[] sp)
        {
            var list = new List<Plan>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    // FillBy is not guarded per row, so one bad row makes the whole call throw
                    // rather than return the rows read so far.
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Plan();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast yields null when the remote result is not a List<Plan>.
                    list = APSHelper.Execute<Plan>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Plan>;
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
