using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using RATES.BL.AST;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using RATES.Controls;
using RATES.Forms;
using RATES.UI.ACC.RPT.Controls;
using RATES.UI.AST.Forms;
using RATES.UI.Helper;
using RATES.UI.ORG.Controls;
using RATES.UI.ORG.Forms;
using RATES.UI.PYRL.Controls;
using RATES.UI.RPT.STK.Controls;
using RATES.UI.RPT.STK.Forms;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;
using TELVEVIO.UI;
using TORRITRA.UI.STM.Controls;
using TORRITRA.UI.STM.Forms;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The main form's Goods &amp; Services and HR tabs (and the payroll links) in client mode: each item clicked through its
    /// nav link opens its screen in the main form's host, or its window; a goods receipt entered in the receipt editor the
    /// menu opened shows in the goods turnover report the menu opened.
    /// </summary>
    [Collection("Data server")]
    public sealed class MenuGoodsTests : IDisposable
    {
        readonly TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm previousMainForm = BELDEVAN.Client.MainForm;
        readonly byte previousYear = BELDEVAN.Client.CurrenClientYear;
        readonly List<string> messages = new List<string>();
        readonly string rights;

        public MenuGoodsTests()
        {
            BELDEVAN.SetThisRunTime();
            rights = Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 2, "m", 0).PMAString;
        }

        public void Dispose()
        {
            MenuSystemTests.Grant(rights, only: true);
            HELPER.SetActivatorByMainForm(null);
            BELDEVAN.Client.MainForm = previousMainForm;
            BELDEVAN.Client.CurrenClientYear = previousYear;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        static void Click(Control root, string button) => ((IButtonControl)root.Controls.Find(button, true).Single()).PerformClick();

        /// <summary>The main form for the admin of the head office in the working year of the server's day (1402), as after a login.</summary>
        frmMain MainForAdmin()
        {
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 2, "m", 0));
            BELDEVAN.Client.CurrenClientYear = 2;
            var main = new frmMain();
            main.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            main.Show();
            Application.DoEvents();
            return main;
        }

        static Stock OwnStock() => StkUITests.CentralStock();

        static Articles Good(string code, string name) =>
            Articles.Save(new Articles(StkUITests.GoodsClass("1010101")) { Code = code, Name = name }, 1, 1);

        /// <summary>
        /// Clicks the item through its link in its group while a timer plays the user: the stock picker answered with the
        /// stock, the unit picker with the user's unit, an information box (an empty list's) read, any other window the test answers
        /// (answer acts on it, true when it did); a window of the expected type is noted and closed. The window noted, or the screen
        /// the host shows after the click.
        /// </summary>
        Type ClickThroughLink(frmMain main, string itemName, Type expected, Stock stock, Func<Form, bool> answer = null)
        {
            var item = Field<NavBarItem>(main, itemName);
            var links = (List<NavBarItemLink>)typeof(NavBarItem).GetField("Links", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            NavBarItemLink link = links.First(l => l.Group != null);

            Type seen = null;
            var stuck = new List<string>();
            DateTime until = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != main).ToList())
                {
                    if (expected.IsInstanceOfType(form))
                    {
                        seen = seen ?? form.GetType();
                        form.Close();
                    }
                    else if (form is TELVEVIO.UI.Forms.PersianMB && form.Text == "پيام")
                        form.Close();
                    else if (form is frm_STK_StockSelector picker)
                    {
                        picker.SelectedStock = stock;
                        Click(picker, "btnSelect");
                    }
                    else if (form is frmSelectT3)
                        Click(form, "btnOk");
                    else if (answer != null && answer(form)) { }
                    else if (DateTime.Now > until)
                    {
                        stuck.Add(form.GetType().Name + " " + form.Text + " " + string.Join(" ", form.Controls.Find("rtxtMessage", true).Concat(form.Controls.Find("lblErrorDescription", true)).Select(c => c.Text)));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { link });
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(stuck);
            return seen ?? Field<MainControler>(main, "mainController1").Current?.GetType();
        }

        void OpensItsScreen(string item, Type expected)
        {
            var main = MainForAdmin();
            Type opened = ClickThroughLink(main, item, expected, OwnStock());
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            Assert.Equal(expected, opened);
        }

        [Theory]
        [InlineData("ni_STM_Request", typeof(UC_STM_Request))]
        [InlineData("ni_STM_RequestsList", typeof(frmRequestList))]
        [InlineData("ni_STM_RequestsListManager", typeof(frmRequestList))]
        [InlineData("ni_STM_RequestsListManagerBoss", typeof(frmRequestList))]
        [InlineData("ni_STM_RequestsListStockManager", typeof(frmRequestList))]
        public void Requests_OpenTheirScreens(string item, Type expected) => OpensItsScreen(item, expected);

        [Theory]
        [InlineData("ni_STM_PurchaseList", typeof(frmPurchaseList))]
        [InlineData("ni_STM_Import", typeof(frmOrderList))]
        [InlineData("ni_STK_FeeK0", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK1", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK9", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK10", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK11", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK12", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK14", typeof(frm_STK_GoodsInitialSelector))]
        [InlineData("ni_STK_FeeK15", typeof(frm_STK_GoodsInitialSelector))]
        public void Purchasing_OpensItsScreens(string item, Type expected) => OpensItsScreen(item, expected);

        [Theory]
        [InlineData("ni_GPRS_GoodsImportK0", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_GPRS_GoodsImportK15", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_GPRS_GoodsImportK1", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_GPRS_GoodsImportK7", typeof(UC_STK_ReturnedImportFromExport))]
        [InlineData("ni_GPRS_GoodsImportK9", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_GPRS_GoodsImportK10", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_GPRS_GoodsImportK11", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_GPRS_GoodsInitialStock", typeof(UC_STK_ImportGoods))]
        [InlineData("ni_STK_ExportK0", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK10", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK11", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK6", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK7", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK14", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK15", typeof(UC_STK_ExportArticle))]
        [InlineData("ni_STK_ExportK17", typeof(UC_STK_ExportArticle))]
        public void ReceiptsAndIssues_OpenTheEditorOfTheirKind(string item, Type expected) => OpensItsScreen(item, expected);

        [Theory]
        [InlineData("ni_GPRS_DefineStocks", typeof(frm_STK_StockSelector))]
        [InlineData("ni_GPRS_UnitStocks", typeof(frm_STK_UnitStocks))]
        [InlineData("ni_STK_GoodConvert", typeof(UC_STK_GoodsConvert))]
        [InlineData("ni_STK_GoodsBarcode", typeof(frm_STK_SelectArticlesByTrv))]
        [InlineData("ni_STK_HIXSetting", typeof(frm_STK_HIXSetting))]
        [InlineData("ni_STK_GoodEditor", typeof(UC_STK_GoodsEditor_N))]
        [InlineData("ni_GPRS_DefineandEditGoods", typeof(UC_STK_GoodsLocalCodes))]
        [InlineData("ni_GPRS_GoodsMeasurementUnit", typeof(UC_STK_Measures))]
        [InlineData("ni_GPRS_Options", typeof(UC_STK_Preferences))]
        [InlineData("ni_STM_OrderPoints", typeof(UC_STM_OrderPoints))]
        [InlineData("ni_FAP_AssetsIdent_Limit", typeof(RATES.UI.AST.Controls.UC_AST_AssetIdentificationLimit))]
        [InlineData("ni_GPRS_GoodsCounting", typeof(UC_STK_EnumerateArticles))]
        [InlineData("ni_STK_EnumerateArticles", typeof(UC_STK_EnumerateArticles))]
        [InlineData("ni_GPRS_GoodsCountingcourselist", typeof(UC_STK_EnumerateArticlesList))]
        public void StockBaseDataAndCounting_OpenTheirScreens(string item, Type expected)
        {
            // The stock list stays open for a unit of two stocks or more; of one, it takes that one and closes at once.
            if (!Stock.LoadAllForUserId(1, 1).Any(s => s.Code == "12"))
                Assert.True(new Stock { Code = "12", Name = "انبار دوم", T3Id = 1 }.Save(1));
            OpensItsScreen(item, expected);
        }

        [Theory]
        [InlineData("ni_STK_ImportExportList", typeof(frm_STK_I_E_List))]
        [InlineData("ni_STK_VahedImportExportList", typeof(frm_STK_I_E_List))]
        [InlineData("ni_STK_PreImportList", typeof(frm_STK_I_E_List))]
        [InlineData("ni_STK_PreExportList", typeof(frm_STK_I_E_List))]
        [InlineData("ni_STK_Cardex", typeof(UC_ArticleRecycle))]
        [InlineData("ni_STK_CardexRLS", typeof(UC_ArticleRecycle))]
        [InlineData("ni_STK_ArticlesRecycle", typeof(UC_STK_RPT_ArticleActivityCreator))]
        [InlineData("ni_STK_ArticleActivityRLS", typeof(UC_STK_RPT_ArticleActivityCreatorWithFee))]
        [InlineData("ni_STK_ArticlesTAG", typeof(frm_CreateArticlesTag))]
        [InlineData("ni_STK_RPT_AllImpots", typeof(UC_STK_RPT_AllImpots))]
        [InlineData("ni_STK_ArticleExportReport", typeof(frm_ArticleExportReport))]
        [InlineData("ni_STM_AssetConsumingReport", typeof(UC_STM_AssetConsumingReport))]
        [InlineData("ni_STM_StagnantAssets", typeof(UC_STM_StagnantAssets))]
        public void GoodsAndAssetReports_OpenTheirScreens(string item, Type expected)
        {
            MenuSystemTests.Grant("301,302,807,808");     // the receipt/issue lists' own rights, which the admin is not given
            OpensItsScreen(item, expected);
        }

        [Theory]
        [InlineData("ni_ORG_chart", typeof(ORGUnitEditor))]
        [InlineData("ni_STM_OrgUnits", typeof(UC_STM_OrgUnits))]
        [InlineData("ni_ORG_PersonnelEdit", typeof(ORGUnitPersonnelEditor))]
        [InlineData("ni_ORG_costcenters", typeof(ORGUnitEditor))]
        public void Organisation_OpensItsScreens(string item, Type expected)
        {
            MenuSystemTests.Grant("5");     // "معرفي پرسنل", which the admin is not given
            OpensItsScreen(item, expected);
        }

        [Theory]
        [InlineData("ni_LINK_PRL_SalaryDetail", typeof(UC_LINK_PRL_SalaryDetail))]
        [InlineData("ni_LINK_PRL_SalaryBaseCode", typeof(UC_LINK_PRL_BaseCode))]
        [InlineData("ni_LINK_PRL_LinkConfiguration", typeof(UC_LINK_PRL_LinkConfiguration))]
        [InlineData("ni_LINK_PRL_T3Map", typeof(UC_LINK_PRL_T3Map))]
        public void Payroll_OpensItsScreens(string item, Type expected) => OpensItsScreen(item, expected);

        /// <summary>
        /// 7 of one good and 2 of another received for the menu's stock in the purchase receipt editor the menu opened;
        /// the goods turnover the menu opened shows them received and remaining in that stock.
        /// </summary>
        [Fact]
        public void GoodsReceipt_EnteredThroughTheMenusEditor_ShowsInTheGoodsTurnoverReport()
        {
            Stock stock = OwnStock();
            Articles tea = Good("3501", "چاي آزمون منو"), sugar = Good("3502", "قند آزمون منو");
            var main = MainForAdmin();

            Assert.Equal(typeof(UC_STK_ImportGoods), ClickThroughLink(main, "ni_GPRS_GoodsImportK0", typeof(UC_STK_ImportGoods), stock));
            var editor = (UC_STK_ImportGoods)Field<MainControler>(main, "mainController1").Current;
            var saved = new List<string>();
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => saved.Add(m);
            foreach (var (good, quantity) in new[] { (tea, 7), (sugar, 2) })
            {
                Field<UC_STK_FullArticleSelector>(editor, "i_ArticleSelector").SelectedItem = good;
                Field<TextEdit>(Field<UC_STK_GoodsQuanByMeasure>(editor, "uC_GoodsQuanByMeasure1"), "txtQuan1").Text = quantity.ToString();
                Field<TextEdit>(editor, "txtFee").Text = "100";
                Click(editor, "btnAddRow");
            }
            // After the save the editor shows the receipt's print preview over the main form: read and closed.
            string preview = null;
            var closer = new Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "PreviewForm").ToList())
                {
                    preview = form.GetType().Name;
                    form.Close();
                }
            };
            closer.Start();
            try { Click(editor, "btnSave"); }
            finally { closer.Stop(); closer.Dispose(); }
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, saved);
            Assert.Equal("PreviewForm", preview);
            messages.Clear();   // the main form reports the save too

            Assert.Equal(typeof(UC_STK_RPT_ArticleActivityCreator), ClickThroughLink(main, "ni_STK_ArticlesRecycle", typeof(UC_STK_RPT_ArticleActivityCreator), stock));
            var report = (UC_STK_RPT_ArticleActivityCreator)Field<MainControler>(main, "mainController1").Current;
            Field<UC_STKCMB>(report, "R_STKSelector").SelectedStock = stock;
            Click(report, "btnShowRep");
            var rows = (List<ArticleActivity>)Field<DevExpress.XtraGrid.GridControl>(report, "grd").DataSource;
            Assert.Equal(new[] { ("3501", 7.0, 7.0), ("3502", 2.0, 2.0) },
                rows.Where(r => r.Code.StartsWith("350")).Select(r => (r.Code, r.Import, r.AllSum)));
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
        }

        /// <summary>A click on the item's link in its group, as the nav bar raises it.</summary>
        static void ClickLink(frmMain main, string itemName)
        {
            var item = Field<NavBarItem>(main, itemName);
            var links = (List<NavBarItemLink>)typeof(NavBarItem).GetField("Links", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { links.First(l => l.Group != null) });
        }

        /// <summary>Whether the window of the type shows; then the user acts on it (from its own message loop, after the timer's tick).</summary>
        static bool Shown<TForm>(Action<TForm> act) where TForm : Form
        {
            TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
            form?.BeginInvoke(new Action(() => act(form)));
            return form != null;
        }

        /// <summary>
        /// "بارکد کالا": the goods picker cancelled opens nothing and leaves the main form; a good picked in it is the label of
        /// the barcode report's print preview, its code in the barcode.
        /// </summary>
        [Fact]
        public void GoodsBarcode_OfTheGoodPicked_ShowsItsCodeInThePreview()
        {
            Articles pen = Good("3504", "خودکار آزمون بارکد");
            Good("3505", "مداد آزمون بارکد");
            var main = MainForAdmin();

            StkUITests.WithUser(() => ClickLink(main, "ni_STK_GoodsBarcode"), () => Shown<frm_STK_SelectArticlesByTrv>(picker => Click(picker, "btnCancel")));
            Assert.Equal(new Form[] { main }, Application.OpenForms.Cast<Form>().Where(f => f.Visible));
            List<string> page = null;
            StkUITests.WithUser(() => ClickLink(main, "ni_STK_GoodsBarcode"), () => Shown<frm_STK_SelectArticlesByTrv>(picker =>
            {
                var tree = Field<UC_STK_ArticlesTrv>(picker, "myTrv");
                foreach (Articles level in new[] { "101", "10101", "1010101" }.Select(StkUITests.GoodsClass).Concat(new[] { pen }))     // the user opens the tree down to the good
                    tree.Select(level, tree.FocusedNode);
                Click(picker, "btnOk");
            }), () => (page = StkUITests.ReadPreview()) != null);

            Assert.Equal(new[] { "3504" }, page.Where(t => t.Length > 0));
            Assert.False(main.IsDisposed);
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
        }

        /// <summary>
        /// The list of all asset cards ("ليست کل اموال") prints the barcodes of the cards selected in it ("چاپ بارکد", by their
        /// ids): their labels show in the print preview, each with its card's id.
        /// </summary>
        [Fact]
        public void CardListBarcodes_OfTheSelectedCards_ShowInThePreview()
        {
            var main = MainForAdmin();
            var cards = new[] { AstUITests.Card(Good("3506", "صندلي آزمون بارکد"), "AST-3506", 800000, 5, 1),
                AstUITests.Card(Good("3507", "ميز آزمون بارکد"), "AST-3507", 900000, 5, 1) };
            List<string> page = null;

            StkUITests.WithUser(() => ClickLink(main, "ni_PS_RptASTCardsAll"), () => Shown<frm_AST_CardsReport>(list =>
            {
                Click(list, "btnShow");
                var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grv");
                foreach (int row in Enumerable.Range(0, rows.DataRowCount).Where(i => cards.Any(c => c.Id == ((AST_CardRPTBase)rows.GetRow(i)).Id)))
                    rows.SelectRow(row);
                StkUITests.Click(Field<DevExpress.XtraBars.BarItem>(list, "iPreintBarCode"));
                Field<CheckEdit>(list, "chkPrintBarCodeDataTypeSelected").Checked = true;
                Field<ComboBoxEdit>(list, "comboBoxEdit1").SelectedIndex = (int)SerialKind.Id;      // "شناسه توليد"
                Click(list, "btnOkBarCodePrint");
            }), () => (page = StkUITests.ReadPreview()) != null, () => Shown<frm_AST_CardsReport>(list => list.Close()));

            Assert.Equal(cards.Select(c => c.Id.ToString()), page.Where(t => t.Length > 0));
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
        }

        /// <summary>
        /// A purchase receipt of 4 of a good, without fees, priced through the purchase pricing item: picked in the menu's
        /// list of purchase receipts, it opens in the receipt editor with its stock, date and description; given its fee
        /// and saved, it stays a purchase with them and holds the fee, which its print shows.
        /// </summary>
        [Fact]
        public void PurchaseReceipt_PricedThroughTheMenu_StaysAPurchaseWithItsDateStockAndDescription_AndPrintsItsFee()
        {
            Stock stock = OwnStock();
            Articles salt = Good("3503", "نمك آزمون قيمت");
            var main = MainForAdmin();
            var receipt = new GoodsImport { T3Id = 1, ImportKind = ImportKind.Purchase, Description = "خريد براي قيمت گذاري", ImportDateHs = BELDEVAN.DSRealDateOnActiveYear };
            receipt.Stock = stock;
            GoodsImportRow row = receipt.GetNewRow();
            row.GoodsId = salt.Id;
            row.Quantity = 4;
            Assert.True(receipt.Save(1, false));

            // The list of purchase receipts: the receipt's row chosen and opened.
            Type opened = ClickThroughLink(main, "ni_STK_FeeK0", typeof(UC_STK_ImportGoods), stock, form =>
            {
                if (!(form is frm_STK_GoodsInitialSelector list)) return false;
                var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvStock");
                rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).Single(i => ((GoodsImportListItem)rows.GetRow(i)).Id == receipt.Id);
                StkUITests.Click(Field<DevExpress.XtraBars.BarItem>(list, "miViewImport"));
                return true;
            });
            Assert.Equal(typeof(UC_STK_ImportGoods), opened);
            var editor = (UC_STK_ImportGoods)Field<MainControler>(main, "mainController1").Current;
            Assert.Equal((stock.Name, "خريد براي قيمت گذاري", receipt.ImportDateHs.ToString()), (Field<TextEdit>(editor, "txtStkName").Text,
                Field<TextEdit>(editor, "txtImportDescript").Text, Field<TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date>(editor, "i_Date").ValidatedDateHS.ToString()));

            var saved = new List<string>();
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => saved.Add(m);
            var receiptRows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(editor, "grvImportRows");
            receiptRows.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            receiptRows.FocusedRowHandle = receiptRows.GetRowHandle(0);     // the user picks the row and gives its fee
            Field<TextEdit>(editor, "txtFee").Text = "2500";
            Click(editor, "btnStore");
            List<string> page = null;
            StkUITests.WithUser(() => Click(editor, "btnSave"), () => (page = StkUITests.ReadPreview()) != null);

            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, saved);
            GoodsImport stored = GoodsImport.LoadById(receipt.Id);
            Assert.Equal((ImportKind.Purchase, receipt.ImportDateHs.ToString(), stock.Id, "خريد براي قيمت گذاري"),
                (stored.ImportKind, stored.ImportDateHs.ToString(), stored.StockId, stored.Description));
            Assert.Equal(new[] { (salt.Id, 4.0, 2500.0) }, stored.Rows().Select(r => (r.GoodsId, r.Quantity, r.Fee)));
            Assert.True(page.Contains("2,500") && page.Contains("10,000"), string.Join(" | ", page));
        }
    }
}
