using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraGrid.Views.Base;
using RATES.BL.Acc;
using RATES.BL.Cache;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.RP;
using RATES.BL.RP.Enums;
using RATES.Controls;
using RATES.Forms;
using RATES.UI.Helper;
using RATES.UI.RP.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The main form's Finance tab (receipts and payments, credit, asset and stock accounting) and its Reports and
    /// Dashboard tabs in client mode: each item clicked through its nav link opens its screen in the host, or its dialog
    /// (closed again by the test); a cheque book saved on the screen the menu opened lists its cheques; an executive
    /// balance opened from the Reports tab (also of a list of accounts) and the base dashboard show a voucher saved through the BL.
    /// </summary>
    [Collection("Data server")]
    public sealed class MenuFinanceTests : IDisposable
    {
        readonly TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm previousMainForm = BELDEVAN.Client.MainForm;
        readonly List<string> messages = new List<string>();
        string rights;

        public MenuFinanceTests()
        {
            BELDEVAN.SetThisRunTime();
        }

        public void Dispose()
        {
            if (rights != null)
                MenuSystemTests.Grant(rights, only: true);
            HELPER.SetActivatorByMainForm(null);
            BELDEVAN.Client.MainForm = previousMainForm;
            BELDEVAN.Client.CurrenClientYear = 3;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        static T Find<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true).Single();

        /// <summary>The main form for a user (the stand-in's admin) at the head office, as Program.Main shows it after the login.</summary>
        frmMain Main(string user = "admin", string password = "1")
        {
            Personnel.SetLogedUser(Personnel.Load(user, password, TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));
            BELDEVAN.Client.CurrenClientYear = 3;
            var main = new frmMain();
            main.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>A click on the item's link, as the nav bar raises it.</summary>
        static void ClickItem(frmMain main, string item)
        {
            NavBarItem navItem = Field<NavBarItem>(main, item);
            typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(navItem, new object[] { null });
            Application.DoEvents();
        }

        /// <summary>
        /// Does act to the next dialog shown (after the main form), once shown (its Shown raised, or seen for half a second):
        /// a timer of the loop that shows it looks for it (a modal window only: a screen's wait window shows during its load).
        /// The dialog's type name is kept; a window still open 5 s later (an error box over it)
        /// is closed and named too.
        /// </summary>
        static Func<string> WhenShown(Action<Form> act)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            string seenType = null;
            Form seen = null;
            int ticks = 0;
            bool shown = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var open = Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible && f.Modal).ToList();
                if (seen == null)
                {
                    seen = open.FirstOrDefault();
                    if (seen == null)
                        return;
                    seen.Shown += (s2, e2) => shown = true;
                }
                if (!shown && ++ticks < 10)
                    return;
                if (seenType == null)
                {
                    seenType = seen.GetType().Name;
                    act(seen);
                }
                else if (++ticks > 110)
                    foreach (Form left in open)
                    {
                        seenType += " + " + left.GetType().Name + ": " + Texts(left);
                        Cancel(left);
                    }
            };
            timer.Start();
            return () => { timer.Dispose(); return seenType; };
        }

        static string Texts(Control c) => string.Join(" ", new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(Texts)).Where(t => t.Length > 0));

        static void Cancel(Form dialog) => dialog.DialogResult = DialogResult.Cancel;

        /// <summary>Clicks the item; what it opened: the type of the dialog it showed (closed again), else of the screen in the host.</summary>
        string Opened(frmMain main, string item)
        {
            var host = Field<MainControler>(main, "mainController1");
            Func<string> dialog = WhenShown(Cancel);
            ClickItem(main, item);
            return dialog() ?? host.Current?.GetType().Name;
        }

        [Theory]
        [InlineData("ni_RP_EditBanks", "frm_RP_BankEditor")]
        [InlineData("ni_RP_EditCheckBooks", "UC_CheckBookEditor")]
        [InlineData("ni_RP_Confirm", "frmAccDocList")]              // the voucher to permit a cheque for is picked first
        [InlineData("ni_RP_CreateCheck", "frmAccDocList")]          // so is the voucher to write a cheque for
        [InlineData("ni_AUD_CheckConflict", "UC_RP_CheckConflict")]
        [InlineData("ni_AUD_BankVarianceList", "UC_ACC_CodeT1AndCheck")]
        [InlineData("ni_RPT_AUD_Remind", "UC_ACC_AUD_RPT_Remind")]
        [InlineData("ni_RPT_AUD_Turnover", "UC_ACC_AUD_RPT_Turnover")]
        public void ReceiptsAndPaymentsItem_OpensItsScreen(string item, string screen)
        {
            Assert.Equal(screen, Opened(Main(), item));
            Assert.Empty(messages);
        }

        [Theory]
        [InlineData("ni_CRDT_SetT2ToDoc", "UC_CRDT_UsingCredit", null)]
        [InlineData("ni_CRDT_SelectT2", "frmAccDocList", null)]
        [InlineData("ni_CRDT_ReplaceT2", "frm_CRD_SelectT2ForReplace", null)]
        [InlineData("ni_FMS_DocList", "frmAccDocList", null)]
        [InlineData("ni_CRDT_CreditBook", "frmSelectT2WithDetails", null)]
        [InlineData("ni_FMS_CreditBalance", "frmCRDTBalance", null)]
        [InlineData("ni_CRDT_Consumer", "UC_CRDT_CreditEditor", "مصرف اعتبار")]
        [InlineData("ni_CRDT_IndecisiveConsumer", "UC_CRDT_CreditEditor", "مصرف اعتبار غيرقطعي")]
        [InlineData("ni_CRDT_IndecisiveUsingCRDT", "UC_CRDT_CreditEditor", "تامين اعتبار غيرقطعي")]
        public void CreditItem_OpensItsScreen(string item, string screen, string label)
        {
            var main = Main();
            Assert.Equal(screen, Opened(main, item));
            if (label != null)
                Assert.Equal(label, Field<MainControler>(main, "mainController1").Current.LableText);
            Assert.Empty(messages);
        }

        [Theory]
        [InlineData("ni_ACC_ImportExportList", "frm_STK_I_E_List")]
        [InlineData("ni_ACC_Cardex", "UC_ArticleRecycle")]
        [InlineData("ni_ACC_CardexRLS", "UC_ArticleRecycle")]
        [InlineData("ni_AUD_STKCardexControl", "UC_ArticleRecycle")]
        [InlineData("ni_AUD_STKCardexControlRLS", "UC_ArticleRecycle")]
        [InlineData("ni_ACC_ArticlesRecycle", "UC_STK_RPT_ArticleActivityCreator")]
        [InlineData("ni_ACC_ArticleActivityRLS", "UC_STK_RPT_ArticleActivityCreatorWithFee")]
        [InlineData("ni_AUD_ArticleActivityRLS", "UC_STK_RPT_ArticleActivityCreatorWithFee")]
        [InlineData("ni_STK_Provider", "frm_STK_ProviderCreator")]
        [InlineData("ni_NVSTK_InitialGoods", "frm_STK_GoodsInitialSelector")]
        [InlineData("ni_STK_SaveImportDocs", "UC_STK_ListOfImportWithoutDoc")]
        [InlineData("ni_STK_SaveExportDocs", "UC_STK_ListOfExportWithoutDoc")]
        [InlineData("ni_PS_GroupsPlus", "AST_Initiall")]
        [InlineData("ni_PS_ASTCardEditor", "frm_AST_CardsReport")]
        [InlineData("ni_PS_ASTCardFinalCords", "frm_AST_CardsReport")]
        [InlineData("ni_PS_RptASTCardsWithoutDoc", "frm_AST_CardsReport")]
        [InlineData("ni_PS_RptASTCardsWithDoc", "frm_AST_CardsReport")]
        [InlineData("ni_PS_RptASTCardsAll", "frm_AST_CardsReport")]
        [InlineData("ni_PS_RptASTCardT3AndChileds", "frm_AST_CardsReport")]
        [InlineData("ni_AST_SaveInitialCardsDocs", "frm_AST_CardsReport")]
        [InlineData("ni_PS_ASTCardXtraEditor", "UC_AST_CardListSelector")]
        [InlineData("ni_PS_AssetChangePlace", "UC_AST_ChangeLocation")]
        [InlineData("ni_PS_AST_RPT_AllAssets", "UC_AST_RPT_AllAssets")]
        [InlineData("ni_PS_CardsHistoryReport", "UC_AST_CardHistory")]
        [InlineData("ni_ACC_CalculateASTCardsAmor", "UC_AST_CardsAmorCalc")]
        [InlineData("ni_STK_SaveAmorDocs", "UC_AST_CardsAmorCalc")]
        [InlineData("ni_ACC_CalculateASTCardsAmorReport", "UC_AST_CardsAmorByYearReport")]
        [InlineData("ni_ACC_CalculateSetadASTCardsAmorReport", "UC_AST_CardsAmorByYearReport")]
        [InlineData("ni_ACC_GenerlAmorReport", "UC_AST_GeneralAmorReport")]
        [InlineData("ni_ACC_setadGenerlAmorReport", "UC_AST_GeneralAmorReport")]
        [InlineData("ni_PS_ASTDividedCard", null)]           // its screen is a designer layout only
        [InlineData("ni_PS_ASTCardRevaluation", null)]       // nothing records a revaluation
        public void AssetAndStockAccountingItem_OpensItsScreen(string item, string screen)
        {
            // The receipt list asks for "مشاهده‌ی رسيدها" (808), which the stand-in's admin is not given, and reads the
            // receipts of the user's stocks (the install's stock of the unit).
            if (item == "ni_ACC_ImportExportList")
            {
                rights = Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0).PMAString;
                MenuSystemTests.Grant("808");
            }
            Assert.Equal(screen, Opened(Main(), item));
            Assert.Empty(messages);
        }

        /// <summary>Each executive report opens the balance's setup, preset as the item asks (the user cancels it).</summary>
        [Theory]
        [InlineData("nbi_BFS_Reports_BankValue_T1")]
        [InlineData("nbi_BFS_Reports_BankValue_T2M")]
        [InlineData("nbi_BFS_Reports_INS_T1")]
        [InlineData("nbi_BFS_Reports_CRDT_Resource")]
        [InlineData("nbi_BFS_Reports_Incomes_Operational")]
        [InlineData("nbi_BFS_Reports_Incomes_NonOperational")]
        [InlineData("nbi_BFS_Reports_Debts_T1")]
        [InlineData("nbi_BFS_Reports_Debts_AccCode")]
        public void ExecutiveReportItem_OpensTheBalanceSetup(string item)
        {
            Assert.Equal("frmAccBalanceCreator", Opened(Main(), item));
            Assert.Empty(messages);
        }

        [Fact]
        public void DashboardItem_OpensTheBaseDashboard()
        {
            var main = Main();
            Assert.Equal("UC_Acc_VB_GeneralDashboard", Opened(main, "nbi_BFS_Dashboard_Base"));
            Assert.Equal("داشبورد پايه", Field<MainControler>(main, "mainController1").Current.LableText);
            Assert.Empty(messages);
        }

        [Fact]
        public void ChequeBook_SavedOnTheScreenTheMenuOpened_ShowsItsCheques()
        {
            var main = Main();
            int bankId = T1.Save(new T1 { Code = "10734", Name = "بانک 034", T3Id = BELDEVAN.Client.LogedUserT3Id }, BELDEVAN.Client.IDofLogedUser);
            ClickItem(main, "ni_RP_EditCheckBooks");
            var screen = Assert.IsType<UC_CheckBookEditor>(Field<MainControler>(main, "mainController1").Current);

            Find<BankSelector>(screen, "bankSelector1").SelectedId = bankId;
            Find<Control>(screen, "txtFromSerial").Text = "8401";
            Find<Control>(screen, "txtToSerial").Text = "8403";
            Find<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(screen, "btnSave").PerformClick();

            CheckBook book = Find<UC_BankCheckBookList>(screen, "uC_CheckBooks").SelectedItem;
            Assert.Equal(bankId, book.BankId);
            List<Check> cheques = Find<UC_CheckBookChecks>(screen, "uC_Checks").ChecksOfCheckBook;
            Assert.Equal(new long[] { 8401, 8402, 8403 }, cheques.Select(c => c.Serial));
            Assert.All(cheques, c => Assert.Equal((book.Id, CheckStates.UnUsed), (c.BookId, c.State)));
            Assert.All(messages, m => Assert.EndsWith(TELVEVIO.DATA.Messages.DataSaved, m));   // under the program's title
        }

        [Fact]
        public void BankBalance_OpenedFromTheReportsTab_ShowsTheBalanceOfAVoucherSavedThroughTheBL()
        {
            var main = Main();
            string detail = "درآمد 034 " + Guid.NewGuid().ToString("N");
            int bank = T1.Save(new T1 { Code = "10340", Name = "بانک منوي مالي", T3Id = 3 }, BELDEVAN.Client.IDofLogedUser);
            var doc = new AccDoc { Detail = detail, T3Id = 3 };     // of the sub-unit "Finance": the report takes every unit's, the head office's balances stay as other tests leave them
            foreach (var (code, bed, bes) in new[] { ("100101", 7340000.0, 0.0), ("600101", 0.0, 7340000.0) })
            {
                AccDocRow row = doc.GetNewAddedRow();
                row.ACCCode = AccCode.LoadByCode(code);
                row.T1Id = code == "100101" ? bank : -1;
                row.Bed = bed;
                row.Bes = bes;
            }
            Assert.True(doc.Save(BELDEVAN.Client.IDofLogedUser, 3));

            Assert.Equal(new[] { ("1001", 7340000L, 0L) }, BalanceOfTheDay(main, "nbi_BFS_Reports_BankValue_T1", detail));
            Assert.Empty(messages);
        }

        /// <summary>
        /// Each Reports-tab balance of a list of accounts (frmMain.ReportLinks.cs: operational incomes "69,...,60", debts by detailed
        /// account "300101,...", debts by account "311104,311103") shows a voucher on one of them, saved through the BL.
        /// </summary>
        [Theory]
        [InlineData("nbi_BFS_Reports_Incomes_Operational", "600101", "60")]
        [InlineData("nbi_BFS_Reports_Debts_T1", "300101", "300101")]
        [InlineData("nbi_BFS_Reports_Debts_AccCode", "311103", "311103")]
        public void ExecutiveReport_OfAListOfAccounts_ShowsTheAmountOfAVoucherOnOneOfThem(string item, string code, string shown)
        {
            var main = Main();
            string detail = "گزارش مديريتي 048 " + Guid.NewGuid().ToString("N");
            int creditor = T1.Save(new T1 { Code = "50480", Name = "بستانکار منوي مالي", T3Id = 3 }, BELDEVAN.Client.IDofLogedUser);
            var doc = new AccDoc { Detail = detail, T3Id = 3 };
            foreach (var (account, bed, bes) in new[] { ("100201", 4810000.0, 0.0), (code, 0.0, 4810000.0) })
            {
                AccDocRow row = doc.GetNewAddedRow();
                row.ACCCode = AccCode.LoadByCode(account);
                row.T1Id = row.ACCCode.HT ? creditor : -1;
                row.Bed = bed;
                row.Bes = bes;
            }
            Assert.True(doc.Save(BELDEVAN.Client.IDofLogedUser, 3));

            Assert.Equal(new[] { (shown, 0L, 4810000L) }, BalanceOfTheDay(main, item, detail));
            Assert.Empty(messages);
        }

        /// <summary>
        /// The base dashboard fills its six filters (the user's units, the years, the account groups, the figures' kinds,
        /// the credit sources and the insurers) and shows the unit's figure of the first group: a voucher of the head
        /// office saved through the BL debits a cash account, and "نمايش" shows the remain grown by its amount.
        /// </summary>
        [Fact]
        public void BaseDashboard_FillsItsFilters_AndShowsTheFigureOfTheUnitsVouchers()
        {
            var main = Main();
            ClickItem(main, "nbi_BFS_Dashboard_Base");
            Control screen = Field<MainControler>(main, "mainController1").Current;
            Assert.Equal("UC_Acc_VB_GeneralDashboard", screen.GetType().Name);
            string[] Items(string combo) => Field<DevExpress.XtraEditors.ComboBoxEdit>(screen, combo).Properties.Items.Cast<object>().Select(i => i.ToString()).ToArray();
            Assert.Equal(new[] { "Head Office", "Finance" }, Items("cmbUniversity"));
            Assert.Equal(new[] { "1403", "1402" }, Items("cmbYear"));
            Assert.Contains("دارايي‌هاي جاري", Items("cmbReportType"));
            Assert.Equal(new[] { "مانده", "گردش بدهکار", "گردش بستانکار" }, Items("cmbReportCondition"));
            Assert.Equal("همه", Items("cmbCreditSource").First());
            Assert.Equal("همه", Items("cmbInsuranceOrganization").First());

            var grid = (ColumnView)Field<DevExpress.XtraGrid.GridControl>(screen, "grd").MainView;
            decimal HeadOffice()
            {
                Field<TELVEVIO.UI.Controls.XtraEditors.SimpleButton_>(screen, "btLoad").PerformClick();
                return Enumerable.Range(0, grid.DataRowCount).Select(i => (RATES.BL.Acc.Acc_VB.UniversityAmountSum)grid.GetRow(i)).Single(r => r.T3Code == "001").Amount;
            }
            decimal before = HeadOffice();
            var doc = new AccDoc { Detail = "داشبورد 048", T3Id = 1 };
            foreach (var (account, bed, bes) in new[] { ("100201", 4820000.0, 0.0), ("600101", 0.0, 4820000.0) })
            {
                AccDocRow row = doc.GetNewAddedRow();
                row.ACCCode = AccCode.LoadByCode(account);
                row.Bed = bed;
                row.Bes = bes;
            }
            Assert.True(doc.Save(BELDEVAN.Client.IDofLogedUser, 3));
            Assert.Equal(before + 4820000, HeadOffice());
            Assert.Empty(messages);
        }

        /// <summary>
        /// A voucher paying from a bank that the bank editor marks as needing a transfer number: the menu's cheque item opens
        /// the transfer screen for it (not the cheque screen), which refuses a save without a transfer number; with one (and
        /// the user's national code) the voucher row keeps the number and date, and the voucher is numbered.
        /// </summary>
        [Fact]
        public void VoucherPayingFromABankThatNeedsATransferNumber_OpensTheTransferScreen_WhichSavesOnlyWithANumber()
        {
            Personnel payer = ClientTests.AddedInThePersonnelEditor("payer50", "Pw-50");
            MenuSystemTests.Grant("460", payer.Id);                      // "صدور حواله"
            var main = Main("payer50", "Pw-50");
            int userId = BELDEVAN.Client.IDofLogedUser;
            int bankId = T1.Save(new T1 { Code = "10507", Name = "بانک سپه 050", T3Id = 1, FolderId = 1, Active = true }, userId);
            string saved = null;
            Func<string> editor = WhenShown(form =>
            {
                ((TELVEVIO.UI.Forms.BaseForm)form).EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => saved = m;
                Find<BankSelector>(form, "bankSelector1").SelectedId = bankId;
                Find<CheckBox>(form, "cbTransfer").Checked = true;
                Find<DevExpress.XtraEditors.SimpleButton>(form, "btnSave").PerformClick();
                Cancel(form);
            });
            ClickItem(main, "ni_RP_EditBanks");
            Assert.Equal("frm_RP_BankEditor", editor());
            Assert.EndsWith(TELVEVIO.DATA.Messages.DataSaved, saved);

            AccDoc doc = AuditedPayment("پرداخت با حواله 050", userId, bankId, 1500000);
            messages.Clear();
            main.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) =>
                r = t != MessageType.Question || m.Contains("انصراف") || m.Contains("پيش نمايش") ? DialogResult.No : DialogResult.Yes;
            Func<string> list = WhenShown(form =>
            {
                Assert.True(((RATES.UI.ACC.Forms.frmAccDocList)form).SelectOnGrid(doc.Id));
                Find<DevExpress.XtraEditors.SimpleButton>(form, "btnSelect").PerformClick();
            });
            ClickItem(main, "ni_RP_CreateCheck");
            Assert.Equal("frmAccDocList", list());
            var screen = Assert.IsType<UC_AssignBankTransferToDocRow>(Field<MainControler>(main, "mainController1").Current);
            var rows = (List<AccDocRow>)Find<DevExpress.XtraGrid.GridControl>(screen, "grdDocMain").DataSource;
            Assert.Equal(new[] { bankId }, rows.Select(r => r.T1Id));

            Find<DevExpress.XtraEditors.SimpleButton>(screen, "btnSave").PerformClick();
            Assert.Contains(messages, m => m.Contains("شماره حواله  ثبت نشده است"));

            Find<Control>(screen, "txtExportNo").Text = "55667";
            Func<string> nationalCode = WhenShown(form =>
            {
                Find<Control>(form, "txtData").Text = "0012345679";
                Find<DevExpress.XtraEditors.SimpleButton>(form, "btnOK").PerformClick();
            });
            Find<DevExpress.XtraEditors.SimpleButton>(screen, "btnSave").PerformClick();
            Assert.Equal("frmGetSingleData", nationalCode());
            Assert.Contains(messages, m => m.Contains("سند با شناسه " + doc.Id + " به مرحله‌ی تایید وصول مستندات ارسال شد"));
            AccDoc numbered = AccDoc.LoadById(doc.Id);
            AccDocRow paid = numbered.RowsLoaded.Single(r => r.T1Id == bankId);
            Assert.Equal(("55667", true, true), (paid.ChekNo, paid.CheckDate.Date == DateTime.Now.Date, numbered.DocNo > 0));
        }

        /// <summary>
        /// A voucher paying an expense from a bank, confirmed and audited: the audit sends it to wait for its payment (state 4);
        /// the APS has had its timed look at the lists the save marked as changed.
        /// </summary>
        static AccDoc AuditedPayment(string detail, int userId, int bankId, double amount)
        {
            var doc = new AccDoc { Detail = detail };
            foreach (var (code, bed, bes) in new[] { ("800101", amount, 0.0), ("100101", 0.0, amount) })
            {
                AccDocRow row = doc.GetNewAddedRow();
                row.ACCCode = AccCode.LoadByCode(code);
                row.T1Id = code == "100101" ? bankId : row.T1Id;
                row.NBed = bed;
                row.NBes = bes;
            }
            Assert.True(doc.Save(userId, 3));
            Assert.True(doc.ConfirmByAccManager(userId) && doc.AuditDoc());
            CacheControl.Refresh();
            return doc;
        }

        /// <summary>
        /// A cheque printed on the install's cheque format: the voucher paying from a bank whose cheque book is on it, picked
        /// through the menu's cheque item, opens the cheque's print window without an error, the cheque laid on the
        /// format's picture with its amount on it (no printer here: the window is closed as a sent print closes it).
        /// </summary>
        [Fact]
        public void Cheque_PrintedOnTheStartingFormat_ShowsOnItsPictureWithoutAnError()
        {
            var main = Main();
            int userId = BELDEVAN.Client.IDofLogedUser;
            int bankId = T1.Save(new T1 { Code = "10508", Name = "بانک ملي 050", T3Id = 1, FolderId = 1, Active = true }, userId);
            Assert.True(new CheckBook(1, bankId) { FromSerial = 9101, PagesCount = 1, CpsId = CheckPicAndSets.GetAllIds(1).First() }.Save(userId));
            AccDoc doc = AuditedPayment("پرداخت با چک 050", userId, bankId, 1300000);
            main.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => r = DialogResult.No;
            Func<string> list = WhenShown(form =>
            {
                Assert.True(((RATES.UI.ACC.Forms.frmAccDocList)form).SelectOnGrid(doc.Id));
                Find<DevExpress.XtraEditors.SimpleButton>(form, "btnSelect").PerformClick();
            });
            ClickItem(main, "ni_RP_CreateCheck");
            Assert.Equal("frmAccDocList", list());
            var screen = Assert.IsType<UC_AssignCheckToDocRow>(Field<MainControler>(main, "mainController1").Current);
            Find<Control>(screen, "a_txtDate").Text = HSDate.Now.ToString();

            (System.Drawing.Size, string) shown = default;
            Func<string> print = WhenShown(form =>
            {
                var cheque = Find<UC_CheckPrintingControl>(form, "uC_CheckPrintingControl1");
                shown = (cheque.GetCheckPicSize(), cheque.L4.Text);
                form.DialogResult = DialogResult.OK;
            });
            Find<DevExpress.XtraEditors.SimpleButton>(screen, "btnCheckPrint").PerformClick();
            Assert.Equal("frm_PR_ShowCheck", print());
            Assert.Equal((new System.Drawing.Size(640, 280), "##/1,300,000/##"), shown);
        }

        /// <summary>
        /// The bank reconciliation of month 5 of 1403 opened from the menu: for the bank picked it reads the bank's voucher
        /// row of that month (a payment by transfer 9911, whose saving numbered the voucher) and not the one of month 4, and
        /// matches it with the statement's withdrawal of the same amount and number read from the bank's file.
        /// </summary>
        [Fact]
        public void BankReconciliation_ReadsTheMonthsVoucherRowsOfTheBank_AndMatchesTheStatementRowOfTheSameAmount()
        {
            var main = Main();
            int userId = BELDEVAN.Client.IDofLogedUser;
            int bankId = T1.Save(new T1 { Code = "10506", Name = "بانک ملت 050", T3Id = 1, FolderId = 1, Active = true }, userId);
            var doc = new AccDoc { Detail = "پرداخت با حواله 050" };
            AccDocRow cost = doc.GetNewAddedRow();
            cost.ACCCode = AccCode.LoadByCode("800101");
            cost.NBed = 5000000;
            var transfers = new[] { ("9911", 2000000.0, new HSDate(1403, 5, 10, true)), ("9912", 3000000.0, new HSDate(1403, 4, 20, true)) };
            foreach (var (_, amount, _) in transfers)
            {
                AccDocRow paid = doc.GetNewAddedRow();
                paid.ACCCode = AccCode.LoadByCode("100101");
                paid.T1Id = bankId;
                paid.NBes = amount;
            }
            Assert.True(doc.Save(userId, 3));
            List<AccDocRow> rows = AccDoc.LoadById(doc.Id).RowsLoaded.Where(r => r.T1Id == bankId).ToList();
            foreach (var (number, amount, date) in transfers)
            {
                AccDocRow paid = rows.Single(r => r.NBes == amount);
                paid.ChekNo = number;
                paid.CheckDate = date.Miladi;
            }
            Assert.True(AccDocRow.SaveTransfer(userId, 1, rows, true));     // as the transfer screen saves them
            string statement = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(statement, "1403/05/10;9911;2000000;0;برداشت حواله\n");

            ClickItem(main, "ni_AUD_CheckConflict");
            var screen = Assert.IsType<UC_RP_CheckConflict>(Field<MainControler>(main, "mainController1").Current);
            Find<DevExpress.XtraEditors.CheckEdit>(screen, "chkOldMonth").Checked = false;
            Func<string> picker = WhenShown(selector =>     // the month's end asks for the bank, in the detailed accounts' folder
            {
                var banks = Find<RATES.UI.Controls.UC_FolderDataSelector>(selector, "uC_FolderDataSelector1");
                var list = Field<DevExpress.XtraGrid.Views.Grid.GridView>(banks, "grvData");
                list.FocusedRowHandle = list.GetRowHandle(((List<T1>)list.GridControl.DataSource).FindIndex(t => t.Id == bankId));
                banks.SelectSelecteditem();
            });
            Find<DevExpress.XtraEditors.ComboBoxEdit>(screen, "txtMonth").SelectedIndex = 5;
            Assert.Equal("frmACCT1Selector", picker());

            Find<DevExpress.XtraEditors.SimpleButton>(screen, "btnDocLoad").PerformClick();
            var read = (List<CHConflict>)Find<DevExpress.XtraGrid.GridControl>(screen, "grdDocs").DataSource;
            CHConflict voucherRow = Assert.Single(read);
            Assert.Equal(("9911", 2000000L, false), (voucherRow.CH_D_No, voucherRow.Value, voucherRow.IsDebit));

            Func<string> file = WhenShown(reader =>
            {
                var layout = new RATES.BL.RP.BankCoding.BankCodingData { Spliter = ";" };
                layout.Date = new RATES.BL.RP.BankCoding.BankCodingData.State { Part = 1 };
                layout.CheckNumber = new RATES.BL.RP.BankCoding.BankCodingData.State { Part = 2 };
                layout.Bed = new RATES.BL.RP.BankCoding.BankCodingData.BedState { Part = 3 };
                layout.Bes = new RATES.BL.RP.BankCoding.BankCodingData.BedState { Part = 4 };
                Control text = reader.Controls.Find("ucVariable", true).Single();
                text.GetType().GetProperty("Current").SetValue(text, layout);     // the text file's layout, as the user sets it
                Find<DevExpress.XtraEditors.ButtonEdit>(reader, "txtFile").Text = statement;
                var fixedSize = Find<DevExpress.XtraEditors.CheckEdit>(reader, "chkFixSize");
                fixedSize.Checked = true;       // each change of the file's kind reads it again
                fixedSize.Checked = false;
                Find<DevExpress.XtraEditors.SimpleButton>(reader, "btnOK").PerformClick();
            });
            Find<DevExpress.XtraEditors.SimpleButton>(screen, "btnBankLoad").PerformClick();
            Assert.Equal("Form1", file());
            CHConflict statementRow = Assert.Single((List<CHConflict>)Find<DevExpress.XtraGrid.GridControl>(screen, "grdBank").DataSource);
            Assert.Equal(("9911", 2000000L, true), (statementRow.CH_D_No, statementRow.Value, statementRow.IsDebit));

            Find<DevExpress.XtraEditors.SimpleButton>(screen, "btnCalcData").PerformClick();
            Assert.Equal((1, 1), (voucherRow.Code, statementRow.Code));
            Assert.Empty(messages);
            System.IO.File.Delete(statement);
        }

        /// <summary>The balance grid the report put in the host.</summary>
        /// <summary>
        /// Clicks a Reports-tab balance item, fills its setup with today and the vouchers' description and submits it:
        /// the rows (code, debit remain, credit remain) of the balance the menu opened.
        /// </summary>
        List<(string, long, long)> BalanceOfTheDay(frmMain main, string item, string detail)
        {
            string today = HSDate.Now.ToString();
            Func<string> dialog = WhenShown(setup =>
            {
                Find<Control>(setup, "ab_DateFrom").Text = today;
                Find<Control>(setup, "ab_ToDate").Text = today;
                Find<Control>(setup, "ab_DocDetail").Text = detail;
                Find<DevExpress.XtraEditors.SimpleButton>(setup, "btnSubmit").PerformClick();
            });
            ClickItem(main, item);

            Assert.Equal("frmAccBalanceCreator", dialog());
            ColumnView grid = BalanceGrid(main);
            return Enumerable.Range(0, grid.DataRowCount).Select(i => ((string)grid.GetRowCellValue(i, "RealCode"),
                (long)grid.GetRowCellValue(i, "BedRemain"), (long)grid.GetRowCellValue(i, "BesRemain"))).ToList();
        }

        static ColumnView BalanceGrid(frmMain main)
        {
            Control result = Field<MainControler>(main, "mainController1").Current;
            Assert.Equal("UC_ACC_RPT_Balance", result.GetType().Name);
            return (ColumnView)Find<DevExpress.XtraGrid.GridControl>(result, "grd").MainView;
        }
    }
}
