/*
 * Pairs a budget row code with its title. GetAll loads the pairs from usp_Solnevik on the server
 * or through APSHelper on a client, and BaseConverter fills one object from one row, returning
 * null after reporting an error.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class BudgetRow : BASE
    {
        /// <summary>
        /// Code held as a string, the same type as AccVoucher.BudgetRowCode.
        /// </summary>
        string budgetRowCode;

        public string BudgetRowCode
        {
            get { return budgetRowCode; }
            set { budgetRowCode = value; }
        }
        string budgetRowTitle;

        public string BudgetRowTitle
        {
            get { return budgetRowTitle; }
            set { budgetRowTitle = value; }
        }

        #region UnCommented Methods
        /// <summary>
        /// Null means FillBy failed and ErrorReporter.Save has recorded why.
        /// </summary>
        public static BudgetRow BaseConverter(DataContainer.DataRow dr)
        {
            BudgetRow output = new BudgetRow();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// Server reads usp_Solnevik; clients call the remote service by this method's name, so the
        /// name must not change.
        /// </summary>
        public static List<BudgetRow> GetAll(SP_Parameter[] sp)
        {
            List<BudgetRow> output = new List<BudgetRow>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {

                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);
                    // One BudgetRow is added per row, in the order AllRows yields them.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        BudgetRow ent = new BudgetRow();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
                else
                {
                    // Null comes back if the remote result is not a List<BudgetRow>.
                    output = APSHelper.Execute<BudgetRow>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<BudgetRow>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // Failures are rethrown unchanged to the caller.
                throw;
            }


        }
        #endregion
    }
}
