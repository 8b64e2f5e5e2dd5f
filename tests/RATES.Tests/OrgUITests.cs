/*
 * Drives the organisation WinForms screens as a user would, against the shared data server. Each
 * test puts a control on a shown form with OnForm and reaches private fields by reflection with
 * Field. It clicks bar items and buttons, and answers message boxes through EV_MessageReporter
 * handlers that record the text and set the dialog result. A modal dialog is handled by WhenShown,
 * which must be armed before the click that opens the dialog, because the dialog's own modal loop
 * runs its timer. Every test starts logged in as the admin in client mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.ORG.Controls;
using RATES.UI.ORG.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The organisation screens (051) in client mode, as the HR tab opens them: the chart (ORGUnitEditor), the personnel
    /// of a unit (ORGUnitPersonnelEditor with its person form), the personnel picker and a user's menu rights
    /// (UsersAndPMAEditor).
    /// </summary>
    [Collection("Data server")]
    public class OrgUITests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts from this login as the
        /// head office's admin at this machine.
        /// </summary>
        public OrgUITests()
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, Environment.MachineName, 0));
        }

        static T OnForm<T>(T control) where T : Control
        {
            // Right-to-left and a fixed size match how the screens are laid out. Show followed by
            // DoEvents lets Load handlers and layout run before the test touches the control.
            Form form = new Form { RightToLeft = RightToLeft.Yes, Width = 900, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
        }

        /// <summary>
        /// Reads an instance field by its exact name, public or not. A wrong name makes GetField
        /// return null and the call throw.
        /// </summary>
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// BarItem's PerformClick is not public, so it is invoked by reflection with one null
        /// argument.
        /// </summary>
        static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        /// <summary>
        /// Searches every nested child of owner for a control with the given name and clicks the
        /// first one found; it throws if nothing matches.
        /// </summary>
        static void Click(Control owner, string button) => ((IButtonControl)owner.Controls.Find(button, true)[0]).PerformClick();

        /// <summary>A left click in the middle of a tree's cell, as the user ticks a check cell.</summary>
        internal static void ClickCell(TreeList tree, TreeListNode node, DevExpress.XtraTreeList.Columns.TreeListColumn column)
        {
            // CellBounds is a non-public TreeList method. The click is aimed at the middle of the
            // cell, so the tree's own hit test lands on the check cell.
            var cell = (Rectangle)typeof(TreeList).GetMethod("CellBounds", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { node, column });
            var down = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { down });
        }

        /// <summary>Runs act on the dialog of type TForm once it is shown (a dialog's modal loop runs the timer).</summary>
        internal static void WhenShown<TForm>(Action<TForm> act) where TForm : Form
        {
            // This is a WinForms timer, so its ticks run on the UI thread inside whichever message
            // loop is pumping, including the loop of a dialog shown with ShowDialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                // Until a visible form of that type exists, a tick does nothing and the timer
                // keeps polling every 50 ms.
                if (form == null) return;
                // The timer is disposed before act runs, so a slow act or a dialog that act opens
                // never gets a second call. A nested WhenShown arms a timer of its own.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        static OrganizationUnit NewUnit(string name)
        {
            // Saves a unit directly through the BL, with no screen involved, and fails the test if
            // Save refuses.
            var unit = new OrganizationUnit();
            unit.SetDefaults();
            unit.Name = name;
            unit.OrganizationType = OrganizationType.Administration;
            Assert.True(unit.Save());
            return unit;
        }

        /// <summary>
        /// Joins the names of a node's direct children, taken from the OrganizationUnit each node
        /// holds in Tag.
        /// </summary>
        static string TreeChildren(TreeList tree, TreeListNode node) =>
            string.Join(",", node.Nodes.Cast<TreeListNode>().Select(n => ((OrganizationUnit)n.Tag).Name));

        [Fact]
        public void OrgUnit_AddedUnderTheRoot_ShowsInTheChart()
        {
            ORGUnitEditor editor = OnForm(new ORGUnitEditor());
            var messages = new List<string>();
            // Every message is recorded and answered Yes, so any question the editor asks is
            // accepted.
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => { messages.Add(m); r = DialogResult.Yes; };
            ORGUnitsTrv chart = Field<ORGUnitsTrv>(editor, "trv");
            // The chart starts with a single top node, and the new unit is added under it.
            TreeListNode root = chart.TrvCodes.Nodes.Cast<TreeListNode>().Single();
            chart.TrvCodes.FocusedNode = root;

            Click(Field<BarButtonItem>(editor, "iAdd"));
            Field<ComboBoxEdit_>(editor, "cmbOrganizationType").SelectedItem = OrganizationType.Administration;
            // The first save has no name, so it must produce exactly one message, the one that
            // refuses the name.
            Click(editor, "btnSave");
            Assert.EndsWith("نام وارد شده معتبر نيست", messages.Single());   // a unit needs a name
            Field<TextEdit_>(editor, "txtName").Text = "Audit";
            Click(editor, "btnSave");

            // no cost centre was picked: the screen asks whether to save with the general one
            Assert.Contains("مرکز هزينه معتبر انتخاب نشده است", messages.Last());
            // Refresh reloads the chart, so the top node is fetched again instead of reusing the
            // old reference.
            Click(Field<BarButtonItem>(editor, "mi_Refresh"));
            root = chart.TrvCodes.Nodes[0];
            Assert.Contains("Audit", TreeChildren(chart.TrvCodes, root).Split(','));
        }

        /// <summary>
        /// A unit saved on the chart without a cost centre takes the general one (909999, the install's) when the user
        /// agrees, and the unit picker of a person's move, which refuses a unit without a cost centre, hands it back.
        /// </summary>
        [Fact]
        public void OrgUnit_SavedOnTheGeneralCostCentre_IsTakenByTheMovesUnitPicker()
        {
            ORGUnitEditor editor = OnForm(new ORGUnitEditor());
            // Every question is answered Yes, including the offer to save on the general cost
            // centre.
            editor.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => r = DialogResult.Yes;
            ORGUnitsTrv chart = Field<ORGUnitsTrv>(editor, "trv");
            chart.TrvCodes.FocusedNode = chart.TrvCodes.Nodes.Cast<TreeListNode>().Single();
            Click(Field<BarButtonItem>(editor, "iAdd"));
            Field<ComboBoxEdit_>(editor, "cmbOrganizationType").SelectedItem = OrganizationType.Administration;
            Field<TextEdit_>(editor, "txtName").Text = "Treasury";
            Click(editor, "btnSave");   // asked whether to save it on the general cost centre: yes

            OrganizationUnit unit = OrganizationUnit.GetByParentId(-1).Single(u => u.Name == "Treasury");
            Assert.Equal("909999", unit.GetCostCenter().Code);
            List<string> refused = null;
            // This is armed before ShowFormAndSelect. The handler records the picker's messages,
            // picks the unit and closes the form, so the modal call returns even if the pick is
            // refused.
            WhenShown<frmEditOrganizationUnits>(form =>
            {
                refused = StkUITests.Messages(form);
                ORGUnitEditor picker = Field<ORGUnitEditor>(form, "editor");
                Field<ORGUnitsTrv>(picker, "trv").SelectedObject = unit;
                Click(picker, "btnSelect");
                form.Close();       // when the pick is refused
            });
            // ShowFormAndSelect blocks in the dialog's loop and returns the picked unit, which may
            // be null.
            OrganizationUnit picked = frmEditOrganizationUnits.ShowFormAndSelect(editor.FindForm(), true);
            Assert.Empty(refused);
            Assert.Equal(unit.Id, picked?.Id);
        }

        [Fact]
        public void Person_RegisteredInAUnit_IsListedByThePersonnelPicker()
        {
            OrganizationUnit unit = NewUnit("Archive");
            ORGUnitPersonnelEditor screen = OnForm(new ORGUnitPersonnelEditor());
            // Selecting the unit in the org tree sets which unit's personnel the screen lists and
            // adds to.
            Field<ORGUnitsTrv>(screen, "TrvOrg").SelectedObject = unit;

            // The person form is filled and saved from the timer, once mi_Add has opened it as a
            // dialog.
            WhenShown<frmEditPersonnel>(form =>
            {
                form.Controls.Find("txtFirstName", true)[0].Text = "Sara";
                form.Controls.Find("txtLastName", true)[0].Text = "Karimi";
                form.Controls.Find("txtNationalCode", true)[0].Text = "0012345679";
                Click(form, "btnSave");
            });
            Click(Field<BarItem>(screen, "mi_Add"));

            // After the add, the screen's data source holds the unit's only person.
            Personnel saved = Field<List<Personnel>>(screen, "_CurrentDataSource").Single();
            Assert.Equal(("Sara Karimi", unit.Id, 1), (saved.FullName(), saved.OrgUnitId, saved.T3Id));
            // the person's card is captioned with its number and name ("{0} {5} {6}": first and last name columns)
            Assert.Equal("1 Sara Karimi", Field<DevExpress.XtraGrid.Views.Card.CardView>(screen, "grcv_personnel").GetCardCaption(0));
            // A second control, the personnel picker, must list the same person by id and select
            // it through SelectedId.
            ORG_PersonnelSelector picker = OnForm(new ORG_PersonnelSelector());
            Assert.Contains(picker.DataOnControl(), p => p.Id == saved.Id && p.FullName() == "Sara Karimi");
            picker.SelectedId = saved.Id;
            Assert.Equal("Sara Karimi", picker.SelectedItem.FullName());
        }

        [Fact]
        public void Person_WithNoName_IsRefusedByThePersonForm()
        {
            OrganizationUnit unit = NewUnit("Stores");
            ORGUnitPersonnelEditor screen = OnForm(new ORGUnitPersonnelEditor());
            Field<ORGUnitsTrv>(screen, "TrvOrg").SelectedObject = unit;
            var messages = new List<string>();
            WhenShown<frmEditPersonnel>(form =>
            {
                form.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
                form.Controls.Find("txtNationalCode", true)[0].Text = "0012345679";
                Click(form, "btnSave");
                // After the refused save the form is still shown, so Cancel is clicked to end its
                // modal loop.
                Assert.True(form.Visible);
                Click(form, "btnCancel");
            });
            Click(Field<BarItem>(screen, "mi_Add"));

            Assert.EndsWith("نام وارد شده معتبر نيست", messages.Single());
            // Nothing was saved, so the unit still has no personnel.
            Assert.Empty(Field<List<Personnel>>(screen, "_CurrentDataSource"));
        }

        /// <summary>A person deleted in the personnel screen (its question answered yes) is reported deleted: the screen lists the unit again, without him.</summary>
        [Fact]
        public void Person_DeletedInThePersonnelScreen_IsReportedDeleted_AndLeavesTheList()
        {
            OrganizationUnit unit = NewUnit("Transport");
            ORGUnitPersonnelEditor screen = OnForm(new ORGUnitPersonnelEditor());
            Field<ORGUnitsTrv>(screen, "TrvOrg").SelectedObject = unit;
            WhenShown<frmEditPersonnel>(form =>
            {
                form.Controls.Find("txtFirstName", true)[0].Text = "Nima";
                form.Controls.Find("txtLastName", true)[0].Text = "Rahimi";
                form.Controls.Find("txtNationalCode", true)[0].Text = "0012345679";
                Click(form, "btnSave");
            });
            Click(Field<BarItem>(screen, "mi_Add"));
            Assert.Single(Field<List<Personnel>>(screen, "_CurrentDataSource"));
            var questions = new List<string>();
            // The handler is added only after the add, so the one question it catches is the
            // delete's. It answers Yes.
            screen.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => { questions.Add(m); r = DialogResult.Yes; };

            Click(Field<BarItem>(screen, "mi_Delete"));

            // The question text names the person being deleted.
            Assert.Contains("Nima Rahimi", questions.Single());
            Assert.Empty(Field<List<Personnel>>(screen, "_CurrentDataSource"));
        }

        [Fact]
        public void Person_WithAWrongNationalCode_IsRefusedByThePersonForm()
        {
            OrganizationUnit unit = NewUnit("Registry");
            ORGUnitPersonnelEditor screen = OnForm(new ORGUnitPersonnelEditor());
            Field<ORGUnitsTrv>(screen, "TrvOrg").SelectedObject = unit;
            var messages = new List<string>();
            WhenShown<frmEditPersonnel>(form =>
            {
                form.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
                form.Controls.Find("txtFirstName", true)[0].Text = "Omid";
                form.Controls.Find("txtLastName", true)[0].Text = "Naderi";
                form.Controls.Find("txtNationalCode", true)[0].Text = "0012345678";   // its check digit is 9
                Click(form, "btnSave");
                Assert.True(form.Visible);
                Click(form, "btnCancel");
            });
            Click(Field<BarItem>(screen, "mi_Add"));

            Assert.EndsWith("کد ملي وارد شده معتبر نيست", messages.Single());
            Assert.Empty(Field<List<Personnel>>(screen, "_CurrentDataSource"));
        }

        /// <summary>
        /// A person added in a unit on the personnel screen has a detailed account rebuilt there (its name and code
        /// accepted as the screen offers them: the person's name, "2-" and the national code), and is then moved to the
        /// head office's unit that has a cost centre ("Management", as an install starts).
        /// </summary>
        [Fact]
        public void Person_HasTheDetailedAccountRebuilt_AndIsMovedToAnotherUnit()
        {
            OrganizationUnit unit = NewUnit("Payroll");
            ORGUnitPersonnelEditor screen = OnForm(new ORGUnitPersonnelEditor());
            var messages = new List<string>();
            screen.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => { messages.Add(m); r = DialogResult.Yes; };
            Field<ORGUnitsTrv>(screen, "TrvOrg").SelectedObject = unit;
            WhenShown<frmEditPersonnel>(form =>
            {
                form.Controls.Find("txtFirstName", true)[0].Text = "Kaveh";
                form.Controls.Find("txtLastName", true)[0].Text = "Sadeghi";
                form.Controls.Find("txtNationalCode", true)[0].Text = "0012345687";
                Click(form, "btnSave");
            });
            Click(Field<BarItem>(screen, "mi_Add"));
            Personnel person = Field<List<Personnel>>(screen, "_CurrentDataSource").Single();

            // Two single-value dialogs come in turn, the name first and then the code. The second
            // handler is armed only inside the first, so it waits for the code dialog. Each dialog
            // is accepted as offered with OK.
            WhenShown<TELVEVIO.UI.Forms.frmGetSingleData>(name =>
            {
                Click(name, "btnOK");
                WhenShown<TELVEVIO.UI.Forms.frmGetSingleData>(code => Click(code, "btnOK"));
            });
            Click(Field<BarItem>(screen, "mi_T1OK"));
            var account = Personnel.GetById(person.Id).T1_Get();
            // If no account was built, the recorded messages are shown in the failure text.
            Assert.True(account != null, string.Join(" | ", messages));
            // The code is "2-" followed by the national code, and the name is the first and last
            // names joined.
            Assert.Equal(("2-0012345687", "Kaveh Sadeghi"), (account.Code, account.Name));

            WhenShown<frmEditOrganizationUnits>(form =>
            {
                ORGUnitEditor units = Field<ORGUnitEditor>(form, "editor");
                // The pick is unit 1, the head office's unit that has a cost centre, which the
                // move's unit picker accepts.
                Field<ORGUnitsTrv>(units, "trv").SelectedObject = OrganizationUnit.GetById(1);
                Click(units, "btnSelect");
            });
            Click(Field<BarItem>(screen, "mi_ChangeUnit"));
            // Moving the person changes only the unit; the detailed account built before stays
            // linked.
            Assert.Equal((1, account.Id), (Personnel.GetById(person.Id).OrgUnitId, Personnel.GetById(person.Id).T1Id));
        }

        [Fact]
        public void MenuRight_GivenThroughTheRightsTree_IsReadByAccessControl()
        {
            // The person is saved directly through the BL and starts without this menu right.
            var person = new Personnel { FirstName = "Reza", LastName = "Amini", NationalCode = "0012345679", T3Id = 1 };
            Assert.True(person.Save());
            Assert.False(Personnel.GetById(person.Id).Access().GET_ORG_PersonnelEdit);

            UsersAndPMAEditor rights = OnForm(new UsersAndPMAEditor(person.Id));
            var messages = new List<string>();
            rights.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            TreeList tree = Field<TreeList>(rights, "trvAllCodes");
            // The right is found by its EName among the top-level nodes of the rights tree.
            TreeListNode personnelEdit = tree.Nodes.Cast<TreeListNode>().Single(n => ((PMA)n.Tag).EName == "ni_ORG_PersonnelEdit");
            tree.FocusedNode = personnelEdit;
            // The node is focused first, and then its Code cell is clicked, as a user ticks it.
            ClickCell(tree, personnelEdit, Field<DevExpress.XtraTreeList.Columns.TreeListColumn>(rights, "colCode"));
            Click(rights, "btnSave");
            // Exactly one message comes, the confirmation that the data was saved.
            Assert.Equal("اطلاعات مورد نظر ذخيره شد.", messages.Single());

            AccessControl access = Personnel.GetById(person.Id).Access();
            Assert.True(access.GET_ORG_PersonnelEdit);          // 5
            // Only the ticked right was granted, so another PMA id is still denied.
            Assert.False(access.CheckHasAccessOnPma(334));
        }
    }
}
