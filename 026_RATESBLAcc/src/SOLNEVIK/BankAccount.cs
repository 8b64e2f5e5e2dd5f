/*
 * Describes one bank account: account code, bank and branch names, branch and account numbers, the
 * Sheba string and an integer account type. GetAll supplies these records. On the server it runs
 * usp_Solnevik and fills one object per row with the inherited FillBy, and on a client it forwards
 * the call through APSHelper. BaseConverter does the same for one row and yields null on failure.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class BankAccount : BASE
    {
        string bankAccCode;

        public string BankAccCode
        {
            get { return bankAccCode; }
            set { bankAccCode = value; }
        }
        string bankName;

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        string branchName;

        /// <summary>
        /// Exposed in capitals as BRANCHNAME while the field is branchName, so code reading it must
        /// use that exact name.
        /// </summary>
        public string BRANCHNAME
        {
            get { return branchName; }
            set { branchName = value; }
        }

        string bankBranchNum;

        public string BankBranchNum
        {
            get { return bankBranchNum; }
            set { bankBranchNum = value; }
        }
        string bankAccNum;

        public string BankAccNum
        {
            get { return bankAccNum; }
            set { bankAccNum = value; }
        }
        string sheba;

        public string Sheba
        {
            get { return sheba; }
            set { sheba = value; }
        }

        int accType;

        /// <summary>
        /// Integer type code exposed as ACCTYPE; this class defines no values for it.
        /// </summary>
        public int ACCTYPE
        {
            get { return accType; }
            set { accType = value; }
        }
        #region UnCommented Methods
        public static BankAccount BaseConverter(DataContainer.DataRow dr)
        {
            BankAccount output = new BankAccount();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// Same server/client split as the other SOLNEVIK records; the remote call relies on this
        /// method's name.
        /// </summary>
        public static List<BankAccount> GetAll(SP_Parameter[] sp)
        {
            List<BankAccount> output = new List<BankAccount>();


            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);
                    // Each row yields one BankAccount, in the order AllRows returns them.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        BankAccount ent = new BankAccount();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
                else
                {
                    // The as cast gives null if the remote result has another type.
                    output = APSHelper.Execute<BankAccount>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<BankAccount>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }


        }
        #endregion
    }
}
