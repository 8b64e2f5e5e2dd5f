// Stands in for the database's goods-request and purchase (STM) procedures that do more than the one-table rule (see
// Procedures.cs); the request cartable itself is in Procedures.Stk.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// The rows of request @ArticleRequestId (the table USP_STM_Save_ArticleRequestDetail fills), whoever asks (@UserId,
        /// @CartableType), by id and numbered (RowNum), each with its good's code and name (AssetCode, AssetCodeName), its
        /// unit (MeasureUnitId and the measure's UnitName), its stock's name, the good's quantity on hand in that stock
        /// (Inventory: its receipts less its confirmed issues in the stock's unit), what the request's issues gave of it
        /// (ReadyNoDelivered while the issue has no serial, ReadyDelevered once it has) and what its purchase requests ask:
        /// not ordered yet (RequestWithoutPurchaseQuantity), ordered and not received (PurchaseWithoutImportQuantity) and
        /// received by the stock's receipts (ImportQuantity).
        /// </summary>
        [Procedure("USP_STM_LOAD_ArticleRequestDetail")]
        ProcResult LoadArticleRequestDetail(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("STM_ArticleRequestDetail");
            if (rows == null)
            {
                return new ProcResult();
            }
            Table issueRows = TableNamed("STK_GoodsExportRows"), purchases = TableNamed("STM_PurchaseRequestDetail"), receiptRows = TableNamed("STK_GoodsImportRows");
            object request = Value(ps, "@ArticleRequestId");
            var found = rows.Rows.Where(r => SameNumber(Get(r, "ArticleRequestId"), request))
                .OrderBy(r => Convert.ToInt64(Get(r, "Id"))).ToList();
            var set = rows.Select(found);
            var extra = NewSet(("RowNum", typeof(int)), ("MeasureUnitId", typeof(short)), ("AssetCode", typeof(string)), ("AssetCodeName", typeof(string)),
                ("UnitName", typeof(string)), ("StockName", typeof(string)), ("Inventory", typeof(double)), ("ReadyNoDelivered", typeof(double)),
                ("ReadyDelevered", typeof(double)), ("RequestWithoutPurchaseQuantity", typeof(double)), ("PurchaseWithoutImportQuantity", typeof(double)),
                ("ImportQuantity", typeof(double)));
            set.Columns.AddRange(extra.Columns);
            for (int i = 0; i < found.Count; i++)
            {
                var row = found[i];
                var good = RowById("STK_Goods", Get(row, "ArticleId"));
                var stock = RowById("STK_Stock", Get(row, "StockId"));
                double onHand = stock == null ? 0 : Movements(new List<Param>
                {
                    new Param { Name = "@StockId", Type = typeof(int), Value = Get(stock, "Id") },
                    new Param { Name = "@T3Id", Type = typeof(int), Value = Get(stock, "T3Id") },
                    new Param { Name = "@GoodsId", Type = typeof(int), Value = Get(row, "ArticleId") },
                }).Where(m => m.kind == "I" || m.serial > 0).Sum(m => m.kind == "I" ? m.quantity : -m.quantity);
                var given = (issueRows?.Rows ?? new List<Dictionary<string, object>>()).Where(r => SameNumber(Get(r, "ArticleRequestDetailId"), Get(row, "Id")))
                    .Select(r => (quantity: Convert.ToDouble(Get(r, "Quantity") ?? 0.0), serial: SerialOf(RowById("STK_GoodsExport", Get(r, "GoodsExportId")) ?? new Dictionary<string, object>())))
                    .ToList();
                var asked = (purchases?.Rows ?? new List<Dictionary<string, object>>()).Where(r => SameNumber(Get(r, "ArticleRequestDetailId"), Get(row, "Id")))
                    .Select(r => (quantity: Convert.ToDouble(Get(r, "Quantity") ?? 0.0), ordered: Convert.ToInt64(Get(r, "PurchaseOrderId") ?? 0) > 0,
                        received: (receiptRows?.Rows ?? new List<Dictionary<string, object>>()).Where(i => SameNumber(Get(i, "PurchaseRequestDetailId"), Get(r, "Id")))
                            .Sum(i => Convert.ToDouble(Get(i, "Quantity") ?? 0.0)))).ToList();
                set.Rows[i] = set.Rows[i].Concat(new object[]
                {
                    i + 1, ConvertTo(Get(row, "UnitId"), typeof(short)), good == null ? null : Get(good, "Code"), good == null ? null : Get(good, "Name"),
                    RowById("STK_Measure", Get(row, "UnitId")) is Dictionary<string, object> unit ? Get(unit, "Name") : null, stock == null ? null : Get(stock, "Name"),
                    onHand, given.Where(g => g.serial < 1).Sum(g => g.quantity), given.Where(g => g.serial > 0).Sum(g => g.quantity),
                    asked.Where(a => !a.ordered).Sum(a => a.quantity), asked.Where(a => a.ordered).Sum(a => Math.Max(0, a.quantity - a.received)), asked.Sum(a => a.received),
                }).ToArray();
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>
        /// Saves a purchase request (STM_PurchaseRequest) as the one-table rule does, dating it: CreateDate when it is made,
        /// LstEditDate on each save, which the BL reads back.
        /// </summary>
        [Procedure("USP_STM_Save_PurchaseRequest")]
        ProcResult SavePurchaseRequest(List<Param> ps, List<Action> undo)
        {
            var dated = ps.ToList();
            dated.Add(new Param { Name = "@LstEditDate", Type = typeof(DateTime), Value = DateTime.Now });
            if (!IsNumber(Value(ps, "@Id")) || Convert.ToInt64(Value(ps, "@Id")) < 1)
            {
                dated.Add(new Param { Name = "@CreateDate", Type = typeof(DateTime), Value = DateTime.Now });
            }
            return Save("STM_PurchaseRequest", TableNamed("STM_PurchaseRequest"), dated, undo);
        }

        /// <summary>
        /// Purchase requests (or orders, USP_STM_LOAD_PurchaseOrder): one by @Id; otherwise those of unit @T3Id made from
        /// @FromDate to @ToDate (by day), of stock @StockId (-1: every stock) and of kind @TypeIndex when sent; numbered
        /// (RowNum), with their maker's name (CreateName) and their provider's (ProviderName).
        /// </summary>
        [Procedure("USP_STM_LOAD_PurchaseRequest")]
        ProcResult LoadPurchaseRequests(List<Param> ps, List<Action> undo) => LoadPurchases(TableNamed("STM_PurchaseRequest"), ps);

        [Procedure("USP_STM_LOAD_PurchaseOrder")]
        ProcResult LoadPurchaseOrders(List<Param> ps, List<Action> undo) => LoadPurchases(TableNamed("STM_PurchaseOrder"), ps);

        ProcResult LoadPurchases(Table requests, List<Param> ps)
        {
            if (requests == null)
            {
                return new ProcResult();
            }
            IEnumerable<Dictionary<string, object>> found;
            if (Value(ps, "@Id") != null)
            {
                found = requests.Rows.Where(r => SameNumber(Get(r, "Id"), Value(ps, "@Id")));
            }
            else
            {
                object stock = Value(ps, "@StockId"), kind = Value(ps, "@TypeIndex");
                DateTime from = Convert.ToDateTime(Value(ps, "@FromDate") ?? DateTime.MinValue).Date, to = Convert.ToDateTime(Value(ps, "@ToDate") ?? DateTime.MaxValue).Date;
                found = requests.Rows.Where(r => SameNumber(Get(r, "T3Id"), Value(ps, "@T3Id")) && (Convert.ToInt32(stock ?? -1) == -1 || SameNumber(Get(r, "StockId"), stock))
                    && (kind == null || SameNumber(Get(r, "TypeIndex"), kind)) && Get(r, "CreateDate") is DateTime made && made.Date >= from && made.Date <= to);
            }
            var list = found.OrderBy(r => Convert.ToInt64(Get(r, "Id"))).ToList();
            var set = requests.Select(list);
            set.Columns.AddRange(NewSet(("RowNum", typeof(int)), ("CreateName", typeof(string)), ("ProviderName", typeof(string))).Columns);
            for (int i = 0; i < list.Count; i++)
            {
                set.Rows[i] = set.Rows[i].Concat(new object[] { i + 1, FullNameOf(Get(list[i], "UserId")), Of(RowById("ACC_T1", Get(list[i], "ProviderId")), "Name") }).ToArray();
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>Goods requests (USP_STM_LOAD_ArticleRequest) with the names of their requester (UserName) and receiver (ReceiverName).</summary>
        ProcResult WithNames(Table requests, List<Dictionary<string, object>> found)
        {
            var set = requests.Select(found);
            set.Columns.AddRange(NewSet(("UserName", typeof(string)), ("ReceiverName", typeof(string))).Columns);
            for (int i = 0; i < found.Count; i++)
            {
                set.Rows[i] = set.Rows[i].Concat(new object[] { FullNameOf(Get(found[i], "UserId")), FullNameOf(Get(found[i], "ReceiverId")) }).ToArray();
            }
            return new ProcResult { Sets = { set }, RowCount = found.Count };
        }

        /// <summary>
        /// A document saved from the stock manager's screen or the purchase-receipt screen is one of the stock, in the table
        /// and columns its editor's save fills, dated on the server's day in year @YYYY. An issue (@KindIndex 200 and up) is
        /// an unconfirmed issue (STK_GoodsExport) of kind @KindIndex % 100 (200: consumption), its receiver the detailed
        /// account (T1Id) of the receiving person @ReceiverId. A receipt (STK_GoodsImport) is of kind @KindIndex % 100 (100:
        /// purchase, 114: direct delivery) from the provider's detailed account @ProviderT1Id: a new direct delivery is
        /// confirmed at save (the client names its maker as confirmer), with the next serial of its stock, unit, kind and
        /// year as usp_STK_Save_GoodsImport numbers one; a purchase waits for the stock's confirmation as the receipt editor's
        /// pre-receipts do (serial 0). Answers its Id, CreateDate, UserDate and PublicSerial (its serial, none unconfirmed).
        /// </summary>
        [Procedure("USP_STM_Save_ImportAndExport")]
        ProcResult SaveImportAndExport(List<Param> ps, List<Action> undo)
        {
            int kind = Convert.ToInt32(Value(ps, "@KindIndex") ?? 0);
            DateTime today = TableNamed("PUB_GETPUBSPECV2")?.Rows.Select(r => Get(r, "Date")).OfType<DateTime>().FirstOrDefault() is DateTime d && d > DateTime.MinValue ? d.Date : DateTime.Today;
            if (kind < 200)
            {
                Table imports = TableNamed("STK_GoodsImport");
                int yy = Convert.ToInt32(Value(ps, "@YYYY")) % 100;
                var receipt = new List<Param>
                {
                    Typed("@Id", typeof(int), Value(ps, "@Id")), Typed("@StockId", typeof(int), Value(ps, "@StockId")), Typed("@T3Id", typeof(int), Value(ps, "@T3Id")),
                    Typed("@ImportKindIndex", typeof(byte), kind % 100), Typed("@Description", typeof(string), Value(ps, "@Description")),
                    Typed("@UserDate", typeof(DateTime), today), Typed("@YY", typeof(byte), yy), Typed("@MM", typeof(byte), new System.Globalization.PersianCalendar().GetMonth(today)),
                    Typed("@ProviderId", typeof(int), Convert.ToDouble(Value(ps, "@ProviderT1Id") ?? 0.0) > 0 ? Value(ps, "@ProviderT1Id") : -1), Typed("@UserId", typeof(int), Value(ps, "@UserId")),
                };
                if (Convert.ToInt64(Value(ps, "@Id") ?? 0) < 1)
                {
                    receipt.Add(Typed("@Serial", typeof(int), kind != 114 ? 0 : 1 + (imports?.Rows.Where(r => SameNumber(Get(r, "StockId"), Value(ps, "@StockId"))
                        && SameNumber(Get(r, "T3Id"), Value(ps, "@T3Id")) && SameNumber(Get(r, "ImportKindIndex"), kind % 100) && SameNumber(Get(r, "YY"), yy))
                        .Select(SerialOf).DefaultIfEmpty(0).Max() ?? 0)));
                }
                return Answered(Save("STK_GoodsImport", imports, receipt, undo).Row, today);
            }
            var header = new List<Param>
            {
                Typed("@Id", typeof(int), Value(ps, "@Id")), Typed("@StockId", typeof(int), Value(ps, "@StockId")), Typed("@T3Id", typeof(int), Value(ps, "@T3Id")),
                Typed("@GoodsExportKindIndex", typeof(byte), kind % 100), Typed("@Descript", typeof(string), Value(ps, "@Description")),
                Typed("@ExportDate", typeof(DateTime), today), Typed("@YY", typeof(byte), Convert.ToInt32(Value(ps, "@YYYY")) % 100),
                Typed("@ReceiverId", typeof(int), Of(RowById("ORG_PERSONNEL", Value(ps, "@ReceiverId")), "T1Id") is object t1 && Convert.ToInt32(t1) > 0 ? t1 : -1),
                Typed("@UserId", typeof(int), Value(ps, "@UserId")),
            };
            header.AddRange(new[] { "@ToT3Id", "@ProjectId", "@OrgUnitId", "@StkIdForMidType6", "@StkIdForDisType6" }.Select(n => Typed(n, typeof(int), -1)));
            return Answered(Save("STK_GoodsExport", TableNamed("STK_GoodsExport"), header, undo).Row, today);
        }

        /// <summary>What the save of a document answers: its Id, CreateDate and UserDate (the day) and PublicSerial (its serial).</summary>
        static ProcResult Answered(Dictionary<string, object> saved, DateTime day)
        {
            var set = NewSet(("Id", typeof(int)), ("CreateDate", typeof(DateTime)), ("UserDate", typeof(DateTime)), ("PublicSerial", typeof(int)));
            set.Rows.Add(new object[] { Get(saved, "Id"), day, day, SerialOf(saved) });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// A row of a receipt (@IsImoprt) is a row of the stock's receipt (STK_GoodsImportRows, the receipt editor's columns, its
        /// fee given where the stock prices its receipts), a row of an issue one of the stock's issue (STK_GoodsExportRows, the
        /// issue editor's columns); each keeps the purchase request row it receives (@PurchaseRequestDetailId), an issue's row
        /// also the request row it gives (@ArticleRequestDetailId).
        /// </summary>
        [Procedure("USP_STM_Save_ImportAndExportRow")]
        ProcResult SaveImportAndExportRow(List<Param> ps, List<Action> undo)
        {
            if (Convert.ToBoolean(Value(ps, "@IsImoprt") ?? true))
            {
                return Save("STK_GoodsImportRows", TableNamed("STK_GoodsImportRows"), new List<Param>
                {
                    Typed("@Id", typeof(long), Value(ps, "@Id")), Typed("@GoodsImportId", typeof(int), Value(ps, "@ImportAndExportId")),
                    Typed("@GoodsId", typeof(int), Value(ps, "@ArticleId")), Typed("@Quantity", typeof(double), Value(ps, "@Quantity")),
                    Typed("@RowDescription", typeof(string), Value(ps, "@Description")), Typed("@PurchaseRequestDetailId", typeof(long), Value(ps, "@PurchaseRequestDetailId")),
                }, undo);
            }
            return Save("STK_GoodsExportRows", TableNamed("STK_GoodsExportRows"), new List<Param>
            {
                Typed("@Id", typeof(long), Value(ps, "@Id")), Typed("@GoodsExportId", typeof(int), Value(ps, "@ImportAndExportId")),
                Typed("@GoodsId", typeof(int), Value(ps, "@ArticleId")), Typed("@Quantity", typeof(double), Value(ps, "@Quantity")),
                Typed("@Descript", typeof(string), Value(ps, "@Description")), Typed("@ModifyImportRow_MainId", typeof(long), null),
                Typed("@UserId", typeof(int), Value(ps, "@UserId")), Typed("@ArticleRequestDetailId", typeof(long), Value(ps, "@ArticleRequestDetailId")),
                Typed("@PurchaseRequestDetailId", typeof(long), Value(ps, "@PurchaseRequestDetailId")),
            }, undo);
        }

        /// <summary>
        /// A purchase order (PurchaseOrder.Save) of the purchase request rows @PurchaseRequestDetailIds ("5,9"): saved as the
        /// one-table rule saves it, made now (CreateDate) in the unit and stock of the first row's purchase request; each of
        /// those rows is then of the order (PurchaseOrderId), which the order's rows load by.
        /// </summary>
        [Procedure("USP_STM_Save_PurchaseOrder")]
        ProcResult SavePurchaseOrder(List<Param> ps, List<Action> undo)
        {
            Table details = TableNamed("STM_PurchaseRequestDetail");
            var ids = Convert.ToString(Value(ps, "@PurchaseRequestDetailIds") ?? "").Split(',').Select(id => id.Trim()).ToList();
            var rows = details?.Rows.Where(r => ids.Contains(Convert.ToString(Get(r, "Id")))).ToList() ?? new List<Dictionary<string, object>>();
            var request = RowById("STM_PurchaseRequest", Of(rows.FirstOrDefault(), "PurchaseRequestId"));
            var order = ps.Where(p => p.Column != "PurchaseRequestDetailIds").Concat(new[]
            {
                Typed("@T3Id", typeof(int), Of(request, "T3Id") ?? -1), Typed("@StockId", typeof(int), Of(request, "StockId") ?? -1),
            }).ToList();
            if (Convert.ToInt64(Value(ps, "@Id") ?? 0) < 1)
            {
                order.Add(Typed("@CreateDate", typeof(DateTime), DateTime.Now));
            }
            var saved = Save("STM_PurchaseOrder", TableNamed("STM_PurchaseOrder"), order, undo);
            foreach (var row in rows)
            {
                Save("STM_PurchaseRequestDetail", details, new List<Param> { ParamOf("@Id", Get(row, "Id")), Typed("@PurchaseOrderId", typeof(int), Get(saved.Row, "Id")) }, undo);
            }
            return saved;
        }

        /// <summary>
        /// The order point settings of good @GoodsCode (the good's id, OrderPointSetting.Id) in unit @T3Id (OrderPointSetting.Save),
        /// a row per stock: the setting of stock @StockId (-1: the default settings) and, with @ForAllStocks ("براي تمام
        /// انبارهاي داراي گردش"), of each other stock of the unit that the good has a receipt or issue in; each updated where
        /// the unit, stock and good have one, else added. Answers the key of @StockId's setting.
        /// </summary>
        [Procedure("USP_STM_Save_OrderPointSettings")]
        ProcResult SaveOrderPointSettings(List<Param> ps, List<Action> undo)
        {
            object t3Id = Value(ps, "@T3Id"), good = Value(ps, "@GoodsCode");
            var stocks = new List<object> { Value(ps, "@StockId") };
            if (Value(ps, "@ForAllStocks") is bool all && all)
            {
                stocks.AddRange(TableNamed("STK_Stock")?.Rows.Where(s => SameId(Get(s, "T3Id"), t3Id) && !SameId(Get(s, "Id"), stocks[0])
                    && Movements(new List<Param> { ParamOf("@StockId", Get(s, "Id")), ParamOf("@T3Id", Get(s, "T3Id")), Typed("@GoodsId", typeof(int), good) }).Any())
                    .Select(s => Get(s, "Id")).ToList() ?? new List<object>());
            }
            var keys = stocks.Select(stock => Get(Save("STM_OrderPointSettings", TableNamed("STM_OrderPointSettings"), ps
                .Where(p => !new[] { "Id", "StockId", "ForAllStocks" }.Contains(p.Column)).Concat(new[]
                {
                    Typed("@Id", typeof(int), Of(OrderPointSettingOf(t3Id, stock, good), "Id") ?? 0), Typed("@StockId", typeof(int), stock),
                }).ToList(), undo).Row, "Id")).ToList();
            var set = NewSet(("Id", typeof(int)));
            AddRow(set, keys[0]);
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// The order point setting of good @GoodsCode in stock @StockId of unit @T3Id, as its save stores it, with the columns
        /// OrderPointSetting reads: the good's id as Id, the setting's key as SettingId, the good's code and name; none when
        /// the good has no setting there.
        /// </summary>
        [Procedure("USP_STM_LOAD_OrderPointSettings")]
        ProcResult LoadOrderPointSettings(List<Param> ps, List<Action> undo)
        {
            var setting = OrderPointSettingOf(Value(ps, "@T3Id"), Value(ps, "@StockId"), Value(ps, "@GoodsCode"));
            var set = NewSet(("Id", typeof(long)), ("SettingId", typeof(int)), ("OrderPoint", typeof(decimal)), ("MinQuantity", typeof(decimal)),
                ("MinOrderQuantity", typeof(decimal)), ("Buyability", typeof(bool)), ("Code", typeof(string)), ("Name", typeof(string)));
            if (setting != null)
            {
                var good = RowById("STK_Goods", Get(setting, "GoodsCode"));
                AddRow(set, Get(setting, "GoodsCode"), Get(setting, "Id"), Get(setting, "OrderPoint"), Get(setting, "MinQuantity"),
                    Get(setting, "MinOrderQuantity"), Get(setting, "Buyability"), Of(good, "Code"), Of(good, "Name"));
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }

        /// <summary>The stored order point setting of a unit, stock and good, or null.</summary>
        Dictionary<string, object> OrderPointSettingOf(object t3Id, object stockId, object good) => TableNamed("STM_OrderPointSettings")?.Rows
            .FirstOrDefault(r => SameId(Get(r, "T3Id"), t3Id) && SameId(Get(r, "StockId"), stockId) && SameId(Get(r, "GoodsCode"), good));

        /// <summary>
        /// The rows of purchase request @PurchaseRequestId or of purchase order @PurchaseOrderId, by id, each with its good's
        /// code, name and local code (AssetCode, AssetCodeName, LocalCode) and its unit's name (UnitName).
        /// </summary>
        [Procedure("USP_STM_LOAD_PurchaseRequestDetail")]
        ProcResult LoadPurchaseRequestDetail(List<Param> ps, List<Action> undo)
        {
            Table rows = TableNamed("STM_PurchaseRequestDetail");
            if (rows == null)
            {
                return new ProcResult();
            }
            var found = rows.Rows.Where(r => new[] { "PurchaseRequestId", "PurchaseOrderId" }.All(c => Value(ps, c) == null || SameNumber(Get(r, c), Value(ps, c))))
                .OrderBy(r => Convert.ToInt64(Get(r, "Id"))).ToList();
            var set = rows.Select(found);
            set.Columns.AddRange(NewSet(("AssetCode", typeof(string)), ("AssetCodeName", typeof(string)), ("LocalCode", typeof(string)), ("UnitName", typeof(string))).Columns);
            for (int i = 0; i < found.Count; i++)
            {
                var good = RowById("STK_Goods", Get(found[i], "ArticleId"));
                set.Rows[i] = set.Rows[i].Concat(new object[] { Of(good, "Code"), Of(good, "Name"), Of(good, "LocalCode"), Of(RowById("STK_Measure", Get(found[i], "UnitId")), "Name") }).ToArray();
            }
            return new ProcResult { Sets = { set }, RowCount = set.Rows.Count };
        }
    }
}
