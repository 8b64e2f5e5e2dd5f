// Stands in for the database's procedures that change a person's detailed account and organisation unit (Personnel,
// 035: T1FinderForPersonnel, CahngePersonnelT1, CahngePersonnelUnit), over the personnel tables and ACC_T1 (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// An existing detailed account (ACC_T1) of unit @T3Id for person @Id: the one whose code is the person's
        /// (@T1Code, "2-" and the national code), else the one named as the person (@T1Name); nothing when there is none.
        /// </summary>
        [Procedure("usp_ORG_Save_T1FinderForPersonnel")]
        ProcResult T1FinderForPersonnel(List<Param> ps, List<Action> undo)
        {
            Table accounts = TableNamed("ACC_T1");
            if (accounts == null) return new ProcResult();
            var unit = accounts.Rows.Where(r => Same(Get(r, "T3Id"), Value(ps, "@T3Id"))).ToList();
            var found = unit.Where(r => Same(Get(r, "Code"), Value(ps, "@T1Code"))).Concat(unit.Where(r => Same(Get(r, "Name"), Value(ps, "@T1Name")))).Take(1).ToList();
            return new ProcResult { Sets = { accounts.Select(found) }, RowCount = found.Count };
        }

        /// <summary>
        /// Rebuilds person @Id's detailed account in unit @T3Id: the account @CurrentT1Id (when above 0) takes the code
        /// @NewOneCode and name @NewOneName, else a new active account of the unit is made with them; the person's row then names
        /// it (T1Id). A code or name that another account of the unit has is refused as the database's unique indexes do
        /// (IX_ACC_T1UniqueCodeAtT3, IX_ACC_T1UniqueNameAtT3). Answers the account's id.
        /// </summary>
        [Procedure("usp_ORG_Save_PersonnelT1Changer")]
        ProcResult PersonnelT1Changer(List<Param> ps, List<Action> undo)
        {
            Table accounts = TableNamed("ACC_T1");
            object current = Value(ps, "@CurrentT1Id");
            bool replace = IsNumber(current) && Convert.ToInt64(current) > 0;
            foreach (var (column, index) in new[] { ("Code", "IX_ACC_T1UniqueCodeAtT3"), ("Name", "IX_ACC_T1UniqueNameAtT3") })
            {
                object value = Value(ps, "@NewOne" + column);
                if (accounts != null && accounts.Rows.Any(r => Same(Get(r, "T3Id"), Value(ps, "@T3Id")) && Same(Get(r, column), value) && !(replace && Same(Get(r, "Id"), current))))
                {
                    throw new SqlError(2601, "Cannot insert duplicate key row in object 'dbo.ACC_T1' with unique index '" + index + "'. The duplicate key value is (" + value + ").", 14);
                }
            }
            var values = new List<Param>
            {
                new Param { Name = "@Id", Type = typeof(int), Value = replace ? current : -1 },
                new Param { Name = "@T3Id", Type = typeof(int), Value = Value(ps, "@T3Id") },
                new Param { Name = "@Code", Type = typeof(string), Value = Value(ps, "@NewOneCode") },
                new Param { Name = "@Name", Type = typeof(string), Value = Value(ps, "@NewOneName") },
            };
            if (!replace) values.Add(new Param { Name = "@Active", Type = typeof(bool), Value = true });
            ProcResult account = Save("ACC_T1", accounts, values, undo);
            object id = Get(account.Row, "Id");
            SetOnPerson(ps, "T1Id", id, undo);
            var set = NewSet(("Id", typeof(int)));
            set.Rows.Add(new object[] { Convert.ToInt32(id) });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>Moves person @Id of unit @T3Id to organisation unit @NewUnitId (OrgUnitId). Answers one row: whether the person was found.</summary>
        [Procedure("usp_ORG_Save_PersonnelUnitChanger")]
        ProcResult PersonnelUnitChanger(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("Result", typeof(bool)));
            set.Rows.Add(new object[] { SetOnPerson(ps, "OrgUnitId", Value(ps, "@NewUnitId"), undo) > 0 });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>Sets a column of person @Id of unit @T3Id in the personnel table; answers how many rows.</summary>
        int SetOnPerson(List<Param> ps, string column, object value, List<Action> undo)
        {
            Table personnel = TableNamed("ORG_PERSONNEL");
            var persons = personnel?.Rows.Where(r => Same(Get(r, "Id"), ConvertTo(Value(ps, "@Id"), personnel.Column("Id").Type))
                && Same(Get(r, "T3Id"), Value(ps, "@T3Id"))).ToList() ?? new List<Dictionary<string, object>>();
            foreach (var person in persons)
            {
                Save(personnel.Name, personnel, new List<Param>
                {
                    new Param { Name = "@Id", Type = personnel.Column("Id").Type, Value = Get(person, "Id") },
                    new Param { Name = "@" + column, Type = typeof(int), Value = value },
                }, undo);
            }
            return persons.Count;
        }
    }
}
