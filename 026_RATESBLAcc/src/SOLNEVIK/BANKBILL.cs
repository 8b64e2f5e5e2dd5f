/*
 * Models one bank statement entry: account code, document number and date, int debit, credit and
 * remaining amounts, and a nominee description. GetAll loads entries from usp_Solnevik on the
 * server or through APSHelper on a client. BaseConverter fills a single row and returns null after
 * reporting any error.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class BANKBILL : BASE
    {
        string bankAccCode;

        public string BankAccCode
        {
            get { return bankAccCode; }
            set { bankAccCode = value; }
        }
        string docNumber;

        public string DocNumber
        {
            get { return docNumber; }
            set { docNumber = value; }
        }
        string docDate;

        public string DocDate
        {
            get { return docDate; }
            set { docDate = value; }
        }
        /// <summary>
        /// Amounts are 32-bit int here, so each lies between -2,147,483,648 and 2,147,483,647.
        /// </summary>
        int debtor;

        public int Debtor
        {
            get { return debtor; }
            set { debtor = value; }
        }
        int creditor;

        public int Creditor
        {
            get { return creditor; }
            set { creditor = value; }
        }
        int remaindDebtor;

        public int RemaindDebtor
        {
            get { return remaindDebtor; }
            set { remaindDebtor = value; }
        }
        string nomineeDesc;

        public string NomineeDesc
        {
            get { return nomineeDesc; }
            set { nomineeDesc = value; }
        }
        #region UnCommented Methods
        /// <summary>
        /// Null means FillBy threw and ErrorReporter.Save has recorded the error.
        /// </summary>
        public static BANKBILL BaseConverter(DataContainer.DataRow dr)
        {
            BANKBILL output = new BANKBILL();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        public static List<BANKBILL> GetAll(SP_Parameter[] sp)
        {
            List<BANKBILL> output = new List<BANKBILL>();
            // No try block wraps this method, so any exception from the database or the remote
            // call reaches the caller directly.
            if (BELDEVAN.ExecutedIsServer)
            {

                DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);

                // A null container or empty Data returns an empty list, not null.
                if (dc != null && dc.Data.Count > 0)
                {
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        BANKBILL ent = new BANKBILL();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
            }
            else
            {
                // The as cast returns null when the remote result is not a List<BANKBILL>.
                output = APSHelper.Execute<BANKBILL>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<BANKBILL>;
            }
            return output;

        }
        #endregion
    }
}
