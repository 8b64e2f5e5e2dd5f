/*
 * Holds one entry of a contrast account list, keyed by an int id. Each entry has a bank account
 * code, year and month as text, a bank amount, a contrast type, document and voucher numbers, an
 * amount, a date and a description. GetAll loads entries from usp_Solnevik on the server or
 * through APSHelper on a client. BaseConverter fills one entry from one row and returns null after
 * reporting a failure.
 */
using System;
using System.Collections.Generic;

using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    [Serializable()]
    public class ContrastAccountList : BASE
    {
        int idContrastAccountList;

        /// <summary>
        /// Identifier exposed in capitals as IDCONTRASTACCOUNTLIST.
        /// </summary>
        public int IDCONTRASTACCOUNTLIST
        {
            get { return idContrastAccountList; }
            set { idContrastAccountList = value; }
        }
        string bankAccCode;

        public string BankAccCode
        {
            get { return bankAccCode; }
            set { bankAccCode = value; }
        }
        /// <summary>
        /// Year and month are kept as text, and no numeric range is enforced on them here.
        /// </summary>
        string year;

        public string Year
        {
            get { return year; }
            set { year = value; }
        }
        string moth;

        public string Moth
        {
            get { return moth; }
            set { moth = value; }
        }
        /// <summary>
        /// BankAmount and Amount are both int, and this class does not relate one to the other.
        /// </summary>
        int bankAmount;

        public int BankAmount
        {
            get { return bankAmount; }
            set { bankAmount = value; }
        }
        int contrastType;

        public int ContrastType
        {
            get { return contrastType; }
            set { contrastType = value; }
        }
        string docNumber;

        public string DocNumber
        {
            get { return docNumber; }
            set { docNumber = value; }
        }
        /// <summary>
        /// Voucher number as int, the same type as AccVoucher.VoucherNum.
        /// </summary>
        int voucherNumber;

        public int VoucherNumber
        {
            get { return voucherNumber; }
            set { voucherNumber = value; }
        }
        int amount;

        public int Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        /// <summary>
        /// Date stays raw text; unlike AccVoucher, nothing converts it through HSDate on read.
        /// </summary>
        string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #region UnCommented Methods
        public static ContrastAccountList BaseConverter(DataContainer.DataRow dr)
        {
            ContrastAccountList output = new ContrastAccountList();
            try { output.FillBy(dr); }
            catch (Exception exp) { ErrorReporter.Save(exp); output = null; }
            return output;
        }

        /// <summary>
        /// Executes usp_Solnevik on the server, or forwards by this method's name to the remote service
        /// on clients.
        /// </summary>
        public static List<ContrastAccountList> GetAll(SP_Parameter[] sp)
        {
            List<ContrastAccountList> output = new List<ContrastAccountList>();

            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    DataContainer dc = DALHelperForAPS.DoExecute(10301, "usp_Solnevik", sp);
                    // One entry is created per row; a FillBy failure is not caught per row and
                    // ends the whole call.
                    foreach (DataContainer.DataRow dr in dc.AllRows())
                    {
                        ContrastAccountList ent = new ContrastAccountList();
                        ent.FillBy(dr);
                        output.Add(ent);
                    }
                }
                else
                {
                    // The as cast yields null when the remote result has another type.
                    output = APSHelper.Execute<ContrastAccountList>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<ContrastAccountList>;
                }
                return output;
            }
            catch (Exception exp)
            {
                // Any failure is thrown on to the caller without logging.
                throw exp;
            }

        }
        #endregion
    }
}
