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

        /// <summary>The parts of unit @T3Id of level @LevelId (the cache's -100 for either: any).</summary>
        [Procedure("usp_CRDT_Load_T2BaseList")]
        ProcResult LoadT2BaseList(List<Param> ps, List<Action> undo) =>
            Load(TableNamed("CRDT_T2BASELIST"), ps.Concat(new[] { new Param { Name = "@Level", Type = typeof(long), Value = Value(ps, "@LevelId") } }).ToList());

        /// <summary>
        /// A credit document's rows, one call a row (@Id -1) into the table of its form; the closing call (@Id -600)
        /// stores nothing and answers the document's last row.
        /// </summary>
        ProcResult SaveCreditRow(string table, List<Param> ps, List<Action> undo)
        {
            if (Convert.ToInt64(Value(ps, "@Id")) != -600)
            {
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
        /// The credit balance of unit @UT3Id: the balance rows stored as such (CRDT_CREDITBALANCE, by the one-table rule),
        /// then the balance of the unit's stored credit documents: agreements give the approved credit, credit
        /// provisions the assigned credit, final consumptions the used credit; a debit row adds its value and a credit
        /// row takes it off. Document rows are summed by the levels chosen (@NT2M source, @NT2R row, @NT2B programme,
        /// @NT2RH notifier, @NT2F chapter, @NT2AZ from-place; @NT2D the period), each titled as the report's rows are
        /// ("منبع: 11 - عمومي $L$..."), and limited to the codes given in @T2M ... @T2AZ. A credit code's parts are read
        /// from CRDT_T2 (T2.Save) and CRDT_T2BASELIST.
        /// </summary>
        [Procedure("usp_CRDT_RPT_CreditBalance")]
        ProcResult CreditBalance(List<Param> ps, List<Action> undo)
        {
            Table stored = TableNamed("CRDT_CREDITBALANCE");
            var balance = new Table { Columns = stored?.Columns.ToList() ?? new List<Column>() };
            var rows = stored == null ? new List<Dictionary<string, object>>() : Matching(stored, ps).ToList();
            foreach (var (name, type) in new[] { ("Title", typeof(string)), ("T3OrGCode", typeof(string)), ("T2DCode", typeof(string)),
                ("MonyTypeId", typeof(short)), ("MonyRatio", typeof(double)), ("ApprovedCredit", typeof(double)), ("AssignedCredit", typeof(double)),
                ("PureUsedCredit", typeof(double)) })
            {
                if (balance.Column(name) == null)
                {
                    balance.Columns.Add(new Column { Name = name, Type = type });
                }
            }
            Table codes = TableNamed("CRDT_T2"), parts = TableNamed("CRDT_T2BASELIST");
            // A part's code and name by its id; the chapter is a letter of the credit code itself.
            string[] Part(object id)
            {
                var part = parts?.Rows.FirstOrDefault(r => IsNumber(id) && Same(Get(r, "Id"), Convert.ToInt32(id))) ?? new Dictionary<string, object>();
                return new[] { (Get(part, "Code") as string ?? "").Trim(), (Get(part, "Name") as string ?? "").Trim() };
            }
            string[] labels = { "منبع", "رديف", "برنامه", "رديف متمركز", "فصل", "از محل" };
            string[] flags = { "@NT2M", "@NT2R", "@NT2B", "@NT2RH", "@NT2F", "@NT2AZ" };
            string[] filters = { "@T2M", "@T2R", "@T2B", "@T2RH", "@T2F", "@T2AZ" };
            var sums = new Dictionary<string, Dictionary<string, object>>();
            foreach (var (table, column) in new[] { ("CRDT_AGREEMENT", "ApprovedCredit"), ("CRDT_ALLOCATION", "AssignedCredit"), ("CRDT_CONSUMERCREDIT", "PureUsedCredit") })
            {
                foreach (var row in TableNamed(table)?.Rows.Where(r => Same(Get(r, "T3Id"), Value(ps, "@UT3Id"))) ?? Enumerable.Empty<Dictionary<string, object>>())
                {
                    var code = codes?.Rows.FirstOrDefault(c => Same(Get(c, "Id"), Get(row, "T2Id"))) ?? new Dictionary<string, object>();
                    string period = (Get(code, "T2DCode") as string ?? "").Trim();
                    var levels = new[] { Part(Get(code, "T2MId")), Part(Get(code, "T2RId")), Part(Get(code, "T2BId")), Part(Get(code, "T2RHId")),
                        new[] { (Get(code, "T2FCode") as string ?? " ").Trim().PadRight(1), "" }, Part(Get(code, "T2AZId")) };
                    string periodFilter = (Value(ps, "@T2D") as string ?? "").Trim();
                    if ((periodFilter.Length > 0 && periodFilter != period)
                        || filters.Where((f, i) => (Value(ps, f) as string ?? "").Trim().Length > 0 && (Value(ps, f) as string).Trim() != levels[i][0].Trim()).Any())
                    {
                        continue;
                    }
                    string title = string.Concat(labels.Select((l, i) => Value(ps, flags[i]) is bool on && on ? $"{l}: {levels[i][0]} - {levels[i][1]} $L$" : ""));
                    string byPeriod = Value(ps, "@NT2D") is bool d && d ? period : "";
                    if (!sums.TryGetValue(title + "|" + byPeriod, out var sum))
                    {
                        sums[title + "|" + byPeriod] = sum = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                        {
                            ["Title"] = title, ["T3OrGCode"] = "", ["T2DCode"] = byPeriod, ["MonyTypeId"] = (short)1, ["MonyRatio"] = 1.0,
                            ["ApprovedCredit"] = 0.0, ["AssignedCredit"] = 0.0, ["PureUsedCredit"] = 0.0,
                        };
                    }
                    double value = IsNumber(Get(row, "Value")) ? Convert.ToDouble(Get(row, "Value")) : 0;
                    sum[column] = (double)sum[column] + (Get(row, "IsBed") is bool bed && bed ? value : -value);
                }
            }
            rows.AddRange(sums.Values);
            return new ProcResult { Sets = { balance.Select(rows) }, RowCount = rows.Count };
        }

        /// <summary>The control code @ControlCode of credit code @Id (T2.SaveControlCode), kept in the code's own row (CRDT_T2).</summary>
        [Procedure("USP_CRDT_SAVE_T2ControlCode")]
        ProcResult SaveT2ControlCode(List<Param> ps, List<Action> undo) =>
            Save("CRDT_T2", TableNamed("CRDT_T2"), ps.Where(p => !string.Equals(p.Column, "UserId", StringComparison.OrdinalIgnoreCase)).ToList(), undo);
    }
}
