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
        /// (T3) @T3Id, as Personnel.GetFor asks for them, with their units' names.
        /// </summary>
        [Procedure("usp_ORG_Load_PersonnelByUnitId")]
        ProcResult LoadPersonnelByUnitId(List<Param> ps, List<Action> undo)
        {
            Table table = TableNamed("ORG_PERSONNEL");
            if (table == null) return new ProcResult();
            long unit = Convert.ToInt64(Value(ps, "@ParentId") ?? -100);
            var rows = unit > 0
                ? table.Rows.Where(r => IsNumber(Get(r, "OrgUnitId")) && Convert.ToInt64(Get(r, "OrgUnitId")) == unit).ToList()
                : table.Rows.Where(r => IsNumber(Get(r, "T3Id")) && Same(Convert.ToInt64(Get(r, "T3Id")), Convert.ToInt64(Value(ps, "@T3Id")))).ToList();
            return WithUnitNames(table, rows);
        }

        /// <summary>The personnel (ORG_PERSONNEL) whose columns equal the parameters (Personnel.FindById's cached list), with their units' names.</summary>
        [Procedure("usp_ORG_Load_Personnel")]
        ProcResult LoadPersonnel(List<Param> ps, List<Action> undo) =>
            TableNamed("ORG_PERSONNEL") is Table table ? WithUnitNames(table, Matching(table, ps).ToList()) : new ProcResult();

        /// <summary>
        /// Personnel rows, each with the name of the person's organisation unit (ORG_UNIT, OrgUnitName) and of that unit's
        /// manager (its ManagerId, UnitManagerName), which Personnel reads.
        /// </summary>
        ProcResult WithUnitNames(Table personnel, List<Dictionary<string, object>> rows)
        {
            var set = personnel.Select(rows);
            set.Columns.AddRange(new[] { new Column { Name = "OrgUnitName", Type = typeof(string) }, new Column { Name = "UnitManagerName", Type = typeof(string) } });
            set.Rows = rows.Select((r, i) =>
            {
                var unit = RowById("ORG_UNIT", Get(r, "OrgUnitId"));
                return set.Rows[i].Concat(new object[] { Of(unit, "Name"), FullNameOf(Of(unit, "ManagerId")) }).ToArray();
            }).ToList();
            return new ProcResult { Sets = { set }, RowCount = rows.Count };
        }

        /// <summary>
        /// The personnel picker's search (Personnel's IBaseSearchable): the personnel (ORG_PERSONNEL) of unit @T3Id whose field
        /// sent, @FullName (first and last name), @FirstName, @LastName, @NationalCode, @PersonnelCode, @FileNo or @IdNo, starts
        /// with the text typed, with their units' names, as Personnel.BaseConverter reads them.
        /// </summary>
        [Procedure("Usp_ORG_SearchPersonnel")]
        ProcResult SearchPersonnel(List<Param> ps, List<Action> undo) =>
            TableNamed("ORG_PERSONNEL") is Table table
                ? WithUnitNames(table, Found(table.Rows.Where(r => SameNumber(Get(r, "T3Id"), Value(ps, "@T3Id"))), ps,
                    (r, field) => field.Equals("FullName", StringComparison.OrdinalIgnoreCase) ? (Get(r, "FirstName") + " " + Get(r, "LastName")).Trim() : null))
                : new ProcResult();

        /// <summary>
        /// The cost-centre picker's search (CostCenter's IBaseSearchable): the cost centres (ORG_COSTCENTER) of the levels of
        /// @LevelSelector (the last level, the one the picker takes) whose @Code or @Name starts with the text typed.
        /// </summary>
        [Procedure("Usp_Org_SearchCostCenters")]
        ProcResult SearchCostCenters(List<Param> ps, List<Action> undo) =>
            Rows(TableNamed("ORG_COSTCENTER"), Found(TableNamed("ORG_COSTCENTER")?.Rows ?? new List<Dictionary<string, object>>(), ps, levelOf: r => Get(r, "LevelId")));

        /// <summary>
        /// The unit picker's search (T3's IBaseSearchable): the codes of the units (ORG_T3) of the levels of @LevelSelector
        /// ("1,3,5,7") whose @Code or @Name starts with the text typed; T3.ConvertFromSearchResult reads only the code.
        /// </summary>
        [Procedure("Usp_ORG_SearchT3")]
        ProcResult SearchT3(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("Code", typeof(string)));
            set.Rows.AddRange(Found(TableNamed("ORG_T3")?.Rows ?? new List<Dictionary<string, object>>(), ps, levelOf: r => Get(r, "Level")).Select(r => new[] { Get(r, "Code") }));
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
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

        /// <summary>Gives user @UserId the menu entries of the comma list @PMA (the personnel row's PMAString).</summary>
        [Procedure("usp_ORG_Save_USERPMA")]
        ProcResult SaveUserPma(List<Param> ps, List<Action> undo) =>
            new ProcResult { RowCount = PersonnelRows(Convert.ToInt32(Value(ps, "@UserId"))).Count(row => SetPma(row, Value(ps, "@PMA") as string ?? "", undo)) };

        /// <summary>
        /// Gives user @UId the menu entry @PId (the rights screen, UsersWithPMA.AddUserToPMA): appended to the person's
        /// comma list (PMA+','+@PId, so "" becomes ",5") unless a whole entry holds it already; then answers the person's Id.
        /// A person saved by the editor has no list yet: taken as empty.
        /// </summary>
        [Procedure("USP_ORG_SAVE_AddUserToPMA")]
        ProcResult AddUserToPma(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            string entry = Convert.ToString(Value(ps, "@PId"));
            foreach (var row in PersonnelRows(Convert.ToInt32(Value(ps, "@UId"))).ToList())
            {
                string pma = Get(row, "PMAString") as string ?? "";
                if (("," + pma + ",").Contains("," + entry + ",")) continue;
                SetPma(row, pma + "," + entry, undo);
                result.Sets.Add(new ResultSet { Columns = { new Column { Name = "Id", Type = typeof(int) } }, Rows = { new object[] { Convert.ToInt32(Get(row, "Id")) } } });
                result.RowCount = 1;
            }
            return result;
        }

        /// <summary>Takes menu entry @PId from user @UId's comma list; answers one row holding whether it was there.</summary>
        [Procedure("USP_ORG_SAVE_DelUserFromPMA")]
        ProcResult DelUserFromPma(List<Param> ps, List<Action> undo)
        {
            string entry = Convert.ToString(Value(ps, "@PId"));
            bool removed = false;
            foreach (var row in PersonnelRows(Convert.ToInt32(Value(ps, "@UId"))).ToList())
            {
                var entries = (Get(row, "PMAString") as string ?? "").Split(',').ToList();
                if (entries.RemoveAll(e => e.Trim() == entry) > 0) removed = SetPma(row, string.Join(",", entries), undo);
            }
            return new ProcResult { Sets = { new ResultSet { Columns = { new Column { Name = "Result", Type = typeof(bool) } }, Rows = { new object[] { removed } } } }, RowCount = 1 };
        }

        /// <summary>
        /// Who has menu entry @PMAId among the personnel of unit @T3Id (the rights screen's list): the user, name, national
        /// code, organisation unit, and the machine and time of the user's last log-in.
        /// </summary>
        [Procedure("USP_ORG_RPT_UsersWithPMA")]
        ProcResult UsersWithPma(List<Param> ps, List<Action> undo)
        {
            var set = new ResultSet();
            foreach (var (name, type) in new[] { ("UserId", typeof(int)), ("FullName", typeof(string)), ("NationalCode", typeof(string)), ("Name", typeof(string)),
                ("MachinName", typeof(string)), ("ONDATE", typeof(DateTime)), ("OFFDATA", typeof(DateTime)) })
                set.Columns.Add(new Column { Name = name, Type = type });
            string entry = "," + Convert.ToString(Value(ps, "@PMAId")) + ",";
            Table units = TableNamed("ORG_UNIT"), log = TableNamed("NONE_LOG_USERACTIVITY");
            foreach (var row in TableNamed("ORG_PERSONNEL")?.Rows ?? new List<Dictionary<string, object>>())
            {
                if (!SameNumber(Get(row, "T3Id"), Value(ps, "@T3Id")) || !("," + (Get(row, "PMAString") as string ?? "") + ",").Contains(entry)) continue;
                var unit = units?.Rows.FirstOrDefault(u => SameNumber(Get(u, "Id"), Get(row, "OrgUnitId")));
                var last = log?.Rows.LastOrDefault(l => SameNumber(Get(l, "UserId"), Get(row, "Id")));
                set.Rows.Add(new[] { Get(row, "Id"), (Get(row, "FirstName") + " " + Get(row, "LastName")).Trim(), Get(row, "NationalCode"),
                    unit == null ? null : Get(unit, "Name"), last == null ? null : Get(last, "MachinName"), last == null ? null : Get(last, "ONDATE"),
                    last == null ? null : Get(last, "OFFDATA") });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The log-in (Personnel.Load), as the update step 4037 writes it: refused (the error the client reads as "update the
        /// program") when @PatchVer is NULL or the version row's client version or patch differ; refused when unit @T3Id is
        /// inactive. The person of unit @T3Id with user name @UName and password @PASS (as the personnel editor stores it)
        /// is looked for; every attempt is logged in None_LOG_UserActivity; a failed one answers no result set, a good one
        /// the person's row with its menu list (PMAString), the log row's Id (LogInId) and ISOfficialManagerForSTM. The
        /// steps for a missing year and the default users of the manager's log-in are left out.
        /// </summary>
        [Procedure("USP_ORG_LOADS_PERSONNELBYUP")]
        ProcResult LogIn(List<Param> ps, List<Action> undo)
        {
            object patch = Value(ps, "@PatchVer");
            if (patch == null || TableNamed("PUB_GETPUBSPECV2")?.Rows.Any(r => !Same(Get(r, "CLVersion"), Value(ps, "@PVer")) || !SameNumber(Get(r, "VERPATCH"), patch)) == true)
                throw new SqlError(50000, "Divide BY zero error");
            if (TableNamed("ORG_T3")?.Rows.Any(r => SameNumber(Get(r, "Id"), Value(ps, "@T3Id")) && Get(r, "Active") is bool active && !active) == true)
                throw new SqlError(50000, "مرکز انتخابي توسط کاربر ستاد غير فعال شده است و ورود به آن مجاز نيست");
            Table personnel = TableNamed("ORG_PERSONNEL");
            var person = personnel?.Rows.FirstOrDefault(r => SameNumber(Get(r, "T3Id"), Value(ps, "@T3Id"))
                && Same(Get(r, "UserName"), Value(ps, "@UName")) && Same(Get(r, "Password"), Value(ps, "@PASS")));

            var log = new List<Param>();
            foreach (var (name, value) in new[] { ("UserId", person == null ? null : Get(person, "Id")), ("MachinName", Value(ps, "@MachinName")),
                ("APSId", Value(ps, "@APSId")), ("ONDATE", DateTime.Now), ("IsSucceeded", person != null), ("UserName", Value(ps, "@UName")), ("T3Id", Value(ps, "@T3Id")) })
                log.Add(new Param { Name = "@" + name, Type = value?.GetType() ?? typeof(int), Value = value });
            long logInId = Convert.ToInt64(Get(Save("NONE_LOG_USERACTIVITY", TableNamed("NONE_LOG_USERACTIVITY"), log, undo).Row, "Id"));
            if (person == null) return new ProcResult();

            var set = new ResultSet { Columns = personnel.Columns.ToList() };
            set.Columns.Add(new Column { Name = "LogInId", Type = typeof(long) });
            set.Columns.Add(new Column { Name = "ISOfficialManagerForSTM", Type = typeof(bool) });
            bool manager = TableNamed("STM_BASECONFIG")?.Rows.Any(r => SameNumber(Get(r, "ManagerId"), Get(person, "Id"))) == true;
            set.Rows.Add(personnel.Columns.Select(c => Get(person, c.Name)).Concat(new object[] { logInId, manager }).ToArray());
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// The log-in statistics (PersonelIOReport) of person @id of unit @T3Id: the person's log-ins (None_LOG_UserActivity)
        /// from @FROMDATE to @TODATE, each with the person's organisation unit (Name), the machine, and the times of the log-in
        /// and of its log-off (ONDATE, OFFDATA).
        /// </summary>
        [Procedure("USP_ORG_LOAD_USERIO")]
        ProcResult LoadUserIO(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("Name", typeof(string)), ("MachinName", typeof(string)), ("ONDATE", typeof(DateTime)), ("OFFDATA", typeof(DateTime)));
            object unit = Of(RowById("ORG_UNIT", Of(RowById("ORG_PERSONNEL", Value(ps, "@id")), "OrgUnitId")), "Name");
            foreach (var row in TableNamed("NONE_LOG_USERACTIVITY")?.Rows ?? new List<Dictionary<string, object>>())
            {
                if (SameNumber(Get(row, "UserId"), Value(ps, "@id")) && SameNumber(Get(row, "T3Id"), Value(ps, "@T3Id")) && Get(row, "ONDATE") is DateTime on
                    && Value(ps, "@FROMDATE") is DateTime from && on >= from && Value(ps, "@TODATE") is DateTime to && on <= to)
                    set.Rows.Add(new[] { unit, Get(row, "MachinName"), on, Get(row, "OFFDATA") });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>The log-off (BELDEVAN.SetUserLogedOut): the log row of the log-in @LogId (None_LOG_UserActivity) is dated off now (OFFDATA).</summary>
        [Procedure("USP_ORG_SAVE_LOGOFF")]
        ProcResult SaveLogOff(List<Param> ps, List<Action> undo) =>
            RowById("NONE_LOG_USERACTIVITY", Value(ps, "@LogId")) is Dictionary<string, object> row
                ? Save("NONE_LOG_USERACTIVITY", TableNamed("NONE_LOG_USERACTIVITY"), new List<Param> { ParamOf("@Id", Get(row, "Id")), ParamOf("@OFFDATA", DateTime.Now) }, undo)
                : new ProcResult();

        /// <summary>
        /// Sets the activity of the units of the comma list @Ids (UC_ORG_T3Activity, T3.Save_ActiveAndIndepState) in their
        /// rows (ORG_T3): active @Active, independent @Indep unless @DontChangeIndep, and the national id and postal code
        /// where given.
        /// </summary>
        [Procedure("usp_ORG_Save_T3Activity")]
        ProcResult SaveT3Activity(List<Param> ps, List<Action> undo)
        {
            Table units = TableNamed("ORG_T3");
            var ids = (Value(ps, "@Ids") as string ?? "").Split(',').Select(s => s.Trim()).ToList();
            var changes = new List<(string, object)> { ("Active", Value(ps, "@Active")) };
            if (!(Value(ps, "@DontChangeIndep") as bool? ?? false)) changes.Add(("Independent", Value(ps, "@Indep")));
            foreach (string name in new[] { "NationalId", "PostalCode" })
                if (!string.IsNullOrEmpty(Value(ps, "@" + name) as string)) changes.Add((name, Value(ps, "@" + name)));
            int count = 0;
            foreach (var row in units?.Rows.Where(r => ids.Contains(Convert.ToString(Get(r, "Id")))).ToList() ?? new List<Dictionary<string, object>>())
            {
                var old = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
                undo?.Add(() => { row.Clear(); foreach (var kv in old) row[kv.Key] = kv.Value; });
                foreach (var (name, value) in changes)
                {
                    if (units.Column(name) == null) units.Columns.Add(new Column { Name = name, Type = value.GetType() });
                    row[name] = ConvertTo(value, units.Column(name).Type);
                }
                count++;
            }
            return new ProcResult { RowCount = count };
        }

        /// <summary>
        /// The units (ORG_T3) of level @LevelId under unit @ParentId (their PId), each -100 for any (the cache's lists by level
        /// or by parent, and the unit-activity screen's children of a unit); only the active ones when @AvtiveOnly is 1.
        /// </summary>
        [Procedure("usp_ORG_Load_T3")]
        ProcResult LoadT3(List<Param> ps, List<Action> undo)
        {
            Table units = TableNamed("ORG_T3");
            var result = new ProcResult();
            if (units == null) return result;
            object level = Value(ps, "@LevelId"), parent = Value(ps, "@ParentId");
            var rows = units.Rows.Where(r => (level == null || Convert.ToInt64(level) == -100 || SameNumber(Get(r, "Level"), level))
                && (parent == null || Convert.ToInt64(parent) == -100 || SameNumber(Get(r, "PId"), parent))
                && !(Value(ps, "@AvtiveOnly") is bool activeOnly && activeOnly && Get(r, "Active") is bool active && !active)).ToList();
            result.Sets.Add(units.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }

        /// <summary>All units (T3.GetById's list) from the units' own rows (ORG_T3), so a unit saved or changed is read back.</summary>
        [Procedure("usp_ORG_Load_T3ForList")]
        ProcResult LoadT3ForList(List<Param> ps, List<Action> undo) => Load(TableNamed("ORG_T3"), ps);

        /// <summary>
        /// The VIP passwords (UC_VIPPasswords, frmVIPPassword) of unit @T3Id, -1 for every unit, numbered (RowNum) and with
        /// their unit's code and name (ORG_T3); @UserId is who asks.
        /// </summary>
        [Procedure("USP_ORG_LOAD_VIPPassword")]
        ProcResult LoadVipPasswords(List<Param> ps, List<Action> undo)
        {
            Table table = TableNamed("ORG_VIPPASSWORD"), units = TableNamed("ORG_T3");
            var result = new ProcResult();
            if (table == null) return result;
            var set = table.Select(table.Rows.Where(r => Convert.ToInt64(Value(ps, "@T3Id") ?? -1) == -1 || SameNumber(Get(r, "T3Id"), Value(ps, "@T3Id"))));
            set.Columns.AddRange(new[] { new Column { Name = "RowNum", Type = typeof(int) }, new Column { Name = "T3Code", Type = typeof(string) }, new Column { Name = "T3Name", Type = typeof(string) } });
            int t3Column = set.Columns.FindIndex(c => c.Name.Equals("T3Id", StringComparison.OrdinalIgnoreCase));
            set.Rows = set.Rows.Select((r, i) =>
            {
                var unit = units?.Rows.FirstOrDefault(u => SameNumber(Get(u, "Id"), r[t3Column]));
                return r.Concat(new[] { i + 1, unit == null ? null : Get(unit, "Code"), unit == null ? null : Get(unit, "Name") }).ToArray();
            }).ToList();
            result.Sets.Add(set);
            result.RowCount = set.Rows.Count;
            return result;
        }

        /// <summary>Sets a personnel row's menu list, recording how to put it back; answers true.</summary>
        static bool SetPma(Dictionary<string, object> row, string pma, List<Action> undo)
        {
            object old = Get(row, "PMAString");
            row["PMAString"] = pma;
            undo?.Add(() => row["PMAString"] = old);
            return true;
        }

        /// <summary>A person's row in the personnel table.</summary>
        IEnumerable<Dictionary<string, object>> PersonnelRows(int id) =>
            TableNamed("ORG_PERSONNEL")?.Rows.Where(r => SameNumber(Get(r, "Id"), id)) ?? Enumerable.Empty<Dictionary<string, object>>();

        /// <summary>Two whole numbers of any integer type (or numeric text) are equal; NULL equals nothing.</summary>
        static bool SameNumber(object a, object b) =>
            a != null && b != null && long.TryParse(Convert.ToString(a), out long x) && long.TryParse(Convert.ToString(b), out long y) && x == y;
    }
}
