// Stands in for the database's public procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// A new save token (033 GBUIHelper.GetNewOne): a new GUID in the first column, kept with the unit, user and action
        /// that asked for it in PUB_GETNEWGBUI.
        /// </summary>
        [Procedure("USP_PUB_LOADS_GETNEWGBUI")]
        ProcResult NewSaveToken(List<Param> ps, List<Action> undo)
        {
            var token = new List<Param> { new Param { Name = "@Id", Type = typeof(Guid), Value = Guid.NewGuid() } };
            return Save("PUB_GETNEWGBUI", TableNamed("PUB_GETNEWGBUI"), token.Concat(ps).ToList(), undo);
        }
    }
}
