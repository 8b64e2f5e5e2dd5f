// Stands in for the database's own stored procedures whose work is more than the one-table rule of Tables.cs:
// each is a method of Database marked [Procedure("name")], written over the stand-in's tables (Procedures.*.cs).
using System;
using System.Collections.Generic;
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

        /// <summary>The value of a parameter by name (with or without its '@'), or null.</summary>
        static object Value(List<Param> ps, string name) =>
            ps.FirstOrDefault(p => string.Equals(p.Column, name.TrimStart('@'), StringComparison.OrdinalIgnoreCase))?.Value;
    }
}
