// Stands in for the database's credit procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// The parts of credit codes (T2Base) are kept in the one table the list reads (CRDT_T2BASELIST), so a part the T2
        /// editor saves is listed again.
        /// </summary>
        [Procedure("usp_CRDT_Save_T2Base")]
        ProcResult SaveT2Base(List<Param> ps, List<Action> undo) => Save("CRDT_T2BASELIST", TableNamed("CRDT_T2BASELIST"), ps, undo);

        /// <summary>
        /// The parts of unit @T3Id of level @LevelId (the cache's -100 for either: any). A part of no unit (T3Id 0: the
        /// credit-source screen gives a source none) is one of every unit's.
        /// </summary>
        [Procedure("usp_CRDT_Load_T2BaseList")]
        ProcResult LoadT2BaseList(List<Param> ps, List<Action> undo)
        {
            Table parts = TableNamed("CRDT_T2BASELIST");
            if (parts == null) return new ProcResult();
            object unit = Value(ps, "@T3Id");
            var found = Matching(parts, ps.Where(p => !string.Equals(p.Column, "T3Id", StringComparison.OrdinalIgnoreCase))
                    .Concat(new[] { new Param { Name = "@Level", Type = typeof(long), Value = Value(ps, "@LevelId") } }).ToList())
                .Where(r => !IsNumber(unit) || Convert.ToInt64(unit) == -100 || !IsNumber(Get(r, "T3Id")) || Convert.ToInt64(Get(r, "T3Id")) < 1
                    || Convert.ToInt64(Get(r, "T3Id")) == Convert.ToInt64(unit)).ToList();
            return new ProcResult { Sets = { parts.Select(found) }, RowCount = found.Count };
        }

        /// <summary>
        /// The credit codes (CRDT_T2) as T2's lists read them: of unit @T3Id, and of head-office code @ParentId (the code's
        /// T2MasterId, usp_CRDT_Save_T2); -100 (the cache's "any") filters nothing, and the other parameters filter as the
        /// one-table rule does.
        /// </summary>
        [Procedure("usp_CRDT_Load_T2List")]
        ProcResult LoadT2List(List<Param> ps, List<Action> undo)
        {
            Table codes = TableNamed("CRDT_T2");
            if (codes == null) return new ProcResult();
            object master = Value(ps, "@ParentId");
            var found = Matching(codes, ps).Where(c => !IsNumber(master) || SameId(master, -100) || SameId(Get(c, "T2MasterId"), master)).ToList();
            return new ProcResult { Sets = { codes.Select(found) }, RowCount = found.Count };
        }

        /// <summary>
        /// A credit code (T2.Save) saved into CRDT_T2 by the one-table rule, with its head-office code (T2MasterId) as
        /// usp_CRDT_Save_T2 of update 2.0.5.5 gives it: its owner is unit @T3OwnerId (below 1: the SetadId of unit @T3Id,
        /// ORG_T3); a code of a unit other than its owner takes the owner's code of the same parts (source, period, row,
        /// programme, notifier, chapter, from-place; a part below 1 is none), made first at the owner, with no memorandum
        /// value and as its own head-office code, when there is none; an owner's new code without one (@T2MasterId below 1)
        /// is its own. Answers the saved row, as the one-table rule does.
        /// </summary>
        [Procedure("usp_CRDT_Save_T2")]
        ProcResult SaveT2(List<Param> ps, List<Action> undo)
        {
            object unit = Value(ps, "@T3Id"), owner = Value(ps, "@T3OwnerId"), master = Value(ps, "@T2MasterId");
            if (!IsNumber(owner) || Convert.ToInt64(owner) < 1) owner = Of(RowById("ORG_T3", unit), "SetadId");
            List<Param> With(params (string name, object value)[] values) =>
                ps.Select(p => values.Where(v => v.name == p.Name).Select(v => Typed(p.Name, p.Type, v.value)).FirstOrDefault() ?? p).ToList();
            string Part(object v) => IsNumber(v) && Convert.ToInt64(v) < 1 ? "" : Convert.ToString(v)?.Trim() ?? "";
            if (!SameId(unit, owner))
                master = Of(TableNamed("CRDT_T2")?.Rows.FirstOrDefault(c => SameId(Get(c, "T3Id"), owner) && new[] { "T2MId", "T2DCode", "T2RId", "T2BId", "T2RHId",
                    "T2FCode", "T2AZId" }.All(n => string.Equals(Part(Get(c, n)), Part(Value(ps, n)), StringComparison.OrdinalIgnoreCase))), "Id")
                    ?? Get(SaveT2(With(("@Id", -1), ("@T3Id", owner), ("@TAFValue", 0), ("@T2MasterId", -1)), undo).Row, "Id");
            else if (!IsNumber(master) || Convert.ToInt64(master) < 1) master = null;
            bool own = master == null && !(IsNumber(Value(ps, "@Id")) && Convert.ToInt64(Value(ps, "@Id")) > 0);
            ProcResult saved = Save("CRDT_T2", TableNamed("CRDT_T2"), With(("@T3OwnerId", owner), ("@T2MasterId", master)), undo);
            if (own)
            {
                SetValue(TableNamed("CRDT_T2"), saved.Row, "T2MasterId", Get(saved.Row, "Id"), undo);
                saved.Sets[0] = TableNamed("CRDT_T2").Select(new[] { saved.Row });
            }
            return saved;
        }

        /// <summary>
        /// A voucher's credit codes replaced (AccDoc.SaveReplaceT2ForDoc, the replace screen's save; the steps do not hold its
        /// text): the rows of voucher @DocId numbered in the comma list @RowNo take the codes of @NewT2Id in turn (@OldT2Id,
        /// the codes they had as the BL kept them, -1 for none known, is not checked) and are booked (BookT2), so that the
        /// credit reports count them under their new codes.
        /// </summary>
        [Procedure("USP_CRDT_SAVE_ChangeT2IdInDocWithNo")]
        ProcResult ChangeT2IdInDocWithNo(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("ACC_DOC"), rows = TableNamed("ACC_DOCROW");
            var doc = VoucherOf(docs, Value(ps, "@DocId"));
            List<long> numbers = Numbers(Value(ps, "@RowNo")), codes = Numbers(Value(ps, "@NewT2Id"));
            var changed = rows.Rows.Where(r => SameId(Get(r, "DId"), Get(doc, "Id")) && numbers.Any(n => SameId(Get(r, "RowNo"), n))).ToList();
            changed.ForEach(r => SetValue(rows, r, "T2Id", ConvertTo(codes[numbers.FindIndex(n => SameId(Get(r, "RowNo"), n))], rows.Column("T2Id").Type), undo));
            BookT2(docs, rows, doc, undo);
            return new ProcResult { RowCount = changed.Count };
        }

        /// <summary>
        /// Credit sources (CreditSource, the screen UC_CRDT_T2M_CRSC) are the level-0 parts of credit codes: saved into,
        /// and deleted from, the parts' one table, so that a source is listed as a source and offered as a code's source.
        /// </summary>
        [Procedure("usp_CRDT_Save_T2CreditSource")]
        ProcResult SaveT2CreditSource(List<Param> ps, List<Action> undo) => Save("CRDT_T2BASELIST", TableNamed("CRDT_T2BASELIST"), ps, undo);

        [Procedure("usp_CRDT_Load_T2CreditSourceList")]
        ProcResult LoadT2CreditSourceList(List<Param> ps, List<Action> undo) => LoadT2BaseList(ps, undo);

        [Procedure("usp_CRDT_Del_T2CreditSource")]
        ProcResult DelT2CreditSource(List<Param> ps, List<Action> undo) => Delete(TableNamed("CRDT_T2BASELIST"), ps, undo);

        /// <summary>
        /// A credit document's rows, one call a row (@Id -1) into the table of its form; a document's first row (@Serial 0)
        /// gets the next number of its unit, year and form, which its other rows are sent with. The closing call (@Id -600)
        /// stores nothing and answers the document's last row.
        /// </summary>
        ProcResult SaveCreditRow(string table, List<Param> ps, List<Action> undo)
        {
            if (Convert.ToInt64(Value(ps, "@Id")) != -600)
            {
                if (!IsNumber(Value(ps, "@Serial")) || Convert.ToInt64(Value(ps, "@Serial")) < 1)
                {
                    long highest = TableNamed(table)?.Rows.Where(r => Same(Get(r, "T3Id"), Value(ps, "@T3Id")) && Same(Get(r, "Year"), Value(ps, "@Year")))
                        .Select(r => Get(r, "Serial")).Where(IsNumber).Select(Convert.ToInt64).DefaultIfEmpty(0).Max() ?? 0;
                    ps = ps.Select(p => string.Equals(p.Column, "Serial", StringComparison.OrdinalIgnoreCase)
                        ? new Param { Name = p.Name, Type = p.Type, Value = highest + 1 } : p).ToList();
                }
                return Save(table, TableNamed(table), ps, undo);
            }
            var keys = ps.Where(p => new[] { "T3Id", "T2Id", "RowNo", "Serial" }.Contains(p.Column, StringComparer.OrdinalIgnoreCase)).ToList();
            Table rows = TableNamed(table);
            var last = rows == null ? null : Matching(rows, keys).LastOrDefault();
            var result = new ProcResult();
            if (last != null)
            {
                result.Sets.Add(rows.Select(new[] { last }));
                result.RowCount = 1;
            }
            return result;
        }

        [Procedure("usp_CRDT_Save_Allocation")]
        ProcResult SaveAllocation(List<Param> ps, List<Action> undo) => SaveCreditRow("CRDT_ALLOCATION", ps, undo);

        [Procedure("usp_CRDT_Save_Agreement")]
        ProcResult SaveAgreement(List<Param> ps, List<Action> undo) => SaveCreditRow("CRDT_AGREEMENT", ps, undo);

        [Procedure("usp_CRDT_Save_ConsumerCredit")]
        ProcResult SaveConsumerCredit(List<Param> ps, List<Action> undo) => SaveCreditRow("CRDT_CONSUMERCREDIT", ps, undo);

        [Procedure("usp_CRDT_Save_IndecisiveConsumerCredit")]
        ProcResult SaveIndecisiveConsumerCredit(List<Param> ps, List<Action> undo) => SaveCreditRow("CRDT_INDECISIVECONSUMERCREDIT", ps, undo);

        [Procedure("usp_CRDT_Save_IndecisiveUsingCredit")]
        ProcResult SaveIndecisiveUsingCredit(List<Param> ps, List<Action> undo) => SaveCreditRow("CRDT_INDECISIVEUSINGCREDIT", ps, undo);

        /// <summary>
        /// A credit provision's header (UsingCredit.Save) into CRDT_USINGCREDIT, as the database's procedure (update step
        /// 2.0.5.9): a new one (@Id below 0) is dated now and gets the next number of its unit and year (@YY); a saved one
        /// keeps its number and creation date. Creator and editor ids below 1 are kept as none. Answers Id, Serial,
        /// UserDate and CreateDate. A date outside year @YY of the unit (its row in ACC_ACTICEYEARS) is brought into it, as
        /// that procedure's text does: a later one to its last day (an hour before the next year, as update step 4037
        /// makes a year) with month 12, an earlier one to its first day with month 1.
        /// </summary>
        [Procedure("usp_CRDT_Save_UsingCredit")]
        ProcResult SaveUsingCredit(List<Param> ps, List<Action> undo)
        {
            Table docs = TableNamed("CRDT_USINGCREDIT");
            int yy = Convert.ToInt32(Value(ps, "@YY")), yyyy = yy + (yy < 70 ? 1400 : 1300);
            var calendar = new System.Globalization.PersianCalendar();
            DateTime firstDay = calendar.ToDateTime(yyyy, 1, 1, 0, 0, 0, 0), lastDay = calendar.ToDateTime(yyyy + 1, 1, 1, 0, 0, 0, 0).AddHours(-1);
            DateTime? date = Value(ps, "@UserDate") as DateTime?;
            bool outside = (date > lastDay || date < firstDay) && Peek("ACC_ACTICEYEARS")?.Rows.Any(y => SameId(Get(y, "T3Id"), Value(ps, "@T3Id")) && SameId(Get(y, "Year"), yy)) == true;
            var values = ps.Select(p => (string.Equals(p.Column, "CreatorId", StringComparison.OrdinalIgnoreCase) || string.Equals(p.Column, "EditorId", StringComparison.OrdinalIgnoreCase))
                && IsNumber(p.Value) && Convert.ToInt64(p.Value) < 1 ? new Param { Name = p.Name, Type = p.Type }
                : outside && p.Name == "@UserDate" ? Typed(p.Name, p.Type, date > lastDay ? lastDay : firstDay)
                : outside && p.Name == "@MM" ? Typed(p.Name, p.Type, date > lastDay ? 12 : 1) : p).ToList();
            DateTime now = DateTime.Now;
            var stamps = new List<string> { "@ConfirmDate", "@EditDate" };
            if (Convert.ToInt64(Value(ps, "@Id")) < 0)
            {
                stamps.Add("@CreateDate");
                int last = docs?.Rows.Where(r => Same(Get(r, "T3Id"), Value(ps, "@T3Id")) && Same(Get(r, "YY"), Value(ps, "@YY")))
                    .Select(r => Get(r, "Serial")).Where(IsNumber).Select(Convert.ToInt32).DefaultIfEmpty(0).Max() ?? 0;
                values.Add(new Param { Name = "@Serial", Type = typeof(int), Value = last + 1 });
            }
            values.AddRange(stamps.Select(n => new Param { Name = n, Type = typeof(DateTime), Value = now }));
            ProcResult saved = Save("CRDT_USINGCREDIT", docs, values, undo);
            var answer = NewSet(("Id", typeof(long)), ("Serial", typeof(int)), ("UserDate", typeof(DateTime)), ("CreateDate", typeof(DateTime)));
            answer.Rows.Add(answer.Columns.Select(c => ConvertTo(Get(saved.Row, c.Name), c.Type)).ToArray());
            saved.Sets[0] = answer;
            return saved;
        }

        /// <summary>
        /// A credit provision's rows (UsingCredit.Save, after its header): each row into CRDT_USINGCREDITROW; the calls
        /// that open and close the rows (@Id -500, -600) store nothing.
        /// </summary>
        [Procedure("usp_CRDT_Save_UsingCreditRow")]
        ProcResult SaveUsingCreditRow(List<Param> ps, List<Action> undo) =>
            new[] { -500L, -600L }.Contains(Convert.ToInt64(Value(ps, "@Id"))) ? new ProcResult()
                : Save("CRDT_USINGCREDITROW", TableNamed("CRDT_USINGCREDITROW"), ps, undo);

        /// <summary>
        /// The credit balance of unit @UT3Id: the balance rows stored as such (CRDT_CREDITBALANCE, by the one-table rule),
        /// then the balance of the unit's credit documents (CreditEntries). Document rows are summed by the levels chosen
        /// (@NT2M source, @NT2R row, @NT2B programme, @NT2RH notifier, @NT2F chapter, @NT2AZ from-place; @NT2D the period),
        /// each titled as the report's rows are ("منبع: 11 - عمومي $L$..."), and limited to the codes given in @T2M ...
        /// @T2AZ (CreditCodeFits).
        /// </summary>
        [Procedure("usp_CRDT_RPT_CreditBalance")]
        ProcResult CreditBalance(List<Param> ps, List<Action> undo)
        {
            Table stored = TableNamed("CRDT_CREDITBALANCE");
            var balance = new Table { Columns = stored?.Columns.ToList() ?? new List<Column>() };
            var rows = stored == null ? new List<Dictionary<string, object>>() : Matching(stored, ps).ToList();
            foreach (var (name, type) in new[] { ("Title", typeof(string)), ("T3OrGCode", typeof(string)), ("T2DCode", typeof(string)),
                ("MonyTypeId", typeof(short)), ("MonyRatio", typeof(double)), ("ApprovedCredit", typeof(double)), ("AssignedCredit", typeof(double)),
                ("PureUsedCredit", typeof(double)), ("CostFromCredit", typeof(double)) })
            {
                if (balance.Column(name) == null)
                {
                    balance.Columns.Add(new Column { Name = name, Type = type });
                }
            }
            string[] labels = { "منبع", "رديف", "برنامه", "رديف متمركز", "فصل", "از محل" };
            var sums = new Dictionary<string, Dictionary<string, object>>();
            foreach (var entry in CreditEntries(Value(ps, "@UT3Id")))
            {
                string[][] levels = CreditCodeParts(entry.code);
                string period = (Get(entry.code, "T2DCode") as string ?? "").Trim();
                if (!CreditCodeFits(ps, levels, period))
                {
                    continue;
                }
                string title = string.Concat(labels.Select((l, i) => Value(ps, LevelFlags[i]) is bool on && on ? $"{l}: {levels[i][0]} - {levels[i][1]} $L$" : ""));
                string byPeriod = Value(ps, "@NT2D") is bool d && d ? period : "";
                if (!sums.TryGetValue(title + "|" + byPeriod, out var sum))
                {
                    sums[title + "|" + byPeriod] = sum = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                    {
                        ["Title"] = title, ["T3OrGCode"] = "", ["T2DCode"] = byPeriod, ["MonyTypeId"] = (short)1, ["MonyRatio"] = 1.0,
                        ["ApprovedCredit"] = 0.0, ["AssignedCredit"] = 0.0, ["PureUsedCredit"] = 0.0, ["CostFromCredit"] = 0.0,
                    };
                }
                sum[entry.column] = (double)sum[entry.column] + entry.value;
            }
            rows.AddRange(sums.Values);
            return new ProcResult { Sets = { balance.Select(rows) }, RowCount = rows.Count };
        }

        /// <summary>The level flags and code filters of the credit reports, in the order of CreditCodeParts.</summary>
        static readonly string[] LevelFlags = { "@NT2M", "@NT2R", "@NT2B", "@NT2RH", "@NT2F", "@NT2AZ" };
        static readonly string[] LevelFilters = { "@T2M", "@T2R", "@T2B", "@T2RH", "@T2F", "@T2AZ" };

        /// <summary>
        /// The rows of unit @UT3Id's credit documents, as the credit reports count them: an agreement's rows give the approved
        /// credit, an allocation's the assigned credit, a final consumption's the used credit, and so does a provision's
        /// (usp_CRDT_Save_UsingCredit, its rows in CRDT_USINGCREDITROW: its voucher debits account 912001, the pure used
        /// credit of AccCode.CodeIs_PureUsedCredit, usp_CRDT_Save_UsingCreditDoc). A debit row adds its value; a credit row
        /// or a reversed provision row takes it off. So do a voucher's rows booked on their codes (T2Flg, BookT2) on an account
        /// whose cost is paid from credit (AccCode.CodeIs_CostFromCredit), as the cost paid from credit. Each comes with its
        /// credit code (CRDT_T2) and its document: kind, id, number, date and description.
        /// </summary>
        IEnumerable<(string column, Dictionary<string, object> code, double value, string kind, object docId, object docNo, object date, string detail)>
            CreditEntries(object t3Id)
        {
            Table codes = TableNamed("CRDT_T2");
            Dictionary<string, object> Code(object id) =>
                codes?.Rows.FirstOrDefault(c => Same(Get(c, "Id"), id)) ?? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            double Amount(Dictionary<string, object> row) => IsNumber(Get(row, "Value")) ? Convert.ToDouble(Get(row, "Value")) : 0;
            var none = Enumerable.Empty<Dictionary<string, object>>();
            foreach (var (table, column) in new[] { ("CRDT_AGREEMENT", "ApprovedCredit"), ("CRDT_ALLOCATION", "AssignedCredit"), ("CRDT_CONSUMERCREDIT", "PureUsedCredit") })
            {
                foreach (var row in TableNamed(table)?.Rows.Where(r => Same(Get(r, "T3Id"), t3Id)) ?? none)
                {
                    yield return (column, Code(Get(row, "T2Id")), Get(row, "IsBed") is bool bed && bed ? Amount(row) : -Amount(row),
                        table, Get(row, "Id"), Get(row, "Serial"), Get(row, "UserDate"), Get(row, "Detail") as string);
                }
            }
            Table provisionRows = TableNamed("CRDT_USINGCREDITROW");
            foreach (var doc in TableNamed("CRDT_USINGCREDIT")?.Rows.Where(r => Same(Get(r, "T3Id"), t3Id)) ?? none)
            {
                foreach (var row in provisionRows?.Rows.Where(r => Same(Get(r, "ParentId"), Get(doc, "Id"))) ?? none)
                {
                    yield return ("PureUsedCredit", Code(Get(row, "T2Id")), Get(row, "IsReverse") is bool back && back ? -Amount(row) : Amount(row),
                        "CRDT_USINGCREDIT", Get(doc, "Id"), Get(doc, "Serial"), Get(doc, "UserDate"), Get(doc, "Detail") as string);
                }
            }
            Table voucherRows = TableNamed("ACC_DOCROW");
            foreach (var doc in TableNamed("ACC_DOC")?.Rows.Where(r => SameId(Get(r, "T3Id"), t3Id)) ?? none)
            {
                foreach (var row in voucherRows?.Rows.Where(r => SameId(Get(r, "DId"), Get(doc, "Id")) && Get(r, "T2Flg") as bool? == true
                    && CostFromCredit.Any(((Of(RowById("ACC_ACCCODESFULL", Get(r, "CodeId")), "Code") as string) ?? "-").StartsWith)) ?? none)
                {
                    yield return ("CostFromCredit", Code(Get(row, "T2Id")), Database.Amount(row, "Bed") + Database.Amount(row, "NBed") - Database.Amount(row, "Bes")
                        - Database.Amount(row, "NBes"), "ACC_DOC", Get(doc, "Id"), Get(doc, "DocNo"), Get(doc, "Date"), Get(doc, "Detail") as string);
                }
            }
        }

        /// <summary>The starts of the accounts whose cost is paid from credit (AccCode.CodeIs_CostFromCredit).</summary>
        static readonly string[] CostFromCredit = { "21", "22", "26", "71", "72", "73", "74", "75", "76", "77", "1601", "1602", "2001", "2002", "2003",
            "2004", "3001", "3010", "3070", "3071", "3080", "3081", "3099", "3101", "3102", "3110" };

        /// <summary>
        /// A credit code's parts as {code, name}: source, row, programme, notifier (read from CRDT_T2BASELIST by the code's
        /// ids), chapter (a letter of the code itself) and from-place.
        /// </summary>
        string[][] CreditCodeParts(Dictionary<string, object> code)
        {
            Table parts = TableNamed("CRDT_T2BASELIST");
            string[] Part(object id)
            {
                var part = parts?.Rows.FirstOrDefault(r => IsNumber(id) && Same(Get(r, "Id"), Convert.ToInt32(id))) ?? new Dictionary<string, object>();
                return new[] { (Get(part, "Code") as string ?? "").Trim(), (Get(part, "Name") as string ?? "").Trim() };
            }
            return new[] { Part(Get(code, "T2MId")), Part(Get(code, "T2RId")), Part(Get(code, "T2BId")), Part(Get(code, "T2RHId")),
                new[] { (Get(code, "T2FCode") as string ?? " ").Trim().PadRight(1), "" }, Part(Get(code, "T2AZId")) };
        }

        /// <summary>Whether a credit code's parts and period are those asked: @T2D the period, @T2M ... @T2AZ the parts' codes (empty: any).</summary>
        static bool CreditCodeFits(List<Param> ps, string[][] levels, string period)
        {
            string Filter(string name) => (Value(ps, name) as string ?? "").Trim();
            return (Filter("@T2D").Length == 0 || Filter("@T2D") == period)
                && LevelFilters.Select((f, i) => Filter(f).Length == 0 || Filter(f) == levels[i][0].Trim()).All(fits => fits);
        }

        /// <summary>
        /// The credit book's lines (CreditBookCreator.Load): the lines stored as such (CRDT_REMAINCREDIT, by the one-table
        /// rule), then one line per credit document of unit @UT3Id dated from @FDate to before @TDate (a null date: open)
        /// and per credit code of the levels chosen (@NT2M ..., @NT2D, as in the balance), in date order: the document's
        /// id, number, date and description and the credits it gives (CreditEntries), and with @ISSETAD the unit's code
        /// @T3SendecCode as DT3Code, as the database's text has it (update step 2.0.6.0). The codes are limited as in the
        /// balance and the numbers to @FDocNo ... @TDocNo (above 0); a credit document has no detailed account, cost
        /// centre, project or other unit, so a filter on one (@T1Code, @CCCode, ...) leaves its lines out. The year is not
        /// filtered on: a document's date places it.
        /// </summary>
        [Procedure("usp_CRDT_RPT_RemainCredit")]
        ProcResult RemainCredit(List<Param> ps, List<Action> undo) => CreditBook("CRDT_REMAINCREDIT", ps, true);

        /// <summary>The credit book's opening lines: as usp_CRDT_RPT_RemainCredit over its period (the book's start as @TDate), one line per credit code.</summary>
        [Procedure("usp_CRDT_RPT_RemainCreditLSTData")]
        ProcResult RemainCreditBefore(List<Param> ps, List<Action> undo) => CreditBook("CRDT_REMAINCREDITLSTDATA", ps, false);

        ProcResult CreditBook(string storedTable, List<Param> ps, bool byDocument)
        {
            Table stored = TableNamed(storedTable);
            var book = new Table { Columns = stored?.Columns.ToList() ?? new List<Column>() };
            var lines = stored == null ? new List<Dictionary<string, object>>() : Matching(stored, ps).ToList();
            string[] levelNames = { "T2M", "T2R", "T2B", "T2RH", "T2F", "T2AZ" };
            var columns = new List<(string, Type)> { ("DocId", typeof(long)), ("DocNo", typeof(int)), ("DocDate", typeof(DateTime)), ("Detail", typeof(string)),
                ("DT3Code", typeof(string)), ("ApprovedCredit", typeof(double)), ("AssignedCredit", typeof(double)), ("PureUsedCredit", typeof(double)), ("CostFromCredit", typeof(double)),
                ("T2DCode", typeof(string)) };
            columns.AddRange(levelNames.SelectMany(n => new[] { (n + "Code", typeof(string)), (n + "Name", typeof(string)) }));
            foreach (var (name, type) in columns.Where(c => book.Column(c.Item1) == null))
            {
                book.Columns.Add(new Column { Name = name, Type = type });
            }
            bool Flag(string name) => Value(ps, name) is bool on && on;
            long Number(object v) => IsNumber(v) ? Convert.ToInt64(v) : 0;
            string[] notOnDocuments = { "@T1Code", "@T1Name", "@DocOrgT3Code", "@DocOrgT3Name", "@CCCode", "@CCName", "@CCGroupCode", "@CCGroupName",
                "@CCMainGroupCode", "@CCMainGroupName", "@PRCode", "@PRName" };
            bool outOfDocuments = notOnDocuments.Any(f => (Value(ps, f) as string ?? "").Trim().Length > 0);
            var sums = new Dictionary<string, Dictionary<string, object>>();
            foreach (var entry in CreditEntries(Value(ps, "@UT3Id")).Where(e => !outOfDocuments).OrderBy(e => e.date as DateTime? ?? DateTime.MinValue).ThenBy(e => Number(e.docNo)))
            {
                DateTime date = entry.date as DateTime? ?? DateTime.MinValue;
                long number = Number(entry.docNo);
                string[][] levels = CreditCodeParts(entry.code);
                string period = (Get(entry.code, "T2DCode") as string ?? "").Trim();
                if ((Value(ps, "@FDate") is DateTime from && date < from) || (Value(ps, "@TDate") is DateTime to && date >= to)
                    || (Number(Value(ps, "@FDocNo")) > 0 && number < Number(Value(ps, "@FDocNo"))) || (Number(Value(ps, "@TDocNo")) > 0 && number > Number(Value(ps, "@TDocNo")))
                    || !CreditCodeFits(ps, levels, period))
                {
                    continue;
                }
                var line = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < levelNames.Length; i++)
                {
                    if (Flag(LevelFlags[i]))
                    {
                        line[levelNames[i] + "Code"] = levels[i][0].Trim();
                        line[levelNames[i] + "Name"] = levels[i][1];
                    }
                }
                if (Flag("@NT2D")) line["T2DCode"] = period;
                string key = (byDocument ? entry.kind + "|" + number + "|" : "") + string.Join("|", line.Values);
                if (!sums.TryGetValue(key, out var sum))
                {
                    sums[key] = sum = line;
                    foreach (string amount in new[] { "ApprovedCredit", "AssignedCredit", "PureUsedCredit", "CostFromCredit" }) sum[amount] = 0.0;
                    if (Flag("@ISSETAD")) sum["DT3Code"] = Value(ps, "@T3SendecCode");
                    if (byDocument)
                    {
                        sum["DocId"] = Number(entry.docId);
                        sum["DocNo"] = (int)number;
                        sum["DocDate"] = date;
                        sum["Detail"] = entry.detail ?? "";
                    }
                }
                sum[entry.column] = (double)sum[entry.column] + entry.value;
            }
            lines.AddRange(sums.Values);
            return new ProcResult { Sets = { book.Select(lines) }, RowCount = lines.Count };
        }

        /// <summary>The control code @ControlCode of credit code @Id (T2.SaveControlCode), kept in the code's own row (CRDT_T2).</summary>
        [Procedure("USP_CRDT_SAVE_T2ControlCode")]
        ProcResult SaveT2ControlCode(List<Param> ps, List<Action> undo) =>
            Save("CRDT_T2", TableNamed("CRDT_T2"), ps.Where(p => !string.Equals(p.Column, "UserId", StringComparison.OrdinalIgnoreCase)).ToList(), undo);
    }
}
