using System;
using System.Collections.Generic;
using RATES.BL.AST;
using RATES.BL.Helper;
using RATES.BL.RPT.AST;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// Fixed assets (028, 039) as the client reaches them through the APS and DS of ServerFixture: a card registered and
    /// found again, the amortization the card works out in C#, and the asset reports' rows.
    /// </summary>
    [Collection("Data server")]
    public class AstTests
    {
        static HSDate Day(int year, int month, int day) => new HSDate(year, month, day, true);

        /// <summary>The rates of the card's goods come from the server: none here, so the card's own method holds.</summary>
        static StoredHistory Amortization(HSDate start, HSDate end, double value, byte rate, bool straightLine) =>
            Calculator.Calculate(start, end, value, value, 1, rate, straightLine, new Card());

        [Fact]
        public void Amortization_OverAYear_IsTheYearlyShareOfTheValue()
        {
            Assert.False(BELDEVAN.ExecutedIsServer);

            // Straight line over 10 years: a tenth a year; a minimum value of 1 is not taken off the base.
            StoredHistory year = Amortization(Day(1401, 1, 1), Day(1401, 12, 29), 1200000, 10, true);

            Assert.Equal(new object[] { 120000.0, 1080000.0, (DateTime)Day(1401, 12, 29) },
                new object[] { year.Amortization, year.RecordPrice, year.DateOfRecord });
        }

        [Fact]
        public void Amortization_OfAnAssetBoughtMidYear_CountsItsFirstMonthOnlyUpToThe15th()
        {
            // Started on 10 Mehr: Mehr counts, 6 months; on 20 Mehr: from Aban, 5 months.
            Assert.Equal(60000, Amortization(Day(1401, 7, 10), Day(1401, 12, 29), 1200000, 10, true).Amortization);
            Assert.Equal(50000, Amortization(Day(1401, 7, 20), Day(1401, 12, 29), 1200000, 10, true).Amortization);
        }

        [Fact]
        public void Amortization_Descending_TakesTheRateOfWhatIsLeftEachYear()
        {
            StoredHistory twoYears = Amortization(Day(1400, 1, 1), Day(1401, 12, 29), 1000000, 25, false);

            Assert.Equal(250000 + 187500, twoYears.Amortization);
            Assert.Equal(562500, twoYears.RecordPrice);
        }

        [Fact]
        public void HistoryReplay_CountsDaysFromTheLastEvent_AndStopsForGoodAtAnAppraisal_KeepingTheRecordPrice()
        {
            // 10 percent a year on 3,650,000 bought: 73 days give 73,000; after the repair of 100,000, 75,000.
            var card = new Card { Rate = 10, IsDescending = false };
            var buy = new History { HValue = 3650000 };
            var first = new StoredHistory { DateOfRecord = Day(1401, 1, 1), RecordPrice = 3000000 };
            var steps = new List<StoredHistory> { first };
            foreach (byte kind in new byte[] { 3, 1, 3, 3 })   // repair, appraisal of 500,000, repair, repair
                steps.Add(Calculator.Clculate(card, buy, new History(), first, steps[steps.Count - 1], new History
                    { TypeIndex = kind, HValue = kind == 1 ? 500000 : 100000, Date = first.DateOfRecord.AddDays(73 * steps.Count) }));
            StoredHistory last = steps[4];

            Assert.Equal(new object[] { 73000.0, 75000.0, 0.0, 500000.0, 2852000.0 },
                new object[] { steps[1].Amortization, steps[2].Amortization, last.Amortization, last.DropValue, last.RecordPrice });
        }

        [Fact]
        public void HistoryReplay_StraightLine_CountsAnInstallationInTheBase()
        {
            // 10 percent a year on 3,650,000 bought and 100,000 installed: the 73 days after the installation give 75,000.
            var card = new Card { Rate = 10, IsDescending = false };
            var buy = new History { HValue = 3650000 };
            var first = new StoredHistory { DateOfRecord = Day(1401, 1, 1), RecordPrice = 3000000 };
            StoredHistory installed = Calculator.Clculate(card, buy, new History(), first, first,
                new History { TypeIndex = 2, HValue = 100000, Date = first.DateOfRecord });
            StoredHistory next = Calculator.Clculate(card, buy, new History(), first, installed,
                new History { TypeIndex = 3, HValue = 100000, Date = first.DateOfRecord.AddDays(73) });

            Assert.Equal(new object[] { 100000.0, 75000.0 }, new object[] { installed.Install, next.Amortization });
        }

        [Fact]
        public void AssetCard_RegisteredByTheClient_IsFoundAgain_WithTheAmortizationItWorkedOut()
        {
            // Bought in 1390 with a five-year life: whatever the active year now, it is written down to its minimum value 1.
            var card = new CardInitiallItems(Day(1390, 1, 1));
            card.GoodsId = 9;
            card.CardCode = "7001";
            card.Rate = 5;
            card.IsDescending = false;
            card.Buy = 3000000;

            Assert.True(card.Save(1));

            AST_CardRPTBase found = AST_CardRPTBase.LoadCardsData(card.T3Id, card.Id, "", "");
            Assert.Equal(new object[] { card.Id, 9, "7001", 2999999.0 },
                new object[] { found.Id, found.GoodsId, found.CardCode, found.Amortization });
            Assert.True(found.CanChangeState());
            Assert.Null(AST_CardRPTBase.LoadCardsData(card.T3Id, card.Id + 1000, "", ""));
        }

        static SP_Parameter Date(string name) => new SP_Parameter(name, ParamType.DateTime, Day(1401, 2, 3).Miladi);

        /// <summary>
        /// The report's procedure gives the card's columns; the row works out its states' names, its serial labels and
        /// its record price (a card without a purchase value is valued by its appraisal).
        /// </summary>
        [Fact]
        public void AllAssetsReport_RowShowsStatesSerialLabelsAndRecordPrice()
        {
            DALCaller.DoExecute(10301, "USP_AST_SAVE_AllAssets",
                new SP_Parameter("@Id", ParamType.BigInt, -1L), new SP_Parameter("@T3Id", ParamType.Int, 41),
                new SP_Parameter("@Serial", ParamType.BigInt, 3L), new SP_Parameter("@SETADSERIAL", ParamType.BigInt, 42L),
                new SP_Parameter("@L0SERIAL", ParamType.BigInt, 7L), new SP_Parameter("@GoodsL1Code", ParamType.NVarChar, "12"),
                new SP_Parameter("@LSTypeIndex", ParamType.Int, 6), new SP_Parameter("@LYTypeIndex", ParamType.Int, 0),
                new SP_Parameter("@Buy", ParamType.Float, 0.0), new SP_Parameter("@Expert", ParamType.Float, 500000.0),
                new SP_Parameter("@ValueE", ParamType.Float, 320000.0), new SP_Parameter("@DocId", ParamType.BigInt, 88L),
                Date("@StartDateOrExpertDate"), Date("@BuyDate"), Date("@TransferDate"), Date("@RevaluationDate"),
                Date("@LstStateDate"), Date("@YearStateDate"), Date("@LstDocDate"), Date("@DocDate"), Date("@IniDocDate"));

            AST_RPT_AllAssets row = Assert.Single(AST_RPT_AllAssets.LoadReport(1, 41, 1401, false));

            Assert.Equal(new object[] { "فروش", "در حال بهره برداری", "0000042", "1200007", 500000.0, 88L },
                new object[] { row.LstState, row.YearState, row.SETADSERIALSTR, row.L0SERIALSTR, row.RecordPriceFinal, row.AccDocSavabegh });
        }

        [Fact]
        public void GoodsCardReport_PutsEachHistoryValueInTheColumnOfItsKind()
        {
            foreach (var (kind, value) in new[] { (0, 1000000.0), (6, 700000.0) })
                DALCaller.DoExecute(10301, "USP_AST_SAVE_GoodsCard",
                    new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@GoodsId", ParamType.Int, 51),
                    new SP_Parameter("@T3Id", ParamType.Int, 44), new SP_Parameter("@TypeIndex", ParamType.TinyInt, (byte)kind),
                    new SP_Parameter("@HistoryValue", ParamType.Float, value), Date("@Date"));

            List<AST_RptGoodsCard> rows = AST_RptGoodsCard.GetGoodsCardByGoodsId(51, 44);

            // A purchase counts in the cost; a sale is shown apart and not added to it.
            Assert.Equal(2, rows.Count);
            Assert.Equal(new object[] { 1000000.0, 1000000.0, 0.0 }, new object[] { rows[0].BuyPrice, rows[0].TotalPrice, rows[0].SalePrice });
            Assert.Equal(new object[] { 0.0, 700000.0, 0.0, 2 }, new object[] { rows[1].BuyPrice, rows[1].SalePrice, rows[1].TotalPrice, rows[1].Radif });
        }
    }
}
