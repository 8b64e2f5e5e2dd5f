// Stands in for the database's web-service token procedures (068's api/Token and its validation, see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// Issues a token to a web-service user (table A_WBS_VB_CN_USER: UserCode, Password, ActionName, a row per
        /// action the user may call) and keeps it in A_WBS_VB_CN_TOKEN. Answers the token, or -1 for a wrong user code
        /// or password and -2 for an action the user may not call (the codes TokenController tells apart).
        /// </summary>
        [Procedure("USP_A_WBS_VB_CN_SAVE_GetToken")]
        ProcResult GetToken(List<Param> ps, List<Action> undo)
        {
            var users = (TableNamed("A_WBS_VB_CN_USER")?.Rows ?? new List<Dictionary<string, object>>())
                .Where(r => Same(Get(r, "UserCode"), Value(ps, "UserCode")) && Get(r, "Password") is string pass && pass == Value(ps, "Password") as string)
                .ToList();
            string token = users.Count == 0 ? "-1" : !users.Any(r => Same(Get(r, "ActionName"), Value(ps, "ActionName"))) ? "-2" : null;
            if (token == null)
            {
                token = Guid.NewGuid().ToString("N");
                Save("A_WBS_VB_CN_TOKEN", TableNamed("A_WBS_VB_CN_TOKEN"), new List<Param>
                {
                    new Param { Name = "@Token", Type = typeof(string), Value = token },
                    new Param { Name = "@UserCode", Type = typeof(string), Value = Value(ps, "UserCode") },
                    new Param { Name = "@ActionName", Type = typeof(string), Value = Value(ps, "ActionName") },
                    new Param { Name = "@SysData", Type = typeof(string), Value = Value(ps, "SysData") },
                    new Param { Name = "@Date", Type = typeof(DateTime), Value = DateTime.Now },
                }, undo);
            }
            return Answer("Token", typeof(string), token);
        }

        /// <summary>Answers whether the token was issued (a bit).</summary>
        [Procedure("USP_A_WBS_VB_CN_LOAD_ValidateToken")]
        ProcResult ValidateToken(List<Param> ps, List<Action> undo)
        {
            bool valid = TableNamed("A_WBS_VB_CN_TOKEN")?.Rows.Any(r => Same(Get(r, "Token"), Value(ps, "Token"))) ?? false;
            return Answer("Valid", typeof(bool), valid);
        }

        /// <summary>A result of one row and one column.</summary>
        static ProcResult Answer(string column, Type type, object value)
        {
            var set = new ResultSet();
            set.Columns.Add(new Column { Name = column, Type = type });
            set.Rows.Add(new[] { value });
            var result = new ProcResult { RowCount = 1 };
            result.Sets.Add(set);
            return result;
        }
    }
}
