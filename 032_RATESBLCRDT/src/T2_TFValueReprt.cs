/*
 * Turns T2 items into flat report rows. Generate keeps only the items whose TAFValue is positive,
 * in input order, and builds one row for each. The constructor copies display text, ids and the
 * value from the item and the two IT3 arguments. Grp1 and Grp2 are composite keys joined with
 * underscores that let the report group rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RATES.BL.Interfaces.ORG;

namespace RATES.BL.CRDT
{
    public class T2_TFValueReprt
    {
        public static List<T2_TFValueReprt> Generate(List<T2> t2,IT3 setad,IT3 t3,byte activeYear)
        {
            List<T2_TFValueReprt> result = new List<T2_TFValueReprt>();
            string act=activeYear.ToString();
            t2.ForEach(delegate(T2 t)
            {
                // Items with a zero or negative TAFValue are left out of the report.
                if (t.TAFValue > 0)
                    result.Add(new T2_TFValueReprt(t, setad, t3));
            });
            return result;
        }

        private string t3Setad;

        public string T3Setad
        {
            get { return t3Setad; }
        }
        private string t3;

        public string T3
        {
            get { return t3; }
        }
        private string t2MandYearTitle;

        public string T2MandYearTitle
        {
            get { return t2MandYearTitle; }
        }
        private string t2R_RM;

        public string T2R_RM
        {
            get { return t2R_RM; }
        }
        private string t2prog;

        public string T2prog
        {
            get { return t2prog; }
        }
        private int idSetad;

        public int IdSetad
        {
            get { return idSetad; }
        }
        int id;

        public int Id
        {
            get { return id; }
        }
        private string t2F;

        public string T2F
        {
            get { return t2F; }
        }
        private string t2Az;

        public string T2Az
        {
            get { return t2Az; }
        }
        private double fValue;

        public double FValue
        {
            get { return fValue; }
        }
        private string grp1;

        public string Grp1
        {
            get { return grp1; }
        }
        private string grp2;

        public string Grp2
        {
            get { return grp2; }
        }

        /// <summary>
        /// setad and t3 are dereferenced directly, and the T2 strings are trimmed, so none of them
        /// may be null.
        /// </summary>
        public T2_TFValueReprt(T2 t2,IT3 setad,IT3 t3)
        {
            t3Setad = setad.Name;
            this.t3 = t3.Name + "  " + t3.Code;
            this.t2MandYearTitle = string.Format("اعتبارات {0} - سال {1}", t2.MName, t2.Year);
            StringBuilder sb = new StringBuilder();
            // The row name and its code are included only when the trimmed name is longer than one
            // character, so a one-character name drops both.
            if (t2.CreditRowName.Trim().Length > 1)
            {
                sb.Append(t2.CreditRowName.Trim());
                sb.Append( "  ");
                sb.Append( t2.CreditRowCode.Trim());
            }
            if (t2.CreditRowHCode.Trim().Length > 0)
            {
                // Two spaces separate this from any row text already added. The marker text is
                // joined to the name with no space between them.
                if (sb.Length > 0)
                    sb.Append("  ");
                sb.Append("متمرکز");
                sb.Append(t2.CreditRowHName.Trim());
                sb.Append("  ");
                sb.Append(t2.CreditRowHCode.Trim());
            }
            this.t2R_RM = sb.ToString();
            this.t2prog = string.Format("{0}  {1}", t2.CreditProgramName.Trim(), t2.CreditProgramCode.Trim());
            this.idSetad=t2.T2MasterId;
            this.id = t2.Id;
            this.t2F = t2.T2FCode.ToString();
            this.t2Az =string.Format("{0}  {1}", t2.CreditAZName.Trim(), t2.CreditAZCode.Trim());
            // The long TAFValue is widened to double for the report.
            this.fValue = t2.TAFValue;
            // Example: codes "A", "B" and year "C" give "A_B_C". Grp2 follows the same pattern
            // with the row, H and program codes.
            grp1 = string.Format("{0}_{1}_{2}", t3.Code,t2.CreditSourceCode, t2.Year);
            grp2 = string.Format("{0}_{1}_{2}", t2.CreditRowCode,t2.CreditRowHCode, t2.CreditProgramCode);
        }
    }
}
