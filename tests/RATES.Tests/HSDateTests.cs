/*
 * Tests HSDate, the Shamsi (Persian calendar) date type. It covers conversion to and from
 * DateTime, formatting by tokens, the tolerant parsing of GetSafeFrom, equality and ordering
 * through the Miladi value, and the helpers that fill a cached Shamsi string only when it is
 * empty.
 */
using System;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    public class HSDateTests
    {
        /// <summary>
        /// Each row gives a Shamsi date, the same day as Gregorian text, and whether it is the last
        /// day of its year. The two Esfand rows cover a 30-day leap-year end and a 29-day
        /// common-year end.
        /// </summary>
        [Theory]
        [InlineData(1402, 1, 1, "2023-03-21", false)]   // Nowruz
        [InlineData(1403, 12, 30, "2025-03-20", true)]  // 30 Esfand, leap year
        [InlineData(1402, 12, 29, "2024-03-19", true)]  // 29 Esfand, common year
        public void KnownDatesConvertBothWays(int y, int m, int d, string miladi, bool lastOfYear)
        {
            DateTime g = DateTime.Parse(miladi);
            Assert.Equal(g, new HSDate(y, m, d, true).Miladi);
            // The implicit conversion from DateTime gives the reverse direction. ToString with no
            // format prints the year, then the month and day each padded to two digits.
            HSDate h = g;
            Assert.Equal(string.Format("{0}/{1:00}/{2:00}", y, m, d), h.ToString());
            // LastDayOfYear equals h only on the final day of h's year.
            Assert.Equal(lastOfYear, h.LastDayOfYear == h);
        }

        [Theory]
        [InlineData("YYYY/MM/DD", "1402/01/01")]
        [InlineData("YYYYMMDD_HHmmss", "14020101_090507")]
        [InlineData("HH:mm:ss.ffff", "09:05:07.1234")]
        [InlineData("DF DD MF YYYY  HH:mm:ss", "سه شنبه 01 فروردين 1402  09:05:07")]
        [InlineData("تاريخ چاپ: YYYY/MM/DD HH:m", "تاريخ چاپ: 1402/01/01 09:5")]
        public void ToStringReplacesTokensAndKeepsText(string format, string expected)
        {
            // AddTicks(1234567) adds 0.1234567 s, and "ffff" shows 1234, so the digits are cut
            // rather than rounded. "m" prints 5 unpadded where "mm" prints 05, and text that is
            // not a token is kept.
            HSDate h = new DateTime(2023, 3, 21, 9, 5, 7).AddTicks(1234567);
            Assert.Equal(expected, h.ToString(format));
        }

        [Theory]
        [InlineData("1402/01/01", "2023-03-21")]
        [InlineData("1402/5/01", "2023-07-23")]   // unpadded month, as 044/045 build it
        [InlineData("02/05/01", "2023-07-23")]    // two-digit year widened
        [InlineData("1402/12/30", null)]          // no 30 Esfand in 1402
        [InlineData("1402/05/", null)]
        [InlineData("", null)]
        public void GetSafeFromReadsCallerFormsElseEmptyDate(string text, string miladi)
        {
            // GetSafeFrom and the explicit conversion from string must agree for every input.
            HSDate h = HSDate.GetSafeFrom(text);
            Assert.True(h == (HSDate)text);
            if (miladi == null)
            {
                // Text that is not a valid date, including a 30th of Esfand in a common year or a
                // missing day, gives DefaultDateTimeForAPP. That value prints as an empty string
                // and compares equal to one.
                Assert.Equal(HSDate.DefaultDateTimeForAPP, h.Miladi);
                Assert.Equal("", h.ToString());
                Assert.True(h == "");
            }
            else
                Assert.Equal(DateTime.Parse(miladi), h.Miladi);
        }

        [Fact]
        public void AnUnfilledDateTimeStillConverts()
        {
            // 028's report rows convert dates that the database left NULL (DateTime's default).
            Assert.Equal("0001/01/01", ((HSDate)default(DateTime)).ToString("YYYY/MM/DD"));
        }

        [Fact]
        public void EqualityIsNullSafeAndByMiladi()
        {
            HSDate a = new HSDate(1402, 1, 1, true), none = null;
            Assert.True(none == null);
            Assert.True(a != null && null != a);
            Assert.False(new DateTime(2023, 3, 21) != a);
            // AddHours and AddDays return HSDate values, and these compare by their Miladi times.
            Assert.True(a < a.AddHours(1) && a == a.AddDays(1).AddDays(-1));
        }

        [Fact]
        public void ShamsiStringHelpersFillOnlyAnEmptyCache()
        {
            // s starts null, so it is filled and returned. kept already holds "x", so it is
            // returned as it is.
            string s = null, kept = "x";
            Assert.Equal("1402/01/01 09:05:07", HSDate.SetDateAndTimeToShamsiString(ref s, new DateTime(2023, 3, 21, 9, 5, 7)));
            Assert.Equal("1402/01/01 09:05:07", s);
            Assert.Equal("x", HSDate.SetDateToShamsiString(ref kept, new DateTime(2023, 3, 21)));
        }
    }
}
