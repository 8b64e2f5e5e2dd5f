using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.Controls;
using RATES.Forms;
using RATES.UI.ACC.Controls;
using RATES.UI.Helper;
using TELVEVIO.UI;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The client RATES.exe (020) in client mode: its login stops at the hardware registration check (which stays in
    /// force), so the main form is shown as Program.Main shows it after a login, for a user logged in through
    /// Personnel.Load.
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

        /// <summary>The main form for a user of the stand-in, as Program.Main runs it after the login (year 1403).</summary>
        frmMain MainFor(string user, int t3Id)
        {
            Personnel.SetLogedUser(Personnel.Load(user, "1", TELVEVIO.IO.Helper.Application.Version, t3Id, 3, "m", 0));
            BELDEVAN.Client.CurrenClientYear = 3;
            return Shown(new frmMain());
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
        [InlineData("admin", 1, "Head Office", "ni_ORG_chart", "ni_ORG_PersonnelEdit")]       // no menu rights at all
        [InlineData("clerk", 3, "Finance", "ni_ORG_PersonnelEdit", "ni_ORG_T3ActivityEditor")] // rights 5, 291, 310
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
