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

        /// <summary>
        /// Folders (PUB_FOLDERS, saved by usp_PUB_Save_Folders) as the folder browser reads them: the children of the folder
        /// @LevelId or @ParentId (above 0; Folders.LoadByParentId sends it as the level), or else the first level (no parent)
        /// of the type @Etc names; of unit @T3Id or of every unit (T3Id below 1).
        /// </summary>
        [Procedure("usp_PUB_Load_Folders")]
        ProcResult LoadFolders(List<Param> ps, List<Action> undo)
        {
            Table folders = TableNamed("PUB_FOLDERS");
            var result = new ProcResult();
            if (folders == null) return result;
            long parent = Math.Max(Convert.ToInt64(Value(ps, "@ParentId") ?? -100), Convert.ToInt64(Value(ps, "@LevelId") ?? -100)), unit = Convert.ToInt64(Value(ps, "@T3Id") ?? -100);
            string type = Value(ps, "@Etc") as string;
            var rows = folders.Rows.Where(f => IsNumber(Get(f, "ParentId")) && (parent > 0 ? Convert.ToInt64(Get(f, "ParentId")) == parent
                    : Convert.ToInt64(Get(f, "ParentId")) < 1 && (type == null || Same(Get(f, "TypeName"), type)))
                && (unit < 1 || (IsNumber(Get(f, "T3Id")) && (Convert.ToInt64(Get(f, "T3Id")) == unit || Convert.ToInt64(Get(f, "T3Id")) < 1)))).ToList();
            result.Sets.Add(folders.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }
    }
}
