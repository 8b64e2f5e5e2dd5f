/*
 * Holds one project row with code, title, parent plan code, dates, predicted total and cost, and
 * loads such rows from usp_Solnevik. StartDate and EndDate store raw text on set but return a
 * reformatted date on get. GetAll maps rows on the server and otherwise forwards the call by
 * method name; BaseConverter maps one row and returns null on failure.
 */
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    using System.Collections.Generic;
    [Serializable]
    public class Project_ : BASE
    {
        string projectCode;
        string projectTitle;
        string planCode;
        string startDate;
        string endDate;
        long predictedTotalCrd;
        string temporaryDeliveryDate;
        long projectCost;
        string definitiveDeliveryDate;
        public string ProjectCode { get => projectCode; set => projectCode = value; }
        public string ProjectTitle { get => projectTitle; set => projectTitle = value; }
        public string PlanCode { get => planCode; set => planCode = value; }
        /// <summary>
        /// The getter does not return what was set. It parses the stored text with
        /// DateTime.TryParse under the current culture and, on success, returns new
        /// HSDate(date).ToString().
        /// </summary>
        public string StartDate
        {
            get
            {
                DateTime date;
                // Null, empty or unparseable text, such as "not a date", makes TryParse fail, so
                // the getter returns string.Empty rather than throwing.
                if (DateTime.TryParse(startDate, out date))
                    return new HSDate(date).ToString();
                return string.Empty;
            }
            // The setter stores the text unchanged; parsing happens only on each read.
            set => startDate = value;
        }
        public string EndDate
        {
            get
            {
                DateTime date;
                // Same conversion as StartDate: a successful parse returns the HSDate string, and
                // anything else gives string.Empty.
                if (DateTime.TryParse(endDate, out date))
                    return new HSDate(date).ToString();
                return string.Empty;
            }
            set => endDate = value;
        }
        public long PredictedTotalCrd { get => predictedTotalCrd; set => predictedTotalCrd = value; }
        /// <summary>
        /// TemporaryDeliveryDate and DefinitiveDeliveryDate get no conversion and are returned
        /// exactly as stored.
        /// </summary>
        public string TemporaryDeliveryDate { get => temporaryDeliveryDate; set => temporaryDeliveryDate = value; }
        public long ProjectCost { get => projectCost; set => projectCost = value; }
        public string DefinitiveDeliveryDate { get => definitiveDeliveryDate; set => definitiveDeliveryDate = value; }

        /// <summary>
        /// FillBy failures are reported through ErrorReporter.Save and turned into a null return.
        /// </summary>
        public static Project_ BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Project_();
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
        /// Server path reads usp_Solnevik rows; client path forwards this call by method name.
        /// </summary>
        public static List<Project_> GetAll(SP_Parameter[] sp)
        {
            var list = new List<Project_>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Project_();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast leaves list null if the remote result is not a List<Project_>.
                    list = APSHelper.Execute<Project_>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Project_>;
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
