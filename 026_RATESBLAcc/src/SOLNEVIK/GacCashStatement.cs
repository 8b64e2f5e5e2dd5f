/*
 * Carries one result row made of two identifiers, a group account code and title, and four integer
 * debit and credit totals, and provides two ways to build such rows. GetAll chooses between
 * running the stored procedure here, where every row goes through the inherited FillBy, and
 * delegating to APSHelper. BaseConverter handles a single row and turns a fill failure into a null
 * result after reporting it.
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
    public class GacCashStatement : BASE
    {
        #region Varaible
        private string idCashFlow;
        private string idEctorgAcc;
        private string groupAccCode;
        private string groupAccTitle;
        /// <summary>
        /// These totals are int, so each can hold values only from -2,147,483,648 to 2,147,483,647.
        /// </summary>
        private int balanceLastDr;
        private int balanceLastCr;
        private int balanceCurrDr;
        private int balanceCurrCr;
        #endregion
        #region Properties
        public string IDCASHFLOW
        {
            get { return idCashFlow; }
            set { idCashFlow = value; }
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
        /// Failures while filling do not propagate: they go to ErrorReporter.Save and null comes
        /// back.
        /// </summary>
        public static GacCashStatement BaseConverter(DataRow dr)
        {
            GacCashStatement temp = new GacCashStatement();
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


        public static List<GacCashStatement> GetAll(SP_Parameter[] sp)
        {
            List<GacCashStatement> lis = new List<GacCashStatement>();
            try
            {
                // When ExecutedIsServer is false, no row is filled locally and the list comes
                // entirely from APSHelper.
                if (Helper.BELDEVAN.ExecutedIsServer)
                {
                    // Only sp varies the query, since the command number and procedure name are
                    // constants; an empty result set yields an empty list.
                    foreach (DataRow dr in Helper.DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp).AllRows())
                    {
                        GacCashStatement temp = new GacCashStatement()
                        {
                           
                        };
                        temp.FillBy(dr);
                        lis.Add(temp);
                    }
                }
                else
                {
                    // The name sent is read at run time and is "GetAll". If the returned object is
                    // not a List<GacCashStatement>, the as cast yields null and that null is
                    // returned.
                    lis = Helper.APSHelper.Execute<GacCashStatement>(MethodInfo.GetCurrentMethod().Name, new object[] { sp }) as List<GacCashStatement>;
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
