/*
 * Holds one row of a conflict report as plain strings: account identity (T3Name, AccountNo,
 * BankName, AccountType, Branch), dates, a set of numbered sums, and document and bank totals.
 * Every property is a direct get/set over a private field with no parsing, validation or
 * computation, so callers store each value already formatted and read it back unchanged. Rows are
 * grouped in DocCollection, which is a List of this type.
 */
#region

using System;
using TELVEVIO.DATA.Types;

#endregion

namespace RATES.UI.RP
{
    /// <summary>
    /// [Serializable] makes the private fields, not the properties, the serialized state under the
    /// runtime's binary serialization, so renaming or retyping a field changes the stored shape.
    /// </summary>
    [Serializable]
    public class CHConflictReport : BASE
    {
        /// <summary>
        /// Because this is a const, its value is copied into every assembly that references it, so
        /// changing it requires those assemblies to be rebuilt.
        /// </summary>
        public const short TypeId = 2090;
        #region Fields
        /// <summary>
        /// Every field starts as null until its setter runs, since nothing here assigns defaults,
        /// so readers must tolerate null for any value left unset.
        /// </summary>
        private string t3Name;
        private string accountNo;
        private string bankName;
        private string accountType;
        private string branch;
        private string date;
        /// <summary>
        /// Numbered sums are kept as text, so no arithmetic or numeric check happens in this class;
        /// a value such as "1,200.50" is stored exactly as given.
        /// </summary>
        private string sum110;
        private string sum111;
        private string sum112;
        private string sum113;
        private string sum114;
        private string sum115;
        private string sum190;
        private string sum310;
        private string sum390;
        private string sum210;
        private string sum211;
        private string sum212;
        private string sum290;
        private string sum410;
        private string sum490;
        /// <summary>
        /// Totals are independent fields, not derived from the numbered sums, so setting Sum110
        /// leaves SumAllDoc and SumDoc unchanged.
        /// </summary>
        private string sumAllDoc;
        private string sumAllBank;
        private string sumBank;
        private string sumDoc;
        /// <summary>
        /// Dates stay strings with no parsing, so a FromDate later than ToDate, or a date that
        /// cannot be read, is not rejected here.
        /// </summary>
        private string toDate;
        private string fromDate;

        #endregion
        #region Properties

        public string SumBank
        {
            get { return sumBank; }
            set { sumBank = value; }
        }

        public string SumDoc
        {
            get { return sumDoc; }
            set { sumDoc = value; }
        }

        public string SumAllDoc
        {
            get { return sumAllDoc; }
            set { sumAllDoc = value; }
        }

        public string SumAllBank
        {
            get { return sumAllBank; }
            set { sumAllBank = value; }
        }

        public string Sum110
        {
            get { return sum110; }
            set { sum110 = value; }
        }
        public string Sum111
        {
            get { return sum111; }
            set { sum111 = value; }
        }
        public string Sum112
        {
            get { return sum112; }
            set { sum112 = value; }
        }
        public string Sum113
        {
            get { return sum113; }
            set { sum113 = value; }
        }
        public string Sum114
        {
            get { return sum114; }
            set { sum114 = value; }
        }
        public string Sum115
        {
            get { return sum115; }
            set { sum115 = value; }
        }
        public string Sum190
        {
            get { return sum190; }
            set { sum190 = value; }
        }
        public string Sum310
        {
            get { return sum310; }
            set { sum310 = value; }
        }
        public string Sum390
        {
            get { return sum390; }
            set { sum390 = value; }
        }
        public string Sum210
        {
            get { return sum210; }
            set { sum210 = value; }
        }
        public string Sum211
        {
            get { return sum211; }
            set { sum211 = value; }
        }
        public string Sum212
        {
            get { return sum212; }
            set { sum212 = value; }
        }
        public string Sum290
        {
            get { return sum290; }
            set { sum290 = value; }
        }
        public string Sum410
        {
            get { return sum410; }
            set { sum410 = value; }
        }
        public string Sum490
        {
            get { return sum490; }
            set { sum490 = value; }
        }

        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        public string ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }

        public string FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        public string Branch
        {
            get { return branch; }
            set { branch = value; }
        }

        public string AccountType
        {
            get { return accountType; }
            set { accountType = value; }
        }

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public string T3Name
        {
            get { return t3Name; }
            set { t3Name = value; }
        }        

        #endregion

    }
}
