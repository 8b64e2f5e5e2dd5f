using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using RATES.BL.Acc;
using RATES.BL.AST;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using RATES.Controls;
using RATES.Forms;
using RATES.UI.ACC.Controls;
using RATES.UI.AST.Controls;
using RATES.UI.AST.Forms;
using RATES.UI.Helper;
using RATES.UI.RP.Forms;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Forms;
using Xunit;
using Stock = RATES.BL.STK.Stock;

namespace RATES.Tests
{
    /// <summary>
    /// The install's starting data (Data.json) at work through the main form's menu only, as a new user finds it: a bank
    /// account made in the detailed-account editor (in the banks' folder) and the bank editor takes a voucher on the
    /// starting accounts; goods made in the goods editor under a starting class are received into the starting stock and
    /// issued from it to a person made in the persons' folder; an asset card of goods of the starting furniture class is
    /// on the starting fixed-asset account and is moved to a room made in the move screen's place picker.
    /// </summary>
    [Collection("Data server")]
    public sealed class MenuStartTests : IDisposable
    {
        readonly TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm previousMainForm = BELDEVAN.Client.MainForm;
        readonly byte previousYear = BELDEVAN.Client.CurrenClientYear;
        frmMain main;

        public MenuStartTests()
        {
            BELDEVAN.SetThisRunTime();
        }

        public void Dispose()
        {
            HELPER.SetActivatorByMainForm(null);
            BELDEVAN.Client.MainForm = previousMainForm;
            BELDEVAN.Client.CurrenClientYear = previousYear;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>The main form for the head office's admin in the working year, as after a login.</summary>
        void Main(byte year)
        {
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, year, "m", 0));
            BELDEVAN.Client.CurrenClientYear = year;
            main = new frmMain();
            // what the screens tell the user reaches the main form too; its questions are answered yes
            main.EV_MessageReporter += (Control c, object s, string m, TELVEVIO.UI.MessageType t, ref DialogResult r) => { if (t == TELVEVIO.UI.MessageType.Question) r = DialogResult.Yes; };
            main.Show();
            Application.DoEvents();
        }

        /// <summary>Clicks the item's link, as the nav bar raises it, while the user plays the steps in the windows it opens.</summary>
        void ClickItem(string item, params Func<bool>[] steps)
        {
            NavBarItem nav = StkUITests.Field<NavBarItem>(main, item);
            StkUITests.WithUser(() =>
            {
                typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nav, new object[] { null });
                Application.DoEvents();
            }, steps);
        }

        /// <summary>Clicks the item (the user playing the steps); the screen the host shows then.</summary>
        T Click<T>(string item, params Func<bool>[] steps) where T : Control
        {
            ClickItem(item, steps);
            return Assert.IsType<T>(StkUITests.Field<MainControler>(main, "mainController1").Current);
        }

        static T Shown<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        /// <summary>The user's answer typed into the next single-value prompt (one not answered yet).</summary>
        static Func<bool> Type(string text)
        {
            return () =>
            {
                var prompt = Shown<frmGetSingleData>();
                if (prompt == null || prompt.DialogResult == DialogResult.OK) return false;
                StkUITests.Field<TextEdit>(prompt, "txtData").Text = text;
                prompt.DialogResult = DialogResult.OK;
                return true;
            };
        }

        /// <summary>
        /// Runs act while the user answers the stock picker, when it asks (it does not with one stock), with the stock,
        /// and closes the print previews it opens.
        /// </summary>
        internal static void InStock(Stock stock, Action act)
        {
            using (var user = new Timer { Interval = 50 })
            {
                user.Tick += (s, e) =>
                {
                    foreach (Form preview in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "PreviewForm").ToList())
                        preview.Close();
                    var picker = Shown<frm_STK_StockSelector>();
                    if (picker == null) return;
                    picker.SelectedStock = stock;
                    StkUITests.Click(picker, "btnSelect");
                };
                user.Start();
                act();
            }
        }

        /// <summary>A click on a side button of a button editor, as the mouse gives it (pressed, then clicked).</summary>
        internal static void Press(ButtonEdit editor, DevExpress.XtraEditors.Controls.EditorButton button)
        {
            var faces = (Dictionary<Control, DevExpress.XtraEditors.Controls.EditorButton>)typeof(ButtonEdit)
                .GetField("buttonOf", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor);
            Control face = faces.Single(f => f.Value == button).Key;
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(face, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(face, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// A detailed account added in the detailed-account editor the menu opened, in the starting folder of that name:
        /// its name, code and (for a person) national code typed at the editor's prompts.
        /// </summary>
        T1 DetailedAccount(string folder, string name, string code, string nationalCode = null)
        {
            var editor = Click<UC_ACC_T1Editor>("ni_AS_ACCT1");
            List<string> said = StkUITests.Messages(editor);
            TreeView tree = StkUITests.Field<TreeView>(StkUITests.Field<RATES.UI.Controls.FolderBrowser>(editor, "folderBrowser1"), "trvFolders");
            tree.SelectedNode = tree.Nodes[0];
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == folder);
            var prompts = new List<Func<bool>> { Type(name), Type(code) };
            if (nationalCode != null) prompts.Add(Type(nationalCode));
            StkUITests.WithUser(() => StkUITests.Click(StkUITests.Field<BarItem>(editor, "imAdd")), prompts.ToArray());
            Assert.Contains(TELVEVIO.DATA.Messages.DataSaved, said);
            return T1.GetById(StkUITests.Field<List<T1>>(editor, "_data").Single(t => t.Name == name).Id);
        }

        /// <summary>A unit of measure added on the menu's units screen.</summary>
        Measure UnitOfMeasure(string name)
        {
            var screen = Click<UC_STK_Measures>("ni_GPRS_GoodsMeasurementUnit");
            StkUITests.Field<TextEdit>(screen, "txtName").Text = name;
            StkUITests.Click(screen, "btnSave");
            return Measure.GetFullList().Single(m => m.Name == name);
        }

        /// <summary>
        /// A new good saved in the menu's goods editor, filed under the starting class picked level by level; its code is
        /// the system's (the editor's "كد: سيستمي" stays ticked for new goods).
        /// </summary>
        Articles Good(string classCode, string name, Measure measure)
        {
            var editor = Click<UC_STK_GoodsEditor_N>("ni_STK_GoodEditor");
            List<string> said = StkUITests.Messages(editor);
            var levels = StkUITests.Field<UC_STK_3LevelSelector>(editor, "uC_STK_3LevelSelector1");
            for (int level = 1; level <= 3; level++)
            {
                var combo = StkUITests.Field<ComboBoxEdit>(levels, "fi_cboLevel" + level);
                combo.SelectedItem = combo.Properties.Items.Cast<Articles>().Single(a => a.Code == classCode.Substring(0, 1 + 2 * level));
            }
            var goods = StkUITests.Field<BtnsForGrv>(editor, "btnsGoodList");
            Press(goods, goods.BtnAdd);        // the class's first good is shown: a new one is started
            StkUITests.Field<TextEdit>(editor, "fi_txtName").Text = name;
            var measures = StkUITests.Field<ComboBoxEdit>(editor, "fi_cmbMeasure");
            measures.EditValue = measures.Properties.Items.Cast<Measure>().Single(m => m.Id == measure.Id);
            StkUITests.Click(editor, "btnOK");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, said);
            return Articles.GetByParent(1, levels.SelectedLstLevel).Single(a => a.Name == name);
        }

        /// <summary>
        /// A bank account made as a new user makes one: the bank, a detailed account in the starting banks' folder
        /// (code 1-...), then its settings in the bank editor; a voucher on the starting bank and income accounts then
        /// takes it as the bank row's detailed account, picked in the row's picker from the banks' folder.
        /// </summary>
        [Fact]
        public void BankAccount_MadeInTheDetailedAccountAndBankEditors_TakesAVoucherOnTheStartingAccounts()
        {
            Main(3);
            T1 bank = DetailedAccount("بانک‌ها", "بانک ملت شروع", "451");
            Assert.Equal(("1-451", (byte)1), (bank.Code, bank.FolderIndexCode));

            List<string> bankSaid = null;
            Func<bool> settings = () =>
            {
                var dialog = Shown<frm_RP_BankEditor>();
                if (dialog == null) return false;
                bankSaid = StkUITests.Messages(dialog);
                dialog.Controls.Find("bankSelector1", true).OfType<RATES.UI.RP.Controls.BankSelector>().Single().SelectedId = bank.Id;
                dialog.Controls.Find("baAccountNo", true).Single().Text = "4510-11-1";
                dialog.Controls.Find("baBranch", true).Single().Text = "شعبه شروع";
                StkUITests.Click(dialog, "btnSave");
                dialog.Close();
                return true;
            };
            ClickItem("ni_RP_EditBanks", settings);
            Assert.Contains(bankSaid, m => m.EndsWith(TELVEVIO.DATA.Messages.DataSaved));
            BankAccounts saved = BankAccounts.GetById(bank.Id, 1);
            Assert.Equal(("4510-11-1", "شعبه شروع"), (saved.AccountNo, saved.Branch));

            // an unfinished voucher another test left would make the editor ask to restore it
            System.IO.File.Delete(TELVEVIO.IO.Helper.Folders.ProgramFolderPerUser + BELDEVAN.Client.IDofLogedUser + @"\tmpDoc.RAD");
            var voucher = Click<UC_ACC_DocCreator>("nv_ACC_CreateDoc");
            List<string> said = StkUITests.Messages(voucher);
            AccUITests.Named<TextEdit>(voucher, "D_TxtDocDetail").Text = "واريز شروع";
            AccUITests.EnterRow(voucher, "100101", 9100, true);
            // the row's tree button opens the detailed-account picker on the starting root: the banks' folder opened under it
            Func<bool> pick = () =>
            {
                var picker = Shown<RATES.UI.ACC.Forms.frmACCT1Selector>();
                var folders = picker == null ? null : StkUITests.Field<RATES.UI.Controls.UC_FolderDataSelector>(picker, "uC_FolderDataSelector1");
                TreeView tree = folders == null ? null : StkUITests.Field<TreeView>(StkUITests.Field<RATES.UI.Controls.FolderBrowser>(folders, "folderBrowser1"), "trvFolders");
                TreeNode banks = tree?.SelectedNode?.Nodes.Cast<TreeNode>().SingleOrDefault(n => n.Text == "بانک‌ها");
                if (banks == null) return false;
                tree.SelectedNode.Expand();
                tree.SelectedNode = banks;
                var list = StkUITests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(folders, "grvData");
                list.FocusedRowHandle = list.GetRowHandle(((List<T1>)list.GridControl.DataSource).FindIndex(t => t.Id == bank.Id));
                StkUITests.Click(folders, "btnSelect");
                return true;
            };
            var detailed = AccUITests.Named<ButtonEdit>(AccUITests.Named<ExtraT1Selector>(voucher, "t1Selector"), "btns");
            StkUITests.WithUser(() => Press(detailed, detailed.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>()
                .Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)), pick);
            AccUITests.ClickBarItem(voucher, "رديف جديد");
            AccUITests.EnterRow(voucher, "600101", 9100, false);
            AccUITests.ClickBarItem(voucher, "ذخيره");

            Assert.Contains(said, m => m.Contains("ذخيره شد"));
            AccDoc doc = AccDoc.LoadById(voucher.DocInForm.Id);
            Assert.Equal(new[] { ("100101", bank.Id, 9100.0, 0.0), ("600101", -1, 0.0, 9100.0) },
                doc.RowsLoaded.Select(r => (r.CodeCode, r.T1Id < 1 ? -1 : r.T1Id, r.TotalBed, r.TotalBes)));
        }

        /// <summary>
        /// Goods made in the goods editor under the starting stationery class, 6 received into the starting stock in the
        /// purchase receipt editor and 2 issued from it in the editor of returns to the seller, a person made in the
        /// starting persons' folder (a consumption goes to staff, whose detailed accounts the personnel screens make): the
        /// stock's quantities show the receipt and the issue (not confirmed yet).
        /// </summary>
        [Fact]
        public void Goods_DefinedUnderAStartingClass_AreReceivedAndIssuedInTheStartingStock()
        {
            Main(2);
            Stock stock = Stock.LoadAllForUserId(1, 1).Single(s => s.Code == "10");
            Articles pencil = Good("1010101", "مداد شروع", UnitOfMeasure("عدد شروع"));
            T1 seller = DetailedAccount("اشخاص", "فروشنده شروع", "4501", "10000000451");

            UC_STK_ImportGoods receipt = null;
            InStock(stock, () => receipt = Click<UC_STK_ImportGoods>("ni_GPRS_GoodsImportK0"));
            List<string> said = StkUITests.Messages(receipt);
            StkUITests.Field<UC_STK_FullArticleSelector>(receipt, "i_ArticleSelector").SelectedItem = pencil;
            StkUITests.Field<TextEdit>(StkUITests.Field<UC_STK_GoodsQuanByMeasure>(receipt, "uC_GoodsQuanByMeasure1"), "txtQuan1").Text = "6";
            StkUITests.Field<TextEdit>(receipt, "txtFee").Text = "300";
            StkUITests.Click(receipt, "btnAddRow");
            InStock(stock, () => StkUITests.Click(receipt, "btnSave"));
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, said);

            UC_STK_ExportArticle issue = null;
            InStock(stock, () => issue = Click<UC_STK_ExportArticle>("ni_STK_ExportK7"));
            said = StkUITests.Messages(issue);
            StkUITests.Field<ExtraT1Selector>(issue, "i_RecieverSelector").SelectedItem = seller;
            StkUITests.Field<UC_STK_ArticlesSelector>(issue, "i_ArticleSelector").SelectedItem = pencil;
            StkUITests.Field<TextEdit>(StkUITests.Field<UC_STK_GoodsQuanByMeasure>(issue, "uC_GoodsQuanByMeasure1"), "txtQuan1").Text = "2";
            StkUITests.Field<TextEdit_Date>(issue, "i_Date").ValidatedDate = BELDEVAN.DSRealDateOnActiveYear;
            InStock(stock, () => StkUITests.Click(StkUITests.Field<BarItem>(issue, "iSave")));
            Assert.True(said.Contains(TELVEVIO.DATA.Messages.DataSaved), string.Join(" | ", said));

            // received, issued, pre-issued, remaining
            GoodsQuantity q = GoodsQuantity.GetGoodsQuantityByStockId(stock.Id, 1, DateTime.Now.AddYears(1), new DateTime(2000, 1, 1)).Single(r => r.GoodsId == pencil.Id);
            Assert.Equal(new[] { 6.0, 0, 2, 6 }, new[] { q.ImportGoodsQuantity, q.ExportGoodsQuantity, q.PreExportGoodsQuantity, q.Remainder });
        }

        /// <summary>
        /// A desk made in the goods editor under the starting furniture class takes the class's fixed-asset account
        /// (200101); its card saved on the initial-records screen is moved on the move screen to a room the user adds in
        /// the screen's own place picker.
        /// </summary>
        [Fact]
        public void AssetCard_OfTheStartingFurnitureClass_IsOnItsAccount_AndMovedToANewRoom()
        {
            Main(3);
            Articles desk = Good("2010101", "ميز شروع", UnitOfMeasure("دستگاه شروع"));
            Assert.Equal(AccCode.LoadByCode("200101").Id, desk.AssetAccCodeId);

            var initial = Click<AST_Initiall>("ni_PS_GroupsPlus");
            List<string> said = StkUITests.Messages(initial);
            StkUITests.Field<UC_STK_ArticlesSelector>(initial, "uC_STK_ArticlesSelector1").SelectedItem = desk;
            StkUITests.Field<TextEdit_>(initial, "txtCardCode").EditValue = "AST-4502";
            StkUITests.Field<DevExpress.XtraTab.XtraTabControl>(initial, "tabDetails").SelectedTabPage = StkUITests.Field<DevExpress.XtraTab.XtraTabPage>(initial, "tabValues");
            StkUITests.Field<TextEdit_N>(initial, "textEdit_N1").EditValue = 2400000;
            StkUITests.Field<TextEdit_Date>(initial, "textEdit_Date2").Text = "1402/01/01";
            StkUITests.Field<RadioGroup>(initial, "radioGroup1").EditValue = false;
            StkUITests.Field<TextEdit_N>(initial, "ASTRate").EditValue = 10;
            AccUITests.ClickBarItem(initial, "ذخيره");
            Assert.Equal(TELVEVIO.DATA.Messages.DataSaved, said.Last());
            var card = (CardInitiallItems)StkUITests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(initial, "grv").GetRow(0);

            var move = Click<UC_AST_ChangeLocation>("ni_PS_AssetChangePlace");
            said = StkUITests.Messages(move);
            StkUITests.Field<CheckEdit>(move, "chkSelectedCard").Checked = true;
            StkUITests.Field<TextEdit_>(move, "txtCodeEntry").Text = card.Id.ToString();
            StkUITests.Field<SimpleButton>(move, "btnFindCodeEntry").PerformClick();
            StkUITests.Field<RATES.UI.ORG.Controls.ORG_PersonnelSelector>(move, "PSelectorTo").SelectedId = BELDEVAN.Client.IDofLogedUser;
            StkUITests.Field<CheckEdit>(move, "chkStateChanger").Checked = true;
            var roomPicker = StkUITests.Field<UC_ASTLocation>(move, "uC_ASTLocation2");
            List<string> placeSaid = null;
            Func<bool> add = () =>
            {
                var places = Shown<frm_AST_ASTLocationEditor>();
                if (places == null) return false;
                placeSaid = StkUITests.Messages(places);
                var list = StkUITests.Field<TELVEVIO.UI.Controls.UC_CodeNameSelectorEditor>(places, "UC_CnAd");
                var buttons = StkUITests.Field<BtnsForGrv>(list, "UC_btns");
                places.BeginInvoke(new Action(() => Press(buttons, buttons.BtnAdd)));   // its prompt opens after this step
                return true;
            };
            Func<bool> select = () =>
            {
                var places = Shown<frm_AST_ASTLocationEditor>();
                var grid = StkUITests.Field<DevExpress.XtraGrid.Views.Grid.GridView>(StkUITests.Field<TELVEVIO.UI.Controls.UC_CodeNameSelector>(
                    StkUITests.Field<TELVEVIO.UI.Controls.UC_CodeNameSelectorEditor>(places, "UC_CnAd"), "UC_cn"), "grvList");
                List<int> rows = Enumerable.Range(0, grid.RowCount).Where(i => (grid.GetRow(i) as ASTLocation)?.Name == "اتاق شروع").ToList();
                if (rows.Count == 0) return false;      // not added yet
                grid.FocusedRowHandle = grid.GetRowHandle(rows[0]);
                StkUITests.Click(places, "btnSelect");
                return true;
            };
            var box = StkUITests.Field<ButtonEdit_>(roomPicker, "btEdit");
            StkUITests.WithUser(() => Press(box, box.Properties.Buttons[0]), add, Type("اتاق شروع"), select);
            Assert.Contains(placeSaid, m => m.EndsWith(TELVEVIO.DATA.Messages.DataSaved));
            StkUITests.Field<SimpleButton>(move, "btnDoChange").PerformClick();

            AST_CardRPTBase shown = ((List<AST_CardRPTBase>)StkUITests.Field<DevExpress.XtraGrid.GridControl>(move, "grd").DataSource).Single();
            Assert.Equal((card.Id, roomPicker.SelectedItem.Id, "اتاق شروع"), (shown.Id, shown.L2Id, roomPicker.SelectedItem.Name));
            Assert.Equal(TELVEVIO.DATA.Messages.DataSaved, said.Last());
        }
    }
}
