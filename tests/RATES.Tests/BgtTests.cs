/*
 * Exercises the budget layer in two ways. Two tests go through the data server in client mode: a
 * BGTV4_T4 line is saved and loaded back by unit and year, and an appropriation with one payment
 * is saved and its Remain is checked. The other tests are pure calculations fed by rows from Row:
 * the pro-rata split of a total, codes in the capital-financial tree, and the scaling of a map's
 * percent. The class is in the "Data server" xUnit collection, so it shares that collection's
 * fixture and never runs in parallel with the collection's other tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.BGT;
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.RP;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>Budget (030): a budget line through the APS and the DS, and the computations the budget classes do in C#.</summary>
    [Collection("Data server")]
    public class BgtTests
    {
        /// <summary>
        /// Builds a detached DataRow from name/value pairs, in the order given, so a BaseConverter
        /// factory can be fed the way a loaded row would feed it. Only the named columns are
        /// present.
        /// </summary>
        static DataContainer.DataRow Row(params (string Name, object Value)[] cols) =>
            DataContainer.DataRow.GetFreeDataRow(cols.Select(c => c.Name).ToList(), cols.Select(c => c.Value).ToList());

        [Fact]
        public void BudgetLine_SavedThroughAps_IsLoadedBackForItsUnitAndYear()
        {
            // Client mode is checked first, so the save below goes out to the data server rather
            // than running in-process.
            Assert.False(BELDEVAN.ExecutedIsServer);
            // The constructor arguments are the unit and the year, as the later T3Id/YYYY
            // assertion confirms.
            var line = new BGTV4_T4(30301, 1403) { RNatureId = 7, RKindId = 8, CapitalFinancialId = 9 };

            Assert.True(line.Save(1));
            Assert.True(line.Id > 0);
            Assert.False(line.Save(1));   // nothing pending after the save: no second call

            // Assert.Single fails on zero or several lines, so exactly one line must exist for
            // this unit and year.
            BGTV4_T4 loaded = Assert.Single(BGTV4_T4.Load(1, 1403, 30301));
            Assert.Equal(line.Id, loaded.Id);
            Assert.Equal((7, 8, 9), (loaded.RNatureId, loaded.RKindId, loaded.CapitalFinancialId));
            Assert.Equal((30301, 1403), (loaded.T3Id, loaded.YYYY));
            // A different year for the same unit returns nothing, so the load filters on the year
            // and not only on the unit.
            Assert.Empty(BGTV4_T4.Load(1, 1404, 30301));
        }

        /// <summary>
        /// An appropriation (a budget line granted to a unit of the head office) on the install's base and final state,
        /// chosen from their lists, a payment recorded against it, and the list loaded back: the payment is there and Remain is
        /// the approved amount less the payments. The head office's admin is in the personnel table as an install has
        /// him (the payment's load asks for the appropriation's recording user).
        /// </summary>
        [Fact]
        public void Appropriation_WithAPayment_IsLoadedBackWithItsRemain()
        {
            // The run time and the logged user must be set before the appropriation is built,
            // because its initializer reads UserId from BELDEVAN.Client.IDofLogedUser.
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));

            // Base and state are picked by name from their loaded lists instead of by id. Single
            // throws if the seeded row is missing or duplicated.
            var app = new BgtAppropriation
            {
                ApplicantT3 = T3.GetById(3), T2 = new RATES.BL.CRDT.T2(3, 1), Date = new DateTime(2024, 5, 1),
                AppropriationBase = BgtAppropriationBase.LoadAppropriationBases().Single(b => b.Name == "مصوبه‌ي شورا"),
                AppropriationState = BgtAppropriationStates.LoadAppropriationStates().Single(s => s.Name == "ابلاغ نهايي"),
                RequestedAmount = 1200, ApprovedAmount = 1000, Detail = "تخصيص", ControlCode = "", Year = 3,
                UserId = BELDEVAN.Client.IDofLogedUser,
            };
            // SaveAppropriation returns the new id rather than setting it, so the id is stored
            // back before the payment refers to it.
            app.Id = BgtAppropriation.SaveAppropriation(app);
            Assert.True(app.Id > 0);
            // Parent and AppId both point at the saved appropriation. Two empty BankAccounts fill
            // the bank slots.
            var pay = new BgtAppropriationPayment
            {
                Parent = app, AppId = app.Id, Date = app.Date, Amount = 300, Detail = "پرداخت", ControlCode = "",
                SetadBank = new BankAccounts(), ApplicantBank = new BankAccounts(),
            };
            Assert.True(BgtAppropriationPayment.SaveAppropriation(pay) > 0);

            // Other tests in the collection may leave appropriations for the same year and unit,
            // so the one with this id is picked.
            BgtAppropriation loaded = Assert.Single(BgtAppropriation.LoadAppropriations(3, BELDEVAN.Client.LogedUserT3Id), a => a.Id == app.Id);
            Assert.Equal((3, "مصوبه‌ي شورا", "ابلاغ نهايي"), (loaded.ApplicantT3.Id, loaded.AppropriationBase.Name, loaded.AppropriationState.Name));
            BgtAppropriationPayment loadedPay = Assert.Single(loaded.Payments);
            Assert.Equal((300d, app.Id), (loadedPay.Amount, loadedPay.Parent.Id));
            // Worked: ApprovedAmount 1000 less the single payment of 300 gives 700.
            // RequestedAmount 1200 plays no part.
            Assert.Equal(700, loaded.Remain);
        }

        /// <summary>
        /// Builds a pre-value line that holds only the past-year value and its weight, the two
        /// inputs of the split methods.
        /// </summary>
        static BgtPreValueForYearData PreValue(long pastYearValue, short multiVal) =>
            BgtPreValueForYearData.BaseConverter(Row(("PastYearValue", pastYearValue), ("MultiVal", multiVal)));

        [Fact]
        public void CalcPerMultiVal_SplitsByWeight_AndZeroesUnweightedLines()
        {
            // The weights 1, 3 and 0 sum to 4, so 1000 splits into 1000*1/4 = 250 and 1000*3/4 =
            // 750. The weight-0 line gets 0, even though its PreVal is first set to 99.
            var lines = new List<BgtPreValueForYearData> { PreValue(100, 1), PreValue(900, 3), PreValue(50, 0) };
            lines[2].PreVal = 99;

            BgtPreValueForYearData.CalcPerMultiVal(lines, 1000);

            Assert.Equal(new long[] { 250, 750, 0 }, lines.Select(l => l.PreVal));
            // Every line is flagged MustSave, including the one reset to 0, so the reset is
            // written back too.
            Assert.All(lines, l => Assert.True(l.MustSave));
        }

        [Fact]
        public void CalcPerSumVals_SplitsByPastYearValues_AndZeroesLinesWithoutOne()
        {
            // Only positive past values count: 100 + 300 = 400, which gives 250 and 750. If the
            // -20 were added to the sum, the first share would come out near 263 instead. The 0
            // and -20 lines get 0, and the weight of 5 is ignored by this method.
            var lines = new List<BgtPreValueForYearData> { PreValue(100, 0), PreValue(300, 0), PreValue(0, 5), PreValue(-20, 0) };
            lines[2].PreVal = 99;

            BgtPreValueForYearData.CalcPerSumVals(lines, 1000);

            Assert.Equal(new long[] { 250, 750, 0, 0 }, lines.Select(l => l.PreVal));
        }

        [Fact]
        public void CapitalFinancialTree_NewItemTakesItsParentsCodeAndNextLevel_ButALastLevelItemGetsASibling()
        {
            // A node built with no parent is a root, with ParentId -1 and level 1.
            var root = new BGTV4_CF_CapitalFinancial(null);
            Assert.Equal((-1, (byte)1), (root.ParentId, root.CodeLevel));

            var level2 = BGTV4_CF_CapitalFinancial.BaseConverter(Row(("Id", 5), ("Code", "1200"), ("CodeLevel", 2), ("ParentId", 1), ("ParentCode", "1000")));
            var child = new BGTV4_CF_CapitalFinancial(level2);
            // The child of a level-2 node keeps the first two characters of the parent's code
            // ("12") and sits at level 3. It carries the parent's id and code, and has Id -1 until
            // saved.
            Assert.Equal(("12", (byte)3, 5, "1200", -1), (child.Code, child.CodeLevel, child.ParentId, child.ParentCode, child.Id));
            Assert.False(child.MustSave);
            // Level 3's next level is the last one (4), and a node that is not on the last level
            // cannot be selected for use.
            Assert.True(child.NextLevelIsLastLevel);
            Assert.False(child.ISSelectableForUse);

            var level4 = BGTV4_CF_CapitalFinancial.BaseConverter(Row(("Id", 9), ("Code", "1234"), ("CodeLevel", 4), ("ParentId", 7), ("ParentCode", "1230")));
            // A last-level node passed in yields a sibling rather than a child: it has the same
            // code, level, ParentId and ParentCode, and it is selectable.
            var sibling = new BGTV4_CF_CapitalFinancial(level4);
            Assert.Equal(("1234", (byte)4, 7, "1230"), (sibling.Code, sibling.CodeLevel, sibling.ParentId, sibling.ParentCode));
            Assert.True(sibling.ISSelectableForUse);
        }

        [Fact]
        public void MapPercent_IsSentTimes100_RoundedHalfToEven()
        {
            var map = new BgtMap(12.34m, 1, 2, 3, "Acc", "101");
            // 12.34 percent is sent as the integer 1234 in the "perc" parameter.
            Assert.Equal(1234, map.GetParameters().Single(p => p.Name == "perc").Value);
            Assert.Equal(12.34m, map.Percent);

            // Two decimals are kept with half-to-even rounding: in 12.345 the digit before the 5
            // is 4, which is even, so the value stays 12.34 instead of 12.35.
            map.Percent = 12.345m;
            Assert.Equal(12.34m, map.Percent);
        }
    }
}
