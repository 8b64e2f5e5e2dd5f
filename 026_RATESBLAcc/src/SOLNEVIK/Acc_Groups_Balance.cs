/*
 * Carries one account group's balance line: its codes and title, plus paired debit and credit
 * amounts for the prior term, the current term, the total and the remainder. GetAll runs
 * usp_Solnevik on the server and fills one object per row through the inherited FillBy, or
 * forwards the call through APSHelper by method name on a client. BaseConverter converts a single
 * row and returns null after reporting any error.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class Acc_Groups_Balance : BASE
    {
        /// <summary>
        /// Group code; DivanAccGroupsCode below is a separate string held alongside it.
        /// </summary>
        string accGroupsCode;

        public string AccGroupsCode
        {
            get { return accGroupsCode; }
            set { accGroupsCode = value; }
        }
        string divanAccGroupsCode;

        public string DivanAccGroupsCode
        {
            get { return divanAccGroupsCode; }
            set { divanAccGroupsCode = value; }
        }
        string accGroupsTitle;

        public string AccGroupsTitle
        {
            get { return accGroupsTitle; }
            set { accGroupsTitle = value; }
        }
        /// <summary>
        /// All amounts are long, read as returned by usp_Solnevik; no sum or remainder is computed in
        /// this class.
        /// </summary>
        long preTerm_Deb;

        public long PreTerm_Deb
        {
            get { return preTerm_Deb; }
            set { preTerm_Deb = value; }
        }
        long preTerm_crd;

        public long PreTerm_Crd
        {
            get { return preTerm_crd; }
            set { preTerm_crd = value; }
        }
        long inTerm_Deb;

        public long InTerm_Deb
        {
            get { return inTerm_Deb; }
            set { inTerm_Deb = value; }
        }
        long inTerm_Crd;

        public long InTerm_Crd
        {
            get { return inTerm_Crd; }
            set { inTerm_Crd = value; }
        }
        long totalSum_Deb;

        public long TotalSum_Deb
        {
            get { return totalSum_Deb; }
            set { totalSum_Deb = value; }
        }
        long totalSum_Crd;

        public long TotalSum_Crd
        {
            get { return totalSum_Crd; }
            set { totalSum_Crd = value; }
        }
        long remAmount_Deb;

        public long RemAmount_Deb
        {
            get { return remAmount_Deb; }
            set { remAmount_Deb = value; }
        }
        long remAmount_Crd;

        public long RemAmount_Crd
        {
            get { return remAmount_Crd; }
            set { remAmount_Crd = value; }
        }

        #region UnCommented Methods
        /// <summary>
        /// Returns null, after ErrorReporter.Save has recorded the error, when FillBy throws.
        /// </summary>
        public static Acc_Groups_Balance BaseConverter(DataContainer.DataRow dr)
        {
            Acc_Groups_Balance output = new Acc_Groups_Balance();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// Server path calls usp_Solnevik directly; client path asks the remote service by this
        /// method's name, which must match on both sides.
        /// </summary>
        public static List<Acc_Groups_Balance> GetAll(SP_Parameter[] sp)
        {
            List<Acc_Groups_Balance> output = new List<Acc_Groups_Balance>();


            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {

                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);
                    // Every row of the container becomes one object, in the order AllRows yields
                    // them.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        Acc_Groups_Balance ent = new Acc_Groups_Balance();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
                else
                {
                    // The as cast gives null rather than an exception if the remote result is not
                    // a List<Acc_Groups_Balance>.
                    output = APSHelper.Execute<Acc_Groups_Balance>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Acc_Groups_Balance>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // A bare throw rethrows with the original stack trace intact.
                throw;
            }


        }
        #endregion
    }
}
