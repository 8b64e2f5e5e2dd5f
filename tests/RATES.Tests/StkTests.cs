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
            var stock = new Stock { Code = "12", Name = "انبار فرعي", T3Id = 1 };
            Assert.True(stock.Save(1));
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
        /// A goods receipt goes through the APS to usp_STK_Save_GoodsImport / _GoodsImportRows and is listed again
        /// for its unit, kind and month (usp_STK_Load_GoodsImport).
        /// </summary>
        [Fact]
        public void GoodsReceipt_IsSavedIntoAStock_AndListedForItsMonth()
        {
            var stock = new Stock { Code = "13", Name = "انبار ورودي", T3Id = 1 };
            Assert.True(stock.Save(1));
            Articles good = Articles.Save(new Articles(null) { Code = "1002", Name = "خودكار" }, 1, 1);
            var receipt = new GoodsImport { StockId = stock.Id, T3Id = 1, ImportKindIndex = (byte)ImportKind.Purchase.Index, Description = "خريد ماهانه" };
            GoodsImportRow row = receipt.GetNewRow();
            row.GoodsId = good.Id;
            row.Quantity = 4;

            // The save token USP_PUB_LOADS_GETNEWGBUI hands out (its first column): the stand-in issues none by itself.
            DALCaller.DoExecute(10301, "usp_PUB_Save_GETNEWGBUI", new SP_Parameter("@Id", ParamType.Uniqueidentifier, Guid.NewGuid()));

            Assert.True(receipt.Save(1, false));

            GoodsImport listed = Assert.Single(GoodsImport.LoadImportsForOneMM(1, stock.Id, receipt.YY, receipt.MM, ImportKind.Purchase),
                i => i.Id == receipt.Id);
            Assert.Equal(new object[] { stock.Id, "خريد ماهانه" }, new object[] { listed.StockId, listed.Description });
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
        /// The kardexes run from the opening quantity through the movements the report procedure returns: the quantity
        /// kardex counts an unconfirmed issue (serial 0), the value kardex does not, and stops at a row without a fee.
        /// </summary>
        [Fact]
        public void Kardex_ComputesStockOnHandAndItsValue()
        {
            Movement(10, "I", 1, 4, 2500);
            Movement(null, "E", 0, 2, 2500);
            Movement(null, "E", 5, 1, 2500);
            Movement(null, "I", 2, 0, 2500);
            Movement(null, "I", 3, 2, 0);
            Movement(null, "I", 4, 6, 1000);
            DateTime from = new DateTime(2024, 3, 20), to = new DateTime(2025, 3, 20);

            List<RptGoodsProcess> quantities = RptGoodsProcess.GetGoodsProcessByStockIdByGoodsIdByT3Id(71, 72, 1, from, to, from);
            List<RptCardexWithFee> values = RptCardexWithFee.GetGoodsProcessByStockIdByGoodsIdByT3Id(71, 72, 1, from, to, from);

            Assert.Equal(new double[] { 14, 12, 11, 13, 19 }, quantities.Select(r => r.SumQuantity));
            Assert.Equal(new double[] { 14, 13, 15 }, values.Select(r => r.SumQuantity));
            Assert.Equal(new double[] { 10000, 7500, 7500 }, values.Select(r => r.SumRemainderPrice));
            Assert.Contains("رديف شماره 3 ", values.Last().AttentionMessage);
        }

        /// <summary>The report procedure's rows, stored through its SAVE name as an install's movements would be there.</summary>
        static void Movement(double? preSum, string kind, int serial, double quantity, double fee)
        {
            DALCaller.DoExecute(10301, "usp_STK_Save_GoodsProcess",
                new SP_Parameter("@Id", ParamType.Int, -1), new SP_Parameter("@StockId", ParamType.Int, 71),
                new SP_Parameter("@GoodsId", ParamType.Int, 72), new SP_Parameter("@T3Id", ParamType.Int, 1),
                new SP_Parameter("@PreSum", ParamType.Float, preSum), new SP_Parameter("@Kind", ParamType.NVarChar, kind),
                new SP_Parameter("@Serial", ParamType.Int, serial), new SP_Parameter("@Quantity", ParamType.Float, quantity),
                new SP_Parameter("@Fee", ParamType.Float, fee));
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
