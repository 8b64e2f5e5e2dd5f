// Stands in for SQL Server's tables and stored procedures: in-memory tables named by each procedure's subject.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SqlServerStandIn
{
    /// <summary>A parameter of a procedure call, as read from the request.</summary>
    class Param
    {
        public string Name;     // as sent, with its '@'
        public Type Type;       // the CLR type of its SQL type, also when the value is null
        public object Value;    // null for SQL NULL
        public bool Output;

        public string Column => Name.TrimStart('@');
    }

    class Column
    {
        public string Name;
        public Type Type;
    }

    class ResultSet
    {
        public List<Column> Columns = new List<Column>();
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>What a procedure answers: result sets, the return status and the row whose columns feed the output parameters.</summary>
    class ProcResult
    {
        public List<ResultSet> Sets = new List<ResultSet>();
        public int Status;
        public int RowCount;
        public Dictionary<string, object> Row;
    }

    /// <summary>An error that goes back to the caller as a TDS ERROR token (a SqlException there).</summary>
    class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;

        public SqlError(int number, string message, byte severity = 16) : base(message)
        {
            Number = number;
            Class = severity;
        }
    }

    class Table
    {
        public string Name;
        public List<Column> Columns = new List<Column>();
        public List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();

        public Column Column(string name) =>
            Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));

        public ResultSet Select(IEnumerable<Dictionary<string, object>> rows)
        {
            var set = new ResultSet { Columns = Columns.ToList() };
            foreach (var row in rows)
            {
                set.Rows.Add(Columns.Select(c => row.TryGetValue(c.Name, out object v) ? v : null).ToArray());
            }
            return set;
        }
    }

    /// <summary>
    /// The tables, and what a procedure does to them. A procedure's name gives a verb and a subject:
    /// USP_ORG_SAVE_PERSONNEL is SAVE on table ORG_PERSONNEL. SAVE upserts a row from the parameters (key Id);
    /// LOAD, LOADS, SEARCH, RPT return the rows whose columns equal every non-null input parameter that names
    /// a column; DEL deletes those rows (answering true). Any other procedure answers nothing. Callers lock the instance.
    /// A LOAD (not a SAVE or DEL) whose subject names no table uses the longest table name its subject starts with
    /// (ACC_DOCBYID -> ACC_DOC), and a parameter of -100 (the BL cache's "any") filters nothing.
    /// A procedure whose work is more than that is written out in a Procedures.*.cs file. A save or delete also marks
    /// the cached lists its tables fed as changed, for the APS's cache (Procedures.Cache.cs).
    /// </summary>
    partial class Database
    {
        static readonly Dictionary<string, Type> TypeNames = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "int", typeof(int) }, { "bigint", typeof(long) }, { "smallint", typeof(short) }, { "tinyint", typeof(byte) },
            { "bit", typeof(bool) }, { "decimal", typeof(decimal) }, { "float", typeof(double) },
            { "nvarchar", typeof(string) }, { "datetime", typeof(DateTime) }, { "uniqueidentifier", typeof(Guid) },
            { "varbinary", typeof(byte[]) },
        };

        static readonly string[] Verbs = { "SAVE", "LOAD", "LOADS", "SEARCH", "RPT", "RPTS", "DEL", "DELETE" };

        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Runs one procedure (for Run, Procedures.Cache.cs). Changes are recorded in undo (when a transaction is
        /// open) so that a rollback can take them back.
        /// </summary>
        ProcResult RunProcedure(string procedure, List<Param> ps, List<Action> undo)
        {
            if (procedure != null && Procedures.TryGetValue(procedure.Split('.').Last().Trim('[', ']', ' '), out var written))
            {
                try
                {
                    return (ProcResult)written.Invoke(this, new object[] { ps, undo });
                }
                catch (System.Reflection.TargetInvocationException e) when (e.InnerException is SqlError)
                {
                    // A written procedure's error goes back as the procedure's own, as RAISERROR or a constraint sends it.
                    throw e.InnerException;
                }
            }
            if (procedure == null || !Split(procedure, out string verb, out string subject))
            {
                return new ProcResult();
            }
            if (!tables.TryGetValue(subject, out Table table) && verb != "SAVE" && verb != "DEL")
            {
                // USP_ACC_LOAD_DOCBYID reads ACC_DOC: the longest table name the subject starts with.
                table = tables.Values.Where(t => subject.StartsWith(t.Name, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(t => t.Name.Length).FirstOrDefault();
            }
            touched.Add(table?.Name ?? subject);
            switch (verb)
            {
                case "SAVE": return Save(subject, table, ps, undo);
                case "DEL": return Delete(table, ps, undo);
                default: return Load(table, ps);
            }
        }

        /// <summary>Finds the verb (the first name part that is one) and the subject (the other parts, less a leading USP).</summary>
        static bool Split(string procedure, out string verb, out string subject)
        {
            verb = subject = null;
            string name = procedure.Split('.').Last().Trim('[', ']', ' ').ToUpperInvariant();
            var parts = name.Split('_').ToList();
            if (parts[0] == "USP" || parts[0] == "SP")
            {
                parts.RemoveAt(0);
            }
            for (int i = 0; i < parts.Count; i++)
            {
                var rest = parts.Skip(i + 1).ToList();
                if (Verbs.Contains(parts[i]))
                {
                    verb = parts[i];
                }
                else if (parts[i].StartsWith("SEARCH"))
                {
                    verb = "SEARCH";   // USP_ORG_SEARCHT3 searches ORG_T3
                    rest.Insert(0, parts[i].Substring(6));
                }
                else
                {
                    continue;
                }
                subject = string.Join("_", parts.Take(i).Concat(rest).Where(p => p.Length > 0));
                verb = verb == "SAVE" ? "SAVE" : verb.StartsWith("DEL") ? "DEL" : "LOAD";
                return subject.Length > 0;
            }
            return false;
        }

        ProcResult Save(string subject, Table table, List<Param> ps, List<Action> undo)
        {
            if (table == null)
            {
                table = new Table { Name = subject };
                tables[subject] = table;
            }
            written.Add(table.Name);
            if (table.Column("Id") == null)
            {
                Param idParam = ps.FirstOrDefault(p => string.Equals(p.Column, "Id", StringComparison.OrdinalIgnoreCase));
                table.Columns.Insert(0, new Column { Name = "Id", Type = idParam?.Type ?? typeof(int) });
            }
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (Param p in ps.Where(p => p.Column.Length > 0))
            {
                Column col = table.Column(p.Column);
                if (col == null)
                {
                    col = new Column { Name = p.Column, Type = p.Value?.GetType() ?? p.Type };
                    table.Columns.Add(col);
                }
                values[col.Name] = ConvertTo(p.Value, col.Type);
            }

            values.TryGetValue("Id", out object id);
            bool newId = id == null || (IsNumber(id) && Convert.ToDecimal(id) <= 0);
            Dictionary<string, object> row = newId ? null : table.Rows.FirstOrDefault(r => Same(Get(r, "Id"), id));
            if (row == null)
            {
                if (newId)
                {
                    long max = table.Rows.Select(r => Get(r, "Id")).Where(IsNumber).Select(Convert.ToInt64).DefaultIfEmpty(0).Max();
                    values["Id"] = ConvertTo(max + 1, table.Column("Id").Type);
                }
                row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                table.Rows.Add(row);
                Dictionary<string, object> added = row;
                undo?.Add(() => table.Rows.Remove(added));
            }
            else
            {
                var old = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
                Dictionary<string, object> changed = row;
                undo?.Add(() =>
                {
                    changed.Clear();
                    foreach (var kv in old) changed[kv.Key] = kv.Value;
                });
            }
            foreach (var kv in values)
            {
                row[kv.Key] = kv.Value;
            }

            object savedId = Get(row, "Id");
            var result = new ProcResult { RowCount = 1, Row = row };
            result.Sets.Add(table.Select(new[] { row }));
            result.Status = IsNumber(savedId) && Math.Abs(Convert.ToDecimal(savedId)) <= int.MaxValue ? Convert.ToInt32(savedId) : 0;
            return result;
        }

        ProcResult Load(Table table, List<Param> ps)
        {
            var result = new ProcResult();
            if (table != null)
            {
                var rows = Matching(table, ps).ToList();
                result.Sets.Add(table.Select(rows));
                result.RowCount = rows.Count;
            }
            return result;
        }

        /// <summary>
        /// Deletes the matching rows (where @Id is sent, @UserId names who deletes, not which rows); a delete that removed
        /// rows answers one row holding true, the first cell the BL's Delete methods read.
        /// </summary>
        ProcResult Delete(Table table, List<Param> ps, List<Action> undo)
        {
            if (ps.Any(p => string.Equals(p.Column, "Id", StringComparison.OrdinalIgnoreCase)))
                ps = ps.Where(p => !string.Equals(p.Column, "UserId", StringComparison.OrdinalIgnoreCase)).ToList();
            var result = new ProcResult { RowCount = table == null ? 0 : Remove(table, Matching(table, ps).ToList(), undo) };
            if (result.RowCount > 0)
                result.Sets.Add(new ResultSet { Columns = { new Column { Name = "Result", Type = typeof(bool) } }, Rows = { new object[] { true } } });
            return result;
        }

        /// <summary>Deletes rows of a table, recording how to put them back; answers how many.</summary>
        int Remove(Table table, List<Dictionary<string, object>> rows, List<Action> undo)
        {
            written.Add(table.Name);
            foreach (var row in rows)
            {
                int index = table.Rows.IndexOf(row);
                table.Rows.RemoveAt(index);
                undo?.Add(() => table.Rows.Insert(Math.Min(index, table.Rows.Count), row));
            }
            return rows.Count;
        }

        /// <summary>
        /// The rows whose columns equal every non-null input parameter that names a column, but for -100 (the BL
        /// cache's "any"). A value that does not convert to its column's type equals no row.
        /// </summary>
        static IEnumerable<Dictionary<string, object>> Matching(Table table, List<Param> ps)
        {
            var filters = new List<KeyValuePair<string, object>>();
            foreach (Param p in ps.Where(p => !p.Output && p.Value != null && !(IsNumber(p.Value) && Convert.ToDecimal(p.Value) == -100)))
            {
                Column col = table.Column(p.Column);
                if (col == null) continue;
                try
                {
                    filters.Add(new KeyValuePair<string, object>(col.Name, ConvertTo(p.Value, col.Type)));
                }
                catch (SqlError)
                {
                    return Enumerable.Empty<Dictionary<string, object>>();
                }
            }
            return table.Rows.Where(r => filters.All(f => Same(Get(r, f.Key), f.Value)));
        }

        static object Get(Dictionary<string, object> row, string column) =>
            row.TryGetValue(column, out object v) ? v : null;

        static bool IsNumber(object v) =>
            v is int || v is long || v is short || v is byte || v is decimal || v is double;

        /// <summary>Equality as SQL Server's default collation sees it: strings ignore case; NULL equals nothing.</summary>
        static bool Same(object a, object b)
        {
            if (a == null || b == null) return false;
            if (a is string sa && b is string sb) return string.Equals(sa.TrimEnd(), sb.TrimEnd(), StringComparison.OrdinalIgnoreCase);
            if (a is byte[] ba && b is byte[] bb) return ba.SequenceEqual(bb);
            return a.Equals(b);
        }

        /// <summary>Converts a value to a column's type, or fails as SQL Server does (error 8114).</summary>
        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value.GetType() == type) return value;
            try
            {
                if (type == typeof(string))
                {
                    if (value is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    if (value is bool b) return b ? "1" : "0";
                    if (!(value is byte[])) return Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                else if (value is string s)
                {
                    s = s.Trim();
                    if (type == typeof(Guid)) return Guid.Parse(s);
                    if (type == typeof(bool) && (s == "0" || s == "1")) return s == "1";
                    if (type == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture);
                    if (type != typeof(byte[])) return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
                }
                else if (type != typeof(Guid) && type != typeof(byte[]) && !(value is Guid) && !(value is byte[]))
                {
                    return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
            }
            throw new SqlError(8114, "Error converting data type " + SqlName(value.GetType()) + " to " + SqlName(type) + ".");
        }

        static string SqlName(Type type) => TypeNames.FirstOrDefault(kv => kv.Value == type).Key ?? type.Name;

        /// <summary>
        /// Loads the starting rows: a JSON object whose properties are tables, each {"Types": {column: type},
        /// "Rows": [{column: value}]}. A column's type is the one Types names, else inferred from its first value
        /// (whole number: int or bigint, other number: decimal, true/false: bit, ISO date: datetime, else nvarchar); a
        /// varbinary column's value is base64 text.
        /// </summary>
        public void LoadFile(string path)
        {
            JObject root = JObject.Parse(File.ReadAllText(path));
            foreach (JProperty tableProp in root.Properties())
            {
                var table = new Table { Name = tableProp.Name };
                var types = tableProp.Value["Types"] as JObject;
                foreach (JObject jrow in tableProp.Value["Rows"] ?? new JArray())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (JProperty cell in jrow.Properties())
                    {
                        object value = ValueOf(cell.Value);
                        Column col = table.Column(cell.Name);
                        if (col == null)
                        {
                            string typeName = (string)types?[cell.Name];
                            if (typeName != null && !TypeNames.ContainsKey(typeName))
                            {
                                throw new InvalidDataException(path + ": unknown type " + typeName + " of " + tableProp.Name + "." + cell.Name);
                            }
                            col = new Column { Name = cell.Name, Type = typeName != null ? TypeNames[typeName] : value?.GetType() ?? typeof(string) };
                            table.Columns.Add(col);
                        }
                        row[col.Name] = value is string text && col.Type == typeof(byte[]) ? Convert.FromBase64String(text) : ConvertTo(value, col.Type);
                    }
                    table.Rows.Add(row);
                }
                tables[table.Name] = table;
            }
        }

        static object ValueOf(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Integer:
                    long n = token.Value<long>();
                    return n >= int.MinValue && n <= int.MaxValue ? (object)(int)n : n;
                case JTokenType.Float: return token.Value<decimal>();
                case JTokenType.Boolean: return token.Value<bool>();
                case JTokenType.Date: return token.Value<DateTime>();
                case JTokenType.Null: return null;
                default: return token.ToString();
            }
        }
    }
}
