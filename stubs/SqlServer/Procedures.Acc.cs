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

        /// <summary>
        /// The balance of the accounting reports (ACCBalanceCreator.Load, issue 25): one row per account of level @Clevel
        /// (code, name) with the debit and credit (cash and non-cash together) of the rows of the unit's (@UT3Id; -1, as
        /// the main form's executive reports ask: every unit's)
        /// vouchers dated in the period (bed, bes: @FDate to @TDate) and before it (bedBefore, besBefore). An account is
        /// the one of that level whose code starts the row's code. Filters kept: @Code (account code start, its '*'
        /// dropped), @DocDetail and @RowDetail (contained), @ShowZeroRemain (false: no account whose debit equals its
        /// credit). The breakdowns (per document, row, detailed account ...) are not written: the plain balance only.
        /// </summary>
        [Procedure("USP_ACC_RPT_Balance")]
        ProcResult AccRptBalance(List<Param> ps, List<Action> undo)
        {
            var set = new ResultSet
            {
                Columns =
                {
                    new Column { Name = "code", Type = typeof(string) }, new Column { Name = "name", Type = typeof(string) },
                    new Column { Name = "bed", Type = typeof(long) }, new Column { Name = "bes", Type = typeof(long) },
                    new Column { Name = "bedBefore", Type = typeof(long) }, new Column { Name = "besBefore", Type = typeof(long) },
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
            string code = (Value(ps, "@Code") as string ?? "").Replace("*", ""), docDetail = Value(ps, "@DocDetail") as string ?? "", rowDetail = Value(ps, "@RowDetail") as string ?? "";
            var accounts = codes.Rows.Where(c => Get(c, "Code") is string && IsNumber(Get(c, "Codelevel")) && Convert.ToInt32(Get(c, "Codelevel")) == level).ToList();
            var dates = docs.Rows
                .Where(d => (Convert.ToInt32(Value(ps, "@UT3Id")) == -1 || Same(Get(d, "T3Id"), Value(ps, "@UT3Id"))) && Get(d, "Date") is DateTime date && date <= to && ((Get(d, "Detail") as string) ?? "").Contains(docDetail))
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
                int at = dates[Convert.ToInt64(Get(row, "DId"))] < from ? 2 : 0;
                if (!sums.TryGetValue(account, out long[] s))
                {
                    sums[account] = s = new long[4];
                }
                s[at] += bed;
                s[at + 1] += bes;
            }
            bool showZero = Value(ps, "@ShowZeroRemain") is bool b && b;
            foreach (var kv in sums.Where(kv => showZero || kv.Value[0] + kv.Value[2] != kv.Value[1] + kv.Value[3]).OrderBy(kv => (string)Get(kv.Key, "Code")))
            {
                set.Rows.Add(new object[] { Get(kv.Key, "Code"), Get(kv.Key, "Name"), kv.Value[0], kv.Value[1], kv.Value[2], kv.Value[3] });
            }
            result.RowCount = set.Rows.Count;
            return result;
        }

        /// <summary>
        /// The chart of accounts as the BL's cache reads it, a level at a time: @LevelId is the level (column Codelevel,
        /// -100: any) and @ParentId the parent (-100: any, as for the first level); the other parameters filter as the
        /// one-table rule does.
        /// </summary>
        [Procedure("usp_ACC_Load_ACCCodesFull")]
        ProcResult LoadAccCodesFull(List<Param> ps, List<Action> undo) =>
            Load(TableNamed("ACC_ACCCODESFULL"), ps.Select(p => p.Column.Equals("LevelId", StringComparison.OrdinalIgnoreCase)
                ? new Param { Name = "@Codelevel", Type = p.Type, Value = p.Value, Output = p.Output } : p).ToList());

        /// <summary>
        /// Whether unit @T3Id may write account @AccCodeId on a voucher (AccDocRestriction.checkCodeAccess; one row, one
        /// bit): yes, unless a restriction lists the account (ACC_CODESRESTRICTION: its RestrictionType and AccCode, the
        /// account's code or one it starts with) and the unit's access row of that restriction (ACC_CODESACCESS, saved
        /// by usp_ACC_Save_CodesAccess) is not Available.
        /// </summary>
        [Procedure("usp_ACC_Load_ChkCodesAccess")]
        ProcResult LoadChkCodesAccess(List<Param> ps, List<Action> undo)
        {
            Table codes = TableNamed("ACC_ACCCODESFULL"), restrictions = TableNamed("ACC_CODESRESTRICTION"), access = TableNamed("ACC_CODESACCESS");
            string code = codes?.Rows.Where(c => Same(Get(c, "Id"), ConvertTo(Value(ps, "@AccCodeId"), Get(c, "Id")?.GetType() ?? typeof(int))))
                .Select(c => Get(c, "Code") as string).FirstOrDefault() ?? "";
            var types = restrictions == null ? new List<object>() : restrictions.Rows
                .Where(r => Get(r, "AccCode") is string ac && ac != "" && code.StartsWith(ac)).Select(r => Get(r, "RestrictionType")).ToList();
            bool refused = access != null && access.Rows.Any(a => Same(Get(a, "T3Id"), ConvertTo(Value(ps, "@T3Id"), typeof(int)))
                && types.Any(t => Same(Convert.ToInt32(Get(a, "RestrictionType")), Convert.ToInt32(t))) && Get(a, "Available") is bool b && !b);
            var set = new ResultSet { Columns = { new Column { Name = "Access", Type = typeof(bool) } } };
            set.Rows.Add(new object[] { !refused });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// Saves a detailed account into ACC_T1 (T1.Save), with the coding index of its folder (FolderIndexCode: the
        /// folder's IndexForCodingObjects, 1 for a bank), which the table keeps for the screens that read it.
        /// </summary>
        [Procedure("usp_ACC_Save_T1")]
        ProcResult SaveT1(List<Param> ps, List<Action> undo)
        {
            object index = TableNamed("PUB_FOLDERS")?.Rows.Where(f => IsNumber(Get(f, "Id")) && IsNumber(Value(ps, "@FolderId"))
                && Convert.ToInt64(Get(f, "Id")) == Convert.ToInt64(Value(ps, "@FolderId"))).Select(f => Get(f, "IndexForCodingObjects")).FirstOrDefault();
            var row = ps.Concat(new[] { new Param { Name = "@FolderIndexCode", Type = typeof(byte), Value = Convert.ToByte(index ?? 0) } }).ToList();
            return Save("ACC_T1", TableNamed("ACC_T1"), row, undo);
        }

        /// <summary>
        /// The detailed accounts (ACC_T1) as T1's lists read them: those of folder @LevelId (above 0), of unit @T3Id (above
        /// 0) with the public ones (T3Id below 1); -1 and -100 filter nothing.
        /// </summary>
        [Procedure("usp_ACC_Load_T1List")]
        ProcResult LoadT1List(List<Param> ps, List<Action> undo)
        {
            Table t1s = TableNamed("ACC_T1");
            var result = new ProcResult();
            if (t1s == null) return result;
            long folder = Convert.ToInt64(Value(ps, "@LevelId") ?? -1), unit = Convert.ToInt64(Value(ps, "@T3Id") ?? -1);
            var rows = t1s.Rows.Where(r => (folder < 1 || (IsNumber(Get(r, "FolderId")) && Convert.ToInt64(Get(r, "FolderId")) == folder))
                && (unit < 1 || (IsNumber(Get(r, "T3Id")) && (Convert.ToInt64(Get(r, "T3Id")) == unit || Convert.ToInt64(Get(r, "T3Id")) < 1)))).ToList();
            result.Sets.Add(t1s.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }

        /// <summary>An amount of a voucher row in whole units (the report's columns are bigint); NULL is 0.</summary>
        static long Amount(Dictionary<string, object> row, string column) =>
            IsNumber(Get(row, column)) ? (long)Math.Round(Convert.ToDouble(Get(row, column))) : 0;
    }
}
