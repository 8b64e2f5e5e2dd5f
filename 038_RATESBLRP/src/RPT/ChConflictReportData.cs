/*
 * Builds report rows that compare a bank list and a Daftar list of CHConflict entries. The first
 * row sums ValueNotAbs for every entry on each side. Entries with Code 0 or 1 feed only that row;
 * every other entry gets its own row or, in merge mode, is grouped with earlier entries of the
 * same side and code. Get sorts both lists, adds the Daftar entries before the bank entries, and
 * appends a balancing row when the two sides' row totals do not cancel out.
 */
using System;
using System.Collections.Generic;

namespace RATES.BL.RP.RPT
{
    public class ChConflictReportData
    {
        public class ChConflictReportRow
        {
            /// <summary>
            /// Applies the entry's value first; the internal constructors then set row number, code
            /// and name.
            /// </summary>
            private ChConflictReportRow(CHConflict ch, bool isFromBank)
            {
                SetValue(ch, isFromBank);
            }
            internal ChConflictReportRow(int RowNumber, CHConflict ch, bool isFromBank)
                : this(ch, isFromBank)
            {
                // The name puts ResulttypeName and Note on separate lines.
                SetData(RowNumber, ch.Code, ch.ResulttypeName + Environment.NewLine + ch.Note);
            }
            internal ChConflictReportRow(int RowNumber, int Code, CHConflict ch, bool isFromBank)
                : this(ch, isFromBank)
            {
                SetData(RowNumber, Code, ch.ResulttypeName);
            }
            internal ChConflictReportRow(int RowNumber, int Code, string Name)
            {
                SetData(RowNumber, Code, Name);
            }
            /// <summary>
            /// Adds ValueNotAbs for codes 0 and 1 and subtracts it for any other code, e.g. code 5
            /// with value 100 adds -100 to its side.
            /// </summary>
            internal void SetValue(CHConflict ch, bool isFromBank)
            {
                if (isFromBank)
                    BankValue += (ch.Code == 1 || ch.Code == 0) ? ch.ValueNotAbs : -ch.ValueNotAbs;
                else
                    DaftarValue += (ch.Code == 1 || ch.Code == 0) ? ch.ValueNotAbs : -ch.ValueNotAbs;
            }
            private void SetData(int RowNumber,int Code, string Name)
            {
                this.Name = Name;
                this.Code = Code;
                this.RowNumber = RowNumber;
            }
            public int RowNumber { get; set; }
            public int Code { get; internal set; }
            public string Name { get; internal set; }
            public long BankValue { get; internal set; }
            public long DaftarValue { get; internal set; }
        }
        private ChConflictReportRow firstRow;
        private bool mergMode = false;
        private Dictionary<int, ChConflictReportRow> MergeModeData;
        private List<ChConflictReportRow> result;
        public ChConflictReportData(bool mergMode)
        {
            this.mergMode = mergMode;
            if (mergMode)
                MergeModeData = new Dictionary<int, ChConflictReportRow>();
            result = new List<ChConflictReportRow>();
            // The opening row is always numbered 1 with code 0; later rows are numbered from the
            // current result count.
            firstRow = new ChConflictReportRow(1, 0, "موجودی حساب");
            result.Add(firstRow);
        }
        public static List<ChConflictReportRow> Get(List<CHConflict> BankData, List<CHConflict> DaftarData, bool MergeMode)
        {
            ChConflictReportData del = new ChConflictReportData(MergeMode);
            // Sorts the caller's lists in place, first by IsDebit and then by Code.
            SortData(DaftarData);
            SortData(BankData);
            foreach (CHConflict cd in DaftarData)
                del.Add(cd, false);
            foreach (CHConflict cb in BankData)
                del.Add(cb, true);
            // Totals cover every row, including the opening row.
            long sumD = 0, sumB = 0;
            del.result.ForEach(r =>
            {
                sumD += r.DaftarValue;
                sumB += r.BankValue;
            });
            ChConflictReportRow r2 = new ChConflictReportRow(del.result.Count + 1, 0, "مغايرت نامشخص");

            // The leftover is written into the Daftar column with its sign flipped so all rows
            // cancel out: sumD 500 and sumB -300 give 200, so the row holds -200.
            var res = sumD + sumB;
            if (res != 0)
            {
                r2.DaftarValue = -res;
                del.result.Add(r2);
            }
            return del.Result();
        }
        private static void SortData(List<CHConflict> Data)
        {
            Data.Sort((c1, c2) =>
            {
                int res = c1.IsDebit.CompareTo(c2.IsDebit);
                return res == 0 ? c1.Code.CompareTo(c2.Code) : res;
            });
        }
        public void Add(CHConflict ch, bool isFromBank)
        {
            if (isFromBank)
                firstRow.BankValue += ch.ValueNotAbs;
            else
                firstRow.DaftarValue += ch.ValueNotAbs;
            // Codes 0 and 1 are counted only in the opening row.
            if (ch.Code == 0 || ch.Code == 1)
                return;

            if (mergMode)
            {
                ChConflictReportRow tmp = null;
                // Negating bank codes keeps the two sides apart: code 7 from the bank uses key -7
                // and from Daftar uses 7, and the key becomes the row's Code.
                int key = (isFromBank ? -1 : 1) * ch.Code;
                if (MergeModeData.TryGetValue(key, out tmp))
                    tmp.SetValue(ch, isFromBank);
                else
                {
                    tmp = new ChConflictReportRow(result.Count + 1, key, ch, isFromBank);
                    MergeModeData.Add(key, tmp);
                    result.Add(tmp);
                }
            }
            else
                result.Add(new ChConflictReportRow(result.Count + 1, ch, isFromBank));
        }
        public List<ChConflictReportRow> Result()
        {
            return result;
        }
    }
}
