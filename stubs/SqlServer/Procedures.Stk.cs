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
            foreach (var good in moves.GroupBy(m => Convert.ToString(goods?.Rows.FirstOrDefault(g => Same(Get(g, "Id"), Get(m.row, "GoodsId"))) is Dictionary<string, object> goodRow ? Get(goodRow, "Code") : Get(m.row, "GoodsId")))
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
        /// the organisation's, as the goods classes), a level (@LevelId, the goods' LevelCode) and a parent (@ParentId, or the
        /// class in @Etc when it is above 0, as Articles.GetByParent sends it with @ParentId -100) as the BL cache lists them;
        /// -100 and -200 (any) filter nothing.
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
            foreach (var (param, column, any) in new[] { ("LevelId", "LevelCode", -100L), ("ParentId", "ParentId", -100L), ("Etc", "ParentId", 0L) })
            {
                object v = Value(ps, param);
                if (v != null && Convert.ToInt64(v) > any)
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

        // Receipts' vouchers, local codes, counting, stagnant goods, the kardex, and the receipt/issue list and its prints.

        /// <summary>Voucher type "سند انبار" (026 DocTypes.STK) and the state of a new voucher, waiting for the accounting manager (DocStateTypes.NeedToConfirmByAccManager).</summary>
        const byte StockVoucher = 5, VoucherForManager = 10;

        /// <summary>
        /// The receipts of the voucher list (GoodsImport.LoadImportsForSaveDoc, @ForSendDoc): unit @T3Id's confirmed
        /// receipts (a serial) without a voucher. Other calls (the BL cache's lists) load by the one-table rule.
        /// </summary>
        [Procedure("usp_STK_Load_GoodsImport")]
        ProcResult LoadGoodsImport(List<Param> ps, List<Action> undo)
        {
            Table imports = TableNamed("STK_GoodsImport");
            if (!(Value(ps, "@ForSendDoc") is bool forDoc && forDoc) || imports == null)
            {
                return Load(imports, ps);
            }
            var found = imports.Rows.Where(r => SameId(Get(r, "T3Id"), Value(ps, "@T3Id")) && SerialOf(r) > 0 && !HasVoucher(r)).ToList();
            return new ProcResult { Sets = { imports.Select(found) }, RowCount = found.Count };
        }

        static bool HasVoucher(Dictionary<string, object> receipt) => IsNumber(Get(receipt, "AccDocId")) && Convert.ToInt64(Get(receipt, "AccDocId")) > 0;

        /// <summary>
        /// Posts receipt @Id (GoodsImport.SendDoc) on the voucher of the receipts of its unit and date in year @ActiveYear,
        /// saved as the voucher editor saves one (usp_ACC_Save_Doc, ACC_DOC and ACC_DOCROW): a stock voucher, a draft for
        /// the accounting manager, naming the receipts it holds as its external rows (ExtSPName, ExtSPintIds); it is made
        /// by the first receipt posted and takes the others while it waits for the manager. Per receipt row of some value
        /// (its quantity times its fee with tax, toll and other costs), the goods' asset account (STK_Goods.AssetAccCode,
        /// else its group's) on the stock's detailed account is debited and its final-value account (EndValueAccCode) on
        /// the provider's is credited, with the quantity. The receipt is marked with the voucher (AccDocId); answers the
        /// voucher's id. A receipt with a voucher is refused, as USP_STK_Save_ImportDocId refuses it, and so is a good
        /// without its accounts.
        /// </summary>
        [Procedure("USP_STK_SAVE_IMPORTDOC")]
        ProcResult SaveImportDoc(List<Param> ps, List<Action> undo)
        {
            Table imports = TableNamed("STK_GoodsImport");
            var receipt = RowById("STK_GoodsImport", Value(ps, "@Id"));
            if (receipt == null)
            {
                return new ProcResult();
            }
            if (HasVoucher(receipt))
            {
                throw new SqlError(50000, " براي اين رسيد پيش از اين سند صادر شده است ");
            }
            var stock = RowById("STK_Stock", Get(receipt, "StockId"));
            var lines = new List<(int code, object t1, double value, double quantity, string detail, bool debit)>();
            foreach (var row in TableNamed("STK_GoodsImportRows")?.Rows.Where(r => SameId(Get(r, "GoodsImportId"), Get(receipt, "Id"))).ToList()
                ?? new List<Dictionary<string, object>>())
            {
                double quantity = Convert.ToDouble(Get(row, "Quantity") ?? 0.0);
                double value = quantity * new[] { "Fee", "tax", "toll", "EtcValue" }.Sum(c => Convert.ToDouble(Get(row, c) ?? 0.0));
                var good = RowById("STK_Goods", Get(row, "GoodsId"));
                if (value <= 0 || good == null)
                {
                    continue;
                }
                int asset = GoodsAccount(good, "AssetAccCode"), final = GoodsAccount(good, "EndValueAccCode");
                if (asset < 1 || final < 1)
                {
                    throw new SqlError(50000, "حساب كالاي " + Get(good, "Code") + " " + Get(good, "Name") + " تعريف نشده است");
                }
                string detail = "رسيد " + SerialOf(receipt) + " كالاي " + Get(good, "Code") + " " + Get(good, "Name");
                lines.Add((asset, Of(stock, "T1Id"), value, quantity, detail, true));
                lines.Add((final, Get(receipt, "ProviderId"), value, quantity, detail, false));
            }
            Table docs = TableNamed("ACC_DOC"), docRows = TableNamed("ACC_DOCROW");
            DateTime date = Get(receipt, "UserDate") as DateTime? ?? DateTime.Now;
            var open = docs?.Rows.FirstOrDefault(v => Same(Get(v, "ExtSPName"), "USP_STK_SAVE_IMPORTDOC") && SameId(Get(v, "T3Id"), Get(receipt, "T3Id"))
                && SameId(Get(v, "Year"), Value(ps, "@ActiveYear")) && SameId(Get(v, "State"), VoucherForManager) && Get(v, "UserDate") is DateTime d && d.Date == date.Date);
            object docId = Of(open, "Id");
            if (open == null)
            {
                docId = Get(SaveDoc(new List<Param>
                {
                    ParamOf("@Id", 0L), ParamOf("@T3Id", Convert.ToInt32(Get(receipt, "T3Id"))), ParamOf("@DocType", StockVoucher), ParamOf("@Detail", "سند رسيدهاي انبار"),
                    ParamOf("@AuditorId", Convert.ToInt32(Value(ps, "@UserId"))), ParamOf("@State", VoucherForManager), ParamOf("@ExtSPName", "USP_STK_SAVE_IMPORTDOC"),
                    ParamOf("@ExtSPintIds", Convert.ToString(Get(receipt, "Id"))), ParamOf("@Year", Convert.ToByte(Value(ps, "@ActiveYear"))), ParamOf("@UserDate", date),
                }, undo).Row, "Id");
            }
            else
            {
                Save("ACC_DOC", docs, new List<Param> { ParamOf("@Id", docId), ParamOf("@ExtSPintIds", Get(open, "ExtSPintIds") + "," + Get(receipt, "Id")) }, undo);
            }
            int rowNo = 1 + (docRows?.Rows.Where(r => SameId(Get(r, "DId"), docId)).Select(r => Convert.ToInt32(Get(r, "RowNo") ?? 0)).DefaultIfEmpty(0).Max() ?? 0);
            foreach (var line in lines.OrderBy(l => !l.debit))
            {
                var row = new List<Param>
                {
                    ParamOf("@Id", 0L), ParamOf("@DId", Convert.ToInt64(docId)), ParamOf("@RowNo", rowNo++), ParamOf("@CodeId", line.code),
                    ParamOf("@Detail", line.detail), ParamOf("@Bed", 0.0), ParamOf("@Bes", 0.0), ParamOf("@NBed", line.debit ? line.value : 0.0),
                    ParamOf("@NBes", line.debit ? 0.0 : line.value), ParamOf("@Quantity", line.quantity),
                };
                if (IsNumber(line.t1) && Convert.ToInt32(line.t1) > 0)
                {
                    row.Add(ParamOf("@T1Id", Convert.ToInt32(line.t1)));
                }
                Save("ACC_DOCROW", docRows, row, undo);
                docRows = TableNamed("ACC_DOCROW");
            }
            Save("STK_GoodsImport", imports, new List<Param> { ParamOf("@Id", Get(receipt, "Id")), ParamOf("@AccDocId", Convert.ToInt64(docId)) }, undo);
            var set = NewSet(("AccDocId", typeof(long)));
            AddRow(set, Convert.ToInt64(docId));
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>The account of a good (a column of STK_Goods), or of the nearest group above it that has one; 0 if none.</summary>
        int GoodsAccount(Dictionary<string, object> good, string column)
        {
            for (var g = good; g != null; g = RowById("STK_Goods", Get(g, "ParentId")))
            {
                if (IsNumber(Get(g, column)) && Convert.ToInt32(Get(g, column)) > 0)
                {
                    return Convert.ToInt32(Get(g, column));
                }
            }
            return 0;
        }

        /// <summary>
        /// The local codes of unit @T3Id (Articles.SaveLocalCodes, a master-detail save): the first call (@Id -100) answers
        /// the unit as the master's Id, the last (@Id -999) closes the list; each other call gives good @Id its local code
        /// @LocalCode, in the goods' own row, which the goods load answers: one per good here, where the database's MERGE on
        /// GoodsId and T3Id keeps one per good and unit.
        /// </summary>
        [Procedure("usp_STK_Save_GoodsLocalCodeList")]
        ProcResult SaveGoodsLocalCodeList(List<Param> ps, List<Action> undo)
        {
            object t3Id = Value(ps, "@T3Id");
            int id = Convert.ToInt32(Value(ps, "@Id"));
            if (!IsNumber(t3Id) || Convert.ToInt32(t3Id) < 1 || id == -999)
            {
                return new ProcResult();
            }
            if (id == -100)
            {
                var set = NewSet(("Id", typeof(int)));
                AddRow(set, Convert.ToInt32(t3Id));
                return new ProcResult { Sets = { set }, RowCount = 1 };
            }
            var good = RowById("STK_Goods", id);
            return good == null ? new ProcResult() : Save("STK_Goods", TableNamed("STK_Goods"),
                new List<Param> { ParamOf("@Id", Get(good, "Id")), new Param { Name = "@LocalCode", Type = typeof(string), Value = Value(ps, "@LocalCode") } }, undo);
        }

        /// <summary>
        /// Starts the count of stock @StockId in year @YY, during the year (@typeform) or at its end (EnumerateData.StartEnumeration),
        /// unless the stock has that count already: a count (STK_EnumerateData, at round 0, its first round dated now) and
        /// its sheet (STK_EnumerateDataRow), a row per good the stock holds or held, by code, with the quantity on hand
        /// (receipts less confirmed issues) as OnSystem. Answers the count as usp_STK_LOAD_EnumerateData does.
        /// </summary>
        [Procedure("usp_STK_SAVE_StartEnumeration")]
        ProcResult SaveStartEnumeration(List<Param> ps, List<Action> undo)
        {
            var stock = RowById("STK_Stock", Value(ps, "@StockId"));
            if (stock == null)
            {
                return new ProcResult();
            }
            bool during = Value(ps, "@typeform") is bool b && b;
            var count = Counts(Get(stock, "Id"), Value(ps, "@YY"), during).FirstOrDefault();
            if (count == null)
            {
                count = Save("STK_EnumerateData", TableNamed("STK_EnumerateData"), new List<Param>
                {
                    ParamOf("@Id", 0), ParamOf("@YY", Convert.ToByte(Value(ps, "@YY"))), ParamOf("@StockId", Convert.ToInt32(Get(stock, "Id"))),
                    ParamOf("@T3Id", Convert.ToInt32(Get(stock, "T3Id"))), ParamOf("@LastEnLevel", (byte)0), ParamOf("@Typenumerate", during),
                    ParamOf("@DateL1", DateTime.Now), ParamOf("@UserId", Convert.ToInt32(Value(ps, "@UserId"))),
                }, undo).Row;
                int rowNo = 1;
                foreach (var good in OnHand(stock).OrderBy(g => Convert.ToString(Of(RowById("STK_Goods", g.Key), "Code"))))
                {
                    Save("STK_EnumerateDataRow", TableNamed("STK_EnumerateDataRow"), new List<Param>
                    {
                        ParamOf("@Id", 0), ParamOf("@EId", Convert.ToInt32(Get(count, "Id"))), ParamOf("@ArtId", good.Key), ParamOf("@QuantityL1", 0.0),
                        ParamOf("@QuantityL2", 0.0), ParamOf("@QuantityL3", 0.0), ParamOf("@RowNo", rowNo++), ParamOf("@OnSystem", good.Value),
                    }, undo);
                }
            }
            return CountsSet(new[] { count });
        }

        /// <summary>Per good of a stock that has a receipt there, the quantity on hand: its receipts less its confirmed issues.</summary>
        Dictionary<int, double> OnHand(Dictionary<string, object> stock) =>
            Movements(new List<Param> { ParamOf("@StockId", Get(stock, "Id")), ParamOf("@T3Id", Get(stock, "T3Id")) })
                .Where(m => m.kind == "I" || m.serial > 0).GroupBy(m => Convert.ToInt32(Get(m.row, "GoodsId")))
                .Where(g => g.Any(m => m.kind == "I")).ToDictionary(g => g.Key, g => g.Sum(m => m.kind == "I" ? m.quantity : -m.quantity));

        /// <summary>The counts of a stock in a year, of one kind (during the year or at its end) unless kind is null.</summary>
        IEnumerable<Dictionary<string, object>> Counts(object stockId, object yy, bool? during) =>
            TableNamed("STK_EnumerateData")?.Rows.Where(c => SameId(Get(c, "StockId"), stockId) && SameId(Get(c, "YY"), yy)
                && (during == null || (Get(c, "Typenumerate") is bool t && t) == during)) ?? Enumerable.Empty<Dictionary<string, object>>();

        /// <summary>
        /// The counts of stock @LevelId in year @Etc (EnumerateData.Load and the count list), of unit @T3Id unless it is
        /// -100, of the kind @typenumerate when it is sent.
        /// </summary>
        [Procedure("usp_STK_LOAD_EnumerateData")]
        ProcResult LoadEnumerateData(List<Param> ps, List<Action> undo)
        {
            long t3Id = Convert.ToInt64(Value(ps, "@T3Id") ?? -100);
            return CountsSet(Counts(Value(ps, "@LevelId"), Value(ps, "@Etc"), Value(ps, "@typenumerate") as bool?)
                .Where(c => t3Id == -100 || SameId(Get(c, "T3Id"), t3Id)));
        }

        /// <summary>
        /// Closes round @Currentlevel of count @Id ("پايان نوبت", EnumerateData.FinalizeLevel): the count moves to the next
        /// round (LastEnLevel + 1), that round dated now with @UserId its enumerator, as the count's start dates its first; a
        /// count no longer at @Currentlevel, or at its last round (3, which the BL refuses before it asks), stays as it is.
        /// Answers the count as usp_STK_LOAD_EnumerateData does.
        /// </summary>
        [Procedure("USP_STK_SAVE_EnumerateDataFinalize")]
        ProcResult SaveEnumerateDataFinalize(List<Param> ps, List<Action> undo)
        {
            var count = RowById("STK_EnumerateData", Value(ps, "@Id"));
            if (count == null)
            {
                return new ProcResult();
            }
            int level = Convert.ToInt32(Get(count, "LastEnLevel") ?? 0) + 1;
            if (level <= 3 && SameId(level - 1, Value(ps, "@Currentlevel")))
            {
                count = Save("STK_EnumerateData", TableNamed("STK_EnumerateData"), new List<Param>
                {
                    ParamOf("@Id", Get(count, "Id")), ParamOf("@LastEnLevel", (byte)level), ParamOf("@DateL" + level, DateTime.Now),
                    ParamOf("@EnumeratorIdL" + level, Convert.ToString(Value(ps, "@UserId"))),
                }, undo).Row;
            }
            return CountsSet(new[] { count });
        }

        /// <summary>
        /// Counts with the columns EnumerateData reads: its stock's code and name, its round (LevelEnum, the last round
        /// closed) and the dates and enumerators of its rounds, 1900-01-01 (the database's date 0, the program's empty date)
        /// for a round not reached.
        /// </summary>
        ProcResult CountsSet(IEnumerable<Dictionary<string, object>> counts)
        {
            var set = NewSet(("Id", typeof(int)), ("StockId", typeof(int)), ("YY", typeof(byte)), ("LastEnLevel", typeof(byte)), ("LevelEnum", typeof(int)),
                ("Typenumerate", typeof(bool)), ("DateL1", typeof(DateTime)), ("DateL2", typeof(DateTime)), ("DateL3", typeof(DateTime)),
                ("Stockcode", typeof(string)), ("Stockname", typeof(string)), ("EnumeratorIdL1", typeof(string)), ("EnumeratorIdL2", typeof(string)),
                ("EnumeratorIdL3", typeof(string)));
            foreach (var c in counts)
            {
                var stock = RowById("STK_Stock", Get(c, "StockId"));
                byte level = Convert.ToByte(Get(c, "LastEnLevel") ?? 0);
                AddRow(set, Get(c, "Id"), Get(c, "StockId"), Convert.ToByte(Get(c, "YY")), level, (int)level, Get(c, "Typenumerate") ?? false,
                    Get(c, "DateL1") ?? new DateTime(1900, 1, 1), Get(c, "DateL2") ?? new DateTime(1900, 1, 1), Get(c, "DateL3") ?? new DateTime(1900, 1, 1),
                    Of(stock, "Code"), Of(stock, "Name"), Get(c, "EnumeratorIdL1"), Get(c, "EnumeratorIdL2"), Get(c, "EnumeratorIdL3"));
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The sheet of count @ParentId (EnumerateDataRow.Load) by row number, with the columns the row reads: its count
        /// (EDId), round (the count's LastEnLevel), unit (the stock's) and the quantity on hand when the count started.
        /// </summary>
        [Procedure("usp_STK_LOAD_EnumerateDataRow")]
        ProcResult LoadEnumerateDataRow(List<Param> ps, List<Action> undo)
        {
            var count = RowById("STK_EnumerateData", Value(ps, "@ParentId"));
            var set = NewSet(("Id", typeof(int)), ("EDId", typeof(int)), ("ArtId", typeof(int)), ("QuantityL1", typeof(double)), ("QuantityL2", typeof(double)),
                ("QuantityL3", typeof(double)), ("RowNo", typeof(int)), ("OnSystem", typeof(double)), ("LastEnLevel", typeof(byte)), ("T3Id", typeof(int)));
            foreach (var r in TableNamed("STK_EnumerateDataRow")?.Rows.Where(r => count != null && SameId(Get(r, "EId"), Get(count, "Id")))
                .OrderBy(r => Convert.ToInt32(Get(r, "RowNo") ?? 0)) ?? Enumerable.Empty<Dictionary<string, object>>())
            {
                AddRow(set, Get(r, "Id"), Get(r, "EId"), Get(r, "ArtId"), Get(r, "QuantityL1"), Get(r, "QuantityL2"), Get(r, "QuantityL3"),
                    Get(r, "RowNo"), Get(r, "OnSystem") ?? 0.0, Convert.ToByte(Get(count, "LastEnLevel") ?? 0), Of(RowById("STK_Stock", Get(count, "StockId")), "T3Id"));
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// Stagnant goods (StagnantAssets.Load): the goods of stock @StockId (below 1: of every stock of unit @T3Id) with some
        /// on hand and no confirmed issue since @FromDate, by stock and code, with their measure, last receipt and last
        /// issue (1900-01-01 and 0 when none).
        /// </summary>
        [Procedure("USP_STM_LOAD_StagnantAssets")]
        ProcResult LoadStagnantAssets(List<Param> ps, List<Action> undo)
        {
            DateTime since = Convert.ToDateTime(Value(ps, "@FromDate"));
            int stockId = Convert.ToInt32(Value(ps, "@StockId") ?? -1);
            var set = NewSet(("RowNum", typeof(int)), ("AssetCode", typeof(long)), ("AssetCodeName", typeof(string)), ("UnitName", typeof(string)),
                ("LastImportDate", typeof(DateTime)), ("LastImportId", typeof(int)), ("LastExportDate", typeof(DateTime)), ("LastExportId", typeof(int)), ("Remain", typeof(int)));
            foreach (var stock in TableNamed("STK_Stock")?.Rows.Where(s => SameId(Get(s, "T3Id"), Value(ps, "@T3Id")) && (stockId < 1 || SameId(Get(s, "Id"), stockId)))
                .ToList() ?? new List<Dictionary<string, object>>())
            {
                var moves = Movements(new List<Param> { ParamOf("@StockId", Get(stock, "Id")), ParamOf("@T3Id", Get(stock, "T3Id")) })
                    .Where(m => m.kind == "I" || m.serial > 0).ToList();
                foreach (var g in moves.GroupBy(m => Convert.ToInt32(Get(m.row, "GoodsId"))).Select(g => (good: RowById("STK_Goods", g.Key), moves: g.ToList()))
                    .Where(g => g.good != null).OrderBy(g => Convert.ToString(Get(g.good, "Code"))))
                {
                    var lastIn = g.moves.Where(m => m.kind == "I").OrderBy(m => m.date).LastOrDefault();
                    var lastOut = g.moves.Where(m => m.kind == "E").OrderBy(m => m.date).LastOrDefault();
                    double remain = g.moves.Sum(m => m.kind == "I" ? m.quantity : -m.quantity);
                    if (remain <= 0 || lastIn.header == null || lastOut.header != null && lastOut.date >= since)
                    {
                        continue;
                    }
                    AddRow(set, set.Rows.Count + 1, Convert.ToInt64(Get(g.good, "Code")), Get(g.good, "Name"),
                        Of(RowById("STK_Measure", Get(g.good, "MeasureId")), "Name"), lastIn.date, Get(lastIn.header, "Id"),
                        lastOut.header == null ? new DateTime(1900, 1, 1) : lastOut.date, lastOut.header == null ? 0 : Get(lastOut.header, "Id"), (int)remain);
                }
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The kardex of good @ArticleId in stock @StockId (ArticleRecycle.LoadRPTData), from its stored receipts and
        /// confirmed issues as USP_STK_RPT_GoodsProcess takes them: first what was on hand before @FromDate (DataKind 0)
        /// when anything was, then each receipt (IEKind 0) and issue (IEKind 1) from @FromDate until before @ToDate by date,
        /// receipts first, with its document (Id, Serial, KindIndex, Date, its voucher DocId), quantity in (IRQ) or out (ERQ),
        /// fee (@WithFee) and provider or receiver (ACC_T1). The documents keep no system date: @BySysDate reads their dates.
        /// </summary>
        [Procedure("usp_STK_RPT_ArticleRecycle")]
        ProcResult RptArticleRecycle(List<Param> ps, List<Action> undo)
        {
            DateTime from = Convert.ToDateTime(Value(ps, "@FromDate")), to = Convert.ToDateTime(Value(ps, "@ToDate"));
            bool withFee = Value(ps, "@WithFee") is bool f && f;
            var stock = RowById("STK_Stock", Value(ps, "@StockId"));
            var set = NewSet(("DataKind", typeof(bool)), ("IEKind", typeof(bool)), ("Id", typeof(long)), ("Serial", typeof(int)), ("KindIndex", typeof(byte)),
                ("Date", typeof(DateTime)), ("SysDate", typeof(DateTime)), ("IRQ", typeof(double)), ("ERQ", typeof(double)), ("DocId", typeof(long)),
                ("Fee", typeof(double)), ("CodeProvider", typeof(string)), ("NameProvider", typeof(string)));
            if (stock == null)
            {
                return new ProcResult { Sets = { set } };
            }
            var moves = Movements(new List<Param> { ParamOf("@StockId", Get(stock, "Id")), ParamOf("@T3Id", Get(stock, "T3Id")), ParamOf("@GoodsId", Value(ps, "@ArticleId")) })
                .Where(m => (m.kind == "I" || m.serial > 0) && m.date < to).ToList();
            double before = moves.Where(m => m.date < from).Sum(m => m.kind == "I" ? m.quantity : -m.quantity);
            if (before != 0)
            {
                AddRow(set, false, false, 0L, 0, (byte)0, from, from, Math.Max(before, 0), Math.Max(-before, 0), 0L, 0.0, null, null);
            }
            foreach (var m in moves.Where(m => m.date >= from).OrderBy(m => m.date).ThenBy(m => m.kind == "E"))
            {
                var party = RowById("ACC_T1", Get(m.header, m.kind == "I" ? "ProviderId" : "ReceiverId"));
                AddRow(set, true, m.kind == "E", Convert.ToInt64(Get(m.header, "Id")), m.serial, Convert.ToByte(m.kindIndex ?? 0), m.date, m.date,
                    m.kind == "I" ? m.quantity : 0, m.kind == "E" ? m.quantity : 0, HasVoucher(m.header) ? Convert.ToInt64(Get(m.header, "AccDocId")) : 0L,
                    withFee ? Convert.ToDouble(Get(m.row, "Fee") ?? 0.0) : 0.0, Of(party, "Code"), Of(party, "Name"));
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// The receipt/issue list for printing (ImportExportListForPrint.LoadRPT; the database's text stands in 062's step
        /// 2.0.6.3): with no @Etc, unit @T3Id's receipts (@isImport) or issues of Solar Hijri year @yy and month @mm and of the
        /// month after, of kind @LevelId unless it is NULL or -100; with @Etc '000' and a year, that year's unconfirmed
        /// receipts (serial 0), newest first. Each with its stock's code and name, its creator and its provider or receiver.
        /// </summary>
        [Procedure("USP_STK_Load_IorE_List")]
        ProcResult LoadImportsOrExportsList(List<Param> ps, List<Action> undo)
        {
            string etc = Value(ps, "@Etc") == null ? null : Convert.ToString(Value(ps, "@Etc"));
            bool issues = etc == null && !(Value(ps, "@isImport") is bool imp && imp);
            Table headers = TableNamed(issues ? "STK_GoodsExport" : "STK_GoodsImport");
            var set = NewSet(("id", typeof(int)), ("serial", typeof(int)), ("date", typeof(DateTime)), ("description", typeof(string)), ("creatorName", typeof(string)),
                ("recieverOrProviderName", typeof(string)), ("recieverOrProviderCode", typeof(string)), ("kind", typeof(byte)), ("stokeName", typeof(string)),
                ("stokeCode", typeof(string)), ("rptType", typeof(bool)));
            if (headers == null || etc != null && !(etc.Length > 3 && etc.StartsWith("000")))
            {
                return new ProcResult { Sets = { set } };
            }
            var calendar = new System.Globalization.PersianCalendar();
            int kind = Convert.ToInt32(Value(ps, "@LevelId") ?? -100);
            (int, int) MonthOf(object date) => date is DateTime d ? (calendar.GetYear(d) % 100, calendar.GetMonth(d)) : (-1, -1);
            var months = new List<(int, int)>();
            if (etc == null)
            {
                int yy = Convert.ToInt32(Value(ps, "@yy")), mm = Convert.ToInt32(Value(ps, "@mm"));
                months.Add((yy, mm));
                months.Add(mm == 12 ? (yy + 1, 1) : (yy, mm + 1));
            }
            string dateColumn = issues ? "ExportDate" : "UserDate", kindColumn = issues ? "GoodsExportKindIndex" : "ImportKindIndex";
            var found = headers.Rows.Where(h => SameId(Get(h, "T3Id"), Value(ps, "@T3Id")) && (kind == -100 || SameId(Get(h, kindColumn), kind))
                && (etc == null ? months.Contains(MonthOf(Get(h, dateColumn))) : MonthOf(Get(h, dateColumn)).Item1 == int.Parse(etc.Substring(3)) && SerialOf(h) == 0));
            foreach (var h in etc == null ? found : found.OrderByDescending(h => Get(h, dateColumn)))
            {
                var stock = RowById("STK_Stock", Get(h, "StockId"));
                var creator = RowById("ORG_PERSONNEL", Get(h, "UserId"));
                var party = RowById("ACC_T1", Get(h, issues ? "ReceiverId" : "ProviderId"));
                AddRow(set, Convert.ToInt32(Get(h, "Id")), SerialOf(h), Get(h, dateColumn), Get(h, issues ? "Descript" : "Description"),
                    creator == null ? null : (Of(creator, "FirstName") + " " + Of(creator, "LastName")).Trim(), Of(party, "Name"), Of(party, "Code"),
                    Convert.ToByte(Get(h, kindColumn) ?? 0), Of(stock, "Name"), Of(stock, "Code"), issues);
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>The printed receipts (Import.LoadRPTImportData): receipt @Id, or with @Id -100 those @IdList names ("12,15"), a line per row.</summary>
        [Procedure("USP_STK_Load_RPTImportById")]
        ProcResult LoadRptImportById(List<Param> ps, List<Action> undo) => PrintedRows(ps, false);

        /// <summary>The printed issues (Export.LoadRPTExportData): issue @Id, or with @Id -100 those @IdList names, a line per row.</summary>
        [Procedure("USP_STK_Load_RPT_ExportById")]
        ProcResult LoadRptExportById(List<Param> ps, List<Action> undo) => PrintedRows(ps, true);

        /// <summary>
        /// The lines of the receipts or issues asked, document by document, with the columns Import and Export read: the
        /// document (id, serial, kind, date, description), its stock and provider or receiver, each row's good (code, name,
        /// local code, measure), quantity and fee (a receipt's with its tax, toll and other costs as its total fee).
        /// </summary>
        ProcResult PrintedRows(List<Param> ps, bool issues)
        {
            var ids = Convert.ToInt64(Value(ps, "@Id") ?? -100) == -100
                ? ((Value(ps, "@IdList") as string) ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Select(long.Parse).ToList()
                : new List<long> { Convert.ToInt64(Value(ps, "@Id")) };
            string rowsTable = issues ? "STK_GoodsExportRows" : "STK_GoodsImportRows", idColumn = issues ? "GoodsExportId" : "GoodsImportId";
            var set = NewSet(("id", typeof(int)), ("t3Id", typeof(int)), ("serial", typeof(int)), (issues ? "exportKind" : "improtKind", typeof(byte)),
                ("date", typeof(DateTime)), (issues ? "exportDetail" : "importDetail", typeof(string)), ("rowDescription", typeof(string)), ("stockName", typeof(string)),
                ("stockCode", typeof(string)), (issues ? "receiverName" : "providerName", typeof(string)), ("receiverCode", typeof(string)), ("goodsCode", typeof(string)),
                ("goodsName", typeof(string)), ("articleLocalCode", typeof(string)), ("measureName", typeof(string)), (issues ? "quantity" : "receiverQuantity", typeof(double)),
                ("fee", typeof(double)), ("totalFee", typeof(double)));
            foreach (var h in ids.Select(id => RowById(issues ? "STK_GoodsExport" : "STK_GoodsImport", id)).Where(h => h != null))
            {
                var stock = RowById("STK_Stock", Get(h, "StockId"));
                var party = RowById("ACC_T1", Get(h, issues ? "ReceiverId" : "ProviderId"));
                foreach (var r in TableNamed(rowsTable)?.Rows.Where(r => SameId(Get(r, idColumn), Get(h, "Id"))).ToList() ?? new List<Dictionary<string, object>>())
                {
                    var good = RowById("STK_Goods", Get(r, "GoodsId"));
                    double fee = Convert.ToDouble(Get(r, "Fee") ?? 0.0);
                    AddRow(set, Convert.ToInt32(Get(h, "Id")), Get(h, "T3Id"), SerialOf(h), Convert.ToByte(Get(h, issues ? "GoodsExportKindIndex" : "ImportKindIndex") ?? 0),
                        Get(h, issues ? "ExportDate" : "UserDate"), Get(h, issues ? "Descript" : "Description"), Get(r, issues ? "Descript" : "RowDescription"),
                        Of(stock, "Name"), Of(stock, "Code"), Of(party, "Name"), Of(party, "Code"), Of(good, "Code"), Of(good, "Name"), Of(good, "LocalCode"),
                        Of(RowById("STK_Measure", Of(good, "MeasureId")), "Name") ?? "عدد", Convert.ToDouble(Get(r, "Quantity") ?? 0.0), fee,
                        fee + new[] { "tax", "toll", "EtcValue" }.Sum(c => Convert.ToDouble(Get(r, c) ?? 0.0)));
                }
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>Adds a row to a result set, each value as its column's type (the TDS answer writes each as its column).</summary>
        static void AddRow(ResultSet set, params object[] values) => set.Rows.Add(values.Select((v, i) => ConvertTo(v, set.Columns[i].Type)).ToArray());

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

        // Receipts numbered as the database numbers them (usp_STK_Save_GoodsImport, usp_STK_Save_ChangePreToImport) and goods
        // coded by the system (usp_STK_Save_Goods).

        /// <summary>
        /// A receipt's header (GoodsImport.Save), as the database's text in 062's step 2.0.6.3 saves it. A new receipt takes the
        /// next serial of its unit, stock, kind and year and the next OrderSerial of its unit only when @SetSerial asks (its
        /// default); else, as the receipt editor saves every receipt, it is a pre-receipt, serial 0, until it is confirmed. It
        /// is dated as created now, by @UserId. A new opening receipt (kind 1) is the stock's last opening receipt again, the
        /// last without a voucher first, when the stock has one. A stored receipt keeps its serial, stock, kind and dates: only
        /// its voucher (@AccDocId) is saved, or else its description, dealer, warehousing person, order, process report,
        /// provider and (when sent) receiver; it is refused once it has a voucher or is priced (State above 0). With
        /// @ForChagePreToImport a pre-receipt is confirmed (ConfirmReceipt) with the dealer, warehousing person, order, report,
        /// provider and stock sent. Answers its Id, Serial, UserDate and CreateDate (a confirmation the whole receipt).
        /// </summary>
        [Procedure("usp_STK_Save_GoodsImport")]
        ProcResult SaveGoodsImport(List<Param> ps, List<Action> undo)
        {
            Table imports = TableNamed("STK_GoodsImport");
            var stored = RowById("STK_GoodsImport", Value(ps, "@Id"));
            bool Given(Param p) => p.Value != null && !(IsNumber(p.Value) && Convert.ToDecimal(p.Value) < 1);
            if (Value(ps, "@ForChagePreToImport") is bool confirm && confirm)
            {
                var changes = ps.Where(p => new[] { "DealerId", "WareHousingId", "PurchaseOrderId", "ProcessReport", "ProviderId", "StockId" }.Contains(p.Column) && Given(p));
                return stored == null ? new ProcResult() : ConfirmReceipt(stored, changes.ToList(), undo);
            }
            bool opening = Convert.ToInt32(Value(ps, "@ImportKindIndex") ?? 0) == 1;
            if (stored == null && opening && Convert.ToInt64(Value(ps, "@Id") ?? 0) < 1)
            {
                var openings = imports?.Rows.Where(r => SameId(Get(r, "ImportKindIndex"), 1) && SameId(Get(r, "T3Id"), Value(ps, "@T3Id"))
                    && SameId(Get(r, "StockId"), Value(ps, "@StockId"))).OrderBy(r => Convert.ToInt64(Get(r, "Id"))).ToList();
                stored = openings?.LastOrDefault(r => !HasVoucher(r)) ?? openings?.LastOrDefault();
            }
            var set = NewSet(("Id", typeof(int)), ("Serial", typeof(int)), ("UserDate", typeof(DateTime)), ("CreateDate", typeof(DateTime)));
            if (stored != null)
            {
                if (HasVoucher(stored))
                {
                    throw new SqlError(50000, opening ? "براي اين انبار پيش از اين، رسيد ابتداي دوره (سوابق کالا) صادر و براي آن سند ثبت شده است. ثبت بيش از يک رسيد ابتداي دوره مجاز نيست"
                        : "براي اين رسيد سند صادر شده است و قابل ويرايش نيست");
                }
                if (Convert.ToInt32(Get(stored, "State") ?? 0) > 0)
                {
                    throw new SqlError(50000, opening ? "براي اين انبار پيش از اين، رسيد ابتداي دوره (سوابق کالا) صادر و از مرحله نرخ گذاري گذشته و قابل ويرايش نيست"
                        : "اين رسيد از مرحله نرخ گذاري گذشته است و قابل ويرايش نيست ");
                }
                var changes = Given(ps.FirstOrDefault(p => p.Column == "AccDocId") ?? new Param()) ? ps.Where(p => p.Column == "AccDocId")
                    : ps.Where(p => new[] { "Description", "DealerId", "WareHousingId", "PurchaseOrderId", "ProcessReport", "ProviderId" }.Contains(p.Column)
                        || p.Column == "ReceiverId" && Given(p));
                Save("STK_GoodsImport", imports, changes.Append(Typed("@Id", imports.Column("Id").Type, Get(stored, "Id"))).ToList(), undo);
                AddRow(set, Get(stored, "Id"), SerialOf(stored), Get(stored, "UserDate"), Get(stored, "createDate"));
                return new ProcResult { Sets = { set }, RowCount = 1 };
            }
            var receipt = ps.Where(p => !new[] { "Serial", "ForChagePreToImport", "SetSerial", "SelectAndReturn" }.Contains(p.Column)).ToList();
            var key = receipt.ToDictionary(p => p.Column, p => p.Value, StringComparer.OrdinalIgnoreCase);
            bool numbered = !(Value(ps, "@SetSerial") is bool serial) || serial;
            receipt.AddRange(new[] { Typed("@Serial", typeof(int), numbered ? NextReceiptSerial(key) : 0), Typed("@OrderSerial", typeof(int), numbered ? NextOrderSerial(key) : 0),
                ParamOf("@createDate", DateTime.Now), Typed("@CreatorId", typeof(int), Value(ps, "@UserId")) });
            var saved = Save("STK_GoodsImport", imports, receipt, undo).Row;
            AddRow(set, Get(saved, "Id"), SerialOf(saved), Get(saved, "UserDate"), Get(saved, "createDate"));
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// Confirms pre-receipt @ImpId from the list of unconfirmed receipts (GoodsImport.SavePreImportAsImport) as the receipt's
        /// own save confirms one (usp_STK_Save_GoodsImport with @ForChagePreToImport, to which SavePreImportAsImport's other
        /// form sends the user confirming, @UserId, as the receipt's warehousing person): it takes its number and so leaves the
        /// list. Answers the receipt.
        /// </summary>
        [Procedure("usp_STK_Save_ChangePreToImport")]
        ProcResult SaveChangePreToImport(List<Param> ps, List<Action> undo)
        {
            var receipt = RowById("STK_GoodsImport", Value(ps, "@ImpId"));
            return receipt == null ? new ProcResult() : ConfirmReceipt(receipt, new List<Param> { Typed("@WareHousingId", typeof(int), Value(ps, "@UserId")) }, undo);
        }

        /// <summary>
        /// A pre-receipt (serial 0) confirmed with the changes given: the next serial of its unit, stock, kind and year, the next
        /// OrderSerial of its unit, created now, priced (State 1) when it is a move between stocks (kind 6; a return's state
        /// comes from a function the tree does not hold, 0 here). A receipt with a serial stays as it is. Answers the receipt.
        /// </summary>
        ProcResult ConfirmReceipt(Dictionary<string, object> receipt, List<Param> changes, List<Action> undo)
        {
            Table imports = TableNamed("STK_GoodsImport");
            if (SerialOf(receipt) < 1)
            {
                var key = new Dictionary<string, object>(receipt, StringComparer.OrdinalIgnoreCase);
                changes.ForEach(p => key[p.Column] = p.Value);
                changes.AddRange(new[] { Typed("@Id", imports.Column("Id").Type, Get(receipt, "Id")), Typed("@Serial", typeof(int), NextReceiptSerial(key)),
                    Typed("@OrderSerial", typeof(int), NextOrderSerial(key)), ParamOf("@createDate", DateTime.Now),
                    Typed("@State", typeof(byte), SameId(Get(receipt, "ImportKindIndex"), 6) ? 1 : 0) });
                Save("STK_GoodsImport", imports, changes, undo);
            }
            return new ProcResult { Sets = { imports.Select(new[] { receipt }) }, RowCount = 1 };
        }

        /// <summary>The serial after the highest of the receipts of a receipt's unit, stock, kind and year.</summary>
        int NextReceiptSerial(Dictionary<string, object> receipt) => 1 + (TableNamed("STK_GoodsImport")?.Rows
            .Where(r => new[] { "T3Id", "StockId", "ImportKindIndex", "YY" }.All(c => SameId(Get(r, c), Get(receipt, c)))).Select(SerialOf).DefaultIfEmpty(0).Max() ?? 0);

        /// <summary>The OrderSerial after the highest of the receipts of a receipt's unit.</summary>
        int NextOrderSerial(Dictionary<string, object> receipt) => 1 + (TableNamed("STK_GoodsImport")?.Rows
            .Where(r => SameId(Get(r, "T3Id"), Get(receipt, "T3Id"))).Select(r => Convert.ToInt32(Get(r, "OrderSerial") ?? 0)).DefaultIfEmpty(0).Max() ?? 0);

        /// <summary>
        /// Goods saved by the one-table rule, but goods sent without a code (Articles.Save sends none when the goods editor's
        /// "کد: سيستمي" is ticked, as it is for new goods) keep their stored code or, new, take the system's: the next code of
        /// their class (@ParentId, none for a first-level class) of the length of their level (@CodeLen), the class's code
        /// followed by the number after the highest of its codes of that length, zero-padded (1010101 gives 101010100001).
        /// </summary>
        [Procedure("usp_STK_Save_Goods")]
        ProcResult SaveGoods(List<Param> ps, List<Action> undo)
        {
            Table goods = TableNamed("STK_Goods");
            string prefix = Of(RowById("STK_Goods", Value(ps, "@ParentId")), "Code") as string ?? "";
            int length = Convert.ToInt32(Value(ps, "@CodeLen") ?? 0);
            object code = Of(RowById("STK_Goods", Value(ps, "@Id")), "Code");
            if (Value(ps, "@Code") == null && (code != null || length > prefix.Length))
            {
                code = code ?? prefix + (1 + (goods?.Rows.Select(g => Get(g, "Code") as string).Where(c => c != null && c.Length == length && c.StartsWith(prefix))
                    .Select(c => long.TryParse(c.Substring(prefix.Length), out long n) ? n : 0).DefaultIfEmpty(0).Max() ?? 0)).ToString().PadLeft(length - prefix.Length, '0');
                ps = ps.Where(p => p.Column != "Code").Append(Typed("@Code", typeof(string), code)).ToList();
            }
            return Save("STK_Goods", goods, ps, undo);
        }

        // The search dialog's searches of the stock pickers (SearchHelper.DoSearch: the text typed as @Code, @Name, ...).

        /// <summary>
        /// The goods search (Articles.DoSearch), as the database's text in 064's update 4026 does it: nothing without a unit
        /// (@T3Id below 1); else the goods of the levels in @LevelSelector (the goods pickers send "0", the goods themselves,
        /// the class picker "1,2,3") whose name or English name starts with @Name, code with @Code, note with @Note; only the
        /// active ones when @ETC1 is not 0 (@ETC2 when @Etc4 is sent: the arguments come one later then). Answers their
        /// codes (code) by code, which Articles.ConvertFromSearchResult looks up. Its goods of a stock (@ETC3) with some left
        /// (@ETC2) no caller asks for: they all send 0.
        /// </summary>
        [Procedure("Usp_STK_SearchGoods")]
        ProcResult SearchGoods(List<Param> ps, List<Action> undo)
        {
            Table goods = TableNamed("STK_Goods");
            if (goods == null || Convert.ToInt32(Value(ps, "@T3Id") ?? -1) < 1)
            {
                return new ProcResult();
            }
            bool activeOnly = Convert.ToInt32(Value(ps, Value(ps, "@Etc4") == null ? "@ETC1" : "@ETC2") ?? 0) != 0;
            Func<Dictionary<string, object>, object> level = r => Get(r, "LevelCode");
            var set = NewSet(("code", typeof(string)));
            foreach (var code in Found(goods.Rows, ps, null, level)
                .Union(Found(goods.Rows, ps, (r, field) => string.Equals(field, "Name", StringComparison.OrdinalIgnoreCase) ? Get(r, "NameEN") : null, level))
                .Where(r => !activeOnly || Get(r, "Active") is bool active && active).Select(r => Convert.ToString(Get(r, "Code"))).OrderBy(c => c.Length).ThenBy(c => c))
            {
                AddRow(set, code);
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>The providers' search (Providers' DoSearch): unit @T3Id's providers whose @Code or @Name starts with the text typed.</summary>
        [Procedure("Usp_STK_SearchProvider")]
        ProcResult SearchProvider(List<Param> ps, List<Action> undo) => UnitsFound(TableNamed("STK_Provider"), ps);

        /// <summary>The stocks' search (Stock.DoSearch): unit @T3Id's stocks whose @Code or @Name starts with the text typed.</summary>
        [Procedure("Usp_STK_SearchStock")]
        ProcResult SearchStock(List<Param> ps, List<Action> undo) => UnitsFound(TableNamed("STK_Stock"), ps);

        /// <summary>The rows of unit @T3Id that a search finds (Found, valueOf as it takes it), with their columns, which the type's converter reads.</summary>
        ProcResult UnitsFound(Table table, List<Param> ps, Func<Dictionary<string, object>, string, object> valueOf = null) =>
            Rows(table, Found(table?.Rows.Where(r => SameId(Get(r, "T3Id"), Value(ps, "@T3Id"))) ?? Enumerable.Empty<Dictionary<string, object>>(), ps, valueOf));
    }
}
