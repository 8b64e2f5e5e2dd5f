/*
 * Measures the gap between two HSDate values as a calendar year difference, a calendar month
 * difference and an elapsed day count.
 */
using System;
using TELVEVIO.DATA.Types;

namespace RATES.BL.AST
{
    public class DateDiFF
    {
        private TimeSpan span;
        public DateDiFF(HSDate fromDate, HSDate toDate)
        {
            span = toDate.Miladi - fromDate.Miladi;

            Years = toDate.Year - fromDate.Year;
            // Months counts calendar months, so year 1399 month 11 to year 1400 month 2 gives
            // Years 1 and Months 12 + (2 - 11) = 3.
            Months = (Years * 12) + (toDate.Month - fromDate.Month);
            // Days comes from the Miladi DateTime values and is negative when toDate is earlier.
            Days = span.Days;
        }

        public int Months { set; get; }
        public int Years { set; get; }
        public int Days { set; get; }
    }
}
