/*
 * Holds one loan row: bank and account, type, receive and expiry dates as strings, rate and term,
 * and principal and interest figures. It also holds amounts for the start of the period, amounts
 * received and paid during it, end-of-period remainders, financial expenses, and the four fields
 * BegPendBal, ClPenBal, PenPayDur and PenDur. Rows are read from usp_Solnevik through the same
 * server-or-remote GetAll as the other classes here. BaseConverter maps a single row and returns
 * null if mapping fails.
 */
using System.Collections.Generic;
using TELVEVIO.DATA.Types;
using RATES.BL.Helper;

namespace RATES.BL.Acc.SOLNEVIK
{
    using System;
    [Serializable]
    public class Loan : BASE
    {
        string bankName;
        int accountCode;
        int facilitiesNumber;
        string loanType;
        /// <summary>
        /// RecieveDate and ExpireDate stay strings. Unlike Project_, no property here parses them,
        /// so their text format is whatever the row supplies.
        /// </summary>
        string recieveDate;
        string expireDate;
        /// <summary>
        /// Every numeric field is int, so values above 2,147,483,647 or with a fractional part
        /// cannot be held, InterestRate included.
        /// </summary>
        int interestRate;
        int term;
        int primaryLoan;
        int loanInterest;
        /// <summary>
        /// SumLoan is stored, not computed from PrimaryLoan and LoanInterest. A relation such as
        /// 100 + 20 = 120 holds only if the source data keeps it.
        /// </summary>
        int sumLoan;
        int beginPerdRmindOriginalOrgnl;
        int beginPerdRmindOriginalIntrst;
        /// <summary>
        /// SumRmindBeginPerdOriginal, SumRcvedDurngPeriod and SumPayDurngPeriod are likewise stored
        /// rather than summed from their Orgnl and Intrst pairs, so setting one part does not
        /// change the sum.
        /// </summary>
        int sumRmindBeginPerdOriginal;
        int rcvedDurngPeriodOrgnl;
        int rcvedDurngPeriodIntrst;
        int sumRcvedDurngPeriod;
        int payDurngPeriodOrgnl;
        int payDurngPeriodIntrst;
        int sumPayDurngPeriod;
        /// <summary>
        /// End-of-period remainders are not derived from start balance plus received minus paid.
        /// With 500 at the start and 100 paid, the end value is 400 only if the row says so.
        /// </summary>
        int rmindOfEndPerdOrgino;
        int rmindOfEndPerdOrglIntrst;
        int financialExpenses;
        int begPendBal;
        int clPenBal;
        int penPayDur;
        int penDur;
        public string BankName { get => bankName; set => bankName = value; }
        public int AccountCode { get => accountCode; set => accountCode = value; }
        public int FacilitiesNumber { get => facilitiesNumber; set => facilitiesNumber = value; }
        public string LoanType { get => loanType; set => loanType = value; }
        public string RecieveDate { get => recieveDate; set => recieveDate = value; }
        public string ExpireDate { get => expireDate; set => expireDate = value; }
        public int InterestRate { get => interestRate; set => interestRate = value; }
        public int Term { get => term; set => term = value; }
        public int PrimaryLoan { get => primaryLoan; set => primaryLoan = value; }
        public int LoanInterest { get => loanInterest; set => loanInterest = value; }
        public int SumLoan { get => sumLoan; set => sumLoan = value; }
        public int BeginPerdRmindOriginalOrgnl { get => beginPerdRmindOriginalOrgnl; set => beginPerdRmindOriginalOrgnl = value; }
        public int BeginPerdRmindOriginalIntrst { get => beginPerdRmindOriginalIntrst; set => beginPerdRmindOriginalIntrst = value; }
        public int SumRmindBeginPerdOriginal { get => sumRmindBeginPerdOriginal; set => sumRmindBeginPerdOriginal = value; }
        public int RcvedDurngPeriodOrgnl { get => rcvedDurngPeriodOrgnl; set => rcvedDurngPeriodOrgnl = value; }
        public int RcvedDurngPeriodIntrst { get => rcvedDurngPeriodIntrst; set => rcvedDurngPeriodIntrst = value; }
        public int SumRcvedDurngPeriod { get => sumRcvedDurngPeriod; set => sumRcvedDurngPeriod = value; }
        public int PayDurngPeriodOrgnl { get => payDurngPeriodOrgnl; set => payDurngPeriodOrgnl = value; }
        public int PayDurngPeriodIntrst { get => payDurngPeriodIntrst; set => payDurngPeriodIntrst = value; }
        public int SumPayDurngPeriod { get => sumPayDurngPeriod; set => sumPayDurngPeriod = value; }
        public int RmindOfEndPerdOrgino { get => rmindOfEndPerdOrgino; set => rmindOfEndPerdOrgino = value; }
        public int RmindOfEndPerdOrglIntrst { get => rmindOfEndPerdOrglIntrst; set => rmindOfEndPerdOrglIntrst = value; }
        public int FinancialExpenses { get => financialExpenses; set => financialExpenses = value; }
        public int BegPendBal { get => begPendBal; set => begPendBal = value; }
        public int ClPenBal { get => clPenBal; set => clPenBal = value; }
        public int PenPayDur { get => penPayDur; set => penPayDur = value; }
        public int PenDur { get => penDur; set => penDur = value; }

        /// <summary>
        /// A failure inside FillBy is saved through ErrorReporter.Save and null is returned, so
        /// callers must check the result.
        /// </summary>
        public static Loan BaseConverter(TELVEVIO.DATA.Types.DataContainer.DataRow dr)
        {
            var ret = new Loan();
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
        /// <summary>
        /// Server side reads rows of usp_Solnevik directly; client side forwards the call by method
        /// name with the same parameters.
        /// </summary>
        public static List<Loan> GetAll(SP_Parameter[] sp)
        {
            var list = new List<Loan>();
            try
            {
                if (BELDEVAN.ExecutedIsServer)
                {
                    // If FillBy throws for any row, the loop stops and the exception leaves
                    // through the catch below, so no partial list is returned.
                    var dt = DALHelperForAPS.DoExecute((short)10301, "usp_Solnevik", sp);
                    foreach (var item in dt.AllRows())
                    {
                        var newItem = new Loan();
                        newItem.FillBy(item);
                        list.Add(newItem);
                    }
                }
                else
                {
                    // The as cast yields null when the remote result is not a List<Loan>, and that
                    // null is what the caller receives.
                    list = APSHelper.Execute<Loan>(System.Reflection.MethodBase.GetCurrentMethod().Name, new object[] { sp }) as List<Loan>;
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
