// Stands in for the database's accounting procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// Saves a voucher header into ACC_DOC. A new voucher is dated when it is made (its Date, the date reports
        /// go by), and the answer starts with Id, T3Id and Date, the three columns AccDoc.Save reads by position.
        /// </summary>
        [Procedure("usp_ACC_Save_Doc")]
        ProcResult SaveDoc(List<Param> ps, List<Action> undo)
        {
            ProcResult saved = Save("ACC_DOC", TableNamed("ACC_DOC"), ps, undo);
            Table docs = TableNamed("ACC_DOC");
            if (docs.Column("Date") == null)
            {
                docs.Columns.Add(new Column { Name = "Date", Type = typeof(DateTime) });
            }
            if (Get(saved.Row, "Date") == null)
            {
                saved.Row["Date"] = DateTime.Now;
            }
            List<Column> first = new[] { "Id", "T3Id", "Date" }.Select(docs.Column).Where(c => c != null).ToList();
            var answer = new ResultSet { Columns = first.Concat(docs.Columns.Except(first)).ToList() };
            answer.Rows.Add(answer.Columns.Select(c => Get(saved.Row, c.Name)).ToArray());
            saved.Sets[0] = answer;
            return saved;
        }

        /// <summary>
        /// Saves a voucher row into ACC_DOCROW. The first call of a save is a marker (Id -500) whose @Detail lists
        /// the ids of the voucher's stored rows that are kept ("17,18,20"); the voucher's other rows are deleted.
        /// </summary>
        [Procedure("usp_ACC_Save_DocRow")]
        ProcResult SaveDocRow(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("ACC_DOCROW");
            if (!IsNumber(Value(ps, "@Id")) || Convert.ToInt64(Value(ps, "@Id")) != -500)
            {
                return Save("ACC_DOCROW", rows, ps, undo);
            }
            var kept = ((Value(ps, "@Detail") as string) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
            var gone = rows == null ? new List<Dictionary<string, object>>() :
                rows.Rows.Where(r => Same(Get(r, "DId"), Value(ps, "@DId")) && !kept.Contains(Convert.ToInt64(Get(r, "Id")))).ToList();
            return new ProcResult { RowCount = rows == null ? 0 : Remove(rows, gone, undo) };
        }

        /// <summary>The rows of one voucher: the BL's row list sends the voucher's id as @ParentId.</summary>
        [Procedure("usp_ACC_Load_DocRows")]
        ProcResult LoadDocRows(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            Table rows = TableNamed("ACC_DOCROW");
            if (rows != null)
            {
                var found = rows.Rows.Where(r => Same(ConvertTo(Get(r, "DId"), typeof(long)), ConvertTo(Value(ps, "@ParentId"), typeof(long))))
                    .OrderBy(r => Convert.ToInt32(Get(r, "RowNo"))).ToList();
                result.Sets.Add(rows.Select(found));
                result.RowCount = found.Count;
            }
            return result;
        }

        /// <summary>
        /// The trial balance (RequestDaftarKol.GetDaftarKol): one row per account of level @Clevel (Code, Name) with
        /// the debit and credit (Bed, Bes, cash and non-cash together) of the rows of the unit's vouchers
        /// dated before @TDate, and BeforeBed, BeforeBes of those dated before @FDate; the caller takes the
        /// period as the difference. An account is the one of that level whose code starts the row's code.
        /// Filters kept: @Code (account code start), @DocDetail and @RowDetail (contained), @ShowZeroRemain (false:
        /// no account whose debit equals its credit).
        /// </summary>
        [Procedure("usp_Reports_Trz")]
        ProcResult ReportsTrz(List<Param> ps, List<Action> undo)
        {
            var set = new ResultSet
            {
                Columns =
                {
                    new Column { Name = "Code", Type = typeof(int) }, new Column { Name = "Name", Type = typeof(string) },
                    new Column { Name = "Bed", Type = typeof(long) }, new Column { Name = "Bes", Type = typeof(long) },
                    new Column { Name = "BeforeBed", Type = typeof(long) }, new Column { Name = "BeforeBes", Type = typeof(long) },
                }
            };
            var result = new ProcResult { Sets = { set } };
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW"), codes = TableNamed("ACC_ACCCODESFULL");
            if (docs == null || rows == null || codes == null)
            {
                return result;
            }
            int level = Convert.ToInt32(Value(ps, "@Clevel"));
            var from = (DateTime)Value(ps, "@FDate");
            var to = (DateTime)Value(ps, "@TDate");
            string code = Value(ps, "@Code") as string ?? "", docDetail = Value(ps, "@DocDetail") as string ?? "", rowDetail = Value(ps, "@RowDetail") as string ?? "";
            var accounts = codes.Rows.Where(c => Get(c, "Code") is string && IsNumber(Get(c, "Codelevel")) && Convert.ToInt32(Get(c, "Codelevel")) == level).ToList();
            var dates = docs.Rows
                .Where(d => Same(Get(d, "T3Id"), Value(ps, "@UT3Id")) && Get(d, "Date") is DateTime date && date < to && ((Get(d, "Detail") as string) ?? "").Contains(docDetail))
                .ToDictionary(d => Convert.ToInt64(Get(d, "Id")), d => (DateTime)Get(d, "Date"));
            var sums = new Dictionary<Dictionary<string, object>, long[]>();
            foreach (var row in rows.Rows.Where(r => IsNumber(Get(r, "DId")) && dates.ContainsKey(Convert.ToInt64(Get(r, "DId")))))
            {
                string rowCode = codes.Rows.Where(c => Same(Get(c, "Id"), ConvertTo(Get(row, "CodeId"), Get(c, "Id").GetType())))
                    .Select(c => (string)Get(c, "Code")).FirstOrDefault() ?? "";
                var account = accounts.FirstOrDefault(a => rowCode.StartsWith((string)Get(a, "Code")));
                if (account == null || !rowCode.StartsWith(code) || !((Get(row, "Detail") as string) ?? "").Contains(rowDetail))
                {
                    continue;
                }
                long bed = Amount(row, "Bed") + Amount(row, "NBed"), bes = Amount(row, "Bes") + Amount(row, "NBes");
                bool before = dates[Convert.ToInt64(Get(row, "DId"))] < from;
                if (!sums.TryGetValue(account, out long[] s))
                {
                    sums[account] = s = new long[4];
                }
                s[0] += bed;
                s[1] += bes;
                s[2] += before ? bed : 0;
                s[3] += before ? bes : 0;
            }
            bool showZero = Value(ps, "@ShowZeroRemain") is bool b && b;
            foreach (var kv in sums.Where(kv => showZero || kv.Value[0] != kv.Value[1]).OrderBy(kv => (string)Get(kv.Key, "Code")))
            {
                set.Rows.Add(new object[] { Convert.ToInt32(Get(kv.Key, "Code")), Get(kv.Key, "Name"), kv.Value[0], kv.Value[1], kv.Value[2], kv.Value[3] });
            }
            result.RowCount = set.Rows.Count;
            return result;
        }

        /// <summary>An amount of a voucher row in whole units (the report's columns are bigint); NULL is 0.</summary>
        static long Amount(Dictionary<string, object> row, string column) =>
            IsNumber(Get(row, column)) ? (long)Math.Round(Convert.ToDouble(Get(row, column))) : 0;
    }
}
