using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using RATES.BL.BGT;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.Controls;
using RATES.Forms;
using RATES.UI.BGT.BGTV4.Forms;
using RATES.UI.BGT.Controls;
using RATES.UI.Helper;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The main form's Budget and System tabs in client mode, for the head office's admin given the items' rights he is not
    /// given (credit-code report 334, credit book 335, units' state 354): each visible item, clicked through its nav
    /// link, opens its screen in mainController1, or its window (closed by the test), or tells its message; an
    /// appropriation saved through the allocation screen the menu opened shows in the subordinate units' budget report
    /// the menu opened; the screens the menu opens show their toolbars and keep their drop-down panels hidden until asked;
    /// a VIP password and a unit's activity saved on the menu's screens are listed and read back; a credit code the finance
    /// unit's admin registers on his menu's screen is listed under its head-office code in the credit-codes report.
    /// </summary>
    [Collection("Data server")]
    public sealed class MenuSystemTests : IDisposable
    {
        readonly TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm previousMainForm = BELDEVAN.Client.MainForm;
        readonly List<string> messages = new List<string>();
        readonly string rights;
        readonly frmMain main;
        readonly MainControler host;

        /// <summary>The admin with those rights, logged in once: the APS keeps only the last 200 log-ins, which BLCoreTests counts.</summary>
        static Personnel admin;

        public MenuSystemTests()
        {
            BELDEVAN.SetThisRunTime();
            rights = Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0).PMAString;
            Grant("334,335,354");
            admin = admin ?? Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0);
            if (!ReferenceEquals(BELDEVAN.Client.LogedUser, admin))
                Personnel.SetLogedUser(admin);
            BELDEVAN.Client.CurrenClientYear = 3;
            main = new frmMain();
            // A message comes after the form's MessageCode line.
            main.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => { messages.Add(m.Substring(m.IndexOf('\n') + 1)); r = DialogResult.Yes; };
            main.Show();
            Application.DoEvents();
            host = Field<MainControler>(main, "mainController1");
        }

        /// <summary>Admin's rights and the window layout as before; other tests find the activator unset and their main form.</summary>
        public void Dispose()
        {
            Grant(rights, only: true);
            TELVEVIO.UI.Utils.FRTPro.CleareFiles("frmMain LAYOUT ");
            HELPER.SetActivatorByMainForm(null);
            BELDEVAN.Client.MainForm = previousMainForm;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>
        /// Gives user userId the rights of the comma list ids as the rights editor (UsersAndPMAEditor) saves them: the list
        /// of rights it loads for him, those ticked beside the ones he holds (or alone, only), saved whole through PMA.Save.
        /// </summary>
        internal static void Grant(string ids, int userId = 1, bool only = false)
        {
            List<PMA> rights = PMA.LoadFullFor(userId);
            foreach (PMA right in rights)
                right.Access = ("," + ids + ",").Contains("," + right.Id + ",") || !only && right.Access;
            Assert.True(PMA.Save(rights));
        }

        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// A click on the item's link, as the nav bar raises it. The first window it shows is noted and closed; the unit's
        /// executive agency that the classification screens ask for is given in its window.
        /// </summary>
        string Click(string item, frmMain on = null)
        {
            NavBarItem nav = Field<NavBarItem>(on ?? main, item);
            Assert.True(nav.Visible && nav.Enabled, item + " is not shown");
            messages.Clear();
            string seen = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                {
                    seen = seen ?? dialog.GetType().Name;
                    if (dialog is frm_BGTV4_OrgClassification agency)
                    {
                        Field<DevExpress.XtraEditors.TextEdit>(agency, "txtTitle").Text = "دستگاه منوي سيستم";
                        Field<DevExpress.XtraEditors.TextEdit>(agency, "txtCode").Text = "3636";
                        agency.DialogResult = DialogResult.OK;
                    }
                    else
                        dialog.Close();
                }
            };
            timer.Start();
            typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nav, new object[] { null });
            Application.DoEvents();
            timer.Dispose();
            return seen;
        }

        /// <summary>
        /// What the click on an item the user sees (in a shown group) opened: the screen active in the host, else the
        /// window it showed, else its first message.
        /// </summary>
        string Opened(string item)
        {
            NavBarItem nav = Field<NavBarItem>(main, item);
            Assert.True(typeof(frmMain).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(main)).OfType<NavBarControl>()
                .SelectMany(n => n.Groups).Any(g => g.Visible && g.ItemLinks.Any(l => l.Item == nav)), item + " is in no shown group");
            string dialog = Click(item);
            return host.Current?.GetType().Name ?? dialog ?? messages.FirstOrDefault();
        }

        [Theory]
        [InlineData("ni_FMS_editT2M", "UC_CRDT_T2M_CRSC")]
        [InlineData("ni_FMS_T2CodingDetails", "UC_ETAllLevelEditorParent")]
        [InlineData("ni_CRDT_CreateT2AndValue", "UC_CRDT_InitialCR")]
        [InlineData("ni_CRDT_Agreement", "UC_CRDT_CreditEditor")]
        [InlineData("ni_CRDT_Allocation", "UC_CRDT_CreditEditor")]
        [InlineData("ni_BGT_Appropriation", "UC_BGT_Appropriation")]
        [InlineData("ni_CRDT_RPT_T2s", "UC_CRDT_CTRLT2ByMasterIdOrT3Id")]
        [InlineData("ni_CRDT_RPT_CreditBook", "UC_CreditBookCreator")]
        [InlineData("nbg_CRDT_BGT_CF_OE", "frm_BGTV4_ExecutiveOrg")]
        [InlineData("nbg_CRDT_BGT_CF_Organizational", "UC_BGTV4_OrgClassification")]
        [InlineData("nbg_CRDT_BGT_CF_IACLFA", "UC_BGTV4_CF_CapitalFinancial")]
        [InlineData("nbg_CRDT_BGT_C_Resources", "UC_BGTV4_ETAllLevelEditorParent")]
        [InlineData("nbg_CRDT_BGT_RC_CFResources", "UC_BGTV4_EditT4")]
        [InlineData("nv_CRDT_RPT_ExtraBalance", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_SharedT1", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MonthlyDoc", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_DailyDoc", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_Taraz", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_CodeList", "PreviewForm")]
        [InlineData("nv_CRDT_RPT_BalanceLev1", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BalanceLev2", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BalanceLev3", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BalanceLev4", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_DailyBook", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BooksL1", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BooksL2", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BooksL3", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_BooksL4", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedT1", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedT2", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedT3", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedCC", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedProj", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedT2M", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedT2R", "frmAccBalanceCreator")]
        [InlineData("nv_CRDT_RPT_MergedT2P", "frmAccBalanceCreator")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_SDG", "UC_ACC_RPT_ANALYSIS_SDG")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_CMP", "UC_ACC_RPT_ANALYSIS_CODE")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_ALLCostPercent", "UC_ACC_RPT_ANALYSIS_CODEPercent")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_AP", "UC_ACC_RPT_ANALYSIS_AP")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_APSDetail", "UC_ACC_RPT_ANALYSIS_APSDetail")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_ET", "UC_ACC_RPT_ANALYSIS_ET")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_ETSDetail", "UC_ACC_RPT_ANALYSIS_ETSDetail")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_Energy", "UC_ACC_RPT_ANALYSIS_Energy")]
        [InlineData("ni_CRDT_RPT_ANALYSIS_Amoozesh", "UC_ACC_RPT_ANALYSIS_Amoozesh")]
        public void Budget_EachItemOpensItsScreen(string item, string screen)
        {
            Assert.Equal(screen, Opened(item));
        }

        [Theory]
        [InlineData("ni_SYS_RPTUserAccessWithPMA", "US_PMA_UserInfo")]
        [InlineData("nv_SYS_iSendMessages", "UC_Messages")]
        [InlineData("nv_SYS_iShowMessages", "UC_Messages")]
        [InlineData("ni_SYS_VIPPassword", "UC_VIPPasswords")]
        [InlineData("nv_SYS_iShowCoding", "UC_ACC_CodingList")]
        [InlineData("nv_SYS_iSignatureCreator", "UC_ACC_Signatures")]
        [InlineData("ni_ORG_T3ActivityEditor", "UC_ORG_T3Activity")]
        [InlineData("ni_Acc_AccDocSetting", "UC_ACC_CodeRestrictions")]
        [InlineData("nv_SYS_iUserIORptInfo", "UC_ORG_PersonelIOReport")]
        [InlineData("nv_SYS_iCoding", "frm_ACC_Coding")]
        [InlineData("nv_SYS_iChangePass", "frmChangePass")]
        [InlineData("nv_SYS_iSaveLay", "تنظيمات پنجره ذخيره شد")]
        [InlineData("nv_SYS_iDelLay", "اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.")]
        [InlineData("nv_SYS_iAPSReseteCache", "عمليات مذکور انجام شد. تکرار اين عمل، سرعت سرور و نرم\u200fافزار را کاهش خواهد داد.")]
        [InlineData("nv_SYS_iAPSServerData", "سرور داده: Local")]
        [InlineData("nv_SYS_iRptInfo", null)]       // no screen of it in the code
        [InlineData("nv_SYS_iRpt", null)]           // no screen of it in the code
        public void System_EachItemOpensItsScreen(string item, string screen)
        {
            string opened = Opened(item);
            if (screen != null && screen.StartsWith("سرور"))
                Assert.StartsWith(screen, opened);
            else
                Assert.Equal(screen, opened);
        }

        [Fact]
        public void System_OpenPreviewFileShowsItsFileDialog()
        {
            Assert.NotNull(Click("ni_SYS_OpenPrintPrevFiles"));
            Assert.Null(host.Current);
            Assert.Empty(messages);
        }

        [Theory]
        [InlineData("nv_SYS_iLogOff", DialogResult.Retry)]
        [InlineData("nv_SYS_iExit", DialogResult.Cancel)]
        [InlineData("nv_SYS_iExitYears", DialogResult.Abort)]
        public void System_ExitItemsCloseTheMainForm(string item, DialogResult result)
        {
            Click(item);
            Assert.Equal(result, main.DialogResult);
            Assert.False(main.Visible);
        }

        /// <summary>A VIP password given for unit 001001 on the screen the menu opened is listed there, with its unit.</summary>
        [Fact]
        public void VipPassword_SavedOnTheMenusScreen_IsListed()
        {
            Click("ni_SYS_VIPPassword");
            var screen = Assert.IsType<RATES.UI.Utils.Controls.UC_VIPPasswords>(host.Current);
            Field<RATES.UI.ORG.Controls.T3.T3Selector>(screen, "t3Selector1").SelectedItem = T3.GetById(3);
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txtPassword").Text = "vip-4747";
            Field<TextEdit_Date>(screen, "txtDate").Text = "1403/12/20";
            ((IButtonControl)Field<Control>(screen, "btnAdd")).PerformClick();

            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvList");
            int row = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetRowCellValue(i, "Password") == "vip-4747");
            Assert.Equal(("001001", "Finance", "1403/12/20"), ((string)grid.GetRowCellValue(row, "T3Code"), (string)grid.GetRowCellValue(row, "T3Name"),
                ((string)grid.GetRowCellValue(row, "ValidityDateStr")).Substring(0, 10)));
        }

        /// <summary>
        /// The unit-activity screen the menu opened lists the children of the admin's head office (001001 under 001, not
        /// the office or the organisation above it); a unit ticked and saved inactive is read back inactive, and active
        /// again once saved so.
        /// </summary>
        [Fact]
        public void UnitActivity_ListsTheChildrenOfTheUnit_AndASavedStateIsReadBack()
        {
            Click("ni_ORG_T3ActivityEditor");
            var screen = Assert.IsType<RATES.UI.ORG.Controls.UC_ORG_T3Activity>(host.Current);
            var rows = Field<List<RATES.UI.ORG.Controls.UC_ORG_T3Activity.UnitRow>>(screen, "rows");
            Assert.Contains(rows, r => r.Code == "001001");
            Assert.All(rows, r => Assert.Equal(1, r.Unit.PId));

            foreach (bool active in new[] { false, true })
            {
                Field<List<RATES.UI.ORG.Controls.UC_ORG_T3Activity.UnitRow>>(screen, "rows").Single(r => r.Code == "001001").Selected = true;
                Field<DevExpress.XtraEditors.CheckEdit>(screen, "chkActive").Checked = active;
                Field<DevExpress.XtraEditors.CheckEdit>(screen, "chkKeepIndep").Checked = true;
                ((IButtonControl)Field<Control>(screen, "btnSave")).PerformClick();
                Assert.Equal(active ? "فعال" : "غير فعال", Field<List<RATES.UI.ORG.Controls.UC_ORG_T3Activity.UnitRow>>(screen, "rows").Single(r => r.Code == "001001").ActiveName);
            }
        }

        static void ClickBarItem(Control root, string caption) =>
            All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();

        /// <summary>
        /// The drop-down panels of the org chart and of the user-access screen stay hidden when the menu opens them; the
        /// move-unit and add-user buttons show theirs at the first click.
        /// </summary>
        [Fact]
        public void DropDownPanels_HiddenUntilTheirButtonsFirstClick()
        {
            var unit = new OrganizationUnit();
            unit.SetDefaults();
            unit.Name = "واحد منوي سيستم";
            unit.OrganizationType = OrganizationType.Administration;
            Assert.True(unit.Save());
            Click("ni_ORG_chart");
            var chart = Assert.IsType<RATES.UI.ORG.Controls.ORGUnitEditor>(host.Current);
            var move = Field<DevExpress.XtraEditors.PopupContainerControl>(chart, "popChangeUnit");
            Assert.False(move.Visible);
            Field<RATES.UI.ORG.Controls.ORGUnitsTrv>(chart, "trv").SelectedObject = unit;     // a unit to move
            ClickBarItem(chart, "جابه جایی واحد سازمانی");
            Assert.True(move.Visible);

            Click("ni_SYS_RPTUserAccessWithPMA");
            var access = Assert.IsType<RATES.UI.ORG.Controls.US_PMA_UserInfo>(host.Current);
            var add = Field<DevExpress.XtraEditors.PopupContainerControl>(access, "popAddUser");
            Assert.False(add.Visible || Field<DevExpress.XtraEditors.PopupContainerControl>(access, "popDelUser").Visible);
            ((IButtonControl)access.Controls.Find("btnAddUser", true).Single()).PerformClick();
            Assert.True(add.Visible);
        }

        /// <summary>The credit sources' editor, whose designer gives its bar's dock controls no side, shows its toolbar.</summary>
        [Fact]
        public void CreditSourcesEditor_ShowsItsToolbar()
        {
            Click("ni_FMS_editT2M");
            Control screen = Assert.IsType<RATES.UI.CRDT.Controls.UC_CRDT_T2M_CRSC>(host.Current);
            ToolStrip bar = All(screen).OfType<ToolStrip>().Single(s => s.Items.Cast<ToolStripItem>().Any(i => i.Text == "جديد"));
            Assert.True(bar.Visible && bar.Parent.Height >= bar.Height && bar.Height > 0);
            Assert.All(new[] { "جديد", "ويرايش", "حذف" }, caption => Assert.Contains(bar.Items.Cast<ToolStripItem>(), i => i.Text == caption && i.Visible));
        }

        /// <summary>A credit code of the head office (unit 1) on a credit source of its own, for each source code given.</summary>
        internal static List<RATES.BL.CRDT.T2> CreditCodes(string name, params string[] sources) => sources.Select(source =>
        {
            var part = new RATES.BL.CRDT.T2Base { Level = 0, Code = source, Name = name + source, T3Id = 1 };
            Assert.True(part.Save(1));
            var code = new RATES.BL.CRDT.T2(3, 1) { T2MId = part.Id };
            Assert.True(code.Save(1));
            return code;
        }).ToList();

        /// <summary>
        /// The credit-codes report the menu opened lists the head office's codes for its unit; "كدهای هم‌ستاد" of one of them
        /// lists the codes of its head-office code (the code itself, a code of its owner's unit), not the unit's other code.
        /// </summary>
        [Fact]
        public void CreditCodesReport_TheHeadOfficeCodesOfACode_AreThoseOfItsMasterOnly()
        {
            var codes = CreditCodes("منبع هم‌ستاد ", "59", "61").Select(code => code.Id).ToList();
            Click("ni_CRDT_RPT_T2s");
            var screen = Assert.IsType<RATES.UI.CRDT.Controls.UC_CRDT_CTRLT2ByMasterIdOrT3Id>(host.Current);
            Field<RATES.UI.ORG.Controls.T3.T3Selector>(screen, "t3Selector1").SelectedId = 1;
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grvT2s");
            List<int> Listed() => ((List<RATES.BL.CRDT.T2>)grid.GridControl.DataSource).Select(t => t.Id).ToList();
            Assert.Subset(new HashSet<int>(Listed()), new HashSet<int>(codes));

            grid.FocusedRowHandle = grid.GetRowHandle(Listed().IndexOf(codes[0]));
            ((IButtonControl)Field<Control>(screen, "btnByMaster")).PerformClick();
            Assert.Equal(new[] { codes[0] }, Listed());
        }

        /// <summary>
        /// A credit code the finance unit's admin registers on his main form's screen (unit 3, whose owner is the head office)
        /// is listed under its head-office code: "كدهای هم‌ستاد" of it in the head office's credit-codes report lists it and the
        /// head office's code of the same parts.
        /// </summary>
        [Fact]
        public void CreditCodesReport_AUnitsCode_IsListedUnderItsHeadOfficeCode()
        {
            foreach (var (level, part) in new[] { (0, "64"), (2, "6401") })
                Assert.True(new RATES.BL.CRDT.T2Base { Level = (byte)level, Code = part, Name = "اعتبار واحد " + part, T3Id = 0 }.Save(1));   // every unit's
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 3, 3, "m", 0));
            var unitsMain = new frmMain();
            unitsMain.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            unitsMain.Show();
            Click("ni_CRDT_CreateT2AndValue", unitsMain);
            var screen = Assert.IsType<RATES.UI.CRDT.Controls.UC_CRDT_InitialCR>(Field<MainControler>(unitsMain, "mainController1").Current);
            foreach (var (selector, part) in new[] { ("t2bM", "64"), ("t2BD", "02"), ("t2BR", "6401") })
                Field<RATES.UI.CRDT.Controls.T2BaseSelector>(screen, selector).SelectedCode = part;
            Field<DevExpress.XtraEditors.TextEdit>(screen, "txtValue").Text = "6400";
            ((IButtonControl)Field<Control>(screen, "btnSave")).PerformClick();
            Assert.True(screen.Saved != null, string.Join(" | ", messages));

            Personnel.SetLogedUser(admin);
            Click("ni_CRDT_RPT_T2s");
            var report = Assert.IsType<RATES.UI.CRDT.Controls.UC_CRDT_CTRLT2ByMasterIdOrT3Id>(host.Current);
            Field<RATES.UI.ORG.Controls.T3.T3Selector>(report, "t3Selector1").SelectedId = 3;
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(report, "grvT2s");
            grid.FocusedRowHandle = grid.GetRowHandle(((List<RATES.BL.CRDT.T2>)grid.GridControl.DataSource).FindIndex(t => t.Id == screen.Saved.Id));
            ((IButtonControl)Field<Control>(report, "btnByMaster")).PerformClick();
            Assert.Equal(new[] { (1, screen.Saved.Code), (3, screen.Saved.Code) },
                ((List<RATES.BL.CRDT.T2>)grid.GridControl.DataSource).Select(t => (t.T3Id, t.Code)).OrderBy(t => t.Item1));
        }

        [Fact]
        public void Appropriation_SavedThroughTheMenusScreen_ShowsInTheMenusBudgetReport()
        {
            var source = new RATES.BL.CRDT.T2Base { Level = 0, Code = "36", Name = "منبع منوي بودجه", T3Id = 1 };
            Assert.True(source.Save(1));
            var code = new RATES.BL.CRDT.T2(3, 3) { T2MId = source.Id };
            Assert.True(code.Save(1));

            Click("ni_BGT_Appropriation");
            var screen = Assert.IsType<UC_BGT_Appropriation>(host.Current);
            ClickBarItem(screen, "اضافه کردن");
            Field<RATES.UI.ORG.Controls.T3.T3Selector>(screen, "ApplicantT3").SelectedItem = T3.GetById(3);
            Field<CalcEditMoney_>(screen, "RequestedAmount").ValueDouble = 3600;
            Field<CalcEditMoney_>(screen, "ApprovedAmount").ValueDouble = 3300;
            Field<TextEdit_>(screen, "Detail").Text = "تخصيص از منوي بودجه";
            Field<ComboBoxEdit_>(screen, "cmbAppType").SelectedIndex = 0;
            Field<TextEdit_Date>(screen, "UserDate").Text = "1403/06/15";
            Field<UC_BGT_SelectAppropriationBase>(screen, "AppropriationBase").SelectedBase =
                BgtAppropriationBase.LoadAppropriationBases().First(b => b.Name == "مصوبه‌ي شورا");     // the install's
            Field<UC_BGT_SelectAppropriationState>(screen, "AppropriationState").SelectedState =
                BgtAppropriationStates.LoadAppropriationStates().First(s => s.Name == "ابلاغ نهايي");
            var credit = Field<RATES.UI.CRDT.Controls.T2Selector>(screen, "t2Selector1");
            credit.SelectedItem = credit.Data().First(t => t.Id == code.Id);
            ClickBarItem(screen, "تأييد");
            ClickBarItem(screen, "ذخيره");
            Assert.Contains(messages, m => m.EndsWith("ذخيره اطلاعات با موفقيت انجام شد."));

            // The budget reports' group is not shown (the designer hides it); its link is clicked as the nav bar raises it.
            Click("nbg_CRDT_BGT_RPT_SubordinateUnits");
            var report = Assert.IsType<UC_BGT_SubordinateUnitsReport>(host.Current);
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(report, "grvList");
            int row = Enumerable.Range(0, grid.RowCount).Single(i => (string)grid.GetRowCellValue(i, "Detail") == "تخصيص از منوي بودجه");
            Assert.Equal(("001001", "Finance", 3600d, 3300d, 3300d, "ابلاغ نهايي", "1403/06/15"),
                ((string)grid.GetRowCellValue(row, "T3Code"), (string)grid.GetRowCellValue(row, "T3Name"), (double)grid.GetRowCellValue(row, "RequestedAmount"),
                 (double)grid.GetRowCellValue(row, "ApprovedAmount"), (double)grid.GetRowCellValue(row, "Remain"),
                 (string)grid.GetRowCellValue(row, "State"), (string)grid.GetRowCellValue(row, "Date")));
        }
    }
}
