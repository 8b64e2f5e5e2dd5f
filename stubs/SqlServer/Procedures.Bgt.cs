// Stands in for the database's budget procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// The appropriations (BgtAppropriation). A given @Id answers that row alone (GetById sends 0 as unit and year);
        /// @Id -1 (LoadAppropriations) answers the rows of year @Year whose applicant unit belongs to the head office of
        /// unit @T3Id: its code starts with the first three characters of that unit's code, the rule by which the
        /// appropriation screen lets a unit pick an applicant. Units are read from ORG_T3.
        /// </summary>
        [Procedure("usp_BGT_Load_Appropriation")]
        ProcResult LoadAppropriation(List<Param> ps, List<Action> undo)
        {
            Table table = TableNamed("BGT_APPROPRIATION");
            if (Convert.ToInt32(Value(ps, "@Id")) != -1)
            {
                return Load(table, ps.Where(p => p.Column.Equals("Id", StringComparison.OrdinalIgnoreCase)).ToList());
            }
            var result = new ProcResult();
            if (table == null) return result;
            Table units = TableNamed("ORG_T3");
            string office = units?.Rows.Where(u => Same(Get(u, "Id"), Value(ps, "@T3Id"))).Select(u => Get(u, "Code") as string).FirstOrDefault();
            var rows = new List<Dictionary<string, object>>();
            if (office != null && office.Length >= 3)
            {
                var applicants = new HashSet<int>(units.Rows.Where(u => (Get(u, "Code") as string ?? "").StartsWith(office.Substring(0, 3)))
                    .Select(u => Convert.ToInt32(Get(u, "Id"))));
                rows = Matching(table, ps.Where(p => p.Column.Equals("Year", StringComparison.OrdinalIgnoreCase)).ToList())
                    .Where(r => IsNumber(Get(r, "T3Id")) && applicants.Contains(Convert.ToInt32(Get(r, "T3Id")))).ToList();
            }
            result.Sets.Add(table.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }

        /// <summary>The bases and the states of appropriations: @Id -1 (LoadAppropriationBases/States) answers all, another @Id its row.</summary>
        [Procedure("usp_BGT_Load_AppropriationBase")]
        ProcResult LoadAppropriationBase(List<Param> ps, List<Action> undo) => LoadByIdOrAll("BGT_APPROPRIATIONBASE", ps);

        [Procedure("usp_BGT_Load_AppropriationState")]
        ProcResult LoadAppropriationState(List<Param> ps, List<Action> undo) => LoadByIdOrAll("BGT_APPROPRIATIONSTATE", ps);

        ProcResult LoadByIdOrAll(string table, List<Param> ps) =>
            Load(TableNamed(table), Convert.ToInt32(Value(ps, "@Id")) == -1 ? new List<Param>() : ps);

        /// <summary>
        /// The payments of appropriation @AppId (BgtAppropriationPayment): none before the first payment is saved, not
        /// the appropriations whose table name the one-table rule would fall back to.
        /// </summary>
        [Procedure("usp_BGT_Load_AppropriationHistory")]
        ProcResult LoadAppropriationHistory(List<Param> ps, List<Action> undo) => Load(TableNamed("BGT_APPROPRIATIONHISTORY"), ps);

        /// <summary>
        /// The budget classification of income, capital and financial assets (BGTV4_CF_CapitalFinancial), a tree: @Id
        /// above 0 answers that row; otherwise the rows under @ParentId (-1: the first level) of year @YYYY (-1: any
        /// year, as the children are read). Each row comes with its level (CodeLevel, the saved @LevelCode) and its
        /// parent's code (ParentCode), as the class reads them.
        /// </summary>
        [Procedure("USP_BGTV4_LOAD_CapitalFinancial")]
        ProcResult LoadCapitalFinancial(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            Table table = TableNamed("BGTV4_CAPITALFINANCIAL");
            if (table == null) return result;
            int id = Convert.ToInt32(Value(ps, "@Id")), year = Convert.ToInt32(Value(ps, "@YYYY"));
            var rows = table.Rows.Where(r => id > 0 ? Same(Get(r, "Id"), id)
                : Same(Get(r, "ParentId"), Value(ps, "@ParentId")) && (year == -1 || Same(Get(r, "YYYY"), year))).ToList();
            var answer = new ResultSet { Columns = table.Columns.Concat(new[] {
                new Column { Name = "CodeLevel", Type = typeof(byte) }, new Column { Name = "ParentCode", Type = typeof(string) } }).ToList() };
            foreach (var row in rows)
            {
                object parentCode = table.Rows.Where(r => Same(Get(r, "Id"), Get(row, "ParentId"))).Select(r => Get(r, "Code")).FirstOrDefault();
                answer.Rows.Add(table.Columns.Select(c => Get(row, c.Name)).Concat(new[] { Get(row, "LevelCode"), parentCode ?? "" }).ToArray());
            }
            result.Sets.Add(answer);
            result.RowCount = rows.Count;
            return result;
        }
    }
}
