// Stands in for the database's fixed-asset (AST) procedures that do more than the one-table rule (see Procedures.cs).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    partial class Database
    {
        /// <summary>
        /// Moves cards of unit @T3Id to holder @HolderId (Card.ChangeHolder): all cards of @OldHolder when @AllCards, else
        /// the cards whose ids @Ids lists ("5,9"); with @ChangeLocation their site, floor and room become @L0Id, @L1Id and
        /// @L2Id where these are given. Each move is a row of the card's history (AST_History, TypeIndex 8, dated now, with
        /// the new holder and place). Answers one row: whether a card moved.
        /// </summary>
        [Procedure("USP_AST_SAVE_ChangeHolder")]
        ProcResult SaveChangeHolder(List<Param> ps, List<Action> undo)
        {
            Table cards = TableNamed("AST_Card");
            var moved = new List<Dictionary<string, object>>();
            if (cards != null)
            {
                bool all = Convert.ToBoolean(Value(ps, "@AllCards") ?? false);
                var ids = new HashSet<string>(((string)Value(ps, "@Ids") ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0));
                moved = cards.Rows.Where(r => Same(Get(r, "T3Id"), ConvertTo(Value(ps, "@T3Id"), cards.Column("T3Id").Type))
                    && (all ? Same(Get(r, "HolderId"), ConvertTo(Value(ps, "@OldHolder"), cards.Column("HolderId").Type))
                            : ids.Contains(Convert.ToString(Get(r, "Id"))))).ToList();
            }
            var names = new List<string> { "HolderId" };
            if (Convert.ToBoolean(Value(ps, "@ChangeLocation") ?? false))
            {
                names.AddRange(new[] { "L0Id", "L1Id", "L2Id" }.Where(n => Value(ps, "@" + n) != null));
            }
            foreach (var card in moved)
            {
                var change = new List<Param> { new Param { Name = "@Id", Type = cards.Column("Id").Type, Value = Get(card, "Id") } };
                change.AddRange(names.Select(n => new Param { Name = "@" + n, Type = typeof(int), Value = Value(ps, "@" + n) }));
                Save("AST_Card", cards, change, undo);
                Save("AST_History", TableNamed("AST_History"), HistoryRow(null, DateTime.Now, 0, 8, card, Value(ps, "@UserId")), undo);
            }
            var set = NewSet(("Result", typeof(bool)));
            set.Rows.Add(new object[] { moved.Count > 0 });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// The general amortization report of unit @T3Id (its cards, AST_Card, whose saved state is @State; a card with no
        /// state is in use, 0; with @DaraeCode, those whose goods' asset account, AssetAccCode of STK_Goods, is the account
        /// of that code in ACC_ACCCodesFull; the other accounts are not applied; for USP_AST_RPT_GeneralAmorReport2, those
        /// whose goods are filed under goods code @Unit, "0" for all): each card's row as the card view gives it (CardView: its
        /// prices and book value), and its amortization by year. Y_0 is the amortization the card was registered with (saved with it, up to its
        /// DateForEndOfCalculate: its first stored row), Y_1 to Y_5 what the amortization calculation stored for it (AST_StoredHistory) in each of
        /// the five years up to the report's year (@YearFirstDay to @YearEnd; the years before start a year apart), Y_6 all
        /// of it to @YearEnd, and RecPriceY the book value then: the card's saved record price (StarterValue) less what was
        /// stored after it.
        /// </summary>
        [Procedure("USP_AST_RPT_GeneralAmorReport")]
        [Procedure("USP_AST_RPT_GeneralAmorReport2")]
        ProcResult RptGeneralAmorReport(List<Param> ps, List<Action> undo)
        {
            Table cards = TableNamed("AST_Card");
            if (cards == null) return new ProcResult();
            Table goods = TableNamed("STK_Goods");
            int code = Convert.ToInt32(Value(ps, "@DaraeCode") ?? 0);
            string unit = Value(ps, "@Unit") as string ?? "0";
            object account = TableNamed("ACC_ACCCodesFull")?.Rows.Where(a => Convert.ToString(Get(a, "Code")) == code.ToString())
                .Select(a => Get(a, "Id")).FirstOrDefault();
            DateTime first = Convert.ToDateTime(Value(ps, "@YearFirstDay")), end = Convert.ToDateTime(Value(ps, "@YearEnd"));
            int state = Convert.ToInt32(Value(ps, "@State") ?? 0);
            var years = Enumerable.Range(0, 6).Select(k => first.AddYears(k - 4)).ToList();   // start of Y_1 .. Y_5, and the end
            years[5] = end;
            var rows = new List<Dictionary<string, object>>();
            foreach (var card in cards.Rows.Where(r => Same(Get(r, "T3Id"), ConvertTo(Value(ps, "@T3Id"), cards.Column("T3Id").Type))
                && Convert.ToInt32(Get(r, "LastState") ?? 0) == state))
            {
                var good = goods?.Rows.FirstOrDefault(g => Same(Get(g, "Id"), ConvertTo(Get(card, "GoodsId"), goods.Column("Id").Type)));
                if (code > 0 && (good == null || account == null || Convert.ToString(Get(good, "AssetAccCode")) != Convert.ToString(account)))
                    continue;
                if (unit != "0" && !GoodsUnder(Get(card, "GoodsId"), unit))
                    continue;
                var amounts = new double[7];
                amounts[0] = Convert.ToDouble(Get(card, "Amortization") ?? 0.0);
                double storedSum = 0;
                foreach (var row in StoredOf(Get(card, "Id")).Skip(1))
                {
                    DateTime date = Convert.ToDateTime(Get(row, "DateOfRecord"));
                    double amount = Convert.ToDouble(Get(row, "Amortization") ?? 0.0);
                    if (date >= end) continue;
                    int year = Enumerable.Range(1, 5).FirstOrDefault(k => date >= years[k - 1] && date < years[k]);
                    amounts[year] += amount;
                    storedSum += amount;
                }
                amounts[6] = amounts.Take(6).Sum();
                Dictionary<string, object> view = CardView(card);
                for (int k = 0; k < amounts.Length; k++)
                    view["Y_" + k] = amounts[k];
                view["RecPriceY"] = Convert.ToDouble(Get(card, "StarterValue") ?? 0.0) - storedSum;
                rows.Add(view);
            }
            return Answer(rows);
        }

        /// <summary>
        /// Saves a card into AST_Card (Card.Seve) and keeps, as the database does, its history (AST_History): the purchase
        /// (TypeIndex 0: @BuyDate, @BuyValue) and the start of use or appraisal (1: @DateOfStartOfUse, @ExprtValue), with
        /// its holder and place, and its first stored values (AST_StoredHistory): the amortization it is registered with up
        /// to @DateForEndOfCalculate and its record price then (@StarterValue), with its costs. A new card is numbered as the
        /// database's trigger (TRG_AST_CARD_UC) numbers it: Serial the next of its unit, GoddsCardSerial the next of its unit
        /// and goods. A saved card's rows are updated. Answers the card's row.
        /// </summary>
        [Procedure("usp_AST_Save_Card")]
        ProcResult SaveCard(List<Param> ps, List<Action> undo)
        {
            ProcResult saved = Save("AST_Card", TableNamed("AST_Card"), ps, undo);
            object cardId = Get(saved.Row, "Id");
            if (Get(saved.Row, "Serial") == null)
            {
                var ofUnit = Cards().Where(c => SameId(Get(c, "T3Id"), Get(saved.Row, "T3Id"))).ToList();
                long Next(IEnumerable<Dictionary<string, object>> cards, string column) =>
                    cards.Select(c => Get(c, column)).Where(IsNumber).Select(Convert.ToInt64).DefaultIfEmpty(0).Max() + 1;
                saved = Save("AST_Card", TableNamed("AST_Card"), new List<Param> { Typed("@Id", typeof(long), cardId), Typed("@Serial", typeof(long), Next(ofUnit, "Serial")),
                    Typed("@GoddsCardSerial", typeof(int), Next(ofUnit.Where(c => SameId(Get(c, "GoodsId"), Get(saved.Row, "GoodsId"))), "GoddsCardSerial")) }, undo);
            }
            foreach (var (type, date, value) in new[] { (0, "@BuyDate", "@BuyValue"), (1, "@DateOfStartOfUse", "@ExprtValue") })
            {
                object id = HistoryOf(cardId).Where(h => SameId(Get(h, "TypeIndex"), type)).Select(h => Get(h, "Id")).FirstOrDefault();
                Save("AST_History", TableNamed("AST_History"), HistoryRow(id, Value(ps, date), Convert.ToDouble(Value(ps, value) ?? 0), (byte)type,
                    saved.Row, Value(ps, "@UserId")), undo);
            }
            var first = new List<Param> { Typed("@Id", typeof(long), Of(StoredOf(cardId).FirstOrDefault(), "Id") ?? -1L), Typed("@CardId", typeof(long), cardId),
                Typed("@DateOfRecord", typeof(DateTime), Value(ps, "@DateForEndOfCalculate")), Typed("@RecordPrice", typeof(double), Value(ps, "@StarterValue")),
                Typed("@IsStarterYear", typeof(bool), true), Typed("@YYForDoc", typeof(byte), 0) };
            first.AddRange(new[] { "@T3Id", "@CCId", "@UserId" }.Select(n => Typed(n, typeof(int), Value(ps, n))));
            first.AddRange(new[] { "@Amortization", "@Repair", "@Transport", "@Etc", "@Install" }.Select(n => Typed(n, typeof(double), Value(ps, n) ?? 0)));
            Save("AST_StoredHistory", TableNamed("AST_StoredHistory"), first, undo);
            return saved;
        }

        /// <summary>A history row of a card (AST_History) with the card's holder, place and cost centre: id -1 (or null) for a new one.</summary>
        static List<Param> HistoryRow(object id, object date, double value, byte type, Dictionary<string, object> card, object userId)
        {
            var row = new List<Param> { Typed("@Id", typeof(long), id ?? -1L), Typed("@CardId", typeof(long), Get(card, "Id")), Typed("@Date", typeof(DateTime), date),
                Typed("@Value", typeof(double), value), Typed("@TypeIndex", typeof(byte), type), Typed("@UserId", typeof(int), userId) };
            row.AddRange(new[] { "T3Id", "HolderId", "CCId", "L0Id", "L1Id", "L2Id" }.Select(n => Typed("@" + n, typeof(int), Get(card, n))));
            return row;
        }

        static Param Typed(string name, Type type, object value) => new Param { Name = name, Type = type, Value = ConvertTo(value, type) };

        /// <summary>The history rows of a card by date.</summary>
        List<Dictionary<string, object>> HistoryOf(object cardId) => (TableNamed("AST_History")?.Rows.Where(h => SameId(Get(h, "CardId"), cardId))
            ?? Enumerable.Empty<Dictionary<string, object>>()).OrderBy(h => Get(h, "Date") as DateTime? ?? DateTime.MinValue).ThenBy(h => Convert.ToInt64(Get(h, "Id"))).ToList();

        /// <summary>The stored values of a card (AST_StoredHistory) by date: the first is the one it was registered with.</summary>
        List<Dictionary<string, object>> StoredOf(object cardId) => (TableNamed("AST_StoredHistory")?.Rows.Where(s => SameId(Get(s, "CardId"), cardId))
            ?? Enumerable.Empty<Dictionary<string, object>>()).OrderBy(s => Get(s, "DateOfRecord") as DateTime? ?? DateTime.MinValue).ThenBy(s => Convert.ToInt64(Get(s, "Id"))).ToList();

        /// <summary>The card's history rows (History.LoadCardHistories: @CardId), by date.</summary>
        [Procedure("USP_AST_LOAD_CardHistories")]
        ProcResult LoadCardHistories(List<Param> ps, List<Action> undo) => Rows(TableNamed("AST_History"), HistoryOf(Value(ps, "@CardId")));

        /// <summary>The card's stored values (StoredHistory.Load: @CardId, and @T3Id where sent), by date; @UserId filters nothing.</summary>
        [Procedure("USP_AST_LOADS_StoredHistory")]
        ProcResult LoadStoredHistory(List<Param> ps, List<Action> undo) => Rows(TableNamed("AST_StoredHistory"),
            StoredOf(Value(ps, "@CardId")).Where(s => Value(ps, "@T3Id") == null || SameId(Get(s, "T3Id"), Value(ps, "@T3Id"))).ToList());

        static ProcResult Rows(Table table, List<Dictionary<string, object>> rows) =>
            table == null ? new ProcResult() : new ProcResult { Sets = { table.Select(rows) }, RowCount = rows.Count };

        /// <summary>
        /// The history of card @cardid in unit @t3id as its report reads it (AST_CardsHistoryReport): each row of the card's
        /// history by date, with its kind, value and note, its unit's code and name, the user who recorded it, the holder's
        /// name and national code, the site, floor and room, and the cost centre.
        /// </summary>
        [Procedure("usp_AST_Load_History")]
        ProcResult LoadHistoryReport(List<Param> ps, List<Action> undo)
        {
            var rows = HistoryOf(Value(ps, "@cardid")).Where(h => Value(ps, "@t3id") == null || SameId(Get(h, "T3Id"), Value(ps, "@t3id"))).Select(h =>
            {
                Dictionary<string, object> t3 = RowById("ORG_T3", Get(h, "T3Id")), cc = RowById("ORG_COSTCENTER", Get(h, "CCId"));
                return Named(("CardId", Get(h, "CardId")), ("TypeIndex", Get(h, "TypeIndex")), ("Value", Get(h, "Value")), ("Date", Get(h, "Date")),
                    ("Note", Get(h, "Note")), ("T3Code", Of(t3, "Code")), ("T3Name", Of(t3, "Name")), ("UserName", FullNameOf(Get(h, "UserId"))),
                    ("FullName", FullNameOf(Get(h, "HolderId"))), ("NationalCode", Of(RowById("ORG_PERSONNEL", Get(h, "HolderId")), "NationalCode")),
                    ("LocationName", PlaceName(Get(h, "L0Id"))), ("FloorName", PlaceName(Get(h, "L1Id"))), ("RoomName", PlaceName(Get(h, "L2Id"))),
                    ("CostCenterName", Of(cc, "Name")), ("CostCenterCode", Of(cc, "Code")));
            }).ToList();
            return Answer(rows);
        }

        static Dictionary<string, object> Named(params (string name, object value)[] values) =>
            values.ToDictionary(v => v.name, v => v.value, StringComparer.OrdinalIgnoreCase);

        string FullNameOf(object personId) => RowById("ORG_PERSONNEL", personId) is Dictionary<string, object> p ? (Get(p, "FirstName") + " " + Get(p, "LastName")).Trim() : null;

        string PlaceName(object id) => Of(RowById("AST_ASTLocation", id), "Name") as string;

        /// <summary>Rows of named values as one result set: the columns in the order first met, each of the type of its first value.</summary>
        static ProcResult Answer(List<Dictionary<string, object>> rows)
        {
            var set = new ResultSet();
            foreach (var kv in rows.SelectMany(r => r).Where(kv => kv.Value != null))
                if (!set.Columns.Any(c => string.Equals(c.Name, kv.Key, StringComparison.OrdinalIgnoreCase)))
                    set.Columns.Add(new Column { Name = kv.Key, Type = kv.Value.GetType() });
            set.Rows.AddRange(rows.Select(r => set.Columns.Select(c => ConvertTo(Get(r, c.Name), c.Type)).ToArray()));
            return new ProcResult { Sets = { set }, RowCount = rows.Count };
        }

        /// <summary>
        /// A card as the card view (UV_AST_BaseCard) gives it to the card lists and the calculation: its columns, with its
        /// goods' code and name, the goods' classes above it (GoodsL3 its parent, GoodsL2 and GoodsL1 theirs: code and name),
        /// its new plate number (NewCardCode: goods code, dash, GoddsCardSerial), its holder and places by name, its purchase
        /// (buy, buyDate) and appraisal (expert, startDateOrExpertDate), the amortization stored for it to date (amortization),
        /// its book value (recordPrice, the last stored) and its full value (realTimeEndValue: purchase, appraisal and costs).
        /// </summary>
        Dictionary<string, object> CardView(Dictionary<string, object> card)
        {
            var view = new Dictionary<string, object>(card, StringComparer.OrdinalIgnoreCase);
            Dictionary<string, object> good = RowById("STK_Goods", Get(card, "GoodsId"));
            Dictionary<string, object> l3 = RowById("STK_Goods", Of(good, "ParentId")), l2 = RowById("STK_Goods", Of(l3, "ParentId")), l1 = RowById("STK_Goods", Of(l2, "ParentId"));
            List<Dictionary<string, object>> stored = StoredOf(Get(card, "Id"));
            double Money(string column) => Convert.ToDouble(Get(card, column) ?? 0);
            foreach (var kv in Named(("CardId", Get(card, "Id")), ("GoodsCode", Of(good, "Code")), ("GoodsName", Of(good, "Name")),
                ("GoodsL1Code", Of(l1, "Code")), ("GoodsL1Name", Of(l1, "Name")), ("GoodsL2Code", Of(l2, "Code")), ("GoodsL2Name", Of(l2, "Name")),
                ("GoodsL3Code", Of(l3, "Code")), ("GoodsL3Name", Of(l3, "Name")),
                ("NewCardCode", Get(card, "GoddsCardSerial") == null ? null : Of(good, "Code") + "-" + Get(card, "GoddsCardSerial")),
                ("HolderName", FullNameOf(Get(card, "HolderId"))), ("L0Name", PlaceName(Get(card, "L0Id"))), ("L1Name", PlaceName(Get(card, "L1Id"))),
                ("L2Name", PlaceName(Get(card, "L2Id"))), ("buy", Money("BuyValue")), ("buyDate", Get(card, "BuyDate")), ("expert", Money("ExprtValue")),
                ("startDateOrExpertDate", Get(card, "DateOfStartOfUse")), ("amortization", stored.Sum(s => Convert.ToDouble(Get(s, "Amortization") ?? 0))),
                ("recordPrice", Of(stored.LastOrDefault(), "RecordPrice") ?? Get(card, "StarterValue")),
                ("realTimeEndValue", new[] { "BuyValue", "ExprtValue", "Repair", "Transport", "Etc", "Install" }.Sum(Money))))
                view[kv.Key] = kv.Value;
            return view;
        }

        IEnumerable<Dictionary<string, object>> Cards() => TableNamed("AST_Card")?.Rows ?? Enumerable.Empty<Dictionary<string, object>>();

        /// <summary>Whether a good is filed under the goods code given: its own code or one of the classes above it.</summary>
        bool GoodsUnder(object goodsId, string code)
        {
            for (Dictionary<string, object> good = RowById("STK_Goods", goodsId); good != null; good = RowById("STK_Goods", Get(good, "ParentId")))
                if (Same(Get(good, "Code"), code))
                    return true;
            return false;
        }

        /// <summary>
        /// The card list (AST_CardRPTBase.LoadRows) under the names the card view gives: the cards of unit @T3Id (with
        /// @T3AndChilds, of the units whose code starts with its code too) without a voucher of their own when @WithoutDoc,
        /// with one when @WithDoc, in use (@State 0) or in that last state, filed under goods code @ArtCode ("0" for all).
        /// </summary>
        [Procedure("USP_AST_LOADS_CardRPTBase")]
        ProcResult LoadCardRptBase(List<Param> ps, List<Action> undo)
        {
            string unit = Of(RowById("ORG_T3", Value(ps, "@T3Id")), "Code") as string, art = Value(ps, "@ArtCode") as string ?? "0";
            int state = Convert.ToInt32(Value(ps, "@State") ?? 0);
            bool Asked(string name) => Value(ps, name) is bool b && b;
            int LastState(Dictionary<string, object> c) => IsNumber(Get(c, "LastState")) ? Convert.ToInt32(Get(c, "LastState")) : 0;
            return Answer(Cards().Where(c => (SameId(Get(c, "T3Id"), Value(ps, "@T3Id"))
                    || Asked("@T3AndChilds") && unit != null && (Of(RowById("ORG_T3", Get(c, "T3Id")), "Code") as string ?? "").StartsWith(unit))
                && Asked(new[] { "IniDocId", "DocId" }.Any(n => IsNumber(Get(c, n)) && Convert.ToInt64(Get(c, n)) > 0) ? "@WithDoc" : "@WithoutDoc")
                && (state == 0 ? !new[] { 5, 6, 11, 13, 18 }.Contains(LastState(c)) : LastState(c) == state)
                && (art == "0" || art == "" || GoodsUnder(Get(c, "GoodsId"), art))).Select(CardView).ToList());
        }

        /// <summary>The cards whose ids @IdList lists ("4,9") of unit @T3Id, as the card view gives them (CardInitiallItems.LoadCardById).</summary>
        [Procedure("USP_AST_LOAD_ASTINICARDSBYIDS")]
        ProcResult LoadCardsByIds(List<Param> ps, List<Action> undo)
        {
            var ids = (Value(ps, "@IdList") as string ?? "").Split(',').Select(s => s.Trim()).ToList();
            return Answer(Cards().Where(c => ids.Contains(Convert.ToString(Get(c, "Id"))) && SameId(Get(c, "T3Id"), Value(ps, "@T3Id"))).Select(CardView).ToList());
        }

        /// <summary>
        /// The rates of card @CardId by year (CardInitiallItems.LoadCardsRates): the card's own, from its first year on
        /// (Year 0: its Rate and IsDescending, not changed). The goods' rates by year (@CardId -1) are not kept: none.
        /// </summary>
        [Procedure("USP_AST_LOAD_CardsRates")]
        ProcResult LoadCardsRates(List<Param> ps, List<Action> undo)
        {
            var card = RowById("AST_Card", Value(ps, "@CardId"));
            return Answer(card == null ? new List<Dictionary<string, object>>() : new List<Dictionary<string, object>>
            {
                Named(("CardId", Get(card, "Id")), ("T3Id", Get(card, "T3Id")), ("Year", 0), ("Rate", Convert.ToInt32(Get(card, "Rate") ?? 0)),
                    ("IsDescending", Get(card, "IsDescending") ?? false), ("Changed", false)),
            });
        }

        /// <summary>
        /// The cards of unit @T3Id to depreciate up to the month that ends the day before @LastMonthLastDay
        /// (CardsForCalcAmorDoc.LoadForCalc): those whose stored values end before that day; their CardId and T3Id.
        /// </summary>
        [Procedure("USP_AST_LOADS_CardsForCalcAmorDoc")]
        ProcResult LoadCardsForCalcAmorDoc(List<Param> ps, List<Action> undo)
        {
            DateTime monthEnd = Convert.ToDateTime(Value(ps, "@LastMonthLastDay")).AddDays(-1);
            return Answer(Cards().Where(c => SameId(Get(c, "T3Id"), Value(ps, "@T3Id"))
                    && Of(StoredOf(Get(c, "Id")).LastOrDefault(), "DateOfRecord") is DateTime last && last < monthEnd)
                .Select(c => Named(("CardId", Get(c, "Id")), ("T3Id", Get(c, "T3Id")))).ToList());
        }

        /// <summary>
        /// Opens the save of a card's calculated values (CardsForCalcAmorDoc.SaveCalcedData, whose stored rows follow it):
        /// answers the user (Id, the @UserId MasterDetailSave hands to each stored row).
        /// </summary>
        [Procedure("USP_AST_SAVE_HistoryValSetForCalced")]
        ProcResult SaveHistoryValSetForCalced(List<Param> ps, List<Action> undo) =>
            Answer(new List<Dictionary<string, object>> { Named(("Id", Convert.ToInt32(Value(ps, "@UserId")))) });

        /// <summary>
        /// The voucher of the depreciation calculated for year @Year (two digits) of unit @T3Id (StoredHistory.CreateDocForCalcedSH):
        /// the stored values of its cards in that year (AST_StoredHistory.YYForDoc) with an amortization and in no voucher yet
        /// (DocId), saved as the voucher editor saves a voucher (usp_ACC_Save_Doc, ACC_DOC and ACC_DOCROW): an asset voucher of
        /// the unit and year, a draft for the accounting manager, of the date the calculation reached; per pair of the goods'
        /// depreciation accounts (STK_Goods.AmorCostAccCodeId debited, AmorJamAccCodeId credited), a row each for their sum.
        /// The stored rows are marked with the voucher (DocId); answers its id. With nothing to post, or a good without
        /// those accounts, it is refused.
        /// </summary>
        [Procedure("USP_AST_SAVE_CreateDocForCalcedSH")]
        ProcResult CreateDocForCalcedSH(List<Param> ps, List<Action> undo)
        {
            var rows = Cards().Where(c => SameId(Get(c, "T3Id"), Value(ps, "@T3Id"))).SelectMany(c => StoredOf(Get(c, "Id")))
                .Where(s => SameId(Get(s, "YYForDoc"), Value(ps, "@Year")) && !(IsNumber(Get(s, "DocId")) && Convert.ToInt64(Get(s, "DocId")) > 0)
                    && Convert.ToDouble(Get(s, "Amortization") ?? 0) != 0).ToList();
            if (rows.Count == 0)
                throw new SqlError(50000, "استهلاک محاسبه شده\u200Cاي براي صدور سند وجود ندارد");
            var lines = new List<(int cost, int accumulated, double amount)>();
            foreach (var row in rows)
            {
                var good = RowById("STK_Goods", Of(RowById("AST_Card", Get(row, "CardId")), "GoodsId"));
                if (!IsNumber(Of(good, "AmorCostAccCodeId")) || !IsNumber(Of(good, "AmorJamAccCodeId")))
                    throw new SqlError(50000, "حساب\u200Cهاي استهلاک کالاي " + Of(good, "Name") + " تعيين نشده است");
                lines.Add((Convert.ToInt32(Get(good, "AmorCostAccCodeId")), Convert.ToInt32(Get(good, "AmorJamAccCodeId")), Convert.ToDouble(Get(row, "Amortization"))));
            }
            int t3Id = Convert.ToInt32(Value(ps, "@T3Id")), userId = Convert.ToInt32(Value(ps, "@UserId"));
            object docId = Get(SaveDoc(new List<Param>
            {
                ParamOf("@Id", -1L), ParamOf("@T3Id", t3Id), ParamOf("@DocType", (byte)6), ParamOf("@Detail", "سند استهلاک دارايي\u200Cهاي ثابت"),
                ParamOf("@AuditorId", userId), ParamOf("@State", VoucherForManager), ParamOf("@Year", Convert.ToByte(Value(ps, "@Year"))),
                ParamOf("@UserDate", rows.Max(r => Convert.ToDateTime(Get(r, "DateOfRecord")))),
            }, undo).Row, "Id");
            int rowNo = 1;
            foreach (var pair in lines.GroupBy(l => (l.cost, l.accumulated)))
                foreach (var (code, bed, bes, detail) in new[] { (pair.Key.cost, pair.Sum(l => l.amount), 0.0, "هزينه استهلاک"), (pair.Key.accumulated, 0.0, pair.Sum(l => l.amount), "استهلاک انباشته") })
                    SaveDocRow(new List<Param>
                    {
                        ParamOf("@UserID", userId), ParamOf("@Id", -1L), ParamOf("@DId", Convert.ToInt64(docId)), ParamOf("@RowNo", rowNo++), ParamOf("@CodeId", code),
                        ParamOf("@T3Id", t3Id), ParamOf("@Detail", detail), ParamOf("@Bed", bed), ParamOf("@Bes", bes), ParamOf("@NBed", 0.0), ParamOf("@NBes", 0.0),
                    }, undo);
            foreach (var row in rows)
                Save("AST_StoredHistory", TableNamed("AST_StoredHistory"), new List<Param> { ParamOf("@Id", Get(row, "Id")), ParamOf("@DocId", Convert.ToInt64(docId)) }, undo);
            return Answer(new List<Dictionary<string, object>> { Named(("Id", docId)) });
        }

        /// <summary>
        /// The card search of the card editor and pickers (Card.ExtraDataEditObject, SearchHelper): the cards of unit @T3Id
        /// whose field sent (@Id, @ArticleCode, @ArticleName ...) starts with the text (contains it, after a leading '%'), with
        /// their goods' code and name, code, old voucher and places.
        /// </summary>
        [Procedure("Usp_AST_Search_CradsForExtra")]
        ProcResult SearchCardsForExtra(List<Param> ps, List<Action> undo)
        {
            return Answer(Found(Cards().Where(c => SameId(Get(c, "T3Id"), Value(ps, "@T3Id"))).Select(c =>
            {
                var good = RowById("STK_Goods", Get(c, "GoodsId"));
                return Named(("Id", Get(c, "Id")), ("ArticleCode", Of(good, "Code")), ("ArticleName", Of(good, "Name")), ("CardCode", Get(c, "CardCode")),
                    ("LstDocNo", Get(c, "LstDocNo")), ("LstDocDate", Get(c, "LstDocDate")), ("L0Id", Get(c, "L0Id")), ("L1Id", Get(c, "L1Id")),
                    ("L2Id", Get(c, "L2Id")), ("CCID", Get(c, "CCId")));
            }), ps));
        }
    }
}
