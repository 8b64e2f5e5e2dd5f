/*
 * Holds the bank response that AccountReportData deserializes from JSON. Result carries the rows
 * in Data, the ErrorCode and ErrorText fields and a Total. AccountReportData treats a response as
 * successful only when both error fields are null and Data is present. Each Transactions instance
 * is one statement row with Int64 amounts and string date and time.
 */
using System;
using System.Collections.Generic;
namespace TORRITRA.BL.BANK.MELAT
{
    public class Result
    {
        /// <summary>
        /// Starts with an empty list, null error fields and Total -1, so JSON keys that are missing
        /// keep these values.
        /// </summary>
        public Result()
        {
            Data = new List<Transactions>();
            ErrorCode = null;
            ErrorText = null;
            Total = -1;
        }

        public List<Transactions> Data { set; get; }
        public string ErrorCode { set; get; }
        public string ErrorText { set; get; }
        public Int32 Total { get; set; }
    }

    /// <summary>
    /// One row whose properties map one-to-one to SP_Save parameters. Balance, CreditAmount and
    /// DebitAmount also feed the opening-balance calculation.
    /// </summary>
    [Serializable]
    public class Transactions
    {
        public Int64 AccoutNumber
        {
            get;
            set;
        }
        public Int64 RowSeqPerDay
        {
            get;
            set;
        }
        public Int64 AccountTransactionID
        {
            get;
            set;
        }
        public string TransactionDate
        {
            get;
            set;
        }
        public string TransactionTime
        {
            get;
            set;
        }
        public Int64 DepositID
        {
            get;
            set;
        }
        public Int32 BranchCode
        {
            get;
            set;
        }
        public Int64 DebitAmount
        {
            get;
            set;
        }
        public Int64 CreditAmount
        {
            get;
            set;
        }
        public Int64 Balance
        {
            get;
            set;
        }
        public string PayerName
        {
            get;
            set;
        }
        public string TransDesc
        {
            get;
            set;
        }
        public Int64 ChqNumber
        {
            get;
            set;
        }
        public Int32 ChqSeri
        {
            get;
            set;
        }
        public Int32 DocType
        {
            get;
            set;
        }
    }
}
