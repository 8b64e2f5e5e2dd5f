/*
 * Holds one report row as a serializable set of strings and 64-bit numbers. Each property reads
 * and writes its own backing field. SazmanNamePart is the exception: its getter builds the text
 * from the two name parts on every read.
 */
using System;
using System.Data.SqlClient;
namespace BalanceReport
{
    /// <summary>
    /// Runtime serialization of this type captures the private fields below rather than the
    /// properties. Renaming or retyping a field therefore changes the serialized shape.
    /// </summary>
    [Serializable]
    public class Obj_DaftarKol
    {
        /// <summary>
        /// Until a setter runs, the string fields stay null and the long fields stay 0.
        /// </summary>
        private string radif;
        private string sazmanNamePart1;
        private string sazmanNamePart2;
        private string sazmanNamePart;
        private string reportDate;
        private string sanadNumber;
        private string sanadDate;
        private string sanadComment;
        private string fromDate;
        private string toDate;
        private string user;
        /// <summary>
        /// The amount fields are long, so totals beyond the int range are held without overflow.
        /// </summary>
        private long bedehkar;
        private long bestankar;
        private string t;
        private long mandeh;
        private string sal;
        private string hesabKol;
        private string code;
        /// <summary>
        /// The Ghable fields repeat the types of Bedehkar, Bestankar, Mandeh and T as a second set
        /// of values.
        /// </summary>
        private long ghableBedehkar;
        private long ghableBestankar;
        private long ghableMandeh;
        private string ghableT;
        private string nameHesab;
        private string noeHesab;
        /// <summary>
        /// These accessors do no checking, so any value, including null or an empty string, is
        /// stored and returned exactly as given.
        /// </summary>
        public string Radif { get { return radif; } set { radif = value; } }
        public string SazmanNamePart1 { get { return sazmanNamePart1; } set { sazmanNamePart1 = value; } }
        public string SazmanNamePart2 { get { return sazmanNamePart2; } set { sazmanNamePart2 = value; } }

        public string SazmanNamePart
        {
            // The result is recomputed from the two parts on each read. For example, parts "A" and
            // "B" give "A : B". A null part concatenates as empty, so null and "B" give " : B".
            get { return sazmanNamePart1 + " : " + sazmanNamePart2; }
            set { sazmanNamePart = value; }
        }
        public string ReportDate { get { return reportDate; } set { reportDate = value; } }
        public string SanadNumber { get { return sanadNumber; } set { sanadNumber = value; } }
        public string SanadDate { get { return sanadDate; } set { sanadDate = value; } }
        public string SanadComment { get { return sanadComment; } set { sanadComment = value; } }
        public string FromDate { get { return fromDate; } set { fromDate = value; } }
        public string ToDate { get { return toDate; } set { toDate = value; } }
        public string User { get { return user; } set { user = value; } }
        /// <summary>
        /// Negative and zero amounts are accepted unchanged, because nothing here constrains the
        /// sign.
        /// </summary>
        public long Bedehkar { get { return bedehkar; } set { bedehkar = value; } }
        public long Bestankar { get { return bestankar; } set { bestankar = value; } }
        public string T { get { return t; } set { t = value; } }
        public long Mandeh { get { return mandeh; } set { mandeh = value; } }
        public string Sal { get { return sal; } set { sal = value; } }
        public string HesabKol { get { return hesabKol; } set { hesabKol = value; } }
        public string Code { get { return code; } set { code = value; } }
        public long GhableBedehkar { get { return ghableBedehkar; } set { ghableBedehkar = value; } }
        public long GhableBestankar { get { return ghableBestankar; } set { ghableBestankar = value; } }
        public long GhableMandeh { get { return ghableMandeh; } set { ghableMandeh = value; } }
        public string GhableT { get { return ghableT; } set { ghableT = value; } }
        public string NameHesab { get { return nameHesab; } set { nameHesab = value; } }
        public string NoeHesab { get { return noeHesab; } set { noeHesab = value; } }
    }
}
