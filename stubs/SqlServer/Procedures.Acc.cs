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
        /// A voucher of a year (@Year) of its unit (@T3Id) that its user (@AuditorId) has locked (ACC_ACTICEYEARS'
        /// FinalByUser, set by USP_ACC_SAVE_FinalYearByUser with FinalByUserId) is refused with the database's message
        /// (update step 4029's procedure text).
        /// </summary>
        [Procedure("usp_ACC_Save_Doc")]
        ProcResult SaveDoc(List<Param> ps, List<Action> undo)
        {
            var year = Peek("ACC_ACTICEYEARS")?.Rows.FirstOrDefault(y => SameId(Get(y, "T3Id"), Value(ps, "@T3Id")) && SameId(Get(y, "Year"), Value(ps, "@Year")));
            if (Of(year, "FinalByUser") is bool locked && locked && SameId(Of(year, "FinalByUserId"), Value(ps, "@AuditorId")))
            {
                throw new SqlError(50000, "سال مالي انتخابي در واحد توسط کاربر نهايي شده\u200Fاست.");
            }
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
        /// A row on an account closed to the voucher's unit (usp_ACC_Load_ChkCodesAccess) is refused.
        /// </summary>
        [Procedure("usp_ACC_Save_DocRow")]
        ProcResult SaveDocRow(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("ACC_DOCROW");
            if (!IsNumber(Value(ps, "@Id")) || Convert.ToInt64(Value(ps, "@Id")) != -500)
            {
                if (!CodeOpenTo(Of(Peek("ACC_DOC")?.Rows.FirstOrDefault(d => SameId(Get(d, "Id"), Value(ps, "@DId"))), "T3Id"), Value(ps, "@CodeId")))
                {
                    throw new SqlError(50000, "امکان ثبت با سرفصل انتخاب شده وجود ندارد.");
                }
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
        /// Filters kept: @Code (account code starts, a comma list: any of them), @DocDetail and @RowDetail (contained),
        /// @ShowZeroRemain (false: no account whose debit equals its credit).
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
            string[] starts = CodeStarts(Value(ps, "@Code"));
            string docDetail = Value(ps, "@DocDetail") as string ?? "", rowDetail = Value(ps, "@RowDetail") as string ?? "";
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
                if (account == null || !StartsWithAny(rowCode, starts) || !((Get(row, "Detail") as string) ?? "").Contains(rowDetail))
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
        /// The balance of the accounting reports (ACCBalanceCreator.Load): one row per account of level @Clevel
        /// (code, name) with the debit and credit (cash and non-cash together) of the rows of the unit's (@UT3Id; -1, as
        /// the main form's executive reports ask: every unit's)
        /// vouchers dated in the period (bed, bes: @FDate to @TDate) and before it (bedBefore, besBefore). An account is
        /// the one of that level whose code starts the row's code. Filters kept: @Code (account code starts, a comma list,
        /// any of them; '*' dropped), @DocDetail and @RowDetail (contained), @ShowZeroRemain (false: no line whose debit
        /// equals its credit). The breakdowns the books ask: @NT1 (a line per account and detailed account: t1Code,
        /// t1Name), @NEachDoc (per voucher) or @NEachRow (per voucher row: rowNum, rowDetail, rowId), each with the
        /// voucher's docNo (its DocNo, its Id with @DocDocNoIsDocId, its control code with @DocDocNoIsControlCode),
        /// docDate, userDate, docDetail, controlCode, dId and unit (t3Id, dT3Code, dT3Name); @NDayBook alone a line per
        /// day of the period (dayBook, numbered from 1, and docDate). The part before the period is one opening line
        /// per account (docNo and dayBook 0), first; the book's lines go by account, then date and voucher; the day
        /// book's (@NDayBook) by date, voucher and account.
        /// </summary>
        [Procedure("USP_ACC_RPT_Balance")]
        ProcResult AccRptBalance(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("code", typeof(string)), ("name", typeof(string)), ("bed", typeof(long)), ("bes", typeof(long)),
                ("bedBefore", typeof(long)), ("besBefore", typeof(long)), ("t1Code", typeof(string)), ("t1Name", typeof(string)),
                ("docNo", typeof(int)), ("docDate", typeof(DateTime)), ("userDate", typeof(DateTime)), ("docDetail", typeof(string)),
                ("controlCode", typeof(string)), ("dId", typeof(long)), ("t3Id", typeof(int)), ("dT3Code", typeof(string)),
                ("dT3Name", typeof(string)), ("rowNum", typeof(short)), ("rowDetail", typeof(string)), ("rowId", typeof(long)),
                ("dayBook", typeof(short)));
            var result = new ProcResult { Sets = { set } };
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW"), codes = TableNamed("ACC_ACCCODESFULL");
            if (docs == null || rows == null || codes == null)
            {
                return result;
            }
            int level = Convert.ToInt32(Value(ps, "@Clevel"));
            var from = (DateTime)Value(ps, "@FDate");
            var to = (DateTime)Value(ps, "@TDate");
            string[] starts = CodeStarts(Value(ps, "@Code"));
            string docDetail = Value(ps, "@DocDetail") as string ?? "", rowDetail = Value(ps, "@RowDetail") as string ?? "";
            bool Flag(string name) => Value(ps, name) is bool b && b;
            bool byT1 = Flag("@NT1"), eachRow = Flag("@NEachRow"), eachDoc = Flag("@NEachDoc") || eachRow, dayBook = Flag("@NDayBook");
            var accounts = codes.Rows.Where(c => Get(c, "Code") is string && IsNumber(Get(c, "Codelevel")) && Convert.ToInt32(Get(c, "Codelevel")) == level).ToList();
            var vouchers = docs.Rows
                .Where(d => (Convert.ToInt32(Value(ps, "@UT3Id")) == -1 || Same(Get(d, "T3Id"), Value(ps, "@UT3Id"))) && Get(d, "Date") is DateTime date && date <= to && ((Get(d, "Detail") as string) ?? "").Contains(docDetail))
                .ToDictionary(d => Convert.ToInt64(Get(d, "Id")));
            var lines = new Dictionary<string, (Dictionary<string, object> account, Dictionary<string, object> t1, Dictionary<string, object> doc, Dictionary<string, object> row, long[] sums)>();
            foreach (var row in rows.Rows.Where(r => IsNumber(Get(r, "DId")) && vouchers.ContainsKey(Convert.ToInt64(Get(r, "DId")))))
            {
                string rowCode = codes.Rows.Where(c => Same(Get(c, "Id"), ConvertTo(Get(row, "CodeId"), Get(c, "Id").GetType())))
                    .Select(c => (string)Get(c, "Code")).FirstOrDefault() ?? "";
                var account = accounts.FirstOrDefault(a => rowCode.StartsWith((string)Get(a, "Code")));
                if (account == null || !StartsWithAny(rowCode, starts) || !((Get(row, "Detail") as string) ?? "").Contains(rowDetail))
                {
                    continue;
                }
                var doc = vouchers[Convert.ToInt64(Get(row, "DId"))];
                bool before = (DateTime)Get(doc, "Date") < from;
                var t1 = byT1 ? RowById("ACC_T1", Get(row, "T1Id")) : null;
                // The line: the account (and detailed account); in a breakdown, the voucher (and row) or the day, or the opening.
                string key = Get(account, "Code") + "|" + Of(t1, "Id") + "|" + (before || !(eachDoc || dayBook) ? "" :
                    eachDoc ? Get(doc, "Id") + "|" + (eachRow ? Get(row, "Id") : "") : ((DateTime)Get(doc, "Date")).Date.ToString("s") + "|" + Get(doc, "T3Id"));
                if (!lines.TryGetValue(key, out var line))
                {
                    bool apart = (eachDoc || dayBook) && !before;
                    lines[key] = line = (account, t1, apart ? doc : null, apart && eachRow ? row : null, new long[4]);
                }
                long bed = Amount(row, "Bed") + Amount(row, "NBed"), bes = Amount(row, "Bes") + Amount(row, "NBes");
                int at = before ? 2 : 0;
                line.sums[at] += bed;
                line.sums[at + 1] += bes;
            }
            bool showZero = Flag("@ShowZeroRemain");
            DateTime DayOf((Dictionary<string, object> account, Dictionary<string, object> t1, Dictionary<string, object> doc, Dictionary<string, object> row, long[] sums) l) =>
                l.doc == null ? DateTime.MinValue : ((DateTime)Get(l.doc, "Date")).Date;
            var kept = lines.Values.Where(l => showZero || l.sums[0] + l.sums[2] != l.sums[1] + l.sums[3]).ToList();
            var days = kept.Where(l => l.doc != null).Select(DayOf).Distinct().OrderBy(d => d).ToList();
            var ordered = dayBook
                ? kept.OrderBy(l => l.doc != null).ThenBy(DayOf).ThenBy(l => Of(l.doc, "Date") as DateTime?).ThenBy(l => Convert.ToInt64(Of(l.doc, "Id") ?? 0L))
                    .ThenBy(l => (string)Get(l.account, "Code")).ThenBy(l => Convert.ToInt32(Of(l.row, "RowNo") ?? 0))
                : kept.OrderBy(l => (string)Get(l.account, "Code")).ThenBy(l => Of(l.t1, "Code") as string).ThenBy(l => l.doc != null)
                    .ThenBy(l => Of(l.doc, "Date") as DateTime?).ThenBy(l => Convert.ToInt64(Of(l.doc, "Id") ?? 0L)).ThenBy(l => Convert.ToInt32(Of(l.row, "RowNo") ?? 0));
            foreach (var l in ordered)
            {
                // A day's line names no voucher; an opening line is of the unit asked.
                var doc = dayBook && !eachDoc ? null : l.doc;
                var unit = RowById("ORG_T3", Of(l.doc, "T3Id") ?? Value(ps, "@UT3Id"));
                object date = dayBook && !eachDoc && l.doc != null ? DayOf(l) : Of(doc, "Date");
                string control = ((Of(doc, "ControlCode") as string) ?? "").Trim();
                if (doc != null && Flag("@DocDocNoIsControlCode") && !control.All(char.IsDigit))
                {
                    throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + control + "' to data type int.");
                }
                object docNo = doc == null ? 0 : Flag("@DocDocNoIsDocId") ? Get(doc, "Id")
                    : Flag("@DocDocNoIsControlCode") ? (control.Length > 0 ? long.Parse(control) : 0) : Get(doc, "DocNo") ?? 0;
                set.Rows.Add(new object[]
                {
                    Get(l.account, "Code"), Get(l.account, "Name"), l.sums[0], l.sums[1], l.sums[2], l.sums[3], Of(l.t1, "Code"), Of(l.t1, "Name"),
                    Convert.ToInt32(docNo), date, Of(doc, "UserDate") ?? date, Of(doc, "Detail"), Of(doc, "ControlCode"),
                    doc == null ? null : (object)Convert.ToInt64(Get(doc, "Id")), Of(unit, "Id"), Of(unit, "Code"), Of(unit, "Name"),
                    l.row == null ? null : (object)Convert.ToInt16(Get(l.row, "RowNo")), Of(l.row, "Detail"),
                    l.row == null ? null : (object)Convert.ToInt64(Get(l.row, "Id")), (short)(dayBook && l.doc != null ? days.IndexOf(DayOf(l)) + 1 : 0),
                });
            }
            result.RowCount = set.Rows.Count;
            return result;
        }

        /// <summary>The code starts of a comma list of account codes ('*' dropped); an empty list names every code.</summary>
        static string[] CodeStarts(object list) =>
            ((list as string) ?? "").Replace("*", "").Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).ToArray();

        static bool StartsWithAny(string code, string[] starts) => starts.Length == 0 || starts.Any(code.StartsWith);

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
            var set = new ResultSet { Columns = { new Column { Name = "Access", Type = typeof(bool) } } };
            set.Rows.Add(new object[] { CodeOpenTo(Value(ps, "@T3Id"), Value(ps, "@AccCodeId")) });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        bool CodeOpenTo(object t3Id, object accCodeId)
        {
            Table restrictions = Peek("ACC_CODESRESTRICTION"), access = Peek("ACC_CODESACCESS");
            string code = Of(Peek("ACC_ACCCODESFULL")?.Rows.FirstOrDefault(c => SameId(Get(c, "Id"), accCodeId)), "Code") as string ?? "";
            var types = restrictions == null ? new List<object>() : restrictions.Rows
                .Where(r => Get(r, "AccCode") is string ac && ac != "" && code.StartsWith(ac)).Select(r => Get(r, "RestrictionType")).ToList();
            return access == null || !access.Rows.Any(a => SameId(Get(a, "T3Id"), t3Id)
                && types.Any(t => SameId(Get(a, "RestrictionType"), t)) && Get(a, "Available") is bool b && !b);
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

        // The searches of the pickers' search dialog (SearchHelper.DoSearch: the text typed as @Code or @Name).

        /// <summary>
        /// The account search (AccCode's DoSearch): the accounts of the chart (ACC_ACCCODESFULL, the same for every unit)
        /// whose code or name starts with the text typed, of the levels (Codelevel) of @LevelSelector ("3", the last, unless
        /// the picker gives others); only their code, by which AccCode loads each.
        /// </summary>
        [Procedure("Usp_Acc_SearchAccCode")]
        ProcResult SearchAccCode(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("code", typeof(string)));
            foreach (var account in Found(TableNamed("ACC_ACCCODESFULL")?.Rows ?? new List<Dictionary<string, object>>(), ps, levelOf: c => Get(c, "Codelevel")))
                set.Rows.Add(new[] { Get(account, "Code") });
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The detailed-account search (T1's DoSearch): the detailed accounts (ACC_T1) of unit @T3Id with the public ones
        /// (T3Id below 1), as usp_ACC_Load_T1List lists them, whose code or name starts with the text typed; the table's
        /// columns, which T1 fills itself by.
        /// </summary>
        [Procedure("Usp_Acc_SearchT1")]
        ProcResult SearchT1(List<Param> ps, List<Action> undo) => Rows(TableNamed("ACC_T1"), Found((TableNamed("ACC_T1")?.Rows ?? new List<Dictionary<string, object>>())
            .Where(r => IsNumber(Get(r, "T3Id")) && (SameId(Get(r, "T3Id"), Value(ps, "@T3Id")) || Convert.ToInt64(Get(r, "T3Id")) < 1)), ps));

        /// <summary>
        /// The project search (Project's DoSearch): the projects of unit @T3Id (ACC_PROJECT, as usp_ACC_Save_Project keeps
        /// them) whose name, or code as Project shows it (the full code: its parent's full code, then its own), starts with
        /// the text typed; the table's columns, which Project fills itself by.
        /// </summary>
        [Procedure("Usp_STK_SearchProject")]
        ProcResult SearchProject(List<Param> ps, List<Action> undo) => UnitsFound(TableNamed("ACC_PROJECT"), ps,
            (p, field) => field.Equals("Code", StringComparison.OrdinalIgnoreCase) ? Get(p, "ParentFullCode") + "" + Get(p, "Code") : null);

        /// <summary>
        /// Saves the signatures printed under a unit's vouchers (SignCreator.UpdateSignature, which sends no @Id): a unit
        /// has one set, which a save replaces (ACC_VOUCHERSIGNATURE, read by usp_ACC_Load_VoucherSignature's @T3Id).
        /// </summary>
        [Procedure("usp_ACC_Save_VoucherSignature")]
        ProcResult SaveVoucherSignature(List<Param> ps, List<Action> undo)
        {
            Table signs = TableNamed("ACC_VOUCHERSIGNATURE");
            object id = signs?.Rows.Where(r => SameId(Get(r, "T3Id"), Value(ps, "@T3Id"))).Select(r => Get(r, "Id")).FirstOrDefault();
            return Save("ACC_VOUCHERSIGNATURE", signs, ps.Concat(new[] { new Param { Name = "@Id", Type = typeof(int), Value = id } }).ToList(), undo);
        }

        /// <summary>
        /// The rows of template @ParentId (ACC_DOCSHABLONROW, as usp_ACC_Save_DocShablonRow keeps them), in their order,
        /// with the account saved as @CodeId under the field DocShablonRow reads it by: MCodeId for an account of the
        /// auxiliary level (CodeIdLevelIsMoein), else JCodeId; the other one -1.
        /// </summary>
        [Procedure("usp_ACC_Load_DocShablonRows")]
        ProcResult LoadDocShablonRows(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("ACC_DOCSHABLONROW");
            var result = new ProcResult();
            if (rows == null) return result;
            var found = rows.Rows.Where(r => SameId(Get(r, "ParentId"), Value(ps, "@ParentId"))).OrderBy(r => Convert.ToInt64(Get(r, "Id"))).ToList();
            ResultSet set = rows.Select(found);
            set.Columns.AddRange(new[] { new Column { Name = "MCodeId", Type = typeof(int) }, new Column { Name = "JCodeId", Type = typeof(int) } });
            for (int i = 0; i < found.Count; i++)
            {
                bool moein = Get(found[i], "CodeIdLevelIsMoein") is bool b && b;
                object code = Get(found[i], "CodeId") ?? -1;
                set.Rows[i] = set.Rows[i].Concat(new[] { moein ? code : -1, moein ? -1 : code }).ToArray();
            }
            result.Sets.Add(set);
            result.RowCount = found.Count;
            return result;
        }

        /// <summary>
        /// The account control sheet (AccountControl.LoadAndSetRows): the rows of unit @T3Id's vouchers of year @YY on
        /// account @CodeId or an account under it (its code starts with the account's), of detailed account @T1Id when
        /// @IsT1, with a cash part only when @NDocOnly, of numbered vouchers (DocNo above 0) unless @WithPreDoc; by date,
        /// voucher and row, numbered from 1 (rowNum), with the voucher's dId, docType, docNo, date and detail and the
        /// row's rId, rowNo, rDetail, bed, bes, nBed and nBes.
        /// </summary>
        [Procedure("usp_ACC_Load_AccountControlData")]
        ProcResult LoadAccountControlData(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("rowNum", typeof(int)), ("dId", typeof(long)), ("docType", typeof(byte)), ("docNo", typeof(int)), ("date", typeof(DateTime)),
                ("detail", typeof(string)), ("rId", typeof(long)), ("rowNo", typeof(int)), ("rDetail", typeof(string)),
                ("bed", typeof(double)), ("bes", typeof(double)), ("nBed", typeof(double)), ("nBes", typeof(double)));
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW");
            string code = Of(RowById("ACC_ACCCODESFULL", Value(ps, "@CodeId")), "Code") as string;
            if (docs == null || rows == null || code == null)
            {
                return new ProcResult { Sets = { set } };
            }
            bool withPre = Value(ps, "@WithPreDoc") is bool p && p, cashOnly = Value(ps, "@NDocOnly") is bool n && n, byT1 = Value(ps, "@IsT1") is bool t && t;
            var vouchers = docs.Rows.Where(d => SameId(Get(d, "T3Id"), Value(ps, "@T3Id")) && SameId(Get(d, "Year"), Value(ps, "@YY"))
                && (withPre || IsNumber(Get(d, "DocNo")) && Convert.ToInt64(Get(d, "DocNo")) > 0)).ToDictionary(d => Convert.ToInt64(Get(d, "Id")));
            var found = rows.Rows.Where(r => IsNumber(Get(r, "DId")) && vouchers.ContainsKey(Convert.ToInt64(Get(r, "DId")))
                    && (Of(RowById("ACC_ACCCODESFULL", Get(r, "CodeId")), "Code") as string ?? "").StartsWith(code)
                    && (!byT1 || SameId(Get(r, "T1Id"), Value(ps, "@T1Id"))) && (!cashOnly || Amount(r, "NBed") != 0 || Amount(r, "NBes") != 0))
                .Select(r => (doc: vouchers[Convert.ToInt64(Get(r, "DId"))], row: r))
                .OrderBy(x => Get(x.doc, "Date") as DateTime?).ThenBy(x => Convert.ToInt64(Get(x.doc, "Id"))).ThenBy(x => Convert.ToInt32(Get(x.row, "RowNo") ?? 0)).ToList();
            foreach (var (doc, row) in found)
            {
                set.Rows.Add(new object[]
                {
                    set.Rows.Count + 1, Convert.ToInt64(Get(doc, "Id")), Get(doc, "DocType") == null ? null : (object)Convert.ToByte(Get(doc, "DocType")),
                    Convert.ToInt32(Get(doc, "DocNo") ?? 0), Get(doc, "Date"), Get(doc, "Detail"), Convert.ToInt64(Get(row, "Id")),
                    Convert.ToInt32(Get(row, "RowNo") ?? 0), Get(row, "Detail"), (double)Amount(row, "Bed"), (double)Amount(row, "Bes"),
                    (double)Amount(row, "NBed"), (double)Amount(row, "NBes"),
                });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The units' access to the accounts of restriction type @RestrictionType (AccDocRestriction.LoadAccCodesAccess):
        /// a row for unit @T3Id and each unit under it (ORG_T3's PId), with its code and name and whether it may write
        /// those accounts (Available: as saved for the type and unit, else allowed).
        /// </summary>
        [Procedure("usp_ACC_Load_CodesAccess")]
        ProcResult LoadCodesAccess(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("RestrictionType", typeof(byte)), ("T3Id", typeof(int)), ("T3Code", typeof(string)), ("T3Name", typeof(string)), ("Available", typeof(bool)));
            Table access = TableNamed("ACC_CODESACCESS");
            foreach (var unit in UnitAndBelow(Value(ps, "@T3Id")))
            {
                var stored = access?.Rows.FirstOrDefault(a => SameId(Get(a, "T3Id"), Get(unit, "Id")) && SameId(Get(a, "RestrictionType"), Value(ps, "@RestrictionType")));
                set.Rows.Add(new object[] { Convert.ToByte(Value(ps, "@RestrictionType")), Convert.ToInt32(Get(unit, "Id")), Get(unit, "Code"), Get(unit, "Name"),
                    Of(stored, "Available") as bool? ?? true });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>A table a procedure only looks at (a save's check), so that the save does not mark the lists it fed as changed.</summary>
        Table Peek(string name) => tables.TryGetValue(name, out Table table) ? table : null;

        /// <summary>Unit t3Id (ORG_T3) and the units under it (by PId), by code.</summary>
        List<Dictionary<string, object>> UnitAndBelow(object t3Id)
        {
            var ids = new List<object> { t3Id };
            for (int i = 0; i < ids.Count; i++)
            {
                ids.AddRange(TableNamed("ORG_T3")?.Rows.Where(u => SameId(Get(u, "PId"), ids[i]) && !ids.Any(id => SameId(id, Get(u, "Id")))).Select(u => Get(u, "Id")) ?? new object[0]);
            }
            return ids.Select(id => RowById("ORG_T3", id)).Where(u => u != null).OrderBy(u => Get(u, "Code") as string).ToList();
        }

        /// <summary>Whether unit @T3Id may write the accounts of restriction type @RestrictionType (@Available): one row per type and unit, replaced.</summary>
        [Procedure("usp_ACC_Save_CodesAccess")]
        ProcResult SaveCodesAccess(List<Param> ps, List<Action> undo)
        {
            Table access = TableNamed("ACC_CODESACCESS");
            object id = access?.Rows.Where(a => SameId(Get(a, "T3Id"), Value(ps, "@T3Id")) && SameId(Get(a, "RestrictionType"), Value(ps, "@RestrictionType")))
                .Select(a => Get(a, "Id")).FirstOrDefault();
            return Save("ACC_CODESACCESS", access, ps.Concat(new[] { new Param { Name = "@Id", Type = typeof(int), Value = id } }).ToList(), undo);
        }

        /// <summary>The years of unit @UserT3Id (ACC_ACTICEYEARS) with their lock by a user (FinalByUser), for user @UserId to set.</summary>
        [Procedure("USP_ACC_LOAD_FinalYearByUserData")]
        ProcResult LoadFinalYearByUserData(List<Param> ps, List<Action> undo)
        {
            Table years = TableNamed("ACC_ACTICEYEARS");
            var found = years?.Rows.Where(y => SameId(Get(y, "T3Id"), Value(ps, "@UserT3Id"))).OrderBy(y => Convert.ToInt32(Get(y, "Year"))).ToList();
            return years == null ? new ProcResult() : new ProcResult { Sets = { years.Select(found) }, RowCount = found.Count };
        }

        /// <summary>
        /// Locks (@FinalByU) or unlocks year @Year of unit @T3Id for user @UserId (ACC_ACTICEYEARS' FinalByUser and
        /// FinalByUserId); usp_ACC_Save_Doc then refuses that user's vouchers of the year.
        /// </summary>
        [Procedure("USP_ACC_SAVE_FinalYearByUser")]
        ProcResult SaveFinalYearByUser(List<Param> ps, List<Action> undo)
        {
            Table years = TableNamed("ACC_ACTICEYEARS");
            var found = years?.Rows.Where(y => SameId(Get(y, "T3Id"), Value(ps, "@T3Id")) && SameId(Get(y, "Year"), Value(ps, "@Year"))).ToList() ?? new List<Dictionary<string, object>>();
            foreach (var year in found)
            {
                SetValue(years, year, "FinalByUser", Convert.ToBoolean(Value(ps, "@FinalByU")), undo);
                SetValue(years, year, "FinalByUserId", Convert.ToInt32(Value(ps, "@UserId")), undo);
            }
            return new ProcResult { RowCount = found.Count };
        }

        /// <summary>The categories of asset detailed accounts (ACC_ACCRUALT1CATEGORY): @Id 0 (AccrualT1Category's call), every one; else that one.</summary>
        [Procedure("usp_ACC_Load_AccrualT1Category")]
        ProcResult LoadAccrualT1Category(List<Param> ps, List<Action> undo)
        {
            Table categories = TableNamed("ACC_ACCRUALT1CATEGORY");
            var found = categories?.Rows.Where(c => SameId(Value(ps, "@Id"), 0) || SameId(Get(c, "Id"), Value(ps, "@Id"))).ToList();
            return categories == null ? new ProcResult() : new ProcResult { Sets = { categories.Select(found) }, RowCount = found.Count };
        }

        /// <summary>
        /// Makes detailed account @T1Id equivalent to asset detailed account @AccrualT1Id in category @CategoryId
        /// (ACC_ACCRUALT1MAP): a detailed account has one equivalent in a category, which a save replaces.
        /// </summary>
        [Procedure("usp_ACC_Save_AccrualT1Map")]
        ProcResult SaveAccrualT1Map(List<Param> ps, List<Action> undo)
        {
            Table maps = TableNamed("ACC_ACCRUALT1MAP");
            object id = maps?.Rows.Where(m => SameId(Get(m, "CategoryId"), Value(ps, "@CategoryId")) && SameId(Get(m, "T1Id"), Value(ps, "@T1Id")))
                .Select(m => Get(m, "Id")).FirstOrDefault();
            return Save("ACC_ACCRUALT1MAP", maps, ps.Concat(new[] { new Param { Name = "@Id", Type = typeof(long), Value = id } }).ToList(), undo);
        }

        /// <summary>
        /// The detailed accounts (ACC_T1) made equivalent to asset detailed account @AccrualT1Id in category @CategoryId
        /// (ACC_ACCRUALT1MAP), of unit @T3Id or of every unit (T3Id below 1), by code.
        /// </summary>
        [Procedure("usp_ACC_Load_T1ByAccrualId")]
        ProcResult LoadT1ByAccrualId(List<Param> ps, List<Action> undo)
        {
            Table maps = TableNamed("ACC_ACCRUALT1MAP"), t1s = TableNamed("ACC_T1");
            if (maps == null || t1s == null) return new ProcResult();
            var mapped = maps.Rows.Where(m => SameId(Get(m, "CategoryId"), Value(ps, "@CategoryId")) && SameId(Get(m, "AccrualT1Id"), Value(ps, "@AccrualT1Id")))
                .Select(m => Get(m, "T1Id")).ToList();
            var found = t1s.Rows.Where(t => mapped.Any(id => SameId(id, Get(t, "Id"))) && IsNumber(Get(t, "T3Id"))
                && (SameId(Get(t, "T3Id"), Value(ps, "@T3Id")) || Convert.ToInt64(Get(t, "T3Id")) < 1)).OrderBy(t => Get(t, "Code") as string).ToList();
            return new ProcResult { Sets = { t1s.Select(found) }, RowCount = found.Count };
        }

        /// <summary>An amount of a voucher row in whole units (the report's columns are bigint); NULL is 0.</summary>
        static long Amount(Dictionary<string, object> row, string column) =>
            IsNumber(Get(row, column)) ? (long)Math.Round(Convert.ToDouble(Get(row, column))) : 0;

        // The voucher's stages after its save (state 10, no number): the manager's confirmation and the audit on the voucher
        // screen the lists open, its number and date, and the bookkeeper's confirmation on the list of vouchers ready for it.

        const string NotValidNow = "سند مورد نظر معتبر نيست يا اين عمليات پيش از اين انجام شده است";

        /// <summary>
        /// The accounting manager's confirmation of a draft (AccDoc.ConfirmByAccManager): a voucher awaiting it (State 10)
        /// with no number goes to audit (State 1), else it is refused; the answer is its row, as usp_ACC_Load_DocById's.
        /// </summary>
        [Procedure("usp_ACC_Save_ConfirmDocByAccManager")]
        ProcResult ConfirmDocByAccManager(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC");
            var doc = VoucherOf(docs, Value(ps, "@DocId"));
            if (!SameId(Get(doc, "State"), VoucherForManager) || DocNoOf(doc) > 0)
                throw new SqlError(50000, NotValidNow);
            return SetVoucher(docs, doc, undo, ("State", (byte)1));
        }

        /// <summary>
        /// The audit of a voucher (AccDoc.AuditDoc, AuditAndMergeDoc), as update step 2.0.6.3's text does it: one awaiting
        /// audit or last audit (State 1 or 5) with no number, else refused. With @IdsForMerge ("12,15") the listed vouchers
        /// of its unit awaiting audit are merged into it first: all their rows, by voucher id and row, become its rows
        /// 1, 2, ...; it takes @DetailForMerge, @ControlCodeForMerge, the dates sent, State 1 and type 13; their headers
        /// are deleted (the references other tables keep to them, moved by USP_ACC_SAVE_CHANGE_DOCID, whose text the steps
        /// do not hold, are not). Then its next stage (NextStage): stage 6 numbers and dates it (usp_ACC_Save_SetDocDateAndNo
        /// with the auditor @AuditorId), another is set with the auditor. The answer (unless @SELECTAFTER is 0) is its row.
        /// </summary>
        [Procedure("usp_ACC_Save_AuditDoc")]
        ProcResult AuditDoc(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW");
            var doc = VoucherOf(docs, Value(ps, "@DocId"));
            bool Awaits(Dictionary<string, object> d) => SameId(Get(d, "State"), 1) || SameId(Get(d, "State"), 5);
            if (!Awaits(doc) || DocNoOf(doc) > 0)
                throw new SqlError(50000, "سند پيش از اين رسيدگی شده و امکان تاييد آن وجود ندارد. اگر اين سند در ليست رسيدگي وجود دارد، وجود سند را ناديده بگيريد");
            string ids = ((Value(ps, "@IdsForMerge") as string) ?? "").Trim();
            if (ids.Length > 0)
            {
                var merged = ids.All(c => char.IsDigit(c) || c == ',' || c == ' ') ? ids.Split(',').Where(i => i.Trim().Length > 0).Select(long.Parse).ToList() : null;
                var others = merged == null ? null : docs.Rows.Where(d => merged.Any(i => SameId(Get(d, "Id"), i)) && d != doc).ToList();
                if (others == null || others.Any(d => !SameId(Get(d, "T3Id"), Get(doc, "T3Id")) || !Awaits(d)))
                    throw new SqlError(50000, "امکان تجميع براي اسناد انتخابي وجود ندارد");
                var voucherIds = others.Select(d => Get(d, "Id")).Concat(new[] { Get(doc, "Id") }).ToList();
                var moved = (rows?.Rows ?? new List<Dictionary<string, object>>()).Where(r => voucherIds.Any(i => SameId(Get(r, "DId"), i)))
                    .OrderBy(r => Convert.ToInt64(Get(r, "DId"))).ThenBy(r => Convert.ToInt32(Get(r, "RowNo") ?? 0)).ToList();
                for (int i = 0; i < moved.Count; i++)
                {
                    SetValue(rows, moved[i], "DId", ConvertTo(Get(doc, "Id"), rows.Column("DId").Type), undo);
                    SetValue(rows, moved[i], "RowNo", ConvertTo(i + 1, rows.Column("RowNo").Type), undo);
                }
                SetVoucher(docs, doc, undo, ("Detail", Value(ps, "@DetailForMerge") ?? ""), ("ControlCode", Value(ps, "@ControlCodeForMerge") ?? ""),
                    ("Date", Value(ps, "@CreateDateForMerge") ?? Get(doc, "Date")), ("UserDate", Value(ps, "@UserDateForMerge") ?? Get(doc, "UserDate")),
                    ("State", (byte)1), ("DocType", (byte)13));
                Remove(docs, others, undo);
            }
            byte next = NextStage(doc);
            if (next == 6)
                SetDocDateAndNo(new List<Param> { ParamOf("@Id", Get(doc, "Id")), ParamOf("@UserId", Value(ps, "@AuditorId")), ParamOf("@NewState", next), ParamOf("@ISAUDCall", true) }, undo);
            else
                SetVoucher(docs, doc, undo, ("AuditorId", Value(ps, "@AuditorId")), ("State", next));
            return Value(ps, "@SELECTAFTER") as bool? == false ? new ProcResult() : new ProcResult { Sets = { docs.Select(new[] { doc }) }, RowCount = 1 };
        }

        /// <summary>
        /// The stage a voucher goes to from the audit (the database's usp_ACC_Save_GetNewState, whose text the steps do not
        /// hold; here from its callers and the BL): a row on an account that asks a credit code (HT2) without one waits for
        /// it (11, as usp_ACC_Save_SetT2ForDocRows checks); a row on an account that takes cheques (HasCheck) without its
        /// cheque or transfer number (a cash credit, NBes, of no detailed account or one coded "1...") or its slip (another
        /// row) waits for it (4, AccDocRow's DRNeedToCheck, DRNeedBankTransfer, DRNeedToDocument); else it is ready for the
        /// bookkeeper's confirmation of its documents (6).
        /// </summary>
        byte NextStage(Dictionary<string, object> doc)
        {
            Dictionary<string, object> ById(string table, object id) => Peek(table)?.Rows.FirstOrDefault(r => SameId(Get(r, "Id"), id));
            bool Has(Dictionary<string, object> row, string flag) => Of(ById("ACC_ACCCODESFULL", Get(row, "CodeId")), flag) as bool? == true;
            bool Blank(Dictionary<string, object> row, string column) => ((Get(row, column) as string) ?? "").Trim() == "";
            var rows = Peek("ACC_DOCROW")?.Rows.Where(r => SameId(Get(r, "DId"), Get(doc, "Id"))).ToList() ?? new List<Dictionary<string, object>>();
            if (rows.Any(r => Has(r, "HT2") && !(IsNumber(Get(r, "T2Id")) && Convert.ToInt64(Get(r, "T2Id")) > 0)))
                return 11;
            if (rows.Any(r => Has(r, "HasCheck") && (Amount(r, "NBes") > 0
                ? Blank(r, "ChekNo") && ((Of(ById("ACC_T1", Get(r, "T1Id")), "Code") as string) ?? "1").StartsWith("1") : Blank(r, "Document"))))
                return 4;
            return 6;
        }

        /// <summary>
        /// The credit codes of a voucher (AccDoc.SaveT2ForDoc, the identify screen's save), as update 2.0.6.1's text has it:
        /// the header's call stores nothing and answers the voucher @DocId (the Id that its rows' calls are sent with).
        /// </summary>
        [Procedure("usp_ACC_Save_SetT2ForDoc")]
        ProcResult SetT2ForDoc(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC");
            return new ProcResult { Sets = { docs.Select(new[] { VoucherOf(docs, Value(ps, "@DocId")) }) }, RowCount = 1 };
        }

        /// <summary>
        /// A voucher's rows' credit codes (update 2.0.6.1's text): a call gives row @RowId of voucher @DId the code @T2Id, or
        /// (as AccDoc sends them) the rows of the comma list @RowIdsArray those of @T2IdsArray; a code or row below 1 is
        /// refused. The closing call (@RowId -100) refuses a voucher with a row on an account that asks a credit code (HT2)
        /// without one, or one not waiting for its codes or audit (State 3 or 11) or numbered; else it books the codes
        /// (BookT2, USP_CRDT_SAVE_CALC_DOC_T2) and sends the voucher on (NextStage: stage 6 numbers it), answering it with
        /// @LoadDocATEnd. Another call answers @RowId as Id.
        /// </summary>
        [Procedure("usp_ACC_Save_SetT2ForDocRows")]
        ProcResult SetT2ForDocRows(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW");
            var lines = rows?.Rows.Where(r => SameId(Get(r, "DId"), Value(ps, "@DId"))).ToList() ?? new List<Dictionary<string, object>>();
            if (SameId(Value(ps, "@RowId"), -100))
            {
                if (lines.Any(r => Of(RowById("ACC_ACCCODESFULL", Get(r, "CodeId")), "HT2") as bool? == true && !(IsNumber(Get(r, "T2Id")) && Convert.ToInt64(Get(r, "T2Id")) > 0)))
                    throw new SqlError(50000, "براي حداقل يکي از رديف\u200Fها شناسه فعاليت انتخاب شده معتبر نيست");
                var doc = VoucherOf(docs, Value(ps, "@DId"));
                if (!(SameId(Get(doc, "State"), 3) || SameId(Get(doc, "State"), 11)) || DocNoOf(doc) > 0)
                    throw new SqlError(50000, NotValidNow);
                BookT2(docs, rows, doc, undo);
                byte next = NextStage(doc);
                if (next == 6)
                    SetDocDateAndNo(new List<Param> { ParamOf("@Id", Get(doc, "Id")), ParamOf("@UserId", Value(ps, "@UserId")), ParamOf("@NewState", next) }, undo);
                else
                    SetVoucher(docs, doc, undo, ("State", next));
                if (Value(ps, "@LoadDocATEnd") as bool? == true)
                    return new ProcResult { Sets = { docs.Select(new[] { doc }) }, RowCount = 1 };
            }
            else
            {
                var ids = Numbers(Value(ps, "@RowIdsArray") ?? Value(ps, "@RowId"));
                var codes = Numbers(Value(ps, "@T2IdsArray") ?? Value(ps, "@T2Id"));
                for (int i = 0; i < ids.Count; i++)
                {
                    if (i >= codes.Count || codes[i] < 1) throw new SqlError(50000, "شناسه فعاليت درست انتخاب نشده است");
                    if (ids[i] < 1) throw new SqlError(50000, "رديف سند انتخابی معتبر نيست");
                    foreach (var row in lines.Where(r => SameId(Get(r, "Id"), ids[i])))
                        SetValue(rows, row, "T2Id", ConvertTo(codes[i], rows.Column("T2Id")?.Type ?? typeof(int)), undo);
                }
            }
            var set = NewSet(("Id", typeof(long)));
            set.Rows.Add(new object[] { Convert.ToInt64(Value(ps, "@RowId")) });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>The numbers of a comma list ("17,18"), or the one number given.</summary>
        static List<long> Numbers(object list) =>
            IsNumber(list) ? new List<long> { Convert.ToInt64(list) }
                : ((list as string) ?? "").Split(',').Where(i => i.Trim().Length > 0).Select(i => long.Parse(i.Trim())).ToList();

        /// <summary>
        /// Books a voucher's credit codes, as USP_CRDT_SAVE_CALC_DOC_T2 of update 2.0.6.1 does (which also adds their amounts
        /// to CRDT_T2value; the credit reports here count booked rows themselves, CreditEntries): its rows with a code not
        /// booked yet are marked (T2Flg), and if any were, the voucher too, dated (T2FlgDate).
        /// </summary>
        void BookT2(Table docs, Table rows, Dictionary<string, object> doc, List<Action> undo)
        {
            var booked = rows?.Rows.Where(r => SameId(Get(r, "DId"), Get(doc, "Id")) && IsNumber(Get(r, "T2Id")) && Convert.ToInt64(Get(r, "T2Id")) > 0
                && Get(r, "T2Flg") as bool? != true).ToList() ?? new List<Dictionary<string, object>>();
            booked.ForEach(r => SetValue(rows, r, "T2Flg", true, undo));
            if (booked.Count > 0)
                SetVoucher(docs, doc, undo, ("T2Flg", true), ("T2FlgDate", DateTime.Now));
        }

        /// <summary>
        /// Numbers and dates a voucher (AccDoc.SetDocDateAndNo; the audit calls it for stage 6): @Id takes the next number
        /// (DocNo) of its unit's vouchers of its year and is dated now (Date, the voucher's date once numbered), at stage
        /// @NewState (6 when not sent); called by the audit (@ISAUDCall) its auditor is @UserId. A numbered voucher is
        /// refused. The answer: Id, State (which the BL reads), DocNo and Date.
        /// </summary>
        [Procedure("usp_ACC_Save_SetDocDateAndNo")]
        ProcResult SetDocDateAndNo(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC");
            var doc = VoucherOf(docs, Value(ps, "@Id"));
            if (DocNoOf(doc) > 0)
                throw new SqlError(50000, NotValidNow);
            int number = docs.Rows.Where(d => SameId(Get(d, "T3Id"), Get(doc, "T3Id")) && SameId(Get(d, "Year"), Get(doc, "Year"))).Select(DocNoOf).Max() + 1;
            var values = new List<(string, object)> { ("DocNo", number), ("Date", DateTime.Now), ("State", Convert.ToByte(Value(ps, "@NewState") ?? 6)) };
            if (Value(ps, "@ISAUDCall") as bool? == true)
                values.Add(("AuditorId", Value(ps, "@UserId")));
            SetVoucher(docs, doc, undo, values.ToArray());
            var set = NewSet(("Id", typeof(long)), ("State", typeof(byte)), ("DocNo", typeof(int)), ("Date", typeof(DateTime)));
            set.Rows.Add(new object[] { Convert.ToInt64(Get(doc, "Id")), Convert.ToByte(Get(doc, "State")), number, Get(doc, "Date") });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// The bookkeeper's confirmation that a voucher's documents arrived (AccDoc.FinishDoc, the list's "تاييد گروهی
        /// دفترداری"): a numbered voucher at that stage (6), not confirmed yet, is marked (Finishd) with its number of
        /// attachments (@QuanOfAttached) and goes to its last stage: final (8) in an independent unit, else ready to send to
        /// the unit it belongs to (7). Another is refused. The answer: Id and the new State, which the list reports.
        /// </summary>
        [Procedure("usp_ACC_Save_FinishAndOKDoc")]
        ProcResult FinishAndOKDoc(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC");
            var doc = VoucherOf(docs, Value(ps, "@DocId"));
            if (Get(doc, "Finishd") as bool? == true)
                throw new SqlError(50000, "مستندات اين سند پيش از اين توسط دفترداري تاييد وصول شده است");
            if (!SameId(Get(doc, "State"), 6) || DocNoOf(doc) < 1)
                throw new SqlError(50000, NotValidNow);
            bool independent = Of(Peek("ORG_T3")?.Rows.FirstOrDefault(u => SameId(Get(u, "Id"), Get(doc, "T3Id"))), "Independent") as bool? != false;
            byte state = (byte)(independent ? 8 : 7);
            SetVoucher(docs, doc, undo, ("Finishd", true), ("QuanOfAttached", Convert.ToByte(Value(ps, "@QuanOfAttached") ?? 0)), ("State", state));
            var set = NewSet(("Id", typeof(long)), ("State", typeof(byte)));
            set.Rows.Add(new object[] { Convert.ToInt64(Get(doc, "Id")), state });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>The voucher of ACC_DOC with this id, else the database's refusal.</summary>
        static Dictionary<string, object> VoucherOf(Table docs, object id) =>
            docs?.Rows.FirstOrDefault(d => SameId(Get(d, "Id"), id)) ?? throw new SqlError(50000, NotValidNow);

        static int DocNoOf(Dictionary<string, object> doc) => IsNumber(Get(doc, "DocNo")) ? Convert.ToInt32(Get(doc, "DocNo")) : 0;

        /// <summary>Sets columns of a voucher as a save of its header does (the lists it fed marked as changed); the answer is its row.</summary>
        ProcResult SetVoucher(Table docs, Dictionary<string, object> doc, List<Action> undo, params (string column, object value)[] values) =>
            Save("ACC_DOC", docs, new[] { ParamOf("@Id", Get(doc, "Id")) }
                .Concat(values.Select(v => new Param { Name = "@" + v.column, Type = v.value?.GetType() ?? typeof(string), Value = v.value })).ToList(), undo);

        // The voucher lists of the menu (DocListItem.LoadList), one list a stage or kind.

        /// <summary>
        /// A voucher list (DocListItem.LoadList, with the cache's list parameters): the vouchers (ACC_DOC) of unit @T3Id and
        /// year @Etc in the states list @LevelId means (DocStateTypes): a stage, its own state, the audit's list (1) with
        /// the last audit's (5), as the database marks it changed by them; 50 (registered) the numbered ones; 55 those
        /// whose credit codes are booked (T2Flg); 56 (audited) those past the audit (3, 4, 6, 7, 8, 9, 11); 100 all. By
        /// number, then id, with the columns DocListItem reads: the header's, its unit's and sending unit's (T3IdOrg, the
        /// unit itself when it has none) code and name, the rows' debit (Total) and cash debit (NTotal), the names of its
        /// maker (PrinterId, Creator) and of its last user (AuditorId, Auditor), ControlCodeInt (the control code as a
        /// number) and NeedBankTransfer (a row that waits for a transfer number, as AccDocRow.DRNeedBankTransfer).
        /// </summary>
        [Procedure("usp_ACC_Load_DocListByState")]
        ProcResult LoadDocListByState(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("Id", typeof(long)), ("Date", typeof(DateTime)), ("Detail", typeof(string)), ("DocNo", typeof(int)), ("DaybookNo", typeof(short)),
                ("T3Id", typeof(int)), ("T3Code", typeof(string)), ("T3Name", typeof(string)), ("T3IdOrg", typeof(int)), ("T3OrgCode", typeof(string)),
                ("T3OrgName", typeof(string)), ("Total", typeof(double)), ("NTotal", typeof(double)), ("Finishd", typeof(bool)), ("SendForT3owner", typeof(bool)),
                ("DocIdAtOrg", typeof(long)), ("RejectedByAouditor", typeof(bool)), ("State", typeof(byte)), ("ControlCode", typeof(string)),
                ("T2FlgDate", typeof(DateTime)), ("UserDate", typeof(DateTime)), ("ControlCodeInt", typeof(int)), ("T2Flg", typeof(bool)), ("Year", typeof(byte)),
                ("Creator", typeof(string)), ("Auditor", typeof(string)), ("NeedBankTransfer", typeof(bool)), ("DocType", typeof(byte)));
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW");
            int list = Convert.ToInt32(Value(ps, "@LevelId"));
            bool Listed(Dictionary<string, object> d)
            {
                int state = IsNumber(Get(d, "State")) ? Convert.ToInt32(Get(d, "State")) : 0;
                switch (list)
                {
                    case 1: return state == 1 || state == 5;
                    case 50: return DocNoOf(d) > 0;
                    case 55: return Get(d, "T2Flg") as bool? == true;
                    case 56: return new[] { 3, 4, 6, 7, 8, 9, 11 }.Contains(state);
                    case 100: return true;
                    default: return state == list;
                }
            }
            var found = (docs?.Rows ?? new List<Dictionary<string, object>>())
                .Where(d => SameId(Get(d, "T3Id"), Value(ps, "@T3Id")) && SameId(Get(d, "Year"), Value(ps, "@Etc")) && Listed(d))
                .OrderBy(DocNoOf).ThenBy(d => Convert.ToInt64(Get(d, "Id"))).ToList();
            foreach (var doc in found)
            {
                var lines = rows?.Rows.Where(r => SameId(Get(r, "DId"), Get(doc, "Id"))).ToList() ?? new List<Dictionary<string, object>>();
                bool NeedsTransfer(Dictionary<string, object> r) => Amount(r, "NBes") > 0 && ((Get(r, "ChekNo") as string) ?? "").Trim() == ""
                    && Of(RowById("ACC_ACCCODESFULL", Get(r, "CodeId")), "HasCheck") as bool? == true && RowById("ACC_T1", Get(r, "T1Id")) is Dictionary<string, object> t1
                    && ((Get(t1, "Code") as string) ?? "").StartsWith("1") && Get(t1, "NeedBankTransfer") as bool? == true;
                object origin = Get(doc, "T3IdOrg") ?? Get(doc, "T3Id");
                Dictionary<string, object> unit = RowById("ORG_T3", Get(doc, "T3Id")), sender = RowById("ORG_T3", origin);
                string control = ((Get(doc, "ControlCode") as string) ?? "").Trim();
                AddRow(set, Get(doc, "Id"), Get(doc, "Date"), Get(doc, "Detail"), DocNoOf(doc), Get(doc, "DaybookNo"), Get(doc, "T3Id"), Of(unit, "Code"), Of(unit, "Name"),
                    origin, Of(sender, "Code"), Of(sender, "Name"), (double)lines.Sum(r => Amount(r, "Bed") + Amount(r, "NBed")), (double)lines.Sum(r => Amount(r, "NBed")),
                    Get(doc, "Finishd"), Get(doc, "SendForT3owner"), Get(doc, "DocIdAtOrg"), Get(doc, "RejectedByAouditor"), Get(doc, "State"), Get(doc, "ControlCode"),
                    Get(doc, "T2FlgDate"), Get(doc, "UserDate"), int.TryParse(control, out int number) ? (object)number : null, Get(doc, "T2Flg"), Get(doc, "Year"),
                    FullNameOf(Get(doc, "PrinterId")), FullNameOf(Get(doc, "AuditorId")), lines.Any(NeedsTransfer), Get(doc, "DocType"));
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }
    }
}
