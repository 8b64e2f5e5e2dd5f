/*
 * Scores how alike two strings are on a 0 to 100 scale. It first matches their words against each
 * other, and when that score is 90 or lower it also computes an edit-distance percentage over the
 * text with spaces removed, returning the higher of the two.
 */
using System;
using System.Linq;

namespace TELVEVIO.DATA.Utils
{
    public static class CompareString
    {
        public static decimal Compare(String string1, String string2)
        {
            // Exactly equal strings, including two nulls, score 100 before any normalisation;
            // after that, a null or empty side scores 0.
            if (string.Compare(string1, string2) == 0) return 100;
            if (string.IsNullOrEmpty(string1) || string.IsNullOrEmpty(string2)) return 0;

            // Trimming, lower-casing and the character substitutions of Convertors.UF_YK_Replacer
            // make different forms of the same letter compare as equal.
            string1 = Convertors.UF_YK_Replacer(string1.Trim().ToLower());
            string2 = Convertors.UF_YK_Replacer(string2.Trim().ToLower());

            decimal lDisSenple = Calculate(string1, string2);
            if (lDisSenple > 90) return lDisSenple;

            decimal disFull = GetDistance(string1.Replace(" ", ""), string2.Replace(" ", ""));
            return (lDisSenple <= disFull) ? disFull : lDisSenple;
        }

        #region Calculate
        /// <summary>
        /// The side with more whitespace-separated words is walked, and each of its words takes its
        /// best CompareWord score against the other side's words. The sum is divided by that larger
        /// word count, and on a tie string2's words are walked. Repeated separators yield empty
        /// words, which score 0 unless the other side also has an empty word.
        /// </summary>
        private static decimal Calculate(String string1, String string2)
        {
            if (string1 == string2) return 100;

            decimal lRet = 0;
            String[] txtItemArray = string1.Split(new char[] { ' ', '\n', '\r', '\t' });
            String[] numItemArray = string2.Split(new char[] { ' ', '\n', '\r', '\t' });

            int numItemCount = txtItemArray.Count();
            int txtItemConut = numItemArray.Count();

            if (numItemCount > txtItemConut)
            {
                foreach (String item in txtItemArray)
                    lRet += CompareSentence(item, numItemArray);

                lRet /= (decimal)numItemCount;
            }
            else
            {
                foreach (String item in numItemArray)
                    lRet += CompareSentence(item, txtItemArray);

                lRet /= (decimal)txtItemConut;
            }
            return lRet;
        }
        private static decimal CompareSentence(String st1, String[] Var)
        {
            decimal lRet = 0;
            decimal temp;
            foreach (String item in Var)
            {
                temp = 0;
                if (item.Length > st1.Length) temp = CompareWord(item, st1);
                else temp = CompareWord(st1, item);

                if (temp > lRet) lRet = temp;
            }
            return lRet;
        }
        /// <summary>
        /// st1 is the longer or equal word. A contained word scores its share of st1's length;
        /// otherwise the shortest run of consecutive characters is removed from st1 until the rest
        /// occurs in st2. For example, house vs hose: removing the u at index 2 gives hose, so the
        /// score is 4 * 100 / 5 = 80.
        /// </summary>
        private static decimal CompareWord(String st1, String st2)
        {
            if (st1 == st2) return 100;

            if (st1.Contains(st2))
                return (decimal)st2.Length * 100 / (decimal)st1.Length;

            for (int i = 1; i < st1.Length; i++)
                for (int j = 0; j <= (st1.Length - i); j++)
                    if (st2.Contains(st1.Remove(j, i)))
                        return (decimal)(st1.Length - i) * 100 / (decimal)st1.Length;

            return 0;
        }

        /// <summary>
        /// Turns the edit distance into a percentage of the longer length, for example kitten vs
        /// sitting: distance 3, longer length 7, (7 - 3) / 7 * 100 ≈ 57.14.
        /// </summary>
        private static decimal GetDistance(String s, String t)
        {
            decimal dis = ComputeDistance(s, t);
            decimal max = Math.Max(s.Length, t.Length);
            return ((max - dis) / max) * 100;
        }
        private static int ComputeDistance(String s, String t)
        {
            int n = s.Length;
            int m = t.Length;
            int[,] d = new int[n + 1, m + 1];

            int cost = 0;

            // Step 1: if one of them is empty return the length of the other;
            if (n == 0) return m;
            if (m == 0) return n;

            // Step 2
            for (int i = 0; i <= n; d[i, 0] = i++) { }
            for (int j = 0; j <= m; d[0, j] = j++) { }

            // Step 3
            for (int i = 1; i <= n; i++)
                for (int j = 1; j <= m; j++)
                {
                    cost = ((t.Substring(j - 1, 1) == s.Substring(i - 1, 1)) ? 0 : 1);
                    d[i, j] = Min3(d[i - 1, j] + 1, d[i, j - 1] + 1, d[i - 1, j - 1] + cost);
                }
            return d[n, m];
        }
        private static int Min3(int a1, int a2, int a3)
        {
            int num = Math.Min(a1, a2);
            return a3 < num ? a3 : num;
        }
        #endregion Calculate
    }
}
