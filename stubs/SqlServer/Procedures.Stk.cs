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
        /// A confirmation that leaves a good of the issue below zero in its stock is refused as the database's check
        /// constraint on the stock's remainder refuses it (CheckRemainAfterIssue).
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
                CheckRemainAfterIssue(issue);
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

        /// <summary>
        /// Fails, as the check constraint CHK_STK_RemainArticles_LowActivity does (error 547), when a good of the issue
        /// would have less than nothing left in the issue's stock and T3: its receipts less its confirmed issues and
        /// this issue's quantity.
        /// </summary>
        void CheckRemainAfterIssue(Dictionary<string, object> issue)
        {
            var where = new List<Param>
            {
                new Param { Name = "@StockId", Type = typeof(int), Value = Get(issue, "StockId") },
                new Param { Name = "@T3Id", Type = typeof(int), Value = Get(issue, "T3Id") },
            };
            var moves = Movements(where).ToList();
            foreach (var good in moves.Where(m => m.kind == "E" && Same(Get(m.header, "Id"), Get(issue, "Id"))).GroupBy(m => Convert.ToString(Get(m.row, "GoodsId"))))
            {
                double remain = moves.Where(m => Convert.ToString(Get(m.row, "GoodsId")) == good.Key && (m.kind == "I" || m.serial > 0))
                    .Sum(m => m.kind == "I" ? m.quantity : -m.quantity) - good.Sum(m => m.quantity);
                if (remain < 0)
                {
                    throw new SqlError(547, "The UPDATE statement conflicted with the CHECK constraint \"CHK_STK_RemainArticles_LowActivity\". "
                        + "The conflict occurred in database \"RATES\", table \"dbo.STK_RemainArticles\", column 'Activity'.");
                }
            }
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

        /// <summary>
        /// The goods turnover of a stock and T3 (ArticleActivity.LoadRPTData), a row per good by code: the quantity on
        /// hand before @FromDate (Pre), the receipts (Import) and the confirmed issues (Export, an issue counts once it
        /// has a serial: USP_STK_SAVE_SET_EXPSerial) from @FromDate until before @ToDate, and their values at the rows'
        /// fees.
        /// </summary>
        [Procedure("USP_STK_RPT_ArticleActivity")]
        [Procedure("USP_STK_RPT_UnitArticleActivity")]
        ProcResult RptArticleActivity(List<Param> ps, List<Action> undo)
        {
            DateTime from = Convert.ToDateTime(Value(ps, "@FromDate")), to = Convert.ToDateTime(Value(ps, "@ToDate"));
            Table goods = TableNamed("STK_Goods");
            var moves = Movements(ps.Where(p => p.Column == "StockId" || p.Column == "T3Id").ToList())
                .Where(m => (m.kind == "I" || m.serial > 0) && m.date < to).ToList();
            var set = NewSet(("Code", typeof(string)), ("Pre", typeof(double)), ("Import", typeof(double)), ("Export", typeof(double)),
                ("PreTOTALVAL", typeof(double)), ("ImportTOTALVAL", typeof(double)), ("ExportTOTALVAL", typeof(double)));
            double Signed((string kind, Dictionary<string, object> header, Dictionary<string, object> row, DateTime date, double quantity, int serial, object kindIndex) m) =>
                m.kind == "I" ? m.quantity : -m.quantity;
            double Worth((string kind, Dictionary<string, object> header, Dictionary<string, object> row, DateTime date, double quantity, int serial, object kindIndex) m) =>
                m.quantity * Convert.ToDouble(Get(m.row, "Fee") ?? 0.0);
            foreach (var good in moves.GroupBy(m => Convert.ToString(goods?.Rows.FirstOrDefault(g => Same(Get(g, "Id"), Get(m.row, "GoodsId"))) is Dictionary<string, object> g2 ? Get(g2, "Code") : Get(m.row, "GoodsId")))
                .OrderBy(g => g.Key))
            {
                var before = good.Where(m => m.date < from).ToList();
                var within = good.Where(m => m.date >= from).ToList();
                set.Rows.Add(new object[] { good.Key, before.Sum(Signed), within.Where(m => m.kind == "I").Sum(m => m.quantity),
                    within.Where(m => m.kind == "E").Sum(m => m.quantity), before.Sum(m => m.kind == "I" ? Worth(m) : -Worth(m)),
                    within.Where(m => m.kind == "I").Sum(Worth), within.Where(m => m.kind == "E").Sum(Worth) });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The unconfirmed receipts (@Etc 10000 + year) or issues (11000 + year) of a stock (@LevelId) and T3 that
        /// the receipt/issue list confirms (PRE_ImportExportList, a list of the BL cache): those without a serial.
        /// </summary>
        [Procedure("USP_STK_Load_PreIorE_List")]
        ProcResult LoadPreImportsOrExports(List<Param> ps, List<Action> undo)
        {
            bool issues = Convert.ToInt32(Value(ps, "@Etc")) >= 11000;
            Table headers = TableNamed(issues ? "STK_GoodsExport" : "STK_GoodsImport"), stocks = TableNamed("STK_Stock");
            var set = NewSet(("Id", typeof(int)), ("RptType", typeof(byte)), ("Serial", typeof(int)), ("Date", typeof(DateTime)),
                ("Description", typeof(string)), ("Kind", typeof(byte)), ("StokeName", typeof(string)), ("StokeCode", typeof(string)));
            foreach (var header in headers?.Rows.Where(h => Same(Get(h, "StockId"), Value(ps, "@LevelId")) && Same(Get(h, "T3Id"), Value(ps, "@T3Id"))
                && SerialOf(h) < 1) ?? Enumerable.Empty<Dictionary<string, object>>())
            {
                var stock = stocks?.Rows.FirstOrDefault(r => Same(Get(r, "Id"), Get(header, "StockId")));
                set.Rows.Add(new object[] { Convert.ToInt32(Get(header, "Id")), (byte)(issues ? 1 : 0), 0,
                    Get(header, issues ? "ExportDate" : "UserDate"), Get(header, issues ? "Descript" : "Description"),
                    Convert.ToByte(Get(header, issues ? "GoodsExportKindIndex" : "ImportKindIndex") ?? 0),
                    stock == null ? null : Get(stock, "Name"), stock == null ? null : Get(stock, "Code") });
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// Goods from the table their save fills (usp_STK_Save_Goods): one by @Id, or those of a T3 (with those of no unit,
        /// the organisation's, as the goods classes), a level (@LevelId, the goods' LevelCode) and a parent (@ParentId) as
        /// the BL cache lists them; -100 and -200 (any) filter nothing.
        /// </summary>
        [Procedure("usp_STK_Load_Articles")]
        ProcResult LoadArticles(List<Param> ps, List<Action> undo)
        {
            Table goods = TableNamed("STK_Goods");
            if (goods == null)
            {
                return new ProcResult();
            }
            var where = ps.Where(p => p.Column == "Id").ToList();
            foreach (var (param, column) in new[] { ("LevelId", "LevelCode"), ("ParentId", "ParentId") })
            {
                object v = Value(ps, param);
                if (v != null && Convert.ToInt64(v) > -100)
                {
                    where.Add(new Param { Name = "@" + column, Type = typeof(long), Value = v });
                }
            }
            object unit = Value(ps, "@T3Id");
            var rows = Matching(goods, where).Where(r => unit == null || Convert.ToInt64(unit) == -100 || Get(r, "T3Id") == null
                || Same(Get(r, "T3Id"), ConvertTo(unit, Get(r, "T3Id").GetType()))).ToList();
            return new ProcResult { Sets = { goods.Select(rows) }, RowCount = rows.Count };
        }

        /// <summary>
        /// Goods requests (the table their save fills, USP_STM_Save_ArticleRequest): one by @Id; otherwise the
        /// cartable of @CartableType for user @UserId in T3 @T3Id, not archived unless @IsArchived: the user's own
        /// requests (-1), those waiting for the unit manager (1, not reviewed), for the head of administration (3,
        /// reviewed, not by the head) and for the stock manager (2, reviewed by the head, with a row in a stock the user
        /// manages), of receiver @RecieverId when it is 1 or more; each with its requester's and receiver's names.
        /// </summary>
        [Procedure("USP_STM_LOAD_ArticleRequest")]
        ProcResult LoadArticleRequests(List<Param> ps, List<Action> undo)
        {
            Table requests = TableNamed("STM_ArticleRequest"), rows = TableNamed("STM_ArticleRequestDetail"), stocks = TableNamed("STK_Stock");
            if (requests == null)
            {
                return new ProcResult();
            }
            if (Value(ps, "@Id") != null)
            {
                return WithNames(requests, Matching(requests, ps.Where(p => p.Column == "Id").ToList()).ToList());
            }
            int cartable = Convert.ToInt32(Value(ps, "@CartableType") ?? -1), receiver = Convert.ToInt32(Value(ps, "@RecieverId") ?? -1);
            object user = Value(ps, "@UserId");
            bool Flag(Dictionary<string, object> r, string column) => Get(r, column) is bool b && b;
            bool ManagedByUser(Dictionary<string, object> request) => rows != null && stocks != null && rows.Rows.Any(d => Same(Get(d, "ArticleRequestId"), Get(request, "Id"))
                && stocks.Rows.Any(st => Same(Get(st, "Id"), Get(d, "StockId")) && Same(Get(st, "StockManagerId"), user)));
            var found = requests.Rows.Where(r => Same(Get(r, "T3Id"), Value(ps, "@T3Id")) && Flag(r, "IsArchived") == Convert.ToBoolean(Value(ps, "@IsArchived") ?? false)
                && (receiver < 1 || Same(Get(r, "ReceiverId"), receiver))
                && (cartable == 1 ? !Flag(r, "IsReviewed")
                    : cartable == 3 ? Flag(r, "IsReviewed") && !Flag(r, "IsReviewedBoss")
                    : cartable == 2 ? Flag(r, "IsReviewedBoss") && ManagedByUser(r)
                    : Same(Get(r, "UserId"), user))).ToList();
            return WithNames(requests, found);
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
