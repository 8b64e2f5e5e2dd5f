// Stands in for the database's own stored procedures whose work is more than the one-table rule of Tables.cs:
// each is a method of Database marked [Procedure("name")], written over the stand-in's tables (Procedures.*.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace SqlServerStandIn
{
    /// <summary>Names the stored procedure a method of Database carries out: ProcResult M(List&lt;Param&gt; ps, List&lt;Action&gt; undo).</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    class ProcedureAttribute : Attribute
    {
        public readonly string Name;

        public ProcedureAttribute(string name)
        {
            Name = name;
        }
    }

    partial class Database
    {
        /// <summary>The written procedures by name (case as SQL Server's default collation: ignored).</summary>
        static readonly Dictionary<string, MethodInfo> Procedures = typeof(Database)
            .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .SelectMany(m => m.GetCustomAttributes<ProcedureAttribute>().Select(a => new KeyValuePair<string, MethodInfo>(a.Name, m)))
            .ToDictionary(kv => kv.Key, kv => kv.Value, StringComparer.OrdinalIgnoreCase);

        /// <summary>A table by name, or null; the procedure running is taken to read it (Procedures.Cache.cs).</summary>
        Table TableNamed(string name)
        {
            touched.Add(name);
            return tables.TryGetValue(name, out Table table) ? table : null;
        }

        /// <summary>
        /// The rows a search procedure finds (SearchHelper.DoSearch sends the text typed as @&lt;field&gt;, the parameter that is
        /// not @T3Id, @LevelSelector or an @ETC, and @LevelSelector, "1,3,5", where the picker takes some levels only): those
        /// whose field, as valueOf reads it (else the column of the field's name), starts with the text (any, where it is empty;
        /// anywhere, where it starts with '%', as LIKE takes it),
        /// and, where levels are sent and levelOf is given, whose level is one of them. Both the text and the field's value are
        /// compared with the Persian keyboard's ی and Arabic ك mapped to ي and ک, as the database's dbo.UF_YK_Replacer
        /// (and 014's Convertors.UF_YK_Replacer) does.
        /// </summary>
        static List<Dictionary<string, object>> Found(IEnumerable<Dictionary<string, object>> rows, List<Param> ps,
            Func<Dictionary<string, object>, string, object> valueOf = null, Func<Dictionary<string, object>, object> levelOf = null)
        {
            Param field = ps.FirstOrDefault(p => !new[] { "T3Id", "LevelSelector" }.Contains(p.Column, StringComparer.OrdinalIgnoreCase)
                && !p.Column.StartsWith("ETC", StringComparison.OrdinalIgnoreCase));
            string text = YK(Convert.ToString(field?.Value ?? "").Trim());
            var levels = Convert.ToString(Value(ps, "@LevelSelector") ?? "").Split(',').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            return rows.Where(r => (levelOf == null || levels.Count == 0 || levels.Contains(Convert.ToString(levelOf(r), CultureInfo.InvariantCulture)))
                && (field == null || Like(YK(Convert.ToString(valueOf?.Invoke(r, field.Column) ?? Get(r, field.Column), CultureInfo.InvariantCulture) ?? ""), text))).ToList();
            // The search dialog sends a leading '*' typed as '%': LIKE @text + '%' then finds the text anywhere.
            bool Like(string value, string start) => start.StartsWith("%") ? value.IndexOf(start.Substring(1), StringComparison.OrdinalIgnoreCase) >= 0
                : value.StartsWith(start, StringComparison.OrdinalIgnoreCase);
            string YK(string value) => value.Replace('ی', 'ي').Replace('ك', 'ک');
        }

        /// <summary>The value of a parameter by name (with or without its '@'), or null.</summary>
        static object Value(List<Param> ps, string name) =>
            ps.FirstOrDefault(p => string.Equals(p.Column, name.TrimStart('@'), StringComparison.OrdinalIgnoreCase))?.Value;
    }
}
