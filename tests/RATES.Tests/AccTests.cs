using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BalanceReport;
using BalanceReport.Reports;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// Accounting (026, 027, 008) as the client reaches it: accounts, vouchers and detailed accounts through the APS
    /// and DS of ServerFixture, and the C# rules those jobs rest on.
    /// </summary>
    [Collection("Data server")]
    public class AccTests
    {
        internal const byte ActiveYear = 3;
        static readonly Lazy<Dictionary<string, int>> Codes = new Lazy<Dictionary<string, int>>(LogInAndSeedCodes);

        /// <summary>
        /// The user logs in as frmLogin does; the chart of accounts is the install's (Data.json), with control accounts
        /// (code 9...), which it does not hold, added under the no-parent marker -100 as it holds its groups.
        /// </summary>
        static Dictionary<string, int> LogInAndSeedCodes()
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, ActiveYear, "m", 0));
            var ids = new Dictionary<string, int>();
            foreach (string code in new[] { "9", "91", "9101", "910101" })
            {
                string parent = code.Length == 1 ? null : AccCode.LevelLength.Where(l => l < code.Length).Select(l => code.Substring(0, l)).Last();
                DataContainer saved = DALCaller.DoExecute(10301, "usp_ACC_Save_ACCCodesFull",
                    new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@Code", ParamType.NVarChar, code),
                    new SP_Parameter("@Name", ParamType.NVarChar, "حساب " + code),
                    new SP_Parameter("@Codelevel", ParamType.TinyInt, AccCode.GetLengthLev(code.Length)),
                    new SP_Parameter("@ParentId", ParamType.Int, parent == null ? -100 : ids[parent]));
                ids[code] = (int)saved.GetCurrent()["Id"].Value;
            }
            RATES.BL.Cache.CacheControl.ClearAllCachedData();   // the APS reads the chart with the codes just added
            return ids;
        }

        static AccCode Code(string code)
        {
            Assert.NotNull(Codes.Value);
            return AccCode.LoadByCode(code);
        }

        /// <summary>A voucher as the voucher screen fills it: one new row per amount.</summary>
        internal static AccDoc Voucher(params (string code, double bed, double bes)[] rows)
        {
            Assert.NotNull(Codes.Value);   // logged in first: a new voucher takes the user's unit
            var doc = new AccDoc { Detail = "سند آزمايشي" };
            foreach (var r in rows)
            {
                AccDocRow row = doc.GetNewAddedRow();
                row.ACCCode = Code(r.code);
                row.Bed = r.bed;
                row.Bes = r.bes;
            }
            return doc;
        }

        [Fact]
        public void AccountHierarchy_ParentsAndLevelPrefixes()
        {
            AccCode leaf = Code("800101");

            Assert.Equal(new[] { "8", "80", "8001", "800101" }, AccCode.GetParentLists(leaf).Select(c => c.Code));
            Assert.Equal("80", leaf.CodeK().Code);
            Assert.Equal(Code("8001").Id, leaf.CodeM().Id);
            Assert.Equal(new[] { "8", "80", "8001", "800101" }, AccCode.AllLevelsBySort.Select(leaf.GetCodeForLevel));
            Assert.Equal("", Code("8001").GetCodeForLevel(AccCode.LastLevel));
            // A five-digit code finds the first last-level code that starts with it.
            Assert.Equal("800101", AccCode.LoadByCode("80010").Code);
            Assert.Null(AccCode.LoadByCode("800109"));
        }

        [Fact]
        public void Voucher_WithTwoRows_IsSavedThroughApsAndDs()
        {
            AccDoc doc = Voucher(("800101", 1500, 0), ("800101", 0, 1500));

            Assert.True(doc.Save(BELDEVAN.Client.IDofLogedUser, ActiveYear));

            Assert.True(doc.Id > 0);
            Assert.All(doc.Rows, r => Assert.True(r.Id > 0));
            AccDoc loaded = AccDoc.LoadById(doc.Id);
            Assert.Equal("سند آزمايشي", loaded.Detail);
            var rows = loaded.RowsLoaded;
            Assert.Equal(new[] { (1, 1500.0, 0.0), (2, 0.0, 1500.0) }, rows.Select(r => (r.RowNo, r.Bed, r.Bes)));
            Assert.Contains(DocListItem.LoadList(T3.GetById(loaded.T3Id), loaded.State, ActiveYear), item => item.Id == doc.Id);
        }

        /// <summary>
        /// Debit must equal credit once amounts are rounded to whole units; the server refuses a voucher that does
        /// not, and names the difference. A draft (state 0) is not checked.
        /// </summary>
        [Fact]
        public void UnbalancedVoucher_IsRefused_ButADraftIsNotChecked()
        {
            AccDoc doc = Voucher(("800101", 1000.4, 0), ("800101", 0, 900.6));

            Exception e = Assert.ThrowsAny<Exception>(() => doc.Save(BELDEVAN.Client.IDofLogedUser, ActiveYear));
            Assert.Contains("اين سند بالانس نيست", e.Message);
            Assert.Contains("99 بدهکار", e.Message);
            Assert.True(doc.Id < 1);

            doc.setState(DocStateTypes.PreDoc);
            AccDoc.Validate(doc);
        }

        /// <summary>Each row's own checks, and the control accounts (code 9...) balancing apart from the rest.</summary>
        [Theory]
        [InlineData("one row", "سند فاقد تعداد رديف مجاز است")]
        [InlineData("empty row", "براي رديف 2 مبلغ معتبر شناسائي نشد.")]
        [InlineData("no detailed account", "براي رديف 1 تفصيل يک معتبر شناسائي نشد.")]
        [InlineData("control account", "حساب\u200Fهاي انتظامي و کنترلي در اين سند بالانس نيست")]
        public void Validate_RefusesABalancedVoucher_WithABadRow(string fault, string message)
        {
            AccDoc doc =
                fault == "one row" ? Voucher(("800101", 500, 500)) :
                fault == "empty row" ? Voucher(("800101", 500, 0), ("800101", 0, 0), ("800101", 0, 500)) :
                fault == "no detailed account" ? Voucher(("100101", 500, 0), ("800101", 0, 500)) :
                Voucher(("910101", 500, 0), ("800101", 0, 500));
            doc.setState(DocStateTypes.NeedAudit);

            Exception e = Assert.ThrowsAny<Exception>(() => AccDoc.Validate(doc));

            Assert.StartsWith(message, e.Message);
        }

        /// <summary>Rows of one account are summed, and with MregVals a row holding debit and credit keeps only the difference.</summary>
        [Fact]
        public void MergeDocRows_SumsAnAccount_AndNetsDebitAgainstCredit()
        {
            AccDoc doc = Voucher(("800101", 700, 0), ("910101", 0, 400), ("800101", 0, 300));
            doc.Rows[1].Detail = "other";

            AccDoc summed = AccDoc.MergeDocRows(doc, false, false, false, false, false, false, false, false, false, false);
            AccDoc netted = AccDoc.MergeDocRows(doc, false, false, false, false, false, false, false, false, false, true);

            Assert.Equal(new[] { (700.0, 300.0), (0.0, 400.0) }, summed.Rows.Select(r => (r.Bed, r.Bes)));
            Assert.Equal(new[] { (400.0, 0.0), (0.0, 400.0) }, netted.Rows.Select(r => (r.Bed, r.Bes)));
            Assert.Equal(3, doc.Rows.Count);
            Assert.Equal(700, doc.Rows[0].Bed);
        }

        /// <summary>
        /// The trial balance of level 1 (كل) through the APS (no screen builds RequestDaftarKol; it is filled with the
        /// fields GetParams sends), over the vouchers of its own description: one made before the period and one in it.
        /// Each account's totals run to the end of the period, the earlier part is taken off for the period, and the
        /// period's remainder sits on its larger side (debit for cash, 10, credit for income, 60).
        /// </summary>
        [Fact]
        public void TrialBalance_SumsTheUnitsVouchersPerAccount_AndSplitsOffTheEarlierPart()
        {
            string detail = "تراز آزمايشي " + Guid.NewGuid().ToString("N");
            AccDoc Own(double amount)
            {
                AccDoc doc = Voucher(("100201", amount, 0), ("600101", 0, amount));
                doc.Detail = detail;
                return doc;
            }
            Assert.True(Own(1000).Save(BELDEVAN.Client.IDofLogedUser, ActiveYear));
            Thread.Sleep(20);
            DateTime periodStart = DateTime.Now;
            Thread.Sleep(20);
            Assert.True(Own(300).Save(BELDEVAN.Client.IDofLogedUser, ActiveYear));

            var request = new RequestDaftarKol(BELDEVAN.Client.LogedUser.GetT3()) { Clevel = 1, ReportType = 0, FromDate = periodStart, ToDate = DateTime.Now.AddDays(1), DocDetail = detail };
            List<RecordDaftarKol> balance = RequestDaftarKol.GetDaftarKol(request);

            Assert.Equal(new[] { 10, 60 }, balance.Select(r => r.Code));
            Assert.Equal((1300L, 0L, 1000L, 0L), (balance[0].Bed, balance[0].Bes, balance[0].BeforeBed, balance[0].BeforeBes));
            Assert.Equal((300L, 0L, 300L, 0L), (balance[0].FinalBed, balance[0].FinalBes, balance[0].RemainBed, balance[0].RemainBes));
            Assert.Equal((0L, 300L, 0L, 300L), (balance[1].FinalBed, balance[1].FinalBes, balance[1].RemainBed, balance[1].RemainBes));
            Assert.Equal("تراز چهار ستوني كل", balance[0].HeaderName);
        }

        /// <summary>A detailed account goes through the APS to usp_ACC_Save_T1 and is found again by id and by code.</summary>
        [Fact]
        public void DetailedAccount_IsSavedAndFoundAgainThroughApsAndDs()
        {
            Assert.NotNull(Codes.Value);
            var t1 = new T1 { Code = "10001", Name = "بانک ملي" };

            int id = T1.Save(t1, BELDEVAN.Client.IDofLogedUser);

            Assert.True(id > 0);
            Assert.Equal("بانک ملي", T1.GetById(id).Name);
            Assert.Equal(id, T1.LoadByCode(t1.T3Id, "10001").Id);
        }
    }
}
