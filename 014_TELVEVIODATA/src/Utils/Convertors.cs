/*
 * Gathers independent conversion helpers: tolerant number and date parsing, year shortening,
 * extracting and incrementing the number at the end of a code, letter-based base-25 and base-34
 * encodings, Persian wording of integers, comma-joined id lists and normalisation of certain
 * letters. The tolerant parsers each wrap one Convert.ToXxx call in try/catch and return the
 * caller's default on any exception, while their one-argument overloads only choose that default.
 * CompareString calls UF_YK_Replacer to normalise text before scoring it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TELVEVIO.DATA.Types;

namespace TELVEVIO.DATA.Utils
{
    public static class Convertors
    {
        /// <summary>
        /// Keeps the last two decimal digits, so 2023 becomes 23; a negative year gives a negative
        /// remainder, which Convert.ToByte rejects, so Getbyte returns 0.
        /// </summary>
        public static byte Get2CharYear(int year)
        {
            return Getbyte(year % 100);
        }
        /// <summary>
        /// Remainders above 70 are kept and the rest get 100 added, so 1998 gives 98 and 2023 gives
        /// 123, keeping the years 1971 to 2070 in order within one byte.
        /// </summary>
        public static byte GetMax3CharYear(int year)
        {
            int a = year % 100;
            if (a > 70)
                return Getbyte(a);
            return Getbyte(100 + a);
        }
        /// <summary>
        /// Any value Convert.ToByte rejects returns defaultVal, such as DBNull, text that is not a
        /// number, or a number outside 0 to 255. A plain null does not fail: Convert.ToByte returns
        /// 0 for it.
        /// </summary>
        public static byte Getbyte(object value, byte defaultVal)
        {
            try
            {
                return Convert.ToByte(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        public static byte Getbyte(object value)
        {
            return Getbyte(value, 0);
        }
        public static short GetInt16(object value, short defaultVal)
        {
            try
            {
                return Convert.ToInt16(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        /// <summary>
        /// The one-argument integer overloads return -1 on failure, whereas the byte, double and
        /// decimal ones return 0.
        /// </summary>
        public static short GetInt16(object value)
        {
            return GetInt16(value, -1);
        }
        /// <summary>
        /// Floating-point values are rounded to the nearest integer with ties to even, so 2.5 gives
        /// 2 and 3.5 gives 4, but text with a fraction such as "2.5" fails to parse and returns
        /// defaultVal.
        /// </summary>
        public static int GetInt32(object value, int defaultVal)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        public static int GetInt32(object value)
        {
            return GetInt32(value, -1);
        }

        public static long GetInt64(object value, long defaultVal)
        {
            try
            {
                return Convert.ToInt64(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        public static long GetInt64(object value)
        {
            return GetInt64(value, -1);
        }
        /// <summary>
        /// Text is parsed with the current culture, so which decimal separator is accepted depends
        /// on the machine's settings.
        /// </summary>
        public static double GetDouble(object value, double defaultVal)
        {
            try
            {
                return Convert.ToDouble(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        public static double GetDouble(object value)
        {
            return GetDouble(value, 0);
        }
        public static decimal GetDecimal(object value, decimal defaultVal)
        {
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        public static decimal GetDecimal(object value)
        {
            return GetDecimal(value, 0);
        }
        public static DateTime GetDateTime(object value, DateTime defaultVal)
        {
            try
            {
                return Convert.ToDateTime(value);
            }
            catch
            {
                return defaultVal;
            }
        }
        /// <summary>
        /// Falls back to HSDate.DefaultDateTimeForAPP on failure, though a null value makes
        /// Convert.ToDateTime return DateTime.MinValue instead of that default.
        /// </summary>
        public static DateTime GetDateTime(object value)
        {
            return GetDateTime(value, HSDate.DefaultDateTimeForAPP);
        }
        public static double ConvertRightPartOfStr(string str)
        {
            try
            {
                String finalBuild = "";
                for (int i = str.Length - 1; i >= 0; i--)
                {
                    if (char.IsDigit(str[i]))
                    {
                        finalBuild = str[i] + finalBuild;
                    }
                    else
                        break;
                }
                if (str == "")
                    return 0;
                return Convert.ToDouble(finalBuild);
            }
            catch { }
            return 0;
        }
        /// <summary>
        /// Produces the next code after str by incrementing its trailing number and keeping the
        /// prefix. Blank text gives 1, and text without trailing digits gets 1 appended, so ABC
        /// becomes ABC1. The number is padded back to its old width only when its digit run starts
        /// with 0, so INV009 becomes INV010 while A99 becomes A100.
        /// </summary>
        public static string ConvertRightPartOfStrAndPlus(string str)
        {
            if (str.Trim().Length == 0)
                return "1";
            string finalBuild = "";
            // Index of the last non-digit; it stays -1 when str is all digits, so the Substring
            // below keeps an empty prefix.
            int lastLeftPart = -1;
            // Ends up other than -1 only if the leftmost digit of the run is 0, because every
            // non-zero digit met while scanning leftward resets it.
            int startZeros = -1;
            try
            {
                for (int i = str.Length - 1; i >= 0; i--)
                {
                    if (char.IsDigit(str[i]))
                    {
                        finalBuild = str[i] + finalBuild;
                        if (str[i] == '0')
                        {
                            if (startZeros == -1)
                                startZeros = i;
                        }
                        else
                            startZeros = -1;
                    }
                    else
                    {
                        lastLeftPart = i;
                        break;
                    }
                }
                if (finalBuild == "")
                    return str + "1";

                double dCode = Convert.ToDouble(finalBuild);
                dCode++;
                string retVal = dCode.ToString();
                if (startZeros != -1)
                    retVal = retVal.PadLeft(finalBuild.Length, '0');
                retVal = str.Substring(0, lastLeftPart + 1) + retVal;
                return retVal;
            }
            catch { return "1"; }
        }
        /// <summary>
        /// Writes the number in base 25 using letters, most significant digit first, with remainder
        /// 0 as Z down to 24 as B. For example, 26 is 1*25+1 and gives YY, and 0 gives an empty
        /// string.
        /// </summary>
        public static string ConvertTo24(ulong longIn)
        {
            try
            {
                String s33 = "";
                while (longIn > 0)
                {
                    int r = (int)(longIn % 25);
                    longIn = longIn / 25;
                    s33 = ((char)(90 - r)) + s33;
                }
                return s33;
            }
            catch
            {
                return longIn.ToString();
            }
        }
        /// <summary>
        /// Writes the number in base 34, where remainders 0 to 24 become the letters Z down to B
        /// and 25 to 33 become the digits 9 down to 1. So 25 gives 9, 34 gives YZ, and 0 gives an
        /// empty string.
        /// </summary>
        public static string ConvertTo33(ulong longIn)
        {
            try
            {
                String s33 = "";
                while (longIn > 0)
                {
                    int r = (int)(longIn % 34);
                    longIn /= 34;
                    if (r > 24)
                    {
                        r -= 25; // 9-18=34-25
                        s33 = ((char)(57 - r)) + s33;
                    }
                    else
                        s33 = ((char)(90 - r)) + s33;
                }
                return s33;
            }
            catch
            {
                return longIn.ToString();
            }
        }
        /// <summary>
        /// Spells an integer of up to 18 digits in Persian words. The digit string is cut into
        /// groups of three from the right, each group is spelled with its scale word from thousand
        /// up to the sixth level, and non-empty groups are joined with the word for and.
        /// </summary>
        public static class NumToAlpha
        {
            /// <summary>
            /// Each word constant ends with a space, so pieces can be concatenated directly.
            /// </summary>
            private const string one = ("يك ");
            private const string two = ("دو ");
            private const string three = ("سه ");
            private const string four = ("چهار ");
            private const string five = ("پنج ");
            private const string six = ("شش ");
            private const string seven = ("هفت ");
            private const string eight = ("هشت ");
            private const string nine = ("نه ");
            private const string ten = ("ده ");
            private const string eleven = ("يازده ");
            private const string twelve = ("دوازده ");
            private const string thirteen = ("سيزده ");
            private const string fourteen = ("چهارده ");
            private const string fifteen = ("پانزده ");
            private const string sixteen = ("شانزده ");
            private const string seventeen = ("هفده ");
            private const string eighteen = ("هجده ");
            private const string nineteen = ("نوزده ");
            private const string twenty = ("بيست ");
            private const string thirty = ("سي ");
            private const string fourty = ("چهل ");
            private const string fifty = ("پنجاه ");
            private const string sixty = ("شصت ");
            private const string seventy = ("هفتاد ");
            private const string eighty = ("هشتاد ");
            private const string ninety = ("نود ");
            private const string oneHundered = ("يکصد ");
            private const string twoHundered = ("دويست ");
            private const string threeHundered = ("سيصد ");
            private const string fourHundered = ("چهارصد ");
            private const string fiveHundered = ("پانصد ");
            private const string sixHundered = ("ششصد ");
            private const string sevenHundered = ("هفتصد ");
            private const string eightHundered = ("هشتصد ");
            private const string nineHundered = ("نهصد ");
            private const string thousand = ("هزار ");
            private const string milion = ("ميليون ");
            private const string miliard = ("ميليارد ");
            private const string bilion = ("بيليون ");
            private const string biliard = ("بيليارد ");
            private const string and = ("و ");


            /// <summary>
            /// Works on the decimal text of number, so a 19-digit value exceeds the 18-character
            /// limit and yields an empty string.
            /// </summary>
            public static string GetConvert(Int64 number)
            {
                try
                {
                    return GetConvert(Convert.ToString(number));
                }
                catch { throw; }
            }
            /// <summary>
            /// Longer input returns an empty string at once. Groups are read right to left and each
            /// one raises the scale level, so for 1000 the low group 000 spells as nothing and adds
            /// no joiner, then 1 at level 1 becomes one thousand.
            /// </summary>
            public static string GetConvert(string number)
            {
                string txt = "";
                if (number.Length > 18)
                {
                    return txt;
                }
                string tmp = "";
                byte level = 0;
                try
                {
                    // For 12345, the length 5 gives one full group (345) and a leading partial
                    // group of 2 digits (12); cursor marks the end of the next group to read.
                    byte firstPartLength = Convert.ToByte(number.Length % 3);
                    byte totalPartCount = Convert.ToByte(number.Length / 3);
                    byte cursor = Convert.ToByte(number.Length);
                    if (totalPartCount > 0)
                    {
                        for (int i = 0; i < totalPartCount; i++)
                        {
                            tmp = GetNumberString(Convert.ToInt16(number.Substring(cursor - 3, 3)), level);
                            // Each non-empty group goes in front of the text built so far,
                            // followed by the and word, so the finished text ends with one surplus
                            // and word.
                            if (tmp == "") txt = tmp + txt;
                            else txt = tmp + and + txt;
                            level++;
                            cursor -= 3;
                        }
                    }
                    if (firstPartLength > 0)
                    {
                        tmp = GetNumberString(Convert.ToInt16(number.Substring(0, firstPartLength)), level);
                        if (tmp == "") txt = tmp + txt;
                        else txt = tmp + and + txt;

                        level++;
                    }
                    // Trim drops the final space of that surplus joiner and Remove drops its
                    // single letter, so 5 ends up as the word for five with its own trailing
                    // space.
                    txt = txt.Trim();
                    txt = txt.Remove(txt.Length - 1, 1);
                    return txt;
                }
                catch { throw; }
            }
            /// <summary>
            /// Spells one group of at most three digits from its decimal text, so a group read as
            /// 005 arrives as 5 and takes the one-digit path. Hundreds, tens and units are appended
            /// in order. An and word goes before the tens when the tens digit is non-zero, and
            /// before the units when the units digit is non-zero and the tens digit is not 1. For
            /// example, 305 gives three-hundred and five, and 215 gives two-hundred and fifteen.
            /// </summary>
            private static string GetNumberString(Int16 part, byte level)
            {
                string txt = "";
                try
                {
                    Int16 numberLen = Convert.ToInt16(Convert.ToString(part).Length);
                    byte tmp = 0;
                    if (numberLen == 3)
                    {
                        tmp = Convert.ToByte(Convert.ToString(part).Substring(0, 1));
                        switch (tmp)
                        {
                            case 0:
                                txt += "";
                                break;
                            case 1:
                                txt += oneHundered;
                                break;
                            case 2:
                                txt += twoHundered;
                                break;
                            case 3:
                                txt += threeHundered;
                                break;
                            case 4:
                                txt += fourHundered;
                                break;
                            case 5:
                                txt += fiveHundered;
                                break;
                            case 6:
                                txt += sixHundered;
                                break;
                            case 7:
                                txt += sevenHundered;
                                break;
                            case 8:
                                txt += eightHundered;
                                break;
                            case 9:
                                txt += nineHundered;
                                break;
                            default:
                                txt += "";
                                break;
                        }
                    }
                    if (numberLen >= 2)
                    {
                        byte tmp2 = 0;
                        if (numberLen == 3)
                        {
                            tmp = Convert.ToByte(Convert.ToString(part).Substring(1, 1));
                            tmp2 = Convert.ToByte(Convert.ToString(part).Substring(2, 1));
                            if (tmp != 0)
                            {
                                txt += and;
                            }
                        }
                        else if (numberLen == 2)
                        {
                            tmp = Convert.ToByte(Convert.ToString(part).Substring(0, 1));
                            tmp2 = Convert.ToByte(Convert.ToString(part).Substring(1, 1));
                        }
                        // A tens digit of 1 selects ten to nineteen from the units digit here, and
                        // the units step below skips its own word for that case.
                        if (tmp == 1)
                        {
                            switch (tmp2)
                            {
                                case 0:
                                    txt += ten;
                                    break;
                                case 1:
                                    txt += eleven;
                                    break;
                                case 2:
                                    txt += twelve;
                                    break;
                                case 3:
                                    txt += thirteen;
                                    break;
                                case 4:
                                    txt += fourteen;
                                    break;
                                case 5:
                                    txt += fifteen;
                                    break;
                                case 6:
                                    txt += sixteen;
                                    break;
                                case 7:
                                    txt += seventeen;
                                    break;
                                case 8:
                                    txt += eighteen;
                                    break;
                                case 9:
                                    txt += nineteen;
                                    break;
                                default:
                                    txt += "";
                                    break;
                            }
                        }
                        else
                        {
                            switch (tmp)
                            {
                                case 0:
                                    txt += "";
                                    break;
                                case 1:
                                    txt += ten;
                                    break;
                                case 2:
                                    txt += twenty;
                                    break;
                                case 3:
                                    txt += thirty;
                                    break;
                                case 4:
                                    txt += fourty;
                                    break;
                                case 5:
                                    txt += fifty;
                                    break;
                                case 6:
                                    txt += sixty;
                                    break;
                                case 7:
                                    txt += seventy;
                                    break;
                                case 8:
                                    txt += eighty;
                                    break;
                                case 9:
                                    txt += ninety;
                                    break;
                                default:
                                    txt += "";
                                    break;
                            }
                        }
                    }
                    if (numberLen >= 1)
                    {
                        byte tmp2 = 0;
                        if (numberLen == 3)
                        {
                            tmp = Convert.ToByte(Convert.ToString(part).Substring(2, 1));
                            tmp2 = Convert.ToByte(Convert.ToString(part).Substring(1, 1));
                            if (tmp2 != 1 && tmp != 0)
                            {
                                txt += and;
                            }
                        }
                        else if (numberLen == 2)
                        {
                            tmp = Convert.ToByte(Convert.ToString(part).Substring(1, 1));
                            tmp2 = Convert.ToByte(Convert.ToString(part).Substring(0, 1));
                            if (tmp2 != 1 && tmp != 0)
                            {
                                txt += and;
                            }
                        }
                        else if (numberLen == 1)
                        {
                            tmp = Convert.ToByte(Convert.ToString(part).Substring(0, 1));
                            tmp2 = 0;
                        }
                        if (tmp2 != 1)
                        {
                            switch (tmp)
                            {
                                case 0:
                                    txt += "";
                                    break;
                                case 1:
                                    txt += one;
                                    break;
                                case 2:
                                    txt += two;
                                    break;
                                case 3:
                                    txt += three;
                                    break;
                                case 4:
                                    txt += four;
                                    break;
                                case 5:
                                    txt += five;
                                    break;
                                case 6:
                                    txt += six;
                                    break;
                                case 7:
                                    txt += seven;
                                    break;
                                case 8:
                                    txt += eight;
                                    break;
                                case 9:
                                    txt += nine;
                                    break;
                                default:
                                    txt += "";
                                    break;
                            }
                        }
                    }
                    // An all-zero group gets no scale word, so it adds nothing to the result.
                    if (part != 0)
                    {
                        switch (level)
                        {
                            case 0:
                                txt += "";
                                break;
                            case 1:
                                txt += thousand;
                                break;
                            case 2:
                                txt += milion;
                                break;
                            case 3:
                                txt += miliard;
                                break;
                            case 4:
                                txt += bilion;
                                break;
                            case 5:
                                txt += biliard;
                                break;
                            default:
                                txt += "";
                                break;
                        }
                    }
                    return txt;
                }
                catch { throw; }
            }
        }

        /// <summary>
        /// The typed overloads only pass the list on to ConvertToCommaSeparatedObjects.
        /// </summary>
        public static string ConvertToCommaSeparated(List<Int32> Ids)
        {
            return ConvertToCommaSeparatedObjects(Ids);
        }
        public static string ConvertToCommaSeparated(List<Int64> Ids)
        {
            return ConvertToCommaSeparatedObjects(Ids);
        }
        public static string ConvertToCommaSeparated(List<Int16> Ids)
        {
            return ConvertToCommaSeparatedObjects(Ids);
        }
        public static string ConvertToCommaSeparated(List<byte> Ids)
        {
            return ConvertToCommaSeparatedObjects(Ids);
        }
        /// <summary>
        /// Joins items with commas and no spaces, so 1, 2 and 3 give 1,2,3; a null or empty list
        /// gives an empty string.
        /// </summary>
        public static string ConvertToCommaSeparatedObjects(IList Ids)
        {
            if (Ids == null)
                return string.Empty;

            string ret = string.Empty;
            foreach (var item in Ids)
                ret = ((ret == string.Empty) ? "" : ret + ",") + item.ToString();

            return ret;
        }
        /// <summary>
        /// With the flag set, an empty result becomes DBNull.Value, which ADO.NET treats as a
        /// database NULL.
        /// </summary>
        public static object ConvertToCommaSeparatedObjects(IList Ids, bool returnDBNULLValueInsteadEmpty)
        {
            string ret = ConvertToCommaSeparatedObjects(Ids);
            if (returnDBNULLValueInsteadEmpty && ret == string.Empty)
                return DBNull.Value;
            return ret;
        }
        /// <summary>
        /// Replaces the Persian yeh with the Arabic yeh and the Arabic kaf with the Persian keheh,
        /// plus several other single-character substitutions, so a word written with either form of
        /// these letters compares equal after normalisation.
        /// </summary>
        public static string UF_YK_Replacer(string str)
        {
            return str.Replace('ی', 'ي').Replace('ك', 'ک').Replace('Š', '2').Replace('ᘉ', 'ᘐ').Replace('ᝀ', 'ᘐ').Replace('ᘃ', 'ᜅ');
        }
    }
}
