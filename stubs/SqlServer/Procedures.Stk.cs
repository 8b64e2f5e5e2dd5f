// Stands in for the database's stock (STK) procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// One row of a receipt (GoodsImport.Save). Two marker rows come with the real ones: @Id -400 names in
        /// @RowDescription the stored rows the receipt still has, so its other stored rows are deleted; @Id -500
        /// closes the save. Neither is stored.
        /// </summary>
        [Procedure("usp_STK_Save_GoodsImportRows")]
        ProcResult SaveGoodsImportRows(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("STK_GoodsImportRows");
            long id = Convert.ToInt64(Value(ps, "@Id") ?? 0L);
            if (id == -400 && rows != null)
            {
                var kept = ((string)Value(ps, "@RowDescription") ?? "").Split(',').Select(s => s.Trim()).ToList();
                object importId = Value(ps, "@GoodsImportId");
                Remove(rows, rows.Rows.Where(r => Same(Get(r, "GoodsImportId"), ConvertTo(importId, rows.Column("GoodsImportId").Type))
                    && !kept.Contains(Convert.ToString(Get(r, "Id")))).ToList(), undo);
            }
            if (id == -400 || id == -500)
            {
                return new ProcResult();
            }
            return Save("STK_GoodsImportRows", rows, ps, undo);
        }

        /// <summary>A receipt by @Id, from the table its save fills.</summary>
        [Procedure("usp_STK_Load_GoodImportById")]
        ProcResult LoadGoodImportById(List<Param> ps, List<Action> undo) => Load(TableNamed("STK_GoodsImport"), ps);

        /// <summary>The rows of a receipt (@GoodsImportId) or one row (@Id), from the table its save fills.</summary>
        [Procedure("usp_STK_Load_GoodImportRows")]
        ProcResult LoadGoodImportRows(List<Param> ps, List<Action> undo) => Load(TableNamed("STK_GoodsImportRows"), ps);

        /// <summary>
        /// Confirms an issue: the next serial of its stock, year and kind, unless it has one already; answers the issue.
        /// </summary>
        [Procedure("USP_STK_SAVE_SET_EXPSerial")]
        ProcResult SaveSetExportSerial(List<Param> ps, List<Action> undo)
        {
            Table exports = TableNamed("STK_GoodsExport");
            var issue = exports?.Rows.FirstOrDefault(r => Same(Get(r, "Id"), ConvertTo(Value(ps, "@EXPId"), exports.Column("Id").Type)));
            if (issue == null)
            {
                return new ProcResult();
            }
            if (SerialOf(issue) < 1)
            {
                int serial = exports.Rows.Where(r => Same(Get(r, "StockId"), Get(issue, "StockId")) && Same(Get(r, "YY"), Get(issue, "YY"))
                    && Same(Get(r, "GoodsExportKindIndex"), Get(issue, "GoodsExportKindIndex"))).Select(SerialOf).Max() + 1;
                Save("STK_GoodsExport", exports, new List<Param>
                {
                    new Param { Name = "@Id", Type = exports.Column("Id").Type, Value = Get(issue, "Id") },
                    new Param { Name = "@Serial", Type = typeof(int), Value = serial },
                }, undo);
            }
            var result = new ProcResult { RowCount = 1 };
            result.Sets.Add(exports.Select(new[] { issue }));
            return result;
        }

        static int SerialOf(Dictionary<string, object> row) => Get(row, "Serial") is object s ? Convert.ToInt32(s) : 0;

        /// <summary>
        /// Per good of a stock and T3, the quantities received and issued from @FirstYearDate to @EndDate: confirmed
        /// issues (a serial) are the issued quantity, unconfirmed ones the pre-issued quantity.
        /// </summary>
        [Procedure("USP_STK_RPT_GoodsQuantity")]
        ProcResult RptGoodsQuantity(List<Param> ps, List<Action> undo)
        {
            var set = NewSet(("GoodsId", typeof(int)), ("ImportGoodsQuantity", typeof(double)), ("ExportGoodsQuantity", typeof(double)),
                ("PreExportGoodsQuantity", typeof(double)));
            // An issue is confirmed once it has a serial (USP_STK_SAVE_SET_EXPSerial); a receipt counts whatever its serial.
            foreach (var good in Movements(ps).GroupBy(m => Convert.ToInt32(Get(m.row, "GoodsId"))).OrderBy(g => g.Key))
            {
                set.Rows.Add(new object[] { good.Key, good.Where(m => m.kind == "I").Sum(m => m.quantity),
                    good.Where(m => m.kind == "E" && m.serial > 0).Sum(m => m.quantity),
                    good.Where(m => m.kind == "E" && m.serial < 1).Sum(m => m.quantity) });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The kardex of a good in a stock and T3: its receipts ("I") and issues ("E") from @FirstDate to @EndDate by
        /// date, receipts first, each with PreSum, the quantity on hand from @FirstYearDate until @FirstDate.
        /// </summary>
        [Procedure("USP_STK_RPT_GoodsProcess")]
        ProcResult RptGoodsProcess(List<Param> ps, List<Action> undo)
        {
            DateTime first = Convert.ToDateTime(Value(ps, "@FirstDate"));
            var moves = Movements(ps).ToList();
            double preSum = moves.Where(m => m.date < first && m.serial >= 0).Sum(m => m.kind == "I" ? m.quantity : -m.quantity);
            var set = NewSet(("StockId", typeof(int)), ("GoodsId", typeof(int)), ("Kind", typeof(string)), ("KindIndex", typeof(int)),
                ("Serial", typeof(int)), ("Date", typeof(DateTime)), ("Quantity", typeof(double)), ("Fee", typeof(double)), ("PreSum", typeof(double)));
            foreach (var m in moves.Where(m => m.date >= first).OrderBy(m => m.date).ThenBy(m => m.kind == "E"))
            {
                set.Rows.Add(new object[] { Get(m.header, "StockId"), Get(m.row, "GoodsId"), m.kind, Convert.ToInt32(m.kindIndex), m.serial,
                    m.date, m.quantity, Convert.ToDouble(Get(m.row, "Fee") ?? 0.0), preSum });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        static ResultSet NewSet(params (string name, Type type)[] columns)
        {
            var set = new ResultSet();
            set.Columns.AddRange(columns.Select(c => new Column { Name = c.name, Type = c.type }));
            return set;
        }

        /// <summary>
        /// The receipt rows ("I") and issue rows ("E") of @StockId and @T3Id (and @GoodsId when sent) dated from
        /// @FirstYearDate to @EndDate, with their headers.
        /// </summary>
        IEnumerable<(string kind, Dictionary<string, object> header, Dictionary<string, object> row, DateTime date, double quantity, int serial, object kindIndex)>
            Movements(List<Param> ps)
        {
            DateTime from = Convert.ToDateTime(Value(ps, "@FirstYearDate") ?? DateTime.MinValue);
            DateTime to = Convert.ToDateTime(Value(ps, "@EndDate") ?? DateTime.MaxValue);
            object good = Value(ps, "@GoodsId");
            foreach (var (kind, headers, rows, dateColumn, headerColumn, kindColumn) in new[]
            {
                ("I", "STK_GoodsImport", "STK_GoodsImportRows", "UserDate", "GoodsImportId", "ImportKindIndex"),
                ("E", "STK_GoodsExport", "STK_GoodsExportRows", "ExportDate", "GoodsExportId", "GoodsExportKindIndex"),
            })
            {
                Table headerTable = TableNamed(headers), rowTable = TableNamed(rows);
                if (headerTable == null || rowTable == null)
                {
                    continue;
                }
                foreach (var header in headerTable.Rows.Where(h => Same(Get(h, "StockId"), Value(ps, "@StockId")) && Same(Get(h, "T3Id"), Value(ps, "@T3Id"))))
                {
                    if (!(Get(header, dateColumn) is DateTime date) || date < from || date > to)
                    {
                        continue;
                    }
                    foreach (var row in rowTable.Rows.Where(r => Same(Get(r, headerColumn), Get(header, "Id")) && Get(r, "GoodsId") != null
                        && (good == null || Same(Get(r, "GoodsId"), good))))
                    {
                        yield return (kind, header, row, date, Convert.ToDouble(Get(row, "Quantity") ?? 0.0), SerialOf(header), Get(header, kindColumn));
                    }
                }
            }
        }
    }
}
