// Stands in for the database's organisation procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// The personnel (ORG_PERSONNEL) of one organisation unit, @ParentId above 0 (OrgUnitId), or else of unit
        /// (T3) @T3Id, as Personnel.GetFor asks for them.
        /// </summary>
        [Procedure("usp_ORG_Load_PersonnelByUnitId")]
        ProcResult LoadPersonnelByUnitId(List<Param> ps, List<Action> undo)
        {
            Table table = TableNamed("ORG_PERSONNEL");
            var result = new ProcResult();
            if (table == null) return result;
            long unit = Convert.ToInt64(Value(ps, "@ParentId") ?? -100);
            var rows = unit > 0
                ? table.Rows.Where(r => IsNumber(Get(r, "OrgUnitId")) && Convert.ToInt64(Get(r, "OrgUnitId")) == unit).ToList()
                : table.Rows.Where(r => IsNumber(Get(r, "T3Id")) && Same(Convert.ToInt64(Get(r, "T3Id")), Convert.ToInt64(Value(ps, "@T3Id")))).ToList();
            result.Sets.Add(table.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }

        /// <summary>
        /// The menu entries (ORG_PMALIST) when no user is named (@ParentId -100); for user @ParentId, one row: the
        /// user's Id and the comma list of the entries they may use (Ids), the personnel row's PMAString.
        /// </summary>
        [Procedure("usp_ORG_Load_PMAList")]
        ProcResult LoadPmaList(List<Param> ps, List<Action> undo)
        {
            long user = Convert.ToInt64(Value(ps, "@ParentId") ?? -100);
            if (user < 1) return Load(TableNamed("ORG_PMALIST"), new List<Param>());
            var set = new ResultSet
            {
                Columns = { new Column { Name = "Id", Type = typeof(int) }, new Column { Name = "Ids", Type = typeof(string) } }
            };
            Dictionary<string, object> person = PersonnelRows((int)user).FirstOrDefault();
            if (person != null) set.Rows.Add(new object[] { (int)user, Get(person, "PMAString") as string ?? "" });
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>Gives user @UserId the menu entries of the comma list @PMA (the personnel row's PMAString, also that of its login).</summary>
        [Procedure("usp_ORG_Save_USERPMA")]
        ProcResult SaveUserPma(List<Param> ps, List<Action> undo)
        {
            int count = 0;
            foreach (Table table in new[] { "ORG_PERSONNEL", "ORG_PERSONNELBYUP" }.Select(TableNamed).Where(t => t != null))
            {
                if (table.Column("PMAString") == null) table.Columns.Add(new Column { Name = "PMAString", Type = typeof(string) });
                foreach (Dictionary<string, object> row in table.Rows.Where(r => IsPerson(r, Convert.ToInt32(Value(ps, "@UserId")))))
                {
                    object old = Get(row, "PMAString");
                    row["PMAString"] = Value(ps, "@PMA") as string ?? "";
                    undo?.Add(() => row["PMAString"] = old);
                    count++;
                }
            }
            return new ProcResult { RowCount = count };
        }

        /// <summary>A person's rows: in the personnel table, then in the logins' table.</summary>
        IEnumerable<Dictionary<string, object>> PersonnelRows(int id) =>
            new[] { "ORG_PERSONNEL", "ORG_PERSONNELBYUP" }.Select(TableNamed).Where(t => t != null).SelectMany(t => t.Rows.Where(r => IsPerson(r, id)));

        static bool IsPerson(Dictionary<string, object> row, int id) => IsNumber(Get(row, "Id")) && Convert.ToInt64(Get(row, "Id")) == id;
    }
}
