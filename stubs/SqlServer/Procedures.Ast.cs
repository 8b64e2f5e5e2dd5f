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
        /// @L2Id where these are given. Answers one row: whether a card moved.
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
            }
            var set = NewSet(("Result", typeof(bool)));
            set.Rows.Add(new object[] { moved.Count > 0 });
            return new ProcResult { Sets = { set }, RowCount = 1 };
        }

        /// <summary>
        /// The general amortization report of unit @T3Id (its cards, AST_Card, whose saved state is @State; a card with no
        /// state is in use, 0; with @DaraeCode, those whose goods' asset account, AssetAccCode of STK_Goods, is the account
        /// of that code in ACC_ACCCodesFull; the other accounts are not applied): each card's row with CardId, its goods' code and name, and its
        /// amortization. Y_0 is the amortization the card was registered with (saved with it, up to its
        /// DateForEndOfCalculate), Y_1 to Y_5 what the amortization calculation stored for it (AST_StoredHistory) in each of
        /// the five years up to the report's year (@YearFirstDay to @YearEnd; the years before start a year apart), Y_6 all
        /// of it to @YearEnd, and RecPriceY the book value then: the card's saved record price (StarterValue) less what was
        /// stored after it.
        /// </summary>
        [Procedure("USP_AST_RPT_GeneralAmorReport")]
        ProcResult RptGeneralAmorReport(List<Param> ps, List<Action> undo)
        {
            var result = new ProcResult();
            Table cards = TableNamed("AST_Card");
            if (cards == null) return result;
            Table stored = TableNamed("AST_StoredHistory"), goods = TableNamed("STK_Goods");
            int code = Convert.ToInt32(Value(ps, "@DaraeCode") ?? 0);
            object account = TableNamed("ACC_ACCCodesFull")?.Rows.Where(a => Convert.ToString(Get(a, "Code")) == code.ToString())
                .Select(a => Get(a, "Id")).FirstOrDefault();
            DateTime first = Convert.ToDateTime(Value(ps, "@YearFirstDay")), end = Convert.ToDateTime(Value(ps, "@YearEnd"));
            int state = Convert.ToInt32(Value(ps, "@State") ?? 0);
            var years = Enumerable.Range(0, 6).Select(k => first.AddYears(k - 4)).ToList();   // start of Y_1 .. Y_5, and the end
            years[5] = end;
            var answer = new ResultSet
            {
                Columns = cards.Columns.Concat(new[] { new Column { Name = "CardId", Type = typeof(long) },
                        new Column { Name = "GoodsCode", Type = typeof(string) }, new Column { Name = "GoodsName", Type = typeof(string) } })
                    .Concat(new[] { "Y_0", "Y_1", "Y_2", "Y_3", "Y_4", "Y_5", "Y_6", "RecPriceY" }.Select(n => new Column { Name = n, Type = typeof(double) })).ToList()
            };
            foreach (var card in cards.Rows.Where(r => Same(Get(r, "T3Id"), ConvertTo(Value(ps, "@T3Id"), cards.Column("T3Id").Type))
                && Convert.ToInt32(Get(r, "LastState") ?? 0) == state))
            {
                var good = goods?.Rows.FirstOrDefault(g => Same(Get(g, "Id"), ConvertTo(Get(card, "GoodsId"), goods.Column("Id").Type)));
                if (code > 0 && (good == null || account == null || Convert.ToString(Get(good, "AssetAccCode")) != Convert.ToString(account)))
                    continue;
                var amounts = new double[7];
                amounts[0] = Convert.ToDouble(Get(card, "Amortization") ?? 0.0);
                double storedSum = 0;
                foreach (var row in stored?.Rows.Where(h => Same(Get(h, "CardId"), ConvertTo(Get(card, "Id"), typeof(long)))) ?? Enumerable.Empty<Dictionary<string, object>>())
                {
                    DateTime date = Convert.ToDateTime(Get(row, "DateOfRecord"));
                    double amount = Convert.ToDouble(Get(row, "Amortization") ?? 0.0);
                    if (date >= end) continue;
                    int year = Enumerable.Range(1, 5).FirstOrDefault(k => date >= years[k - 1] && date < years[k]);
                    amounts[year] += amount;
                    storedSum += amount;
                }
                amounts[6] = amounts.Take(6).Sum();
                double recPrice = Convert.ToDouble(Get(card, "StarterValue") ?? 0.0) - storedSum;
                answer.Rows.Add(cards.Columns.Select(c => Get(card, c.Name))
                    .Concat(new object[] { Convert.ToInt64(Get(card, "Id")), Get(good ?? card, "Code"), Get(good ?? card, "Name") })
                    .Concat(amounts.Cast<object>()).Concat(new object[] { recPrice }).ToArray());
            }
            result.Sets.Add(answer);
            result.RowCount = answer.Rows.Count;
            return result;
        }
    }
}
