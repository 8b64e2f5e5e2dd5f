/*
 * Holds one ledger-account balance row, tied to a general account by GnrlAccCode, with debit and
 * credit figures for the prior term, the term, totals and remainders. Rows are loaded from
 * usp_Solnevik. When BELDEVAN.ExecutedIsServer is true, GetAll runs the procedure and maps each
 * row with FillBy. Otherwise it asks APSHelper to run GetAll remotely with the same parameters.
 * BaseConverter maps one row and reports a failure as null.
 */
namespace RATES.BL.Acc.SOLNEVIK
{
    using System.Collections.Generic;
    using TELVEVIO.DATA.Types;
    using RATES.BL.Helper;
    using System;
    [Serializable]
    public class MoeenBalance : BASE
    {
        string ledgerAccCode;
        string ledgerAccTitle;
        string gnrlAccCode;
        /// <summary>
        /// All amounts here are strings, not the long values GnrlBalance uses for the same names.
        /// Any sum or comparison needs parsing first; as text, "100" sorts before "20".
        /// </summary>
        string preTerm_Deb;
        string preTerm_crd;
        string inTerm_Deb;
        string inTerm_Crd;
        string totalSum_Deb;
        string totalSum_Crd;
        string remAmount_Deb;
        string remAmount_Crd;
        public string LedgerAccCode { get => ledgerAccCode; set => ledgerAccCode = value; }
        public string LedgerAccTitle { get => ledgerAccTitle; set => ledgerAccTitle = value; }
        public string GnrlAccCode { get => gnrlAccCode; set => gnrlAccCode = value; }
        public string PreTerm_Deb { get => preTerm_Deb; set => preTerm_Deb = value; }
        public string PreTerm_Crd { get => preTerm_crd; set => preTerm_crd = value; }
        public string InTerm_Deb { get => inTerm_Deb; set => inTerm_Deb = value; }
        public string InTerm_Crd { get => inTerm_Crd; set => inTerm_Crd = value; }
        public string TotalSum_Deb { get => totalSum_Deb; set => totalSum_Deb = value; }
        public string TotalSum_Crd { get => totalSum_Crd; set => totalSum_Crd = value; }
        public string RemAmount_Deb { get => remAmount_Deb; set => remAmount_Deb = value; }
        public string RemAmount_Crd { get => remAmount_Crd; set => remAmount_Crd = value; }
        /// <summary>
        /// Exceptions from FillBy are saved through ErrorReporter.Save and replaced by a null
        /// result.
        /// </summary>
        public static MoeenBalance BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new MoeenBalance();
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
        public static List<MoeenBalance> GetAll(SP_Parameter[] sp)
        {
            var list = new List<MoeenBalance>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    // Rows are added in the order AllRows yields them, with no sorting or
                    // de-duplication, so repeated ledger codes remain separate entries.
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new MoeenBalance();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast leaves list null when the remote result is not a
                    // List<MoeenBalance>.
                    list = APSHelper.Execute<MoeenBalance>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<MoeenBalance>;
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
