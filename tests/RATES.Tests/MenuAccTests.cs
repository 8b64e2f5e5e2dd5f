using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.RPT.ACC;
using RATES.Controls;
using RATES.DAL.Helper;
using RATES.Forms;
using RATES.UI.ACC.Controls;
using RATES.UI.ACC.Forms;
using RATES.UI.ACC.RPT.Forms;
using RATES.UI.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The Finance tab's accounting items (and those of the Budget tab's that share their handlers) in client mode:
    /// each item of a group, clicked through its nav link on the main form, opens its screen in mainController1, or its
    /// dialog (voucher lists, report setups, pickers, previews), which the test closes; a voucher entered in the editor
    /// the menu opened is found through the menu's draft-voucher list and opens from it; the jobs of the accounting
    /// screens (signatures, a voucher from a template, account control, code restrictions, the year lock, the accrual
    /// map, the ledger and journal) over the stand-in's procedures.
    /// </summary>
    [Collection("Data server")]
    public sealed class MenuAccTests : IDisposable
    {
        readonly TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm previousMainForm = BELDEVAN.Client.MainForm;
        readonly List<string> messages = new List<string>();
        readonly frmMain main;
        readonly MainControler host;

        public MenuAccTests()
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));
            BELDEVAN.Client.CurrenClientYear = 3;
            // an unfinished voucher another test left would make the editor ask to restore it
            System.IO.File.Delete(TELVEVIO.IO.Helper.Folders.ProgramFolderPerUser + BELDEVAN.Client.IDofLogedUser + @"\tmpDoc.RAD");
            main = new frmMain();
            main.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            main.Show();
            Application.DoEvents();
            host = Field<MainControler>(main, "mainController1");
        }

        /// <summary>Other tests find the UI parts' activator unset and their own main form, as before.</summary>
        public void Dispose()
        {
            HELPER.SetActivatorByMainForm(null);
            BELDEVAN.Client.MainForm = previousMainForm;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static T Named<T>(Control root, string name) where T : Control => All(root).OfType<T>().Single(c => c.Name == name);

        /// <summary>A click on the item's link, as the nav bar raises it.</summary>
        void Click(string item)
        {
            NavBarItem nav = Field<NavBarItem>(main, item);
            typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nav, new object[] { null });
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the item; the first dialog it shows is handed to onDialog (which closes it unless it says it did)
        /// and described: its type and title, or for the report setup the title of the report preset in it.
        /// </summary>
        string Open(string item, Func<Form, bool> onDialog = null) => WhenDialog(() => Click(item), onDialog);

        /// <summary>As Open, for what the action shows (a dialog opened while onDialog works is left to it).</summary>
        string WhenDialog(Action show, Func<Form, bool> onDialog)
        {
            string seen = null;
            bool shown = false, busy = false;
            int ticks = 0;
            var before = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (busy)
                    return;
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f)).ToList())
                {
                    if (seen == null)
                    {
                        // A dialog's Load may still be filling it (its wait window pumps messages): act once it is shown.
                        if (ticks++ == 0)
                            dialog.Shown += (s2, e2) => shown = true;
                        if (onDialog != null && !shown && ticks < 10)
                            return;
                        seen = dialog.GetType().Name + ": " + (dialog is frmAccBalanceCreator setup ? setup.BalanceCreator?.Title2 : dialog.Text);
                        busy = true;
                        bool closed = onDialog != null && onDialog(dialog);
                        busy = false;
                        if (closed)
                            continue;
                    }
                    dialog.Close();
                }
            };
            timer.Start();
            show();
            timer.Dispose();
            return seen;
        }

        /// <summary>The item opens the screen in the host (no dialog on the way, no message), under its label if one is given.</summary>
        void AssertOpensInHost(string item, string screen, string label = null)
        {
            Assert.Null(Open(item));
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            Assert.Equal(screen, host.Current?.GetType().Name);
            Assert.True(host.Visible);
            if (label != null)
                Assert.Equal(label, host.Current.LableText);
        }

        /// <summary>The item shows its dialog (type and what it is for) and nothing else.</summary>
        void AssertOpensDialog(string item, string dialog, string about)
        {
            string seen = Open(item);
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            Assert.NotNull(seen);
            Assert.StartsWith(dialog + ": ", seen);
            Assert.Contains(about, seen);
        }

        static string ListOf(string state) => "ليست اسناد " + ((DocStateTypes)typeof(DocStateTypes).GetProperty(state).GetValue(null)).NameFA;

        [Theory]
        [InlineData("nv_ACC_CreateDoc", "UC_ACC_DocCreator")]
        [InlineData("nv_ACC_CreateSalaryDoc", "UC_ACC_Salary")]
        [InlineData("ni_ACC_SetTickForDoc", "UC_ACC_SetTickForDoc")]
        [InlineData("nav_ACC_DocEdit", "UC_Acc_DocEdit")]
        public void Vouchers_ItemsOpenTheirScreenInTheHost(string item, string screen)
        {
            AssertOpensInHost(item, screen);
        }

        [Theory]
        [InlineData("ni_ACC_ConfirmDocByManager", "NeedToConfirmByAccManager")]
        [InlineData("ni_ACC_SavedDocs", "Saved")]
        [InlineData("ni_ACC_SavedVahedDocs", "SavedForVahed")]
        [InlineData("nv_ACC_DocExtra", "All")]
        [InlineData("ni_AS_DocumentsList", "Final")]
        [InlineData("ni_AS_ConfirmReceiveDocumentation", "FinishTime")]
        [InlineData("ni_ACC_SendDocToT3Owner", "SendedToParent")]
        [InlineData("ni_ACC_CreateInverseDoc", "All")]
        public void Vouchers_ListItemsOpenTheVoucherListOfTheirState(string item, string state)
        {
            AssertOpensDialog(item, "frmAccDocList", ListOf(state));
            Assert.False(host.Visible);
        }

        [Theory]
        [InlineData("ni_ACC_docShoblonEditor", "frm_ACC_ShablonSelector", "الگو")]
        [InlineData("nv_ACC_UseShablon", "frm_ACC_ShablonSelector", "الگو")]
        [InlineData("ni_AS_ACCDocListForPrint", "frmAccDocListForPrint", "ليست اسناد")]
        public void Vouchers_DialogItemsOpenTheirDialog(string item, string dialog, string about)
        {
            AssertOpensDialog(item, dialog, about);
        }

        [Theory]
        [InlineData("nv_ACC_RPT_BalanceLev1", "تراز آزمايشي حساب\u200Cها - كل")]
        [InlineData("nv_ACC_RPT_BalanceLev2", "تراز آزمايشي حساب\u200Cها - معين")]
        [InlineData("nv_ACC_RPT_BalanceLev3", "تراز آزمايشي حساب\u200Cها - جزء معين")]
        [InlineData("nv_ACC_RPT_BalanceLev4", "تراز آزمايشي حساب\u200Cها - به روش نقدي")]
        [InlineData("nv_CRDT_RPT_BalanceLev1", "تراز آزمايشي حساب\u200Cها - كل")]
        [InlineData("nv_ACC_RPT_DailyBook", "دفتر روزنامه")]
        [InlineData("nv_ACC_RPT_BooksL1", "دفتر كل")]
        [InlineData("nv_ACC_RPT_BooksL2", "دفتر معين")]
        [InlineData("nv_ACC_RPT_BooksL3", "دفتر جزء معين")]
        [InlineData("nv_ACC_RPT_BooksL4", "دفتر به روش نقدي")]
        [InlineData("nv_ACC_RPT_MergedT1", "تراز جامع (تفصيل يک)")]
        [InlineData("nv_ACC_RPT_MergedT2", "تراز جامع (تفصيل دو)")]
        [InlineData("nv_ACC_RPT_MergedT3", "تراز جامع حساب")]
        [InlineData("nv_ACC_RPT_MergedCC", "تراز جامع (مراکز هزينه)")]
        [InlineData("nv_ACC_RPT_MergedProj", "تراز جامع (پروژه")]
        [InlineData("nv_ACC_RPT_MergedT2M", "تراز جامع (منابع اعتباري)")]
        [InlineData("nv_ACC_RPT_MergedT2P", "تراز جامع (برنامه")]
        [InlineData("nv_ACC_RPT_MergedT2R", "تراز جامع (رديف")]
        [InlineData("nv_ACC_RPT_SharedT1", "حساب تفصيل مشترك")]
        [InlineData("nv_ACC_RPT_MonthlyDoc", "خلاصه سند ماهيانه")]
        [InlineData("nv_ACC_RPT_DailyDoc", "خلاصه سند روزانه")]
        public void BooksAndBalances_ReportItemsOpenTheReportSetupPresetForTheirReport(string item, string title)
        {
            AssertOpensDialog(item, "frmAccBalanceCreator", title);
        }

        [Theory]
        [InlineData("nv_ACC_RPT_ExtraBalance", "frmAccBalanceCreator", "")]
        [InlineData("nv_ACC_RPT_Taraz", "frmAccBalanceCreator", "")]
        [InlineData("nv_ACC_RPT_CodeList", "PreviewForm", "")]
        [InlineData("ni_ACC_TEBS_SOLNEVIK", "frm_ACC_SOLNEVIK", "سنا")]
        [InlineData("ni_ACC_TEBS_SANAM", "frm_ACC_SANAMA", "سناما")]
        public void BooksAndBalances_DialogItemsOpenTheirDialog(string item, string dialog, string about)
        {
            AssertOpensDialog(item, dialog, about);
        }

        [Theory]
        [InlineData("ni_ACC_RPT_CompairT3RelationalCodeValue", "UC_ACC_RPT_CompairT3RelationalCodeValue")]
        [InlineData("ni_ACC_RPT_CompairRemainOnYears", "UC_ACC_RPT_CompairRemainOnYears")]
        [InlineData("nv_ACC_RPT_AccrualT1Report", "UC_ACC_AccrualT1Report")]
        [InlineData("ni_AS_ACCT1", "UC_ACC_T1Editor")]
        [InlineData("ni_ACC_Projects", "UC_AccTrvProjects")]
        [InlineData("ni_ACC_T2ControlCode", "UC_ACC_T2ControlCode")]
        [InlineData("ni_ACC_AccrualT1", "UC_ACC_AccrualT1Map", "معادلسازي تفصيل يک دارايي")]
        [InlineData("nv_ACC_RPT_AccrualT1Show", "UC_ACC_AccrualT1Map", "نمايش تفصيل يک دارايي")]
        [InlineData("nv_ACC_RPT_VahedAccrualT1Show", "UC_ACC_AccrualT1Map", "نمايش تفصيل يک واحد/ستاد")]
        [InlineData("ni_ACC_CAY_LockYearByUser", "UC_ACC_LockYearByUser")]
        [InlineData("nv_ACC_CAY_CreateNewYear", "UC_ACC_CloseYearControler", "اختتاميه/افتتاحيه موقت")]
        [InlineData("nv_ACC_CAY_CreateFixdFFDocs", "UC_ACC_CloseYearControler", "اختتاميه/افتتاحيه نهايي")]
        public void BooksAndBalances_ItemsOpenTheirScreenInTheHost(string item, string screen, string label = null)
        {
            AssertOpensInHost(item, screen, label);
        }

        [Theory]
        [InlineData("ni_AUD_AccountingVoucherControl", "NeedAudit")]
        [InlineData("ni_AUD_AouditSetadDocsOnly", "NeedAudit")]
        [InlineData("ni_AUD_AouditVahedsOnly", "NeedAudit")]
        [InlineData("ni_AUD_DocsRejected", "AuditReturned")]
        [InlineData("ni_AUD_AouditedDoc", "Audited")]
        public void Audit_ListItemsOpenTheVoucherListOfTheirState(string item, string state)
        {
            AssertOpensDialog(item, "frmAccDocList", ListOf(state));
        }

        [Theory]
        [InlineData("ni_AUD_AouditSetupUsers", "UC_AUD_SetupAouditorUsers")]
        [InlineData("ni_ACC_AccrualDocRows", "UC_ACC_AccrualDocRow")]
        [InlineData("ni_CNTS_Contracts", "UC_CNTS_CreateContracts")]
        [InlineData("ni_AUD_CodeControl", "UC_ACC_AccountControl")]
        public void Audit_ItemsOpenTheirScreenInTheHost(string item, string screen)
        {
            AssertOpensInHost(item, screen);
        }

        [Fact]
        public void Audit_SharedT1CheckOpensTheSharedT1ReportSetup()
        {
            AssertOpensDialog("ni_AUD_T1OnCodeControl", "frmAccBalanceCreator", "حساب تفصيل مشترك");
        }

        [Theory]
        [InlineData("ni_ACC_RPT_ANALYSIS_SDG", "UC_ACC_RPT_ANALYSIS_SDG")]
        [InlineData("ni_ACC_RPT_ANALYSIS_CMP2", "UC_ACC_RPT_ANALYSIS_CODE")]
        [InlineData("ni_ACC_RPT_ANALYSIS_ALLCostPercent2", "UC_ACC_RPT_ANALYSIS_CODEPercent")]
        [InlineData("ni_ACC_RPT_ANALYSIS_AP2", "UC_ACC_RPT_ANALYSIS_AP")]
        [InlineData("ni_ACC_RPT_ANALYSIS_APSDetail2", "UC_ACC_RPT_ANALYSIS_APSDetail")]
        [InlineData("ni_ACC_RPT_ANALYSIS_ET2", "UC_ACC_RPT_ANALYSIS_ET")]
        [InlineData("ni_ACC_RPT_ANALYSIS_ETSDetail2", "UC_ACC_RPT_ANALYSIS_ETSDetail")]
        [InlineData("ni_ACC_RPT_ANALYSIS_Energy2", "UC_ACC_RPT_ANALYSIS_Energy")]
        [InlineData("ni_ACC_RPT_ANALYSIS_Amoozesh2", "UC_ACC_RPT_ANALYSIS_Amoozesh")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_SDG", "UC_ACC_RPT_ANALYSIS_SDG")]
        public void Analyses_ItemsOpenTheirReportInTheHost(string item, string screen)
        {
            AssertOpensInHost(item, screen);
        }

        /// <summary>A control code entered in the screen the menu opened is kept in the unit's T2 account.</summary>
        [Fact]
        public void BooksAndBalances_AT2ControlCodeEnteredInTheMenusScreen_IsSaved()
        {
            var source = new RATES.BL.CRDT.T2Base { Level = 0, Code = "74", Name = "منبع منوي حساب", T3Id = 1 };
            Assert.True(source.Save(1));
            var code = new RATES.BL.CRDT.T2(3, 1) { T2MId = source.Id };
            Assert.True(code.Save(1));
            AssertOpensInHost("ni_ACC_T2ControlCode", "UC_ACC_T2ControlCode");
            DataGridView grid = Named<DataGridView>(host.Current, "grdT2");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((RATES.BL.CRDT.T2)r.DataBoundItem).Id == code.Id);
            row.Cells["colControlCode"].Value = 4471;
            Named<SimpleButton>(host.Current, "btnSave").PerformClick();

            Assert.Contains(messages, m => m.Contains("کد کنترل تفصيل"));
            Assert.Equal(4471, RATES.BL.CRDT.T2.GetAll(1, false).Single(t => t.Id == code.Id).ControlCode);
        }

        /// <summary>
        /// A credit code registered on its screen (ni_CRDT_CreateT2AndValue) just after the control-code screen had the APS
        /// list the unit's codes is offered at once when that screen is opened again.
        /// </summary>
        [Fact]
        public void BooksAndBalances_ACreditCodeSavedOnItsScreen_IsOfferedAtOnceInTheControlCodeScreen()
        {
            foreach (var (level, code) in new[] { (0, "76"), (2, "7601") })
                Assert.True(new RATES.BL.CRDT.T2Base { Level = (byte)level, Code = code, Name = "اعتبار منو " + code, T3Id = 1 }.Save(1));
            AssertOpensInHost("ni_ACC_T2ControlCode", "UC_ACC_T2ControlCode");
            Named<SimpleButton>(host.Current, "btnClose").PerformClick();

            AssertOpensInHost("ni_CRDT_CreateT2AndValue", "UC_CRDT_InitialCR");
            var screen = (RATES.UI.CRDT.Controls.UC_CRDT_InitialCR)host.Current;
            foreach (var (selector, code) in new[] { ("t2bM", "76"), ("t2BD", "02"), ("t2BR", "7601") })
                Named<RATES.UI.CRDT.Controls.T2BaseSelector>(screen, selector).SelectedCode = code;
            Named<TextEdit>(screen, "txtValue").Text = "7600";
            Named<SimpleButton>(screen, "btnSave").PerformClick();
            Assert.Contains(messages, m => m.Contains("ثبت شد"));
            messages.Clear();

            AssertOpensInHost("ni_ACC_T2ControlCode", "UC_ACC_T2ControlCode");
            Assert.Contains(Named<DataGridView>(host.Current, "grdT2").Rows.Cast<DataGridViewRow>(), r => ((RATES.BL.CRDT.T2)r.DataBoundItem).Id == screen.Saved.Id);
        }

        /// <summary>One row of the voucher editor as the user enters it: the account's code, the amount and its side.</summary>
        static void EnterRow(UC_ACC_DocCreator editor, string code, double amount, bool debit)
        {
            Named<ButtonEdit>(Named<ExtraCodeSelector>(editor, "R_Code"), "btns").Text = code;
            var value = Named<UC_ACC_RowValueANDBedBes>(editor, "R_ValuAndBedBes");
            Named<ComboBoxEdit>(value, "cmbBedBes").SelectedIndex = debit ? 0 : 1;
            Named<CalcEdit>(value, "drMoneyValue").EditValue = amount;
            Application.DoEvents();
        }

        static void ClickBarItem(Control root, string caption) =>
            All(root).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Text == caption).PerformClick();

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>A voucher entered in the editor the menu opens: 4,100 to the debit and the credit of an expense account; its id.</summary>
        long EnterVoucher(string detail)
        {
            var said = new List<string>();
            long id = EnterVoucher(detail, said, ("800101", 4100, true), ("800101", 4100, false));
            Assert.Contains(said, m => m.Contains("ذخيره شد"));
            Assert.True(id > 0);
            return id;
        }

        /// <summary>Clicks the item and picks the voucher in the list it shows; the list described, and the vouchers it held.</summary>
        string Pick(string item, long id, out List<DocListItem> listed)
        {
            List<DocListItem> ids = null;
            string list = Open(item, dialog =>
            {
                ColumnView rows = All(dialog).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<ColumnView>().First();
                ids = Enumerable.Range(0, rows.DataRowCount).Select(i => (DocListItem)rows.GetRow(i)).ToList();
                if (!ids.Any(v => v.Id == id) || !((frmAccDocList)dialog).SelectOnGrid(id))
                    return false;
                Named<SimpleButton>(dialog, "btnSelect").PerformClick();
                return true;
            });
            listed = ids;
            return list;
        }

        [Fact]
        public void Vouchers_AVoucherEnteredInTheMenusEditor_IsFoundInTheDraftListAndOpensFromIt()
        {
            long id = EnterVoucher("سند آزمون منو");
            object editor = host.Current;

            Assert.Equal("frmAccDocList: " + ListOf("NeedToConfirmByAccManager"), Pick("ni_ACC_ConfirmDocByManager", id, out List<DocListItem> listed));
            Assert.Contains(id, listed.Select(v => v.Id));
            Assert.Empty(messages);
            Assert.NotSame(editor, host.Current);
            long shown = host.Current is UC_ACC_DocCreator creator ? creator.DocInForm.Id : ((UC_AccDoc)host.Current).Doc.Id;
            Assert.Equal(id, shown);
        }

        /// <summary>
        /// The search button of the account box of the voucher editor the menu opens: its dialog lists the starting chart's
        /// accounts whose name or code starts with the text typed, of the last level only (for "8001" its three accounts, not
        /// 8001 itself; for "هزينه" 800103 alone, not 8, 80 or 8001), and nothing for text that no account starts with.
        /// </summary>
        [Fact]
        public void Vouchers_TheAccountBoxsSearch_ListsTheLastLevelAccountsStartingWithTheTextTyped()
        {
            AssertOpensInHost("nv_ACC_CreateDoc", "UC_ACC_DocCreator");
            var box = Named<ButtonEdit>(Named<ExtraCodeSelector>(host.Current, "R_Code"), "btns");
            var listed = new List<string>();
            WhenDialog(() => MenuStartTests.Press(box, box.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>()
                .Single(b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)), dialog =>
            {
                var fields = Named<ComboBoxEdit>(dialog, "cmbFields");
                TextEdit condition = Named<TextEdit>(dialog, "txtFieldCondition");
                foreach (var (field, text) in new[] { ("Name", "هزينه"), ("Code", "8001"), ("Code", "7") })
                {
                    fields.SelectedItem = fields.Properties.Items.Cast<RATES.BL.Search.SearchObject>().Single(f => f.fieldName == field);
                    condition.Text = text;
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(condition, new object[] { new KeyPressEventArgs('\r') });
                    listed.Add(string.Join(",", ((List<AccCode>)Named<DevExpress.XtraGrid.GridControl>(dialog, "grdResult").DataSource).Select(a => a.Code)));
                }
                return false;
            });

            Assert.Equal(new[] { "800103", "800101,800102,800103", "" }, listed);
        }

        /// <summary>
        /// The voucher's next step as a user takes it: picked in the list the item opens, on the voucher screen it opens in,
        /// the step button; what the screen told.
        /// </summary>
        string Step(string item, long id)
        {
            Assert.StartsWith("frmAccDocList: ", Pick(item, id, out _));
            var screen = Assert.IsType<UC_AccDoc>(host.Current);
            messages.Clear();
            Named<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(screen, "btnStage").PerformClick();
            string told = string.Join(" | ", messages);
            messages.Clear();
            return told;
        }

        /// <summary>A voucher confirmed on the draft list's voucher screen and audited on the audit list's; its number.</summary>
        int Number(long id)
        {
            Assert.Contains(DocStateTypes.NeedAudit.NameFA, Step("ni_ACC_ConfirmDocByManager", id));
            Assert.Contains(DocStateTypes.FinishTime.NameFA, Step("ni_AUD_AccountingVoucherControl", id));
            return AccDoc.LoadById(id).DocNo;
        }

        /// <summary>
        /// The bookkeeper's confirmation of the voucher's documents on the list the menu opens for it, two attachments
        /// entered in the dialog it asks them in (its question answered yes); what the list told last.
        /// </summary>
        string Finish(long id)
        {
            string told = null, asked = null;
            Open("ni_AS_ConfirmReceiveDocumentation", dialog =>
            {
                ((frmAccDocList)dialog).EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => told = m;
                if (((frmAccDocList)dialog).SelectOnGrid(id))
                    asked = WhenDialog(() => ClickBarItem(dialog, "تاييد گروهی دفترداری"), attachments =>
                    {
                        Named<Control>(attachments, "txtData").Text = "2";
                        Named<SimpleButton>(attachments, "btnOK").PerformClick();
                        return true;
                    });
                return false;
            });
            Assert.StartsWith("frmGetSingleData: ", asked);
            return told;
        }

        /// <summary>
        /// A voucher's stages through the menu's lists: a draft is listed in the draft list, not in the bookkeeper's or the
        /// final list; confirmed on the voucher screen the draft list opens, it awaits audit unnumbered; audited on the one the
        /// audit list opens, it takes the next number of the unit's vouchers of the year and today's date; the bookkeeper's
        /// confirmation then makes it final with its attachments, and the final list shows its number, the others not it.
        /// </summary>
        [Fact]
        public void Vouchers_ConfirmedAndAuditedThroughTheLists_TakeTheNextNumber_AndTheBookkeeperMakesThemFinal()
        {
            long id = EnterVoucher("سند شماره منو");
            string[] lists = { "ni_ACC_ConfirmDocByManager", "ni_AS_ConfirmReceiveDocumentation", "ni_AS_DocumentsList" };
            bool[] Listed() => lists.Select(item => { Pick(item, id, out List<DocListItem> held); return held.Any(v => v.Id == id); }).ToArray();
            Assert.Equal(new[] { true, false, false }, Listed());

            Assert.Contains(DocStateTypes.NeedAudit.NameFA, Step("ni_ACC_ConfirmDocByManager", id));
            Assert.Equal((DocStateTypes.NeedAudit, 0), (AccDoc.LoadById(id).State, AccDoc.LoadById(id).DocNo));
            Assert.Contains(DocStateTypes.FinishTime.NameFA, Step("ni_AUD_AccountingVoucherControl", id));
            Assert.EndsWith("وضعيت جديد: نهايي شده", Finish(id));

            AccDoc final = AccDoc.LoadById(id);
            Assert.Equal((DocStateTypes.Final, true, (byte)2, HSDate.Now.ToString()), (final.State, final.Finishd, final.QuanOfAttached, final.Date.ToString()));
            Pick("ni_AS_DocumentsList", id, out List<DocListItem> listed);
            Assert.Equal(final.DocNo, listed.Single(v => v.Id == id).DocNo);
            Pick("ni_ACC_SavedDocs", id, out List<DocListItem> numbered);
            Assert.Equal(numbered.Where(v => v.Id != id).Select(v => v.DocNo).DefaultIfEmpty(0).Max() + 1, final.DocNo);
            Assert.Equal(new[] { false, false, true }, Listed());
        }

        /// <summary>The reversing voucher of a voucher picked in the list opens in a new editor, naming it, each row's side swapped.</summary>
        [Fact]
        public void Vouchers_TheReversingVoucherOfAVoucherPickedInTheList_OpensWithItsSidesSwapped()
        {
            long id = EnterVoucher("سند آزمون معکوس منو");

            Assert.Equal("frmAccDocList: " + ListOf("All"), Pick("ni_ACC_CreateInverseDoc", id, out _));
            AccDoc reversing = Assert.IsType<UC_ACC_DocCreator>(host.Current).DocInForm;
            Assert.True(reversing.Id <= 0);
            Assert.Contains("شناسه  " + id, reversing.Detail);
            Assert.Equal(new[] { -4100d, 4100d }, reversing.Rows.Select(r => r.Bed + r.NBed - r.Bes - r.NBes));
        }

        /// <summary>
        /// A row's account box clicked into with the mouse while the description holds the focus, and a code no account has
        /// typed there: the box turns red, the name stays empty and the row's confirmation is refused.
        /// </summary>
        [Fact]
        public void Vouchers_AnUnknownCodeTypedInTheAccountBoxClickedInto_IsRefusedOnConfirmingTheRow()
        {
            AssertOpensInHost("nv_ACC_CreateDoc", "UC_ACC_DocCreator");
            var editor = (UC_ACC_DocCreator)host.Current;
            var said = new List<string>();
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => said.Add(m);
            Named<TextEdit>(editor, "D_TxtDocDetail").Focus();
            var selector = Named<ExtraCodeSelector>(editor, "R_Code");
            var code = Named<ButtonEdit>(selector, "btns");
            TextBox box = All(code).OfType<TextBox>().Single();
            // the button's press and release as the mouse sends them to the box under it
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int msg in new[] { 0x201, 0x202 })
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)0x00050005) });
            Application.DoEvents();
            box.Text = "999999";
            Application.DoEvents();
            bool focused = box.Focused;
            ClickBarItem(editor, "تائيد رديف");

            Assert.True(focused);
            Assert.Equal((System.Drawing.Color.Red, "", null), (box.ForeColor, Named<Label>(selector, "llblName").Text, selector.SelectedItem));
            Assert.Contains(said, m => m.Contains("كد حساب معتبر نيست"));
        }

        /// <summary>
        /// Codes typed key by key in a new row's account box: an unknown one stays as typed, red, with no name, and the row's
        /// confirmation is refused; a known one shows its account's name.
        /// </summary>
        [Fact]
        public void Vouchers_AnUnknownCodeTypedKeyByKeyInTheAccountBox_StaysWhole_AndAKnownOneShowsItsName()
        {
            AssertOpensInHost("nv_ACC_CreateDoc", "UC_ACC_DocCreator");
            var editor = (UC_ACC_DocCreator)host.Current;
            var said = new List<string>();
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => said.Add(m);
            ClickBarItem(editor, "رديف جديد");
            Application.DoEvents();
            var selector = Named<ExtraCodeSelector>(editor, "R_Code");
            TextBox box = All(Named<ButtonEdit>(selector, "btns")).OfType<TextBox>().Single();
            Label name = Named<Label>(selector, "llblName");
            // each digit's key down, character and key up, as the keyboard sends them to the box
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            void Type(string code)
            {
                foreach (char digit in code)
                    foreach (int msg in new[] { 0x100, 0x102, 0x101 })
                    {
                        wndProc.Invoke(box, new object[] { Message.Create(box.Handle, msg, (IntPtr)digit, (IntPtr)1) });
                        Application.DoEvents();
                    }
            }
            Type("810101");
            var unknown = (box.Text, box.ForeColor, name.Text);
            ClickBarItem(editor, "تائيد رديف");
            Type("800101");

            Assert.Equal(("810101", System.Drawing.Color.Red, ""), unknown);
            Assert.Contains(said, m => m.Contains("كد حساب معتبر نيست"));
            Assert.Equal(("800101", "ملزومات مصرفي"), (box.Text, name.Text));
        }

        // The accounting jobs of the menu's screens over the stand-in's written procedures.

        /// <summary>A voucher entered row by row in the editor the menu opens, and saved: its id (below 1 when refused); the editor's messages in said.</summary>
        long EnterVoucher(string detail, List<string> said, params (string code, double amount, bool debit)[] rows)
        {
            AssertOpensInHost("nv_ACC_CreateDoc", "UC_ACC_DocCreator");
            var editor = (UC_ACC_DocCreator)host.Current;
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) =>
            {
                said.Add(m);
                if (t == MessageType.Question) r = DialogResult.Yes;
            };
            Named<TextEdit>(editor, "D_TxtDocDetail").Text = detail;
            for (int i = 0; i < rows.Length; i++)
            {
                if (i > 0)
                    ClickBarItem(editor, "رديف جديد");
                EnterRow(editor, rows[i].code, rows[i].amount, rows[i].debit);
            }
            ClickBarItem(editor, "ذخيره");
            messages.Clear();                       // the editor's question and notice reach the main form too
            CacheControl.Refresh();                 // the APS's timed look at the lists the save marked as changed
            return editor.DocInForm.Id;
        }

        /// <summary>
        /// Picks an item in a folder picker: its folder in the tree (opening the folders above it, each selected loads its
        /// children), then its row in the grid, then the select button (a dialog's timer calls it: nothing may throw).
        /// </summary>
        static void PickInFolder(Form picker, int folderId, Func<object, bool> isItem)
        {
            TreeView tree = Named<TreeView>(picker, "trvFolders");
            var opened = new HashSet<TreeNode>();
            void Select(TreeNode node)
            {
                tree.SelectedNode = null;           // a click on another node first: the picker may have chosen this one already
                tree.SelectedNode = node;
                Application.DoEvents();
            }
            TreeNode folder;
            while ((folder = Nodes(tree.Nodes).FirstOrDefault(n => (n.Tag as RATES.BL.Folders)?.Id == folderId)) == null
                && Nodes(tree.Nodes).FirstOrDefault(n => opened.Add(n)) is TreeNode next)
                Select(next);
            if (tree.SelectedNode != folder)
                Select(folder);
            else
                Named<SimpleButton>(picker, "btnRefresh").PerformClick();     // chosen by the picker as it opened, its items not listed yet
            ColumnView items = (ColumnView)Named<DevExpress.XtraGrid.GridControl>(picker, "grdData").MainView;
            items.FocusedRowHandle = Enumerable.Range(0, items.DataRowCount).Where(i => isItem(items.GetRow(i))).DefaultIfEmpty(-1).First();
            Named<SimpleButton>(picker, "btnSelect").PerformClick();
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>
        /// Clicks a report item and submits its setup for the vouchers of the period (today) whose description holds
        /// detail, on accounts starting with code, shown in a grid: the lines of the report in the host.
        /// </summary>
        List<ACCBalanceRow> Report(string item, string code, string detail)
        {
            string today = HSDate.Now.ToString();
            Assert.StartsWith("frmAccBalanceCreator: ", Open(item, setup =>
            {
                Named<Control>(setup, "ab_DateFrom").Text = today;
                Named<Control>(setup, "ab_ToDate").Text = today;
                Named<Control>(setup, "ab_DocDetail").Text = detail;
                Named<Control>(setup, "abAccCodeCode").Text = code;
                Named<CheckEdit>(setup, "chkShowByGrd").Checked = true;
                Named<SimpleButton>(setup, "btnSubmit").PerformClick();
                return true;
            }));
            Assert.True(messages.Count == 0, string.Join(" | ", messages));
            ColumnView lines = (ColumnView)Named<DevExpress.XtraGrid.GridControl>(host.Current, "grd").MainView;
            return Enumerable.Range(0, lines.DataRowCount).Select(i => (ACCBalanceRow)lines.GetRow(i)).ToList();
        }

        [Fact]
        public void Books_TheLedgerShowsEachVoucherOfTheAccount_AndTheJournalListsThemByDate()
        {
            string detail = "دفتر منو " + Guid.NewGuid().ToString("N"), today = HSDate.Now.ToString();
            var said = new List<string>();
            long first = EnterVoucher(detail, said, ("800101", 5100, true), ("100201", 5100, false));
            long second = EnterVoucher(detail, said, ("800101", 2300, true), ("100201", 2300, false));
            Assert.True(first > 0 && second > 0, string.Join(" | ", said));
            int one = Number(first), two = Number(second);
            Assert.Equal(one + 1, two);

            List<ACCBalanceRow> ledger = Report("nv_ACC_RPT_BooksL2", "8001", detail);
            Assert.Equal("UC_ACC_RPT_ACCBook", host.Current.GetType().Name);
            Assert.Equal(new[] { (one, "8001", today, 5100L, 0L), (two, "8001", today, 2300L, 0L) },
                ledger.Select(l => (l.DocNo, l.RealCode, l.UsableDocDate, l.BedChanges, l.BesChanges)));
            Assert.Equal(new[] { 5100L, 7400L }, ledger.Select(l => l.BedRemainToThisRow));

            List<ACCBalanceRow> journal = Report("nv_ACC_RPT_DailyBook", "", detail);
            Assert.Equal("UC_ACC_RPT_DaysBook", host.Current.GetType().Name);
            Assert.Equal(new[] { (one, "10", 0L, 5100L), (one, "80", 5100L, 0L), (two, "10", 0L, 2300L), (two, "80", 2300L, 0L) },
                journal.Select(l => (l.DocNo, l.RealCode, l.BedChanges, l.BesChanges)));
            Assert.All(journal, l => Assert.Equal(today, l.UsableDocDate));
        }

        [Fact]
        public void Signatures_ASecondSetSaved_ReplacesTheFirstOnReopening()
        {
            foreach (string set in new[] { "اول", "دوم", null })
            {
                AssertOpensInHost("nv_SYS_iSignatureCreator", "UC_ACC_Signatures");
                if (set == null)
                    break;
                for (int i = 1; i <= 6; i++)
                {
                    Named<TextEdit>(host.Current, "txtSign" + i + "Title").Text = "سمت " + set + " " + i;
                    Named<TextEdit>(host.Current, "txtSign" + i + "Name").Text = "نام " + set + " " + i;
                }
                Named<SimpleButton>(host.Current, "btnSave").PerformClick();
                Assert.Contains(messages, m => m.Contains("امضاهاي سند ذخيره شد"));
                messages.Clear();
                host.Current.Close();
            }
            Assert.Equal(Enumerable.Range(1, 6).Select(i => ("سمت دوم " + i, "نام دوم " + i)),
                Enumerable.Range(1, 6).Select(i => (Named<TextEdit>(host.Current, "txtSign" + i + "Title").Text, Named<TextEdit>(host.Current, "txtSign" + i + "Name").Text)));
        }

        [Fact]
        public void Template_AVoucherMadeFromAThreeRowTemplate_CarriesItsAccountsAndSaves()
        {
            var folder = new RATES.BL.Folders(1, -1, typeof(DocShablon)) { Name = "الگوهاي منو" };
            Assert.True(folder.Save(1));
            var shablon = new DocShablon(folder.Id, "الگوي سه رديفي منو", 1);
            string[] codes = { "800101", "200101", "100201" };
            for (int i = 0; i < codes.Length; i++)
            {
                DocShablonRow row = i == 0 ? shablon.Rows()[0] : shablon.GetNewRow();
                row.ACCCode = AccCode.LoadByCode(codes[i]);
                row.IsBed = i < 2;
                row.IsAuto = i == 2;
            }
            Assert.True(shablon.Save(1));

            Assert.StartsWith("frm_ACC_ShablonSelector: ", Open("nv_ACC_UseShablon", picker =>
            {
                PickInFolder(picker, folder.Id, item => (item as DocShablon)?.Id == shablon.Id);
                return true;
            }));
            var byShablon = Assert.IsType<UC_ACC_DocByShablon>(host.Current);
            DataGridView grid = Named<DataGridView>(byShablon, "grdRows");
            grid.Rows[0].Cells["colValue"].Value = 1200d;
            grid.Rows[1].Cells["colValue"].Value = 800d;
            Named<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(byShablon, "btnCreateDoc").PerformClick();

            var editor = Assert.IsType<UC_ACC_DocCreator>(host.Current);
            var said = new List<string>();
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => { said.Add(m); if (t == MessageType.Question) r = DialogResult.Yes; };
            ClickBarItem(editor, "ذخيره");
            Assert.Contains(said, m => m.Contains("ذخيره شد"));
            Assert.True(editor.DocInForm.Id > 0);
            Assert.Equal(codes.Zip(new[] { 1200d, 800d, -2000d }, (code, value) => (code, value)),
                editor.DocInForm.Rows.Select(r => (r.ACCCode.Code, r.Bed + r.NBed - r.Bes - r.NBes)));
        }

        [Fact]
        public void AccountControl_ListsTheRowsOfTwoVouchersOnTheAccount()
        {
            var said = new List<string>();
            long[] ids = { EnterVoucher("كنترل حساب منو", said, ("200101", 6100, true), ("100201", 6100, false)),
                EnterVoucher("كنترل حساب منو", said, ("200101", 3700, true), ("100201", 3700, false)) };
            Assert.All(ids, id => Assert.True(id > 0, string.Join(" | ", said)));

            AssertOpensInHost("ni_AUD_CodeControl", "UC_ACC_AccountControl");
            Named<TextBox>(host.Current, "txtCode").Text = "200101";
            Named<CheckBox>(host.Current, "chkWithPreDocs").Checked = true;     // the vouchers are drafts: not numbered yet
            Named<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(host.Current, "btnShow").PerformClick();

            var rows = Named<DataGridView>(host.Current, "grdRows").Rows.Cast<DataGridViewRow>()
                .Select(r => (RATES.BL.Acc.RPT.AccountControlRows)r.DataBoundItem).Where(r => ids.Contains(r.DId)).ToList();
            Assert.Equal(new[] { (ids[0], 6100d, 0d), (ids[1], 3700d, 0d) }, rows.Select(r => (r.DId, r.Bed, r.Bes)));
            Assert.All(rows, r => Assert.Equal(HSDate.Now.ToString(), r.DocDateStr));
        }

        [Fact]
        public void CodeRestrictions_ListTheUnitsForABudgetCode_AndAClosedUnitsVoucherRowIsRefused()
        {
            AssertOpensInHost("ni_Acc_AccDocSetting", "UC_ACC_CodeRestrictions");
            Named<ComboBoxEdit>(host.Current, "cmbType").SelectedItem = RestrictionType.Budget;
            ColumnView codes = (ColumnView)Named<DevExpress.XtraGrid.GridControl>(host.Current, "grdCodes").MainView;
            Assert.Equal(new[] { "912001", "912101" }, Enumerable.Range(0, codes.DataRowCount).Select(i => ((AccDocRestriction)codes.GetRow(i)).AccCode));
            ColumnView units = (ColumnView)Named<DevExpress.XtraGrid.GridControl>(host.Current, "grdAccess").MainView;
            Assert.Equal(new[] { ("001", true), ("001001", true) }, Enumerable.Range(0, units.DataRowCount)
                .Select(i => (AccDocRestriction)units.GetRow(i)).Select(u => (u.T3Code, u.Available)));
            try
            {
                units.SetRowCellValue(0, "Available", false);                   // the head office, the user's unit
                Named<SimpleButton>(host.Current, "btnSave").PerformClick();
                Assert.Contains(messages, m => m.Contains("ذخيره اطلاعات با موفقيت انجام شد"));
                messages.Clear();

                var said = new List<string>();
                Assert.True(EnterVoucher("محدوديت منو", said, ("912001", 900, true), ("912101", 900, false)) < 1);
                Assert.Contains(said, m => m.Contains("امکان ثبت با سرفصل انتخاب شده وجود ندارد"));
            }
            finally
            {
                List<AccDocRestriction> access = AccDocRestriction.LoadAccCodesAccess(RestrictionType.Budget.Index, 1);
                access.ForEach(a => a.Available = true);
                AccDocRestriction.Save(RestrictionType.Budget.Index, access, 3, 1, 1);
            }
        }

        [Fact]
        public void YearLock_ListsTheYears_AndALockedYearRefusesTheUsersVoucher()
        {
            AssertOpensInHost("ni_ACC_CAY_LockYearByUser", "UC_ACC_LockYearByUser");
            DataGridView years = Named<DataGridView>(host.Current, "grdYears");
            Assert.Equal(new[] { "1402", "1403" }, years.Rows.Cast<DataGridViewRow>().Select(r => ((ActiceYears)r.DataBoundItem).YearStr));
            try
            {
                years.Rows.Cast<DataGridViewRow>().Single(r => ((ActiceYears)r.DataBoundItem).Year == 3).Cells["colFinalByUser"].Value = true;
                Named<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(host.Current, "btnSave").PerformClick();
                messages.Clear();

                var said = new List<string>();
                Assert.True(EnterVoucher("سال قفل منو", said, ("800101", 700, true), ("100201", 700, false)) < 1);
                Assert.Contains(said, m => m.Contains("توسط کاربر نهايي شده"));
            }
            finally
            {
                List<ActiceYears> all = ActiceYears.LoadYearForSetFinalByUser(1, 1);
                all.Single(y => y.Year == 3).FinalByUser = false;
                ActiceYears.SAVEFinalYearByUser(all, 1);
            }
        }

        /// <summary>
        /// A voucher on buildings 200201 (the install's account that takes a credit code), entered in the menu's editor
        /// without one, waits for it after the audit: the Finance tab's identify list holds it, and the code picked for its
        /// row on the screen the list opens takes it off the list, numbered. The replace list then holds it, its screen puts
        /// another code on the row, and the credit balance shows the amount as paid from that code's credit, not the first's.
        /// </summary>
        [Fact]
        public void CreditCodes_AVoucherOnAnAccountThatTakesOne_IsIdentifiedOnTheMenusScreens_AndReplaced()
        {
            var codes = MenuSystemTests.CreditCodes("منبع شناسائي ", "57", "58");
            long id = EnterVoucher("ساختمان منو", new List<string>(), ("200201", 5700, true), ("800101", 5700, false));
            Assert.Contains(DocStateTypes.NeedAudit.NameFA, Step("ni_ACC_ConfirmDocByManager", id));
            Assert.Contains(DocStateTypes.NeedT2ForNonNBedNBes.NameFA, Step("ni_AUD_AccountingVoucherControl", id));

            long CodeOfTheRow() => AccDoc.LoadById(id).RowsLoaded.Single(r => r.ACCCode.Code == "200201").T2Id;
            void PutCode(RATES.BL.CRDT.T2 code)
            {
                var screen = Assert.IsType<RATES.UI.CRDT.Controls.UC_CRDT_SetT2>(host.Current);
                var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvRows");
                rows.FocusedRowHandle = rows.GetRowHandle(((List<AccDocRow>)rows.GridControl.DataSource).FindIndex(r => r.ACCCode.Code == "200201"));
                var picker = Named<LookUpEdit>(Named<RATES.UI.CRDT.Controls.T2Selector>(screen, "t2Selector1"), "LE");
                picker.EditValue = ((List<RATES.BL.CRDT.T2>)picker.Properties.DataSource).Single(t => t.Id == code.Id);
                Named<SimpleButton>(screen, "btnSave").PerformClick();
                Assert.True(messages.Last().EndsWith("كدهای اعتبار سند ثبت شد"), string.Join(" || ", messages));
                CacheControl.Refresh();             // the APS's timed look at the lists the save marked as changed
            }
            Assert.Equal("frmAccDocList: " + ListOf("NeedT2ForNonNBedNBes"), Pick("ni_CRDT_SelectT2", id, out _));
            PutCode(codes[0]);
            Pick("ni_CRDT_SelectT2", id, out List<DocListItem> waiting);
            Assert.DoesNotContain(id, waiting.Select(v => v.Id));
            Assert.Equal((codes[0].Id, DocStateTypes.FinishTime, true), (CodeOfTheRow(), AccDoc.LoadById(id).State, AccDoc.LoadById(id).DocNo > 0));

            Assert.StartsWith("frm_CRD_SelectT2ForReplace: ", Open("ni_CRDT_ReplaceT2", list =>
            {
                var docs = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvDocs");
                docs.FocusedRowHandle = docs.GetRowHandle(((List<DocListItem>)docs.GridControl.DataSource).FindIndex(v => v.Id == id));
                Named<SimpleButton>(list, "btnOK").PerformClick();
                return true;
            }));
            PutCode(codes[1]);
            Assert.Equal(codes[1].Id, CodeOfTheRow());
            List<RATES.BL.RPT.CRDT.CreditBalanceRow> balance = null;
            Open("ni_FMS_CreditBalance", criteria =>
            {
                Named<SimpleButton>(criteria, "btnOK").PerformClick();
                balance = RATES.BL.RPT.CRDT.CreditBalanceCreator.Load(((RATES.UI.RPT.CRDT.Forms.frmCRDTBalance)criteria).CreditBalanceCreator);
                return true;
            });
            Assert.Equal(new[] { ("منبع: 58 - منبع شناسائي 58", 5700d) }, balance.Where(r => r.RowTitle.Contains("منبع شناسائي")).Select(r => (r.RowTitle.Trim(), r.PaidCredit)));
        }

        [Fact]
        public void AccrualMap_TheInstallsCategoryIsListed_AndItsFurnitureLineTakesTwoDetailedAccounts()
        {
            int[] t1s = { T1.Save(new T1 { Code = "511", Name = "تفصيل معادل منو 1", T3Id = 1, FolderId = 1, Active = true }, 1),
                T1.Save(new T1 { Code = "512", Name = "تفصيل معادل منو 2", T3Id = 1, FolderId = 1, Active = true }, 1) };

            AssertOpensInHost("ni_ACC_AccrualT1", "UC_ACC_AccrualT1Map");
            var categories = Named<ComboBox>(host.Current, "cmbCategory");
            categories.SelectedItem = categories.Items.Cast<AccrualT1Category>().Single(c => c.ExternalNote == "اموال");
            DataGridView accruals = Named<DataGridView>(host.Current, "grdAccrualT1");
            Assert.Equal(new[] { "201", "20101" }, accruals.Rows.Cast<DataGridViewRow>().Select(r => ((AccrualT1)r.DataBoundItem).Code));
            accruals.CurrentCell = accruals.Rows[1].Cells[0];
            foreach (int t1 in t1s)
                Assert.StartsWith("frmACCT1Selector: ", WhenDialog(Named<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(host.Current, "btnAdd").PerformClick, picker =>
                {
                    PickInFolder(picker, 1, item => (item as T1)?.Id == t1);      // the detailed accounts' folder of the starting data, the one the picker opens on
                    return true;
                }));
            Assert.Equal(new[] { "511", "512" }, Named<DataGridView>(host.Current, "grdT1").Rows.Cast<DataGridViewRow>().Select(r => ((T1)r.DataBoundItem).Code));
        }
    }
}
