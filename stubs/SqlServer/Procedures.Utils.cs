// Stands in for the database's procedures of the messages to units (MessageORG) that do more than the one-table rule
// (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// The messages (UTILS_MESSAGE, saved by usp_Utils_Save_Message) of year @Years to unit @T3Id: those whose T3Id
        /// is that unit, a comma list naming it, or no unit ("" or 0: every unit).
        /// </summary>
        [Procedure("usp_Utils_LoadUnit_Message")]
        ProcResult LoadUnitMessage(List<Param> ps, List<Action> undo)
        {
            Table table = TableNamed("UTILS_MESSAGE");
            var result = new ProcResult();
            if (table == null) return result;
            string unit = Convert.ToString(Value(ps, "@T3Id"));
            var rows = table.Rows.Where(r => Same(Get(r, "Years"), ConvertTo(Value(ps, "@Years"), Get(r, "Years")?.GetType() ?? typeof(int)))
                && (Convert.ToString(Get(r, "T3Id")) is string to) && (to == "" || to == "0" || to.Split(',').Contains(unit))).ToList();
            result.Sets.Add(table.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }
    }
}
