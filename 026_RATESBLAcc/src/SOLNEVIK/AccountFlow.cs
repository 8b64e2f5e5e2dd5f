/*
 * Represents one line of a bank account's flow: bank and account identifiers, item number and
 * date, a transaction type, the actor and description, the line's debit and credit, and opening
 * and running remainders on both sides. GetAll loads these lines. Its server branch executes
 * usp_Solnevik and builds one object per row, and its client branch forwards the call through
 * APSHelper. BaseConverter handles one row at a time and swaps any failure for null after
 * reporting it.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    /// <summary>
    /// One row of an account flow read from usp_Solnevik; the fields are filled by FillBy from the
    /// row's columns, so property names must stay in step with the result set.
    /// </summary>
    [Serializable()]
    public class AccountFlow : BASE
    {
        #region Properties

        /// <summary>
        /// Declared before its backing field t1Id, which sits at the end of the region.
        /// </summary>
        public int T1Id
        {
            get { return t1Id; }
            set { t1Id = value; }
        }   

        int idAccountFlow;
        public int IdAccountFlow
        {
            get { return idAccountFlow; }
            set { idAccountFlow = value; }
        }
        string bankName;

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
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
        string itemNum;

        public string ItemNum
        {
            get { return itemNum; }
            set { itemNum = value; }
        }
        string itemDate;

        /// <summary>
        /// Returned exactly as stored, unlike the AccVoucher dates, which are parsed and converted
        /// through HSDate.
        /// </summary>
        public string ItemDate
        {
            get { return itemDate; }
            set { itemDate = value; }
        }
        int transactionType;

        /// <summary>
        /// The property name is all capitals while its field is camel case, so callers must use
        /// TRANSACTIONTYPE.
        /// </summary>
        public int TRANSACTIONTYPE
        {
            get { return transactionType; }
            set { transactionType = value; }
        }
        string actorName;

        public string ActorName
        {
            get { return actorName; }
            set { actorName = value; }
        }
        string description_;

        public string Description_
        {
            get { return description_; }
            set { description_ = value; }
        }
        long debtor;

        public long Debtor
        {
            get { return debtor; }
            set { debtor = value; }
        }
        long creditor;

        public long Creditor
        {
            get { return creditor; }
            set { creditor = value; }
        }
        /// <summary>
        /// Opening remainders, split into debit and credit; RemaindDebtor and RemaindCreditor hold
        /// the other pair, and the class derives neither pair from Debtor and Creditor.
        /// </summary>
        long firstRemaindDebtor;

        public long FirstRemaindDebtor
        {
            get { return firstRemaindDebtor; }
            set { firstRemaindDebtor = value; }
        }
        long firstRemaindCreditor;

        public long FirstRemaindCreditor
        {
            get { return firstRemaindCreditor; }
            set { firstRemaindCreditor = value; }
        }
        long remaindDebtor;

        public long RemaindDebtor
        {
            get { return remaindDebtor; }
            set { remaindDebtor = value; }
        }
        long remaindCreditor;

        public long RemaindCreditor
        {
            get { return remaindCreditor; }
            set { remaindCreditor = value; }
        }
        int t1Id;
        #endregion

        #region UnCommented Methods
        /// <summary>
        /// Returns a filled AccountFlow, or null after ErrorReporter.Save when FillBy throws.
        /// </summary>
        public static AccountFlow BaseConverter(DataContainer.DataRow dr)
        {
            AccountFlow output = new AccountFlow();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// On the server this runs usp_Solnevik directly; on a client the same method name is sent to
        /// the remote service, so renaming this method breaks the remote call.
        /// </summary>
        public static List<AccountFlow> GetAll(SP_Parameter[] sp)
        {
            List<AccountFlow> output = new List<AccountFlow>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {

                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);
                    // Each row becomes one new object, filled independently of the others.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        AccountFlow ent = new AccountFlow();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
                else
                {
                    // The as cast yields null instead of throwing when the remote result has
                    // another type.
                    output = APSHelper.Execute<AccountFlow>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<AccountFlow>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // Every failure from either branch is thrown on to the caller, and nothing is
                // logged on this path.
                throw exp;
            }

        }

        #endregion
    }
}
