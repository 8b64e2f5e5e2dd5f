/*
 * Represents one result row with two identifiers, a group account code and title, and integer
 * debit and credit amounts, and loads such rows. GetAll either executes the stored procedure
 * directly and fills one instance per row through the inherited FillBy, or forwards the request to
 * APSHelper. BaseConverter converts a single row and returns null after reporting any failure.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using RATES.BL;
using System.Reflection;
using DataRow = TELVEVIO.DATA.Types.DataContainer.DataRow;

namespace RATES.BL.Acc.SOLNEVIK
{
	[Serializable]
    public class GacProfitLossStatement : BASE
    {
        #region Varaible
        private string idIncomSt;
        private string idEctorgAcc;
        private string groupAccCode;
        private string groupAccTitle;
        private int amnDr;
        private int amnCr;
        #endregion
        #region Properties
        public string IDINCOMST
        {
            get { return idIncomSt; }
            set { idIncomSt = value; }
        }
        public string IDECTORGACC
        {
            get { return idEctorgAcc; }
            set { idEctorgAcc = value; }
        }
        public string GROUPACCCODE
        {
            get { return groupAccCode; }
            set { groupAccCode = value; }
        }
        public string GROUPACCTITLE
        {
            get { return groupAccTitle; }
            set { groupAccTitle = value; }
        }
        public int AMNDR
        {
            get { return amnDr; }
            set { amnDr = value; }
        }
        public int AMNCR
        {
            get { return amnCr; }
            set { amnCr = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Exceptions from FillBy are passed to ErrorReporter.Save, and the return value becomes
        /// null instead.
        /// </summary>
        public static GacProfitLossStatement BaseConverter(DataRow dr)
        {
            GacProfitLossStatement temp = new GacProfitLossStatement();
            try
            {
                temp.FillBy(dr);
            }
            catch (Exception Ex)
            {
                ErrorReporter.Save(Ex);
                temp = null;
            }
            return temp;
        }


        public static List<GacProfitLossStatement> GetAll(SP_Parameter[] sp)
        {
            List<GacProfitLossStatement> lis = new List<GacProfitLossStatement>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Only sp varies between calls, because the command number and procedure name
                    // are constants. A failing row ends the loop with an exception rather than
                    // being skipped.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GacProfitLossStatement temp = new GacProfitLossStatement()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // "GetAll", read by reflection, names the delegated call, so renaming this
                    // method changes it. A result that is not a List<GacProfitLossStatement> comes
                    // back as null from the as cast.
                    lis = Helper.APSHelper.Execute<GacProfitLossStatement>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GacProfitLossStatement>;
                }
                return lis;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        #endregion
    }
}
