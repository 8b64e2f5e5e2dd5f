// Stands in for the database's procedures of the dashboard fetch service (023) that do more than the one-table rule
// (see Procedures.cs): the text runner, a branch's full-data batch (usp_RADA_RPTs_FULLDATA), its taking-in by the
// central database (USP_RADA_SAVE_FULLAccDATA) and the branch's last contact (USP_RADA_SAVE_CNSpec), after the
// procedures 023's schema script (SC_CreateTBLs) installs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>The columns of a full-data row (RADA_FULLAccDATA but its key LOCALId), in order, with their types.</summary>
        static readonly (string Name, Type Type)[] FullDataColumns =
        {
            ("DRId", typeof(long)), ("Value", typeof(long)), ("Code", typeof(int)), ("Year", typeof(byte)), ("T3Code", typeof(string)),
            ("DRT3Code", typeof(string)), ("T2Id", typeof(int)), ("T2DCode", typeof(string)), ("T2SourceCode", typeof(string)),
            ("T2RowId", typeof(int)), ("T2RowCode", typeof(string)), ("T2RowName", typeof(string)), ("T2ProgramId", typeof(int)),
            ("T2ProgramCode", typeof(string)), ("T2ProgramName", typeof(string)), ("T2RHId", typeof(int)), ("T2RHCode", typeof(string)),
            ("T2RHName", typeof(string)), ("T1Id", typeof(int)), ("T1Code", typeof(string)), ("T1Name", typeof(string)),
            ("CCCode", typeof(string)),
        };

        /// <summary>
        /// Runs the SQL text @Str as the stand-in runs a batch (SqlText): its EXEC statements, and a RAISERROR above
        /// severity 10 as an error; other text (queries, DDL) runs nothing and answers no rows.
        /// </summary>
        [Procedure("usp_PUB_Load_StrRunner")]
        ProcResult LoadStrRunner(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            foreach (Statement s in SqlText.Parse(Value(ps, "@Str") as string ?? "") ?? new List<Statement>())
            {
                if (s.Procedure == null)
                {
                    if (s.Severity > 10) throw new SqlError(50000, s.Message, s.Severity);
                    continue;
                }
                ProcResult one = RunProcedure(s.Procedure, s.Params, undo);
                result.Sets.AddRange(one.Sets);
                result.RowCount += one.RowCount;
            }
            return result;
        }

        /// <summary>
        /// A branch's full data for the dashboard. @LstId, when given, marks that batch of RADA_RPT_DATACACHE committed;
        /// with no @T3SETADCode that is all. Otherwise up to 4000 voucher rows not handed over yet (ACC_DOCROW: RADA_FLG
        /// not set, no OrgId) of vouchers numbered 1 to 899999 (ACC_DOC.DocNo) of the units whose code holds the site
        /// code (ORG_T3), with an account (ACC_ACCCODESFULL), are marked handed over and make one new batch: the XML
        /// RADA_RPT_FULLDATA/ROW, an element a column (none for NULL): the row's value (RValue + RNValue, debit less
        /// credit of its cash and non-cash parts), account code, voucher year, the codes of the voucher's and the row's
        /// units, the ids, codes and names of its credit code's parts (CRDT_T2, CRDT_T2BASELIST), its T1 (ACC_T1) and the
        /// code of its cost centre (ORG_COSTCENTER). Answers the oldest batch not committed (Id, DATA). The branch's date
        /// of last contact (PUB_DSPEC.RADA_LstCNDate) is not kept.
        /// </summary>
        [Procedure("usp_RADA_RPTs_FULLDATA")]
        ProcResult RptsFullData(List<Param> ps, List<Action> undo)
        {
            Table cache = TableNamed("RADA_RPT_DATACACHE");
            if (cache != null && Value(ps, "@LstId") != null)
            {
                foreach (var batch in cache.Rows.Where(r => SameId(Get(r, "Id"), Value(ps, "@LstId"))))
                {
                    SetValue(cache, batch, "Committed", true, undo);
                }
            }
            if (!(Value(ps, "@T3SETADCode") is string site)) return new ProcResult();
            site = site.PadRight(3);   // CHAR(3)

            var xmlRows = new List<XElement>();
            Table docRows = TableNamed("ACC_DOCROW");
            foreach (var dr in docRows?.Rows ?? new List<Dictionary<string, object>>())
            {
                if (xmlRows.Count == 4000) break;
                if (Get(dr, "OrgId") != null || Get(dr, "RADA_FLG") as bool? == true) continue;
                var doc = RowById("ACC_DOC", Get(dr, "DId"));
                long docNo = IsNumber(Of(doc, "DocNo")) ? Convert.ToInt64(Of(doc, "DocNo")) : 0;
                string t3Code = Of(RowById("ORG_T3", Of(doc, "T3Id")), "Code") as string;
                var code = RowById("ACC_ACCCODESFULL", Get(dr, "CodeId"));
                if (docNo <= 0 || docNo >= 900000 || t3Code == null || !t3Code.Contains(site) || code == null) continue;

                var t2 = RowById("CRDT_T2", Get(dr, "T2Id"));
                var source = RowById("CRDT_T2BASELIST", Of(t2, "T2MId"));
                var part = RowById("CRDT_T2BASELIST", Of(t2, "T2RId"));
                var program = RowById("CRDT_T2BASELIST", Of(t2, "T2BId"));
                var rh = RowById("CRDT_T2BASELIST", Of(t2, "T2RHId"));
                var t1 = RowById("ACC_T1", Get(dr, "T1Id"));
                object[] values =
                {
                    Get(dr, "Id"), Amount(dr, "Bed") - Amount(dr, "Bes") + Amount(dr, "NBed") - Amount(dr, "NBes"), Get(code, "Code"),
                    Of(doc, "Year"), t3Code, Of(RowById("ORG_T3", Get(dr, "T3Id")), "Code"), Of(t2, "Id"), Of(t2, "T2DCode"),
                    Of(source, "Code"), Of(part, "Id"), Of(part, "Code"), Of(part, "Name"), Of(program, "Id"), Of(program, "Code"),
                    Of(program, "Name"), Of(rh, "Id"), Of(rh, "Code"), Of(rh, "Name"), Of(t1, "Id"), Of(t1, "Code"), Of(t1, "Name"),
                    Of(RowById("ORG_COSTCENTER", Get(dr, "CostCenterId")), "Code"),
                };
                SetValue(docRows, dr, "RADA_FLG", true, undo);
                xmlRows.Add(new XElement("ROW", FullDataColumns.Select((c, i) => values[i] == null ? null
                    : new XElement(c.Name, Convert.ToString(values[i], CultureInfo.InvariantCulture)))));
            }
            if (xmlRows.Count > 0)
            {
                Save("RADA_RPT_DATACACHE", cache, new List<Param>
                {
                    ParamOf("@Id", -1L), ParamOf("@Type", "ACC_FULLDATA"),
                    ParamOf("@DATA", new XElement("RADA_RPT_FULLDATA", xmlRows).ToString(SaveOptions.DisableFormatting)),
                    ParamOf("@Committed", false),
                }, undo);
                cache = TableNamed("RADA_RPT_DATACACHE");
            }

            var set = new ResultSet { Columns = { new Column { Name = "Id", Type = typeof(long) }, new Column { Name = "DATA", Type = typeof(string) } } };
            var first = cache?.Rows.FirstOrDefault(r => Same(Get(r, "Type"), "ACC_FULLDATA") && Get(r, "Committed") as bool? == false);
            if (first != null) set.Rows.Add(new[] { Get(first, "Id"), Get(first, "DATA") });
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// Takes a branch's full-data batch into the central RADA_FULLAccDATA: each row of the XML @XML (under @PATCH,
        /// by default RADA_RPT_FULLDATA/ROW, an element a column) replaces the stored row of the same DRId of the same
        /// site (the first three characters of T3Code). The stand-in's Id is the table's LOCALId.
        /// </summary>
        [Procedure("USP_RADA_SAVE_FULLAccDATA")]
        ProcResult SaveFullAccData(List<Param> ps, List<Action> undo)
        {
            string path = Value(ps, "@PATCH") as string ?? "RADA_RPT_FULLDATA/ROW";
            int count = 0;
            foreach (XElement item in XDocument.Parse(Value(ps, "@XML") as string ?? "").XPathSelectElements(path).ToList())
            {
                object[] values = FullDataColumns.Select(c => ConvertTo(item.Element(c.Name)?.Value, c.Type)).ToArray();
                Table table = TableNamed("RADA_FULLAccDATA");
                if (table != null)
                {
                    Remove(table, table.Rows.Where(r => Same(Get(r, "DRId"), values[0]) && SiteOf(Get(r, "T3Code")) == SiteOf(values[4])).ToList(), undo);
                }
                Save("RADA_FULLAccDATA", table, new[] { ParamOf("@Id", -1L) }
                    .Concat(FullDataColumns.Select((c, i) => new Param { Name = "@" + c.Name, Type = c.Type, Value = values[i] })).ToList(), undo);
                count++;
            }
            return new ProcResult { RowCount = count };
        }

        /// <summary>Records now as the last contact with branch @T3Code (its site code) in RADA_CNSpec, one row a branch.</summary>
        [Procedure("USP_RADA_SAVE_CNSpec")]
        ProcResult SaveCnSpec(List<Param> ps, List<Action> undo)
        {
            Table table = TableNamed("RADA_CNSpec");
            long branch = Convert.ToInt64(Value(ps, "@T3Code"));
            object id = table?.Rows.Where(r => SameId(Get(r, "T3Code"), branch)).Select(r => Get(r, "Id")).FirstOrDefault();
            return Save("RADA_CNSpec", table, new List<Param>
            {
                ParamOf("@Id", id ?? -1L), ParamOf("@T3Code", branch), ParamOf("@LastConnectionTime", DateTime.Now),
            }, undo);
        }

        /// <summary>The row of a table whose Id equals id as a number, or null.</summary>
        Dictionary<string, object> RowById(string table, object id) =>
            TableNamed(table)?.Rows.FirstOrDefault(r => SameId(Get(r, "Id"), id));

        static bool SameId(object a, object b) => IsNumber(a) && IsNumber(b) && Convert.ToDecimal(a) == Convert.ToDecimal(b);

        /// <summary>A column of a row that may be missing (a LEFT OUTER JOIN's NULL).</summary>
        static object Of(Dictionary<string, object> row, string column) => row == null ? null : Get(row, column);

        static string SiteOf(object t3Code) => t3Code is string s ? s.Substring(0, Math.Min(3, s.Length)) : null;

        static Param ParamOf(string name, object value) => new Param { Name = name, Type = value.GetType(), Value = value };

        /// <summary>Sets one column of a stored row (adding the column to its table if new), recording how to undo it.</summary>
        static void SetValue(Table table, Dictionary<string, object> row, string column, object value, List<Action> undo)
        {
            if (table.Column(column) == null) table.Columns.Add(new Column { Name = column, Type = value.GetType() });
            object old = Get(row, column);
            row[column] = value;
            undo?.Add(() => row[column] = old);
        }
    }
}
