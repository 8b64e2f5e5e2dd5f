// Stands in for the database's record of changes that the APS's cache (031) refreshes its lists by: the table
// None_CacheData, written by usp_PUB_Save_CacheData and read by usp_PUB_Load_CacheData, and the rule that a save or
// delete marks the cached lists its tables feed (in the database each save procedure calls usp_PUB_Save_CacheData).
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using RATES.BL.Cache;

namespace SqlServerStandIn
{
    partial class Database
    {
        const string CacheTable = "NONE_CACHEDATA";

        /// <summary>The cached types by name: the BL cache's own list (031's TypeIdCollection).</summary>
        static readonly Dictionary<string, short> ListTypes = (Dictionary<string, short>)typeof(TypeIdCollection)
            .GetProperty("Typelist", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        // The tables the running procedure read (or named) and those it saved to or deleted from.
        readonly HashSet<string> touched = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> written = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Per table: the cache's list loads it answered (procedure, @T3Id, @LevelId, @ParentId, @Etc).</summary>
        readonly Dictionary<string, HashSet<(string, long, long, long, string)>> feeds =
            new Dictionary<string, HashSet<(string, long, long, long, string)>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Runs one procedure. A load with the cache's list parameters (exactly @T3Id, @LevelId, @ParentId, @Etc) is
        /// noted as feeding that list from every table it read; a SAVE or DEL procedure, and any procedure for the
        /// tables it saved to or deleted from, then marks the lists those tables fed as changed (MarkLists).
        /// </summary>
        public ProcResult Run(string procedure, List<Param> ps, List<Action> undo)
        {
            touched.Clear();
            written.Clear();
            ProcResult result = RunProcedure(procedure, ps, undo);
            string[] keys = { "T3Id", "LevelId", "ParentId", "Etc" };
            bool change = procedure != null && Split(procedure, out string verb, out _) && verb != "LOAD";
            if (!change && ps.Count == keys.Length && keys.All(k => ps.Any(p => string.Equals(p.Column, k, StringComparison.OrdinalIgnoreCase))))
            {
                var list = (procedure, Convert.ToInt64(Value(ps, "T3Id") ?? -100), Convert.ToInt64(Value(ps, "LevelId") ?? -100),
                    Convert.ToInt64(Value(ps, "ParentId") ?? -100), Convert.ToString(Value(ps, "Etc") ?? 0));
                foreach (string table in touched)
                {
                    if (!feeds.TryGetValue(table, out var lists)) feeds[table] = lists = new HashSet<(string, long, long, long, string)>();
                    lists.Add(list);
                }
            }
            foreach (string table in (change ? touched.Union(written) : written).ToList())
            {
                MarkLists(table, undo);
            }
            return result;
        }

        /// <summary>
        /// Records a change, dated now, of every cached list a table fed, at the list's unit, level, parent and etc: of the
        /// type the BL cache's list names by the load procedure's subject, less its module or whole (usp_RP_Load_Checkbook ->
        /// CheckBook, usp_ORG_Load_T3 -> T3), or of every type where it names none. A list loaded before its table was made
        /// was fed by the subject it named, which reads the table that subject starts with (CRDT_T2LIST reads CRDT_T2).
        /// </summary>
        void MarkLists(string table, List<Action> undo)
        {
            var fed = feeds.Where(f => string.Equals(f.Key, table, StringComparison.OrdinalIgnoreCase)
                || !tables.ContainsKey(f.Key) && f.Key.StartsWith(table, StringComparison.OrdinalIgnoreCase)).SelectMany(f => f.Value).ToList();
            foreach (var (procedure, t3Id, levelId, parentId, etc) in fed)
            {
                string subject = Split(procedure, out _, out string s) ? s : "";
                var names = new[] { subject.Substring(subject.IndexOf('_') + 1), subject }.Select(n => n.Replace("_", ""));
                short[] types = ListTypes.Where(t => names.Contains(t.Key, StringComparer.OrdinalIgnoreCase)).Select(t => t.Value).ToArray();
                foreach (short type in types.Length > 0 ? types : ListTypes.Values.ToArray())
                {
                    SaveCacheData(type, t3Id, levelId, parentId, etc, null, undo);
                }
            }
        }

        /// <summary>
        /// Dates now the change of the cached lists of type @TypeId at unit @T3Id (-100: lists kept apart from any
        /// unit), level @LevelId, parent @ParentId and etc @Etc (0, the cache's "no etc", when left out), by user
        /// @UserId; given by name or in that order with @UserId before @Etc, as the save procedures call it.
        /// </summary>
        [Procedure("usp_PUB_Save_CacheData")]
        ProcResult SaveCacheData(List<Param> ps, List<Action> undo)
        {
            string[] names = { "TypeId", "T3Id", "LevelId", "ParentId", "UserId", "Etc" };
            object[] args = names.Select((name, i) => i < ps.Count && ps[i].Column.Length == 0 ? ps[i].Value : Value(ps, name)).ToArray();
            SaveCacheData(Convert.ToInt16(args[0]), Convert.ToInt64(args[1] ?? -100), Convert.ToInt64(args[2] ?? -100),
                Convert.ToInt64(args[3] ?? -100), Convert.ToString(args[5] ?? 0), args[4], undo);
            return new ProcResult { RowCount = 1 };
        }

        /// <summary>The rows of None_CacheData by list (type, unit, level, parent, etc).</summary>
        readonly Dictionary<(short, int, long, long, string), Dictionary<string, object>> cacheRows =
            new Dictionary<(short, int, long, long, string), Dictionary<string, object>>();

        /// <summary>One row per list (type, unit, level, parent, etc) in None_CacheData, its Date set to now (as GETDATE() stores it).</summary>
        void SaveCacheData(short typeId, long t3Id, long levelId, long parentId, string etc, object userId, List<Action> undo)
        {
            Table table = TableNamed(CacheTable);
            if (table == null)
            {
                tables[CacheTable] = table = new Table { Name = CacheTable };
                foreach (var (name, type) in new[] { ("Id", typeof(int)), ("TypeId", typeof(short)), ("T3Id", typeof(int)), ("LevelId", typeof(long)),
                    ("ParentId", typeof(long)), ("Etc", typeof(string)), ("Date", typeof(DateTime)), ("UserId", typeof(int)) })
                    table.Columns.Add(new Column { Name = name, Type = type });
            }
            int t3 = t3Id < 1 ? -100 : (int)t3Id;
            var key = (typeId, t3, levelId, parentId, etc);
            if (!cacheRows.TryGetValue(key, out Dictionary<string, object> row))
            {
                cacheRows[key] = row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
                {
                    ["Id"] = table.Rows.Count + 1, ["TypeId"] = typeId, ["T3Id"] = t3, ["LevelId"] = levelId, ["ParentId"] = parentId, ["Etc"] = etc,
                };
                table.Rows.Add(row);
                Dictionary<string, object> added = row;
                undo?.Add(() => { table.Rows.Remove(added); cacheRows.Remove(key); });
            }
            else
            {
                var old = (Get(row, "Date"), Get(row, "UserId"));
                Dictionary<string, object> changed = row;
                undo?.Add(() => (changed["Date"], changed["UserId"]) = old);
            }
            row["Date"] = new SqlDateTime(DateTime.Now).Value;
            row["UserId"] = userId == null ? null : ConvertTo(userId, typeof(int));
        }

        /// <summary>
        /// The changes the APS's cache asks for (CachableListCollection.GetLoadParams): the rows of None_CacheData of unit
        /// @T3Id (below 1: -100) dated after @OLDDate (NULL: all), with the columns CacheProperties reads (TypeId, LevelId,
        /// ParentId, Date, Etc).
        /// </summary>
        [Procedure("usp_PUB_Load_CacheData")]
        ProcResult LoadCacheData(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            Table table = TableNamed(CacheTable);
            if (table == null) return result;
            long t3Id = Convert.ToInt64(Value(ps, "@T3Id") ?? -100);
            DateTime? since = Value(ps, "@OLDDate") as DateTime?;
            var rows = table.Rows.Where(r => Same(Convert.ToInt64(Get(r, "T3Id")), t3Id < 1 ? -100 : t3Id)
                && (since == null || Get(r, "Date") is DateTime date && date > since)).ToList();
            result.Sets.Add(table.Select(rows));
            result.RowCount = rows.Count;
            return result;
        }
    }
}
