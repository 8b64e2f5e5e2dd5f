using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using RATES.UI.RPT.STK.Controls;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;
using TORRITRA.UI.STM.Controls;
using TORRITRA.UI.STM.Forms;
using Stock = RATES.BL.STK.Stock;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The stock screens written for the main form's menu and the lists and reports over the stored receipts and issues,
    /// each created as the Goods and Services tab creates it: the vouchers of receipts, local codes, a count, stagnant
    /// goods, the preferences, the kardex and the receipt/issue list with its prints.
    /// </summary>
    public partial class StkUITests
    {
        /// <summary>The id of an account of the starting chart, by its code.</summary>
        static int Account(string code) => AccCode.LoadByCode(code).Id;

        /// <summary>A good of the install's office furniture class, which gives it its asset account 200101 and final-value account 300101.</summary>
        static Articles Furniture(string code, string name) =>
            Articles.Save(new Articles(GoodsClass("2010101")) { Code = code, Name = name }, 1, 1);

        static void SelectRows<T>(ColumnView view, Func<T, bool> which)
        {
            view.ClearSelection();
            for (int i = 0; i < view.DataRowCount; i++)
                if (which((T)view.GetRow(i)))
                    view.SelectRow(i);
        }

        /// <summary>
        /// Two receipts, once confirmed in the list of unconfirmed receipts, posted from the list of receipts without a voucher
        /// (the Finance tab's "رسيدهاي آماده ثبت سند") make one voucher, found in the unit's voucher list with each receipt's
        /// value debited to the goods' asset account and credited to their final-value account, and leave the list.
        /// </summary>
        [Fact]
        public void TwoReceipts_PostedFromTheListWithoutAVoucher_MakeOneVoucher_AndLeaveTheList()
        {
            Stock stock = CentralStock();
            Articles chair = Furniture("2501", "صندلي آزمون"), desk = Furniture("2502", "ميز آزمون");
            Confirm(Receive(stock, (chair, 2, 1500)).Id, true, true);
            Confirm(Receive(stock, (desk, 1, 4000)).Id, true, true);

            var screen = OnForm(new UC_STK_ListOfImportWithoutDoc());
            List<string> messages = Messages(screen);
            Func<GoodsImport, bool> ours = i => i.Rows().Any(r => r.GoodsId == chair.Id || r.GoodsId == desk.Id);
            List<GoodsImport> mine = screen.Imports.Where(ours).ToList();
            Assert.Equal(2, mine.Count);
            SelectRows(Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvImports"), ours);
            Click(screen, "btnSendDoc");

            Assert.Equal(new[] { "سند حسابداري 2 رسيد صادر شد" }, messages);
            Assert.DoesNotContain(screen.Imports, i => ours(i));
            long voucher = Assert.Single(mine.Select(i => i.AccDocId).Distinct());
            BL.Cache.CacheControl.Refresh();        // the APS's timed look at the lists the posting marked as changed
            Assert.Contains(voucher, DocListItem.LoadList(BELDEVAN.Client.LogedUserT3, BL.Acc.Enums.DocStateTypes.All, 2).Select(d => d.Id));
            Assert.Equal(new[] { (Account("200101"), 3000.0, 0.0), (Account("300101"), 0.0, 3000.0), (Account("200101"), 4000.0, 0.0), (Account("300101"), 0.0, 4000.0) },
                AccDoc.LoadById(voucher).RowsLoaded.Select(r => (r.CodeId, r.NBed, r.NBes)));
        }

        /// <summary>
        /// A local code typed for a good of a group in "معرفي كد محلي كالا" and saved is read back on the good, by a new screen;
        /// there the install's furniture class, which starts with no goods, lists only its own (those other tests file there).
        /// </summary>
        [Fact]
        public void LocalCodes_SavedForAGroupsGoods_AreReadBackOnTheGoods()
        {
            Articles pencil = NewGood("2601", "مداد آزمون");
            Articles group = Articles.FindById(pencil.ParentId, 1);

            var screen = OnForm(new UC_STK_GoodsLocalCodes());
            List<string> messages = Messages(screen);
            Field<UC_STK_3LevelSelector>(screen, "uC_STK_3LevelSelector1").SelectedItem = group;
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvList");
            view.SetRowCellValue(Enumerable.Range(0, view.DataRowCount).Single(i => ((Articles)view.GetRow(i)).Id == pencil.Id), "LocalCode", "م-۱");
            Click(screen, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved, "كدهاي محلي ذخيره شد" }, messages);

            var again = OnForm(new UC_STK_GoodsLocalCodes());
            Field<UC_STK_3LevelSelector>(again, "uC_STK_3LevelSelector1").SelectedItem = group;
            var read = (IEnumerable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(again, "grvList").GridControl.DataSource;
            Assert.Equal("م-۱", read.Cast<Articles>().Single(a => a.Id == pencil.Id).LocalCode);
            Articles furniture = GoodsClass("2010101");
            Field<UC_STK_3LevelSelector>(again, "uC_STK_3LevelSelector1").SelectedItem = furniture;
            read = (IEnumerable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(again, "grvList").GridControl.DataSource;
            Assert.All(read.Cast<Articles>(), a => Assert.Equal(furniture.Id, a.ParentId));
        }

        /// <summary>
        /// A count started in "شمارش كالا" for a stock lists the goods received there with what is on hand; the quantities
        /// typed are saved, come back on the count, and the count is listed in the list of counts. "پايان نوبت" then closes its
        /// three rounds one after another, and a fourth close is refused.
        /// </summary>
        [Fact]
        public void ACountOfAStock_ListsItsGoods_IsSaved_IsListed_AndClosesItsThreeRounds()
        {
            Stock stock = CentralStock();
            Articles bolt = NewGood("2701", "پيچ آزمون"), nut = NewGood("2702", "مهره آزمون");
            Receive(stock, (bolt, 6, 10), (nut, 4, 5));

            var screen = OnForm(new UC_STK_EnumerateArticles(false));
            List<string> messages = Messages(screen);
            Field<UC_STKCMB>(screen, "cmbStock").SelectedStock = stock;
            Click(screen, "btnStart");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvList");
            var rows = ((IEnumerable)view.GridControl.DataSource).Cast<EnumerateDataRow>().ToList();
            Assert.Equal(new[] { ("2701", 6.0), ("2702", 4.0) }, rows.Where(r => r.GoodId == bolt.Id || r.GoodId == nut.Id).Select(r => (r.Code.ToString(), Field<double>(r, "onSystem"))));
            view.SetRowCellValue(rows.FindIndex(r => r.GoodId == bolt.Id), "QuantityL1", 5.0);
            view.SetRowCellValue(rows.FindIndex(r => r.GoodId == nut.Id), "QuantityL1", 4.0);
            Click(screen, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, messages);

            var reopened = OnForm(new UC_STK_EnumerateArticles(false));
            Field<UC_STKCMB>(reopened, "cmbStock").SelectedStock = stock;
            Click(reopened, "btnLoad");
            var counted = ((IEnumerable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(reopened, "grvList").GridControl.DataSource).Cast<EnumerateDataRow>();
            Assert.Equal(new[] { 5.0, 4.0 }, new[] { bolt, nut }.Select(g => counted.Single(r => r.GoodId == g.Id).QuantityL1));

            var list = OnForm(new UC_STK_EnumerateArticlesList());
            Field<UC_STKCMB>(list, "cmbStock").SelectedStock = stock;
            Click(list, "btnLoad");
            EnumerateData listed = Assert.Single((IEnumerable<EnumerateData>)Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList").GridControl.DataSource);
            Assert.Equal(("10", "پردازش نشده"), (listed.Stockcode, listed.Stateenumerat));

            List<string> closing = Messages(reopened);
            for (int round = 1; round <= 4; round++)
                Click(reopened, "btnFinalize");
            Click(reopened, "btnLoad");
            Assert.Equal(Enumerable.Repeat(TELVEVIO.DATA.Messages.DataSaved, 3), closing.Take(3));
            Assert.Contains("شمارش کالا در اين انبار براي سال مالي انتخابي نهايي شده است", Assert.Single(closing.Skip(3)));
            Assert.Equal("شمارش نوبت سوم و نهایی", Field<Label>(reopened, "lblState").Text);
        }

        /// <summary>
        /// Stagnant goods ("کالاهاي راکد") of a stock up to today: a good received and never issued is listed with its
        /// remainder; one issued today is not.
        /// </summary>
        [Fact]
        public void StagnantGoods_ListTheGoodsReceivedAndNeverIssued()
        {
            Stock stock = CentralStock();
            Articles lamp = NewGood("2801", "لامپ آزمون"), fuse = NewGood("2802", "فيوز آزمون");
            Receive(stock, (lamp, 3, 200), (fuse, 5, 50));
            Assert.DoesNotContain(Confirm(Issue(stock, fuse, 2, Receiver()), true), m => m.Contains("موجودي"));

            var screen = OnForm(new UC_STM_StagnantAssets());
            Field<UC_STKCMB>(screen, "cmbStock").SelectedStock = stock;
            Click(screen, "btnLoad");
            var rows = (List<StagnantAssets>)Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvList").GridControl.DataSource;
            Assert.Equal(new[] { (2801L, "لامپ آزمون", 3) }, rows.Where(r => r.AssetCode == 2801 || r.AssetCode == 2802).Select(r => (r.AssetCode, r.AssetCodeName, r.Remain)));
        }

        /// <summary>
        /// The preferences ("تنظيمات كلي") saved with a tax percent, a purchase limit and the tax account, the business
        /// layer's members, are shown when the screen is opened again.
        /// </summary>
        [Fact]
        public void Preferences_Saved_AreShownOnReopening()
        {
            var screen = OnForm(new UC_STK_Preferences());
            List<string> messages = Messages(screen);
            Assert.Empty(screen.Controls.Find("txtValueAddedTollPercent", true));
            screen.Controls.Find("txtValueAddedTaxPercent", true).Single().Text = "9";
            screen.Controls.Find("txtBigPurchaseLimit", true).Single().Text = "250000000";
            var account = Field<RATES.UI.ACC.Controls.ExtraCodeSelector>(screen, "cdsTaxAcc");
            account.Controls.Find("btns", true).Single().Text = "300101";
            Application.DoEvents();
            Click(screen, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved, "تنظيمات ذخيره شد" }, messages);
            screen.FindForm().Dispose();

            var reopened = OnForm(new UC_STK_Preferences());
            Assert.Equal(("9", "250000000", "300101"), (reopened.Controls.Find("txtValueAddedTaxPercent", true).Single().Text,
                reopened.Controls.Find("txtBigPurchaseLimit", true).Single().Text, Field<RATES.UI.ACC.Controls.ExtraCodeSelector>(reopened, "cdsTaxAcc").SelectedItem?.Code));
        }

        /// <summary>The kardex ("كاردكس كالا") of a good received (5) and issued (2) shows both lines with what remains after each.</summary>
        [Fact]
        public void Kardex_OfAGoodReceivedAndIssued_ShowsBothLinesAndTheRemainder()
        {
            Stock stock = CentralStock();
            Articles tape = NewGood("2901", "نوار آزمون");
            Receive(stock, (tape, 5, 120));
            Assert.DoesNotContain(Confirm(Issue(stock, tape, 2, Receiver()), true), m => m.Contains("موجودي"));

            var screen = OnForm(new UC_ArticleRecycle(false));
            Field<UC_STKCMB>(screen, "R_STKSelector").SelectedStock = stock;
            Field<UC_STK_FullArticleSelector>(screen, "R_ArticleSeector").SelectedItem = tape;
            Click(screen, "btnOK");
            var rows = (List<ArticleRecycle>)Field<DevExpress.XtraGrid.GridControl>(screen, "grdData").DataSource;
            Assert.Equal(new[] { ("رسيد", 5.0, 0.0, 5.0), ("حواله", 0.0, 2.0, 3.0) }, rows.Select(r => (r.IEKindName, r.IRQ, r.ERQ, r.Remain)));
        }

        /// <summary>
        /// An order point ("تنظيمات نقطه سفارش") of a good in a stock, saved to the default settings only, is shown again by a
        /// new screen; changed there and saved, the new figures are read back.
        /// </summary>
        [Fact]
        public void OrderPoint_SavedThenChangedAfterReload_IsReadBackChanged()
        {
            Stock stock = CentralStock();
            Articles glue = NewGood("2951", "چسب آزمون");
            UC_STM_OrderPoints Show()
            {
                var screen = OnForm(new UC_STM_OrderPoints());
                Field<UC_STKCMB>(screen, "cmbStock").SelectedStock = stock;
                Field<UC_STK_FullArticleSelector>(screen, "i_ArticleSelector").SelectedItem = glue;
                Click(screen, "btnLoad");
                return screen;
            }
            (decimal, decimal) Figures(UC_STM_OrderPoints screen) =>
                (decimal.Parse(Field<TextEdit>(screen, "txtOrderPoint").Text), decimal.Parse(Field<TextEdit>(screen, "txtMinQuantity").Text));
            void Save(UC_STM_OrderPoints screen, string point, string minimum)
            {
                List<string> messages = Messages(screen);
                Field<TextEdit>(screen, "txtOrderPoint").Text = point;
                Field<TextEdit>(screen, "txtMinQuantity").Text = minimum;
                WithUser(() => Click(screen, "btnSave"), () =>
                {
                    Form question = Application.OpenForms.OfType<frmOrderPointStockQuestion>().FirstOrDefault(f => f.Visible);
                    if (question != null)
                        Click(question, "btnDefault");     // "فقط در اطلاعات پيش فرض اعمال شود"
                    return question != null;
                });
                Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved, "تنظيمات نقطه سفارش ذخيره شد" }, messages);
            }

            Save(Show(), "12", "4");
            var again = Show();
            Assert.Equal((12m, 4m), Figures(again));
            Save(again, "20", "6");
            Assert.Equal((20m, 6m), Figures(Show()));
        }

        /// <summary>
        /// The receipt/issue list ("ليست رسيد /حواله") of the month lists a receipt and, on its issues tab, an issue of the
        /// stock; each prints from it with its good.
        /// </summary>
        [Fact]
        public void ReceiptAndIssueList_ListsAReceiptAndAnIssue_AndPrintsEach()
        {
            Stock stock = CentralStock();
            Articles clip = NewGood("3001", "گيره آزمون");
            Receive(stock, (clip, 8, 30));
            int issue = Issue(stock, clip, 3, Receiver());
            Grant("807,808,312");   // the lists of receipts and issues and their print, which the admin is not given
            var owner = new TELVEVIO.UI.Forms.BaseForm();
            Shown.Add(owner);
            owner.Show();
            BELDEVAN.Client.MainForm = owner;

            var list = new frm_STK_I_E_List(frm_STK_I_E_List.FormType.Imports);
            Shown.Add(list);
            List<string> messages = Messages(list);
            list.Show();
            Application.DoEvents();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            // The receipt just saved is the stock's newest; the issue is known by its id.
            foreach (var (tab, kind) in new[] { ("tabImport", "رسيد"), ("tabExport", "حواله") })
            {
                Field<DevExpress.XtraTab.XtraTabControl>(list, "tabFormType").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(list, tab);
                Application.DoEvents();
                var rows = ((IEnumerable)view.GridControl.DataSource).Cast<ImportExportListForPrint>().Where(r => r.StokeCode == stock.Code).ToList();
                ImportExportListForPrint mine = kind == "رسيد" ? rows.OrderBy(r => r.Id).Last() : rows.Single(r => r.Id == issue);
                Assert.Equal(kind, mine.RptTypeStr);
                SelectRows<ImportExportListForPrint>(view, r => r == mine);
                List<string> page = null;
                WithUser(() => Click(Field<BarItem>(list, "iPrint")), () => (page = ReadPreview()) != null);
                Assert.Contains("گيره آزمون", page);
            }
            Assert.Empty(messages);
        }
    }
}
