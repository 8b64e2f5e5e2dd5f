/*
 * Holds one result row with two identifiers, a group account code and title, and prior and current
 * debit and credit totals, and loads such rows. GetAll either runs the stored procedure itself and
 * fills one instance per returned row through the inherited FillBy, or hands the whole call to
 * APSHelper. BaseConverter fills a single instance from one row and reports, rather than throws,
 * any failure.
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
    public class GacBalanceSheet : BASE
    {
        #region Varaible
        private string idAccBalance;
        private string idEctorgAcc;
        private string groupAccCode;
        private string groupAccTitle;
        private int balanceLastDr;
        private int balanceLastCr;
        private int balanceCurrDr;
        private int balanceCurrCr;
        #endregion
        #region Properties
        public string IDACCBALANCE
        {
            get { return idAccBalance; }
            set { idAccBalance = value; }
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
        public int BALANCELASTDR
        {
            get { return balanceLastDr; }
            set { balanceLastDr = value; }
        }
        public int BALANCELASTCR
        {
            get { return balanceLastCr; }
            set { balanceLastCr = value; }
        }
        public int BALANCECURRDR
        {
            get { return balanceCurrDr; }
            set { balanceCurrDr = value; }
        }
        public int BALANCECURRCR
        {
            get { return balanceCurrCr; }
            set { balanceCurrCr = value; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Any exception from FillBy is passed to ErrorReporter.Save and the method returns null,
        /// so callers must check the result for null instead of catching.
        /// </summary>
        public static GacBalanceSheet BaseConverter(DataRow dr)
        {
            GacBalanceSheet temp = new GacBalanceSheet();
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


        public static List<GacBalanceSheet> GetAll(SP_Parameter[] sp)
        {
            List<GacBalanceSheet> lis = new List<GacBalanceSheet>();
            try
            {
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // The command number and procedure name are fixed, so sp alone selects the
                    // rows. If FillBy fails on any row, the loop ends and the exception leaves
                    // GetAll, unlike in BaseConverter.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GacBalanceSheet temp = new GacBalanceSheet()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // Reflection supplies the name "GetAll", so renaming this method changes the
                    // string sent. sp travels as the only element of an object array, and a result
                    // that is not a List<GacBalanceSheet> becomes null through the as cast.
                    lis = Helper.APSHelper.Execute<GacBalanceSheet>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GacBalanceSheet>;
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
