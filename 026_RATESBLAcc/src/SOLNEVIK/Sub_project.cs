/*
 * Holds one sub-project row: project and sub-project codes, a title, cost figures and four dates.
 * The dates are stored as raw strings and only converted when read. GetAll runs usp_Solnevik with
 * the parameter array it is given, usually built by SolnevikMain, and fills one Sub_project per
 * returned row. When not running on the server, it forwards the call through APSHelper.
 * BaseConverter turns a single row into an instance and gives null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class Sub_project : BASE
    {
        string projectCode;

        public string ProjectCode
        {
            get { return projectCode; }
            set { projectCode = value; }
        }


        string subProjectCode;

        public string SubProjectCode
        {
            get { return subProjectCode; }
            set { subProjectCode = value; }
        }


        string subProjectTitle;

        public string SubProjectTitle
        {
            get { return subProjectTitle; }
            set { subProjectTitle = value; }
        }

        string startDate;

        public string StartDate
        {
            // Any text that DateTime.TryParse accepts is returned as the HSDate form of that date.
            // Null, empty or unparsable text returns an empty string instead of failing. The other
            // three date properties follow the same rule.
            get { return DateTime.TryParse(startDate, out DateTime dt) ? new HSDate(dt).ToString() : string.Empty; }
            set { startDate = value; }
        }

        string endDate;

        public string EndDate
        {
            get { return DateTime.TryParse(endDate, out DateTime dt) ? new HSDate(dt).ToString() : string.Empty; }
            set { endDate = value; }
        }

        private long predictedCrd;

        public long PredictedCrd
        {
            get { return predictedCrd; }
            set { predictedCrd = value; }
        }

        string temporaryDeliveryDate;

        public string TemporaryDeliveryDate
        {
            get { return DateTime.TryParse(temporaryDeliveryDate, out DateTime dt) ? new HSDate(dt).ToString() : string.Empty; }
            set { temporaryDeliveryDate = value; }
        }

        long subProjectCost;

        public long SubProjectCost
        {
            get { return subProjectCost; }
            set { subProjectCost = value; }
        }

        string definitiveDeliveryDate;

        public string DefinitiveDeliveryDate
        {
            get { return DateTime.TryParse(definitiveDeliveryDate, out DateTime dt) ? new HSDate(dt).ToString() : string.Empty; }
            set { definitiveDeliveryDate = value; }
        }

        /// <summary>
        /// If FillBy throws, the error goes to ErrorReporter.Save and the caller gets null, so
        /// callers must check for null.
        /// </summary>
        public static Sub_project BaseConverter(DataContainer.DataRow dr)
        {
            Sub_project item = new Sub_project();
            try
            {
                item.FillBy(dr);
            }
            catch (Exception ex)
            {
                ErrorReporter.Save(ex);
                item = null;
            }
            return item;
        }

        public static List<Sub_project> GetAll(SP_Parameter[] sp)
        {
            List<Sub_project> list = new List<Sub_project>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // The result is read without a null check, so the loop needs a container back
                    // from DALHelperForAPS.DoExecute.
                    TELVEVIO.DATA.Types.DataContainer cont = DALHelperForAPS.DoExecute((int)BL_MethodsApsEnum.BL_DAL_Method, "usp_Solnevik", sp);
                    foreach (var dr in cont.AllRows())
                    {
                        Sub_project item = new Sub_project();
                        item.FillBy(dr);
                        list.Add(item);
                    }
                }
                else
                    list = APSHelper.Execute<Sub_project>(MethodInfo.GetCurrentMethod().Name, sp) as List<Sub_project>;

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
