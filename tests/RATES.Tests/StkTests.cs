using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.BL.STK.Helper;
using RATES.BL.STK.RPT;
using RATES.DAL.Helper;
using TELVEVIO.DATA.Types;
using TORRITRA.BL.STM;
using Xunit;
using Stock = RATES.BL.STK.Stock;

namespace RATES.Tests
{
    /// <summary>Stocks, goods issues, measures, the kardex balances and goods requests, as a client reaches them through the APS.</summary>
    [Collection("Data server")]
    public class StkTests
    {
        [Fact]
        public void Stock_IsSavedAndLoadedBack()
        {
            var stock = new Stock { Code = "11", Name = "انبار مركزي", T3Id = 1, Address = "طبقه اول" };

            Assert.True(stock.Save(1));

            Stock loaded = Stock.GetById(stock.Id);
            Assert.Equal(new object[] { "11", "انبار مركزي", 1, "طبقه اول", EvaluationMethod.Fifo },
                new object[] { loaded.Code, loaded.Name, loaded.T3Id, loaded.Address, loaded.EvaluationMethod });
        }

        [Fact]
        public void GoodsIssue_IsSavedWithItsRows_AndLoadedBack()
        {
            Stock stock = StkUITests.CentralStock();
            Articles good = Articles.Save(new Articles(null) { Code = "1001", Name = "كاغذ A4" }, 1, 1);
            var issue = new ExportArticle(stock) { Description = "مصرف اداري", ExportDate = new DateTime(2024, 5, 1) };
            List<ExportArticleRow> rows = null;
            ExportArticleRow row = ExportArticleRow.GetFreeGoodsExportRow(issue, ref rows);
            row.Good(good);
            row.Quantity = 3;

            Assert.True(issue.Save(1, false, rows));

            ExportArticle loaded = ExportArticle.Load(issue.Id);
            Assert.Equal(new object[] { stock.Id, (byte)ExportKind.Consume, "مصرف اداري" },
                new object[] { loaded.StockId, loaded.GoodsExportKindIndex, loaded.Description });
            ExportArticleRow loadedRow = Assert.Single(loaded.Rows());
            Assert.Equal(new object[] { good.Id, 3.0, 1 }, new object[] { loadedRow.GoodsId, loadedRow.Quantity, loadedRow.RowNo });
        }

        /// <summary>
        /// The stock job as a client does it: a good is defined, 4 are received into the install's stock (usp_STK_Save_GoodsImport /
        /// _GoodsImportRows) and the receipt is loaded back with its row and listed for its month, 3 are issued, and the
        /// stock's quantity report (USP_STK_RPT_GoodsQuantity) holds the issue as pre-issued until it is confirmed.
        /// </summary>
        [Fact]
        public void Good_IsReceivedIssuedAndReportedWithItsRemainder()
        {
            Stock stock = StkUITests.CentralStock();
            Articles good = Articles.Save(new Articles(null) { Code = "1002", Name = "خودكار" }, 1, 1);
            GoodsImport receipt = Receive(stock, good, 4, 2500);

            GoodsImport loaded = GoodsImport.LoadById(receipt.Id);
            GoodsImportRow loadedRow = Assert.Single(loaded.Rows());
            Assert.Equal(new object[] { stock.Id, "خريد ماهانه", good.Id, 4.0 },
                new object[] { loaded.StockId, loaded.Description, loadedRow.GoodsId, loadedRow.Quantity });
            Assert.Contains(GoodsImport.LoadImportsForOneMM(1, stock.Id, receipt.YY, receipt.MM, ImportKind.Purchase), i => i.Id == receipt.Id);

            ExportArticle issue = Issue(stock, good, 3, receipt.ImportDate);

            // received, issued, pre-issued, remaining
            Assert.Equal(new[] { 4.0, 0, 3, 4 }, Report());
            ExportArticle.SaveSetSerial(1, 1, issue.Id);
            Assert.Equal(new[] { 4.0, 3, 0, 1 }, Report());

            double[] Report()
            {
                GoodsQuantity q = Assert.Single(GoodsQuantity.GetGoodsQuantityByStockId(stock.Id, 1, receipt.ImportDate, new DateTime(2000, 1, 1)), r => r.GoodsId == good.Id);
                return new[] { q.ImportGoodsQuantity, q.ExportGoodsQuantity, q.PreExportGoodsQuantity, q.Remainder };
            }
        }

        [Fact]
        public void InquiryLetter_EditedAndSaved_ChangesItsOwnRow()
        {
            // a letter as the generating procedure leaves it
            DALCaller.DoExecute(10301, InquiryLetter.SP_Save,
                new SP_Parameter(ParamType.BigInt, "@Id", System.Data.ParameterDirection.Input, 41L),
                new SP_Parameter(ParamType.Int, "@ProviderId", System.Data.ParameterDirection.Input, 1),
                new SP_Parameter(ParamType.Int, "@Serial", System.Data.ParameterDirection.Input, 5),
                new SP_Parameter(ParamType.DateTime, "@DateCreated", System.Data.ParameterDirection.Input, new DateTime(2024, 5, 1)),
                new SP_Parameter(ParamType.DateTime, "@DateRespond", System.Data.ParameterDirection.Input, new DateTime(2024, 5, 8)));
            InquiryLetter letter = InquiryLetter.FindById(41);
            letter.Serial = 9;

            Assert.True(InquiryLetter.Save_InquiryLetter(letter, 1));

            Assert.Equal(9, InquiryLetter.FindById(41).Serial);
        }

        [Fact]
        public void Measure_IsFoundById_ThroughMeasureHelper()
        {
            Measure box = Measure.Save("كارتن");

            Assert.Equal("كارتن", ((Measure)MeasureHelper.FindById(box.Id)).Name);
        }

        /// <summary>
        /// One box of the second measure holds 12 of the first; a coefficient of zero (not set) converts nothing, and
        /// an article's unset coefficient reads 1.
        /// </summary>
        [Fact]
        public void Quantity_IsConvertedBetweenMeasures()
        {
            Assert.Equal(24.0, Measure.GetM1ByM2(12, 2));
            Assert.Equal(2.0, Measure.GetM2ByM1(12, 24));
            Assert.Equal(5.0, Measure.GetM3ByM1(0, 5));
            Assert.Equal(1.0, new Articles(null) { Coefficien2 = 0 }.Coefficien2);
        }

        /// <summary>
        /// The kardexes over a good's receipts and issues (USP_STK_RPT_GoodsProcess): the quantity kardex runs from the
        /// quantity on hand before its first date and counts an unconfirmed issue; the value kardex skips that issue and
        /// stops at the confirmed one, which is not priced yet.
        /// </summary>
        [Fact]
        public void Kardex_ComputesStockOnHandAndItsValue()
        {
            Stock stock = StkUITests.CentralStock();
            Articles good = Articles.Save(new Articles(null) { Code = "1003", Name = "مداد" }, 1, 1);
            DateTime day = Receive(stock, good, 4, 2500).ImportDate, end = day.AddDays(3);
            Receive(stock, good, 6, 1000);
            Issue(stock, good, 2, day.AddDays(1));
            ExportArticle.SaveSetSerial(1, 1, Issue(stock, good, 1, day.AddDays(2)).Id);

            List<RptGoodsProcess> quantities = RptGoodsProcess.GetGoodsProcessByStockIdByGoodsIdByT3Id(stock.Id, good.Id, 1, day, end, day);
            List<RptGoodsProcess> fromIssues = RptGoodsProcess.GetGoodsProcessByStockIdByGoodsIdByT3Id(stock.Id, good.Id, 1, day.AddDays(1), end, day);
            List<RptCardexWithFee> values = RptCardexWithFee.GetGoodsProcessByStockIdByGoodsIdByT3Id(stock.Id, good.Id, 1, day, end, day);

            Assert.Equal(new double[] { 4, 10, 8, 7 }, quantities.Select(r => r.SumQuantity));
            Assert.Equal(new double[] { 8, 7 }, fromIssues.Select(r => r.SumQuantity));
            Assert.Equal(new double[] { 4, 10, 9 }, values.Select(r => r.SumQuantity));
            Assert.Equal(new double[] { 10000, 16000, 16000 }, values.Select(r => r.SumRemainderPrice));
            Assert.Contains("رديف شماره 3 ", values.Last().AttentionMessage);
        }

        /// <summary>A purchase receipt of one row into the stock, saved through the APS.</summary>
        static GoodsImport Receive(Stock stock, Articles good, double quantity, double fee)
        {
            var receipt = new GoodsImport { StockId = stock.Id, T3Id = 1, ImportKindIndex = (byte)ImportKind.Purchase.Index, Description = "خريد ماهانه" };
            GoodsImportRow row = receipt.GetNewRow();
            row.GoodsId = good.Id;
            row.Quantity = quantity;
            row.Fee = fee;
            Assert.True(receipt.Save(1, false));
            return receipt;
        }

        /// <summary>An issue of one row from the stock, saved (not confirmed) through the APS.</summary>
        static ExportArticle Issue(Stock stock, Articles good, double quantity, DateTime date)
        {
            var issue = new ExportArticle(stock) { ExportDate = date };
            List<ExportArticleRow> rows = null;
            ExportArticleRow row = ExportArticleRow.GetFreeGoodsExportRow(issue, ref rows);
            row.Good(good);
            row.Quantity = quantity;
            Assert.True(issue.Save(1, false, rows));
            return issue;
        }

        [Fact]
        public void GoodsRequest_MovesFromRegisteredToUnitThenHeadApproval()
        {
            var request = new ArticleRequest { Description = "لوازم التحرير" };
            request.SetCreator(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));
            ArticleRequest.getNewAddedRow(request, 1).RequestedQuantity = 5;
            ArticleRequest.SaveMasterDetail(request, 1, 1);
            Assert.Equal("ثبت شده", ArticleRequest.getById(request.Id, 1).StateName);

            request.IsReviewed = true;
            ArticleRequest.SaveArticle(request, 1, 1);
            Assert.Equal("تاييد مسئول واحد", ArticleRequest.getById(request.Id, 1).StateName);

            request.IsReviewedBoss = true;
            ArticleRequest.SaveArticle(request, 1, 1);
            ArticleRequest loaded = ArticleRequest.getById(request.Id, 1);
            Assert.Equal("تاييد رئيس امور اداري", loaded.StateName);
            Assert.Equal(5.0, Assert.Single(loaded.Rows(1)).RequestedQuantity);
        }
    }
}
