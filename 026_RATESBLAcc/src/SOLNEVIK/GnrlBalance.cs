/*
 * Holds one general-account balance row, with debit and credit figures for the prior term, the
 * term itself, totals and remainders, and loads such rows from the usp_Solnevik procedure. GetAll
 * picks its path by BELDEVAN.ExecutedIsServer. On the server it runs the procedure and builds a
 * new instance per returned row through FillBy. Elsewhere it forwards the call by method name
 * through APSHelper. BaseConverter maps a single row and reports a failure as a null result
 * instead of throwing.
 */
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    [Serializable]
    public class GnrlBalance : BASE
    {
        string gnrlAccCode;
        string divanGnrlAccCode;
        string gnrlAccTitle;
        /// <summary>
        /// All amounts are long, unlike the string amounts of MoeenBalance and the int amounts of
        /// Loan. The class derives none of them from another, so TotalSum and RemAmount hold
        /// whatever the row supplies.
        /// </summary>
        long preTerm_Deb;
        long preTerm_crd;
        long inTerm_Deb;
        long inTerm_Crd;
        long totalSum_Deb;
        long totalSum_Crd;
        long remAmount_Deb;
        long remAmount_Crd;
        public string GnrlAccCode { get => gnrlAccCode; set => gnrlAccCode = value; }
        public string DivanGnrlAccCode { get => divanGnrlAccCode; set => divanGnrlAccCode = value; }
        public string GnrlAccTitle { get => gnrlAccTitle; set => gnrlAccTitle = value; }
        public long PreTerm_Deb { get => preTerm_Deb; set => preTerm_Deb = value; }
        public long PreTerm_Crd { get => preTerm_crd; set => preTerm_crd = value; }
        public long InTerm_Deb { get => inTerm_Deb; set => inTerm_Deb = value; }
        public long InTerm_Crd { get => inTerm_Crd; set => inTerm_Crd = value; }
        public long TotalSum_Deb { get => totalSum_Deb; set => totalSum_Deb = value; }
        public long TotalSum_Crd { get => totalSum_Crd; set => totalSum_Crd = value; }
        public long RemAmount_Deb { get => remAmount_Deb; set => remAmount_Deb = value; }
        public long RemAmount_Crd { get => remAmount_Crd; set => remAmount_Crd = value; }
        /// <summary>
        /// Any exception from FillBy goes to ErrorReporter.Save and is swallowed, and null is
        /// returned, so callers must check the result before use.
        /// </summary>
        public static GnrlBalance BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new GnrlBalance();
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
        public static List<GnrlBalance> GetAll(SP_Parameter[] sp)
        {
            var list = new List<GnrlBalance>();
            if (BELDEVAN.ExecutedIsServer)
            {
                var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                // FillBy is not guarded here, so one row that fails to convert ends the whole call
                // with its exception instead of being skipped as BaseConverter would allow.
                foreach (var item in dt.AllRows())
                {
                    var newItem = new GnrlBalance();
                    newItem.FillBy(item);
                    list.Add(newItem);
                }
            }
            else
            {
                // GetCurrentMethod().Name yields "GetAll", so renaming this method changes what
                // the remote side is asked to run. The as cast leaves list null when the result is
                // not a List<GnrlBalance>, and that null is returned.
                list = APSHelper.Execute<GnrlBalance>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<GnrlBalance>;
            }
            return list;

        }
    }
}
