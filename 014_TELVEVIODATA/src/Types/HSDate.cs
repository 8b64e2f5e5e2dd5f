using System;
using System.Globalization;
using System.Text;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// A Solar Hijri (Shamsi) date over its Gregorian value Miladi, time of day included.
    /// The application's empty date (DefaultDateTimeForAPP) prints as "".
    /// </summary>
    [Serializable]
    public class HSDate
    {
        private static readonly PersianCalendar pc = new PersianCalendar();

        private static readonly string[] monthNames =
        {
            "فروردين", "ارديبهشت", "خرداد", "تير", "مرداد", "شهريور",
            "مهر", "آبان", "آذر", "دي", "بهمن", "اسفند"
        };

        /// <summary>Indexed by DayOfWeek (Sunday = 0).</summary>
        private static readonly string[] dayNames =
        {
            "يکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه"
        };

        private readonly DateTime miladi;

        #region constructor

        public HSDate(DateTime miladi)
        {
            this.miladi = miladi;
        }

        /// <summary>
        /// isShamsi true: year/month/day are Solar Hijri, and a two-digit year is widened by
        /// GetYer_YYYY (02 gives 1402); false: they are Gregorian. A day that does not exist throws.
        /// </summary>
        public HSDate(int year, int month, int day, bool isShamsi)
        {
            if (isShamsi)
            {
                if (year < 100)
                    year = GetYer_YYYY(year);
                this.miladi = pc.ToDateTime(year, month, day, 0, 0, 0, 0);
            }
            else
                this.miladi = new DateTime(year, month, day);
        }

        /// <summary>Solar Hijri year, month and day.</summary>
        public HSDate(int year, int month, int day)
            : this(year, month, day, true)
        {
        }
        #endregion

        #region static

        public static HSDate Now { get { return new HSDate(DateTime.Now); } }

        /// <summary>
        /// The "empty date": the DAL stores NULL for a DateTime parameter equal to it, and
        /// ToString gives "" for it.
        /// </summary>
        public static DateTime DefaultDateTimeForAPP { get { return new DateTime(1900, 1, 1); } }

        public static HSDate DefaultDateTimeForAPPHS { get { return new HSDate(DefaultDateTimeForAPP); } }

        public static HSDate ConvertMtoS(DateTime miladi)
        {
            return new HSDate(miladi);
        }

        /// <summary>Solar Hijri year/month/day to the Gregorian date.</summary>
        public static DateTime ToMiladi(int year, int month, int day)
        {
            return new HSDate(year, month, day, true).Miladi;
        }

        /// <summary>
        /// Reads "yyyy/mm/dd" (parts may be unpadded; a two-digit year is widened). Any text that is
        /// not a whole, existing date gives DefaultDateTimeForAPPHS; it never throws.
        /// </summary>
        public static HSDate GetSafeFrom(string text)
        {
            try
            {
                string[] parts = text.Trim().Split('/');
                if (parts.Length == 3)
                    return new HSDate(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), true);
            }
            catch
            {
            }
            return DefaultDateTimeForAPPHS;
        }

        /// <summary>Fills an empty cache s with the date as "YYYY/MM/DD" and returns it.</summary>
        public static string SetDateToShamsiString(ref string s, DateTime date)
        {
            if (string.IsNullOrEmpty(s))
                s = new HSDate(date).ToString();
            return s;
        }

        /// <summary>Fills an empty cache s with the date as "YYYY/MM/DD HH:mm:ss" and returns it.</summary>
        public static string SetDateAndTimeToShamsiString(ref string s, DateTime date)
        {
            if (string.IsNullOrEmpty(s))
                s = new HSDate(date).ToString("YYYY/MM/DD HH:mm:ss");
            return s;
        }

        /// <summary>Two-digit year to four: below 70 is in the 1400s, the rest in the 1300s.</summary>
        public static int GetYer_YYYY(int year)
        {
            return (year < 70 ? 1400 : 1300) + year;
        }

        /// <summary>Persian name of month 1 to 12.</summary>
        public static string FarsiMonth(int month)
        {
            return monthNames[month - 1];
        }

        public static bool IsLeapYear(int year)
        {
            return pc.IsLeapYear(year);
        }
        #endregion

        #region Property

        public DateTime Miladi { get { return miladi; } }
        public int Year { get { return pc.GetYear(InCalendar); } }
        public int Month { get { return pc.GetMonth(InCalendar); } }
        public int Day { get { return pc.GetDayOfMonth(InCalendar); } }
        public int DayOfYear { get { return pc.GetDayOfYear(InCalendar); } }
        /// <summary>An unfilled DateTime (before the calendar's first day) reads as that first day, 0001/01/01.</summary>
        private DateTime InCalendar { get { return miladi < pc.MinSupportedDateTime ? pc.MinSupportedDateTime : miladi; } }
        public int DaysInMonth { get { return pc.GetDaysInMonth(Year, Month); } }
        /// <summary>Two-digit year (1402 gives 2).</summary>
        public int YY { get { return Year % 100; } }
        /// <summary>YY * 100 + Month, as the project's YYMM keys (1402/05 gives 205).</summary>
        public int YYMM { get { return YY * 100 + Month; } }

        /// <summary>"HH:mm:ss".</summary>
        public string Time { get { return ToString("HH:mm:ss"); } }

        public HSDate FirstDayOfMonth { get { return new HSDate(Year, Month, 1, true); } }
        public HSDate LastDayOfMonth { get { return new HSDate(Year, Month, DaysInMonth, true); } }
        public HSDate FirstDayOfYear { get { return new HSDate(Year, 1, 1, true); } }
        public HSDate LastDayOfYear { get { return new HSDate(Year, 12, pc.GetDaysInMonth(Year, 12), true); } }
        #endregion

        #region methods

        public bool IsLeapYear()
        {
            return pc.IsLeapYear(Year);
        }

        public HSDate AddDays(int days) { return new HSDate(miladi.AddDays(days)); }
        public HSDate AddHours(int hours) { return new HSDate(miladi.AddHours(hours)); }
        /// <summary>Solar Hijri months; a day past the new month's end becomes its last day.</summary>
        public HSDate AddMonths(int months) { return new HSDate(pc.AddMonths(miladi, months)); }
        public HSDate AddYears(int years) { return new HSDate(pc.AddYears(miladi, years)); }

        /// <summary>"YYYY/MM/DD"; "" for the empty date.</summary>
        public override string ToString()
        {
            return ToString("YYYY/MM/DD");
        }

        /// <summary>"YYYY/MM/DD", then " HH:mm" with the time and ":ss" with its seconds (045's voucher print stamps).</summary>
        public string ToString(bool withTime, bool withSeconds)
        {
            return ToString("YYYY/MM/DD" + (withTime ? " HH:mm" + (withSeconds ? ":ss" : "") : ""));
        }

        /// <summary>
        /// Tokens: YYYY, MM, DD (Solar Hijri, zero-padded), MF (month name), DF (weekday name),
        /// HH, mm, m (minute unpadded), ss, f.. (fraction of a second); other text is kept.
        /// Gives "" for the empty date.
        /// </summary>
        public string ToString(string format)
        {
            if (miladi == DefaultDateTimeForAPP)
                return "";
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < format.Length)
            {
                string rest = format.Substring(i);
                if (rest.StartsWith("YYYY", StringComparison.Ordinal)) { sb.Append(Year.ToString("0000")); i += 4; }
                else if (rest.StartsWith("MM", StringComparison.Ordinal)) { sb.Append(Month.ToString("00")); i += 2; }
                else if (rest.StartsWith("DD", StringComparison.Ordinal)) { sb.Append(Day.ToString("00")); i += 2; }
                else if (rest.StartsWith("MF", StringComparison.Ordinal)) { sb.Append(FarsiMonth(Month)); i += 2; }
                else if (rest.StartsWith("DF", StringComparison.Ordinal)) { sb.Append(dayNames[(int)miladi.DayOfWeek]); i += 2; }
                else if (rest.StartsWith("HH", StringComparison.Ordinal)) { sb.Append(miladi.Hour.ToString("00")); i += 2; }
                else if (rest.StartsWith("mm", StringComparison.Ordinal)) { sb.Append(miladi.Minute.ToString("00")); i += 2; }
                else if (rest.StartsWith("ss", StringComparison.Ordinal)) { sb.Append(miladi.Second.ToString("00")); i += 2; }
                else if (rest[0] == 'm') { sb.Append(miladi.Minute); i++; }
                else if (rest[0] == 'f')
                {
                    int n = 0;
                    while (i + n < format.Length && format[i + n] == 'f' && n < 7)
                        n++;
                    sb.Append((miladi.Ticks % TimeSpan.TicksPerSecond).ToString("0000000").Substring(0, n));
                    i += n;
                }
                else { sb.Append(rest[0]); i++; }
            }
            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            HSDate other = obj as HSDate;
            return !ReferenceEquals(other, null) && other.miladi == miladi;
        }

        public override int GetHashCode()
        {
            return miladi.GetHashCode();
        }
        #endregion

        #region operators

        public static implicit operator HSDate(DateTime miladi) { return new HSDate(miladi); }
        public static implicit operator DateTime(HSDate date) { return date.miladi; }
        public static implicit operator string(HSDate date) { return date.ToString(); }
        /// <summary>As GetSafeFrom: bad text gives the empty date.</summary>
        public static implicit operator HSDate(string text) { return GetSafeFrom(text); }

        /// <summary>By Miladi value; null equals only null.</summary>
        public static bool operator ==(HSDate a, HSDate b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                return ReferenceEquals(a, b);
            return a.miladi == b.miladi;
        }
        public static bool operator !=(HSDate a, HSDate b) { return !(a == b); }
        /// <summary>Callers compare a DateTime field with an HSDate value (the Miladi).</summary>
        public static bool operator ==(DateTime a, HSDate b) { return !ReferenceEquals(b, null) && a == b.miladi; }
        public static bool operator !=(DateTime a, HSDate b) { return !(a == b); }
        public static bool operator <(HSDate a, HSDate b) { return a.miladi < b.miladi; }
        public static bool operator >(HSDate a, HSDate b) { return a.miladi > b.miladi; }
        public static bool operator <=(HSDate a, HSDate b) { return a.miladi <= b.miladi; }
        public static bool operator >=(HSDate a, HSDate b) { return a.miladi >= b.miladi; }
        #endregion
    }
}
