using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.Controls;
using RATES.Forms;
using RATES.UI.ACC.Controls;
using RATES.UI.Helper;
using RATES.UI.ORG.Controls;
using RATES.UI.ORG.Forms;
using TELVEVIO.UI;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The client RATES.exe (020) in client mode: its login stops at the hardware registration check (which stays in
    /// force), so the main form is shown as Program.Main shows it after a login, for a user logged in through
    /// Personnel.Load: the install's users, or a person the admin added in the personnel editor and gave rights on the
    /// rights screen.
    /// </summary>
    [Collection("Data server")]
    public sealed class ClientTests : IDisposable
    {
        readonly TELVEVIO.DATA.Interfaces.UI.Forms.IBaseForm previousMainForm = BELDEVAN.Client.MainForm;
        readonly List<string> messages = new List<string>();

        public ClientTests()
        {
            BELDEVAN.SetThisRunTime();
        }

        /// <summary>Other tests find the UI parts' activator unset and their own main form, as before.</summary>
        public void Dispose()
        {
            HELPER.SetActivatorByMainForm(null);
            BELDEVAN.Client.MainForm = previousMainForm;
            BELDEVAN.Client.CurrenClientYear = 3;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        static void Click(object owner, string button) => Field<IButtonControl>(owner, button).PerformClick();

        T Shown<T>(T form) where T : TELVEVIO.UI.Forms.BaseForm
        {
            form.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            form.Show();
            Application.DoEvents();
            return form;
        }

        static Personnel LogIn(string user, int t3Id, string password = "1") =>
            Personnel.Load(user, password, TELVEVIO.IO.Helper.Application.Version, t3Id, 3, "m", 0);

        /// <summary>The main form for a user of the stand-in, as Program.Main runs it after the login (year 1403).</summary>
        frmMain MainFor(string user, int t3Id, string password = "1")
        {
            Personnel.SetLogedUser(LogIn(user, t3Id, password));
            BELDEVAN.Client.CurrenClientYear = 3;
            return Shown(new frmMain());
        }

        /// <summary>A screen on a shown form, as the main form hosts it.</summary>
        static T OnForm<T>(T screen) where T : Control
        {
            var form = new Form { Width = 900, Height = 700 };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Show();
            Application.DoEvents();
            return screen;
        }

        /// <summary>
        /// A person added by the head office's admin in the personnel screen (ORGUnitPersonnelEditor's add, its person
        /// form filled and saved) under a unit of his own, with the user name and password given.
        /// </summary>
        internal static Personnel AddedInThePersonnelEditor(string userName, string password)
        {
            Personnel.SetLogedUser(LogIn("admin", 1));
            var unit = new OrganizationUnit();
            unit.SetDefaults();
            unit.Name = "Unit of " + userName;
            unit.OrganizationType = OrganizationType.Administration;
            Assert.True(unit.Save());
            var screen = OnForm(new ORGUnitPersonnelEditor());
            Field<ORGUnitsTrv>(screen, "TrvOrg").SelectedObject = unit;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                frmEditPersonnel form = Application.OpenForms.OfType<frmEditPersonnel>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                foreach (var (field, text) in new[] { ("txtFirstName", "Sima"), ("txtLastName", userName), ("txtNationalCode", "0012345679"),
                    ("txtUserName", userName), ("txtPassword", password) })
                    form.Controls.Find(field, true)[0].Text = text;
                ((IButtonControl)form.Controls.Find("btnSave", true)[0]).PerformClick();
            };
            timer.Start();
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<BarItem>(screen, "mi_Add"), new object[] { null });
            return Field<List<Personnel>>(screen, "_CurrentDataSource").Single();
        }

        [Fact]
        public void PersonAddedInThePersonnelEditor_LogsInWithHisOwnUserNameAndPassword()
        {
            Personnel added = AddedInThePersonnelEditor("sima47", "Pw-47");

            Personnel user = LogIn("sima47", 1, "Pw-47");
            Assert.Equal((added.Id, "Sima sima47", 1), (user.Id, user.FullName(), user.T3Id));
            Assert.Null(LogIn("sima47", 1));                // another password
            Assert.Null(LogIn("sima47", 3, "Pw-47"));       // another unit
        }

        /// <summary>The rights screen (US_PMA_UserInfo) opened on a right: its node focused, the holders it lists.</summary>
        static List<UsersWithPMA> Holders(US_PMA_UserInfo rights, string right)
        {
            TreeList tree = Field<TreeList>(rights, "trvAllCodes");
            tree.FocusedNode = tree.Nodes.Cast<TreeListNode>().Single(n => ((PMA)n.Tag).EName == right);
            return (List<UsersWithPMA>)Field<DevExpress.XtraGrid.GridControl>(rights, "grd").DataSource;
        }

        /// <summary>
        /// A right given on the rights screen to a person added in the personnel editor: the screen lists him under it, and
        /// after his log-in the main form shows that item and hides those of the rights not given; taken away on the
        /// screen (its question answered yes), it is gone from his next log-in.
        /// </summary>
        [Fact]
        public void RightGivenOnTheRightsScreen_ShowsItsItemAlone_InThePersonsMainForm()
        {
            Personnel added = AddedInThePersonnelEditor("reza47", "Pw-48");
            var rights = OnForm(new US_PMA_UserInfo());
            rights.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            Holders(rights, "ni_ORG_T3ActivityEditor");
            Click(rights, "btnAddUser");
            Field<ORG_PersonnelSelector>(rights, "pUserAdd").SelectedItem = added;
            Click(rights, "btnOkAdd");
            Assert.EndsWith("اطلاعات با موفقیت ذخیره شد", Assert.Single(messages));

            var listed = OnForm(new US_PMA_UserInfo());
            Assert.Contains(Holders(listed, "ni_ORG_T3ActivityEditor"), h => h.UserId == added.Id && h.FullName == "Sima reza47");
            Assert.DoesNotContain(Holders(listed, "ni_ORG_PersonnelEdit"), h => h.UserId == added.Id);
            var main = MainFor("reza47", 1, "Pw-48");
            Assert.True(Field<NavBarItem>(main, "ni_ORG_T3ActivityEditor").Visible);
            Assert.False(Field<NavBarItem>(main, "ni_ORG_PersonnelEdit").Visible);
            Assert.False(Field<NavBarItem>(main, "ni_CRDT_RPT_T2s").Visible);

            listed.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => r = DialogResult.Yes;
            List<UsersWithPMA> holders = Holders(listed, "ni_ORG_T3ActivityEditor");
            var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(listed, "grv");
            grid.SelectRow(holders.FindIndex(h => h.UserId == added.Id));
            Click(listed, "btnDelUser");
            Assert.False(LogIn("reza47", 1, "Pw-48").Access().CheckHasAccessOnPma(354));
        }

        /// <summary>
        /// A right ticked for a person added in the personnel editor in the rights editor (UsersAndPMAEditor) and saved:
        /// after his log-in the main form shows its item and hides those of the rights not ticked.
        /// </summary>
        [Fact]
        public void RightTickedInTheRightsEditor_ShowsItsItem_InThePersonsMainForm()
        {
            Personnel added = AddedInThePersonnelEditor("nima49", "Pw-49");
            var editor = OnForm(new UsersAndPMAEditor(added.Id));
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            TreeList tree = Field<TreeList>(editor, "trvAllCodes");
            TreeListNode chart = tree.Nodes.Cast<TreeListNode>().Single(n => ((PMA)n.Tag).EName == "ni_ORG_chart");
            tree.FocusedNode = chart;
            OrgUITests.ClickCell(tree, chart, Field<DevExpress.XtraTreeList.Columns.TreeListColumn>(editor, "colCode"));
            Click(editor, "btnSave");
            Assert.Equal("اطلاعات مورد نظر ذخيره شد.", Assert.Single(messages));

            var main = MainFor("nima49", 1, "Pw-49");
            Assert.True(Field<NavBarItem>(main, "ni_ORG_chart").Visible);
            Assert.False(Field<NavBarItem>(main, "ni_ORG_costcenters").Visible);
        }

        [Fact]
        public void Login_StopsAtTheRegistrationCheck_WithTheProgramsMessage()
        {
            var login = Shown(new frmLogin());
            Field<TextEdit>(login, "txtUserName").Text = "admin";
            Field<TextEdit>(login, "txtPassword").Text = "1";
            Click(login, "btnOK");

            string message = Assert.Single(messages);
            Assert.Contains("RATES.DataList", message);
            Assert.Contains("RATES.Utils.SetProgramT3", message);
            Assert.Null(login.LogedUser);
            Assert.True(login.Visible);
        }

        [Theory]
        [InlineData("admin", 1, "Head Office", "ni_ORG_chart", "ni_ORG_PersonnelEdit")]       // not the items checked by number
        [InlineData("clerk", 3, "Finance", "ni_ORG_PersonnelEdit", "ni_ORG_T3ActivityEditor")] // rights 5, 291, 310 and his session's
        public void MainForm_ShowsTheUserUnitAndYear_AndHidesItemsWithoutRight(string user, int t3Id, string unit, string shownItem, string hiddenItem)
        {
            var main = MainFor(user, t3Id);

            Assert.Empty(messages);
            Assert.True(main.Visible);
            Assert.StartsWith("1403 - ", main.Text);
            Assert.Contains(unit, Field<DevExpress.XtraBars.BarStaticItem>(main, "b_T3Name").Caption);
            Assert.Equal(Personnel.Load(user, "1", TELVEVIO.IO.Helper.Application.Version, t3Id, 3, "m", 0).FullName(),
                Field<DevExpress.XtraBars.BarStaticItem>(main, "b_UserFullName").Caption);
            Assert.True(Field<NavBarItem>(main, shownItem).Visible);
            Assert.False(Field<NavBarItem>(main, hiddenItem).Visible);
        }

        [Fact]
        public void ScreenOpenedThroughTheHelper_ShowsInTheMainFormsHost()
        {
            var main = MainFor("admin", 1);
            var host = Field<MainControler>(main, "mainController1");
            Assert.False(host.Visible);

            UC_ACC_T1_ReplaceMerge.ActiveControl();     // a UI part opening a screen through HELPER.ActiveControl

            Assert.IsType<UC_ACC_T1_ReplaceMerge>(host.Current);
            Assert.True(host.Visible);
            Assert.False(Field<PictureEdit>(main, "picEditBackground").Visible);
            Assert.Same(main, HELPER.ActiveControl(host.Current));
        }

        /// <summary>A click on an item the user sees, through its nav link.</summary>
        static void ClickItem(frmMain main, string item)
        {
            NavBarItem nav = Field<NavBarItem>(main, item);
            Assert.True(nav.Visible, item + " is not shown");
            typeof(NavBarItem).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nav, new object[] { null });
            Application.DoEvents();
        }

        /// <summary>The clerk's main form shows his own session's items (rights 1269, 1275-1277); log-off closes it with Retry.</summary>
        [Fact]
        public void Clerk_LogsOffFromHisMainForm()
        {
            var main = MainFor("clerk", 3);
            Assert.All(new[] { "nv_SYS_iChangePass", "nv_SYS_iExit", "nv_SYS_iExitYears" }, item => Assert.True(Field<NavBarItem>(main, item).Visible));
            ClickItem(main, "nv_SYS_iLogOff");
            Assert.Equal(DialogResult.Retry, main.DialogResult);
            Assert.False(main.Visible);
        }

        /// <summary>
        /// The finance unit's own admin opens the rights screen from his main form (it lists the people of his unit) and
        /// gives the clerk the organisation chart's right: the clerk's next log-in shows its item.
        /// </summary>
        [Fact]
        public void UnitsAdmin_GivesTheClerkARightOnTheRightsScreen_ShownAtTheClerksNextLogIn()
        {
            string clerksRights = LogIn("clerk", 3).PMAString;
            try
            {
                var main = MainFor("admin", 3);
                ClickItem(main, "ni_SYS_RPTUserAccessWithPMA");
                var rights = Assert.IsType<US_PMA_UserInfo>(Field<MainControler>(main, "mainController1").Current);
                Holders(rights, "ni_ORG_chart");
                Click(rights, "btnAddUser");
                var picker = Field<ORG_PersonnelSelector>(rights, "pUserAdd");
                picker.SelectedItem = picker.DataOnControl().Single(p => p.UserName == "clerk");
                Click(rights, "btnOkAdd");
                Assert.EndsWith("اطلاعات با موفقیت ذخیره شد", Assert.Single(messages));

                Assert.True(Field<NavBarItem>(MainFor("clerk", 3), "ni_ORG_chart").Visible);
            }
            finally
            {
                MenuSystemTests.Grant(clerksRights, 2, only: true);
            }
        }

        /// <summary>
        /// The users' log-in statistics (System tab) of the admin over yesterday..tomorrow end with his two log-ins of the test:
        /// the first, which he logged off from its main form, with its log-off time before the second, in which he opened them.
        /// </summary>
        [Fact]
        public void LogInStatistics_ListTheAdminsLogIns_TheOneLoggedOffWithItsTime()
        {
            ClickItem(MainFor("admin", 1), "nv_SYS_iLogOff");
            Personnel.SetLogedUser(null);                       // as Program.Main does once the main form closed
            var main = MainFor("admin", 1);
            ClickItem(main, "nv_SYS_iUserIORptInfo");

            var report = Assert.IsType<RATES.UI.ORG.Controls.RPT.UC_ORG_PersonelIOReport>(Field<MainControler>(main, "mainController1").Current);
            Field<ORG_PersonnelSelector>(report, "pUser").SelectedId = 1;
            report.fD.Text = new TELVEVIO.DATA.Types.HSDate(DateTime.Today.AddDays(-1)).ToString("YYYY/MM/DD");
            report.toD.Text = new TELVEVIO.DATA.Types.HSDate(DateTime.Today.AddDays(1)).ToString("YYYY/MM/DD");
            Click(report, "btnReportInfo");
            var rows = (List<PersonelIOReport>)Field<DevExpress.XtraGrid.GridControl>(report, "grdUser").DataSource;
            Assert.True(rows.Count >= 2, rows.Count + " rows");
            PersonelIOReport first = rows[rows.Count - 2], second = rows[rows.Count - 1];
            Assert.True(string.CompareOrdinal(first.ONDATE, first.OFFDATA) <= 0 && string.CompareOrdinal(first.OFFDATA, second.ONDATE) <= 0,
                first.ONDATE + " " + first.OFFDATA + " " + second.ONDATE);
            Assert.Empty(messages);
        }

        /// <summary>The log-in statistics saved to Excel in a folder that is not there: the screen reports the failure, not a save.</summary>
        [Fact]
        public void LogInStatistics_ExcelIntoAMissingFolder_ReportsTheFailure()
        {
            var main = MainFor("admin", 1);
            ClickItem(main, "nv_SYS_iUserIORptInfo");

            var report = Assert.IsType<RATES.UI.ORG.Controls.RPT.UC_ORG_PersonelIOReport>(Field<MainControler>(main, "mainController1").Current);
            Field<ORG_PersonnelSelector>(report, "pUser").SelectedId = 1;
            report.fD.Text = new TELVEVIO.DATA.Types.HSDate(DateTime.Today.AddDays(-1)).ToString("YYYY/MM/DD");
            report.toD.Text = new TELVEVIO.DATA.Types.HSDate(DateTime.Today.AddDays(1)).ToString("YYYY/MM/DD");
            report.SelectedPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"), "missing");
            Click(report, "btnCreateExcel");
            Assert.EndsWith("مشکلي در ذخيره سازي فايل وجود دارد.", Assert.Single(messages));
        }

        [Fact]
        public void ChangeOfYear_ClosesWithAbort_AndTheYearPickerSetsTheYearPicked()
        {
            var main = MainFor("admin", 1);                     // keeps the unit's years in the local years file
            new frmLogin.FormData(1).Save();                    // the last login's unit, which the login form keeps
            Field<NavBarItem>(main, "nv_SYS_iExitYears").GetType()
                .GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field<NavBarItem>(main, "nv_SYS_iExitYears"), new object[] { null });
            Application.DoEvents();
            Assert.Equal(DialogResult.Abort, main.DialogResult);
            Assert.False(main.Visible);

            Personnel.SetLogedUser(null);
            var years = Shown(new frmYears());
            var cmb = Field<ComboBoxEdit>(years, "cmbYear");
            Assert.Equal(new[] { 1402, 1403 }, cmb.Properties.Items.Cast<ActiceYears>().Select(y => y.Year_YYYY));
            Assert.Equal(1403, ((ActiceYears)cmb.SelectedItem).Year_YYYY);
            cmb.SelectedItem = cmb.Properties.Items[0];
            Click(years, "btnOK");

            Assert.Equal(DialogResult.OK, years.DialogResult);
            Assert.Equal(1402, BELDEVAN.Client.CurrenClientYear4Char);
            Assert.Empty(messages);
        }
    }
}
