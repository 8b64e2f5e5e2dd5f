using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using RATES.BL.BGT;
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.DAL.Helper;
using RATES.UI.BGT.BGTV4.Controls;
using RATES.UI.BGT.Controls;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The budget screens (047) in client mode, created as the main form creates them and driven through their own
    /// controls: an allocation of budget to a unit of the head office saved through UC_BGT_Appropriation, its refusal
    /// without a credit code, and the tree of the income, capital and financial-asset classification.
    /// </summary>
    [Collection("Data server")]
    public class BgtUITests : IDisposable
    {
        /// <summary>The windows a test shows, closed when it ends.</summary>
        static readonly List<Form> Shown = new List<Form>();

        readonly List<string> messages = new List<string>();

        /// <summary>The head office's admin (unit 001) in fiscal year 1403.</summary>
        public BgtUITests()
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));
            BELDEVAN.Client.CurrenClientYear = 3;
        }

        public void Dispose()
        {
            Shown.ForEach(f => f.Dispose());
            Shown.Clear();
        }

        /// <summary>The screen on a shown form; its messages are collected and its questions answered yes.</summary>
        T OnForm<T>(T screen) where T : TELVEVIO.UI.Controls.BaseControl
        {
            screen.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => { messages.Add(m); r = DialogResult.Yes; };
            var form = new Form { RightToLeft = RightToLeft.Yes, Width = 1000, Height = 700 };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            Shown.Add(form);
            form.Show();
            Application.DoEvents();
            return screen;
        }

        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Clicks a bar item of a screen by its caption, as the user does on the screen's toolbar.</summary>
        static void ClickBarItem(Control root, string caption) =>
            All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();

        /// <summary>A credit code (T2) of unit 001001 (the basis and states an appropriation is chosen from are the install's).</summary>
        static void Lookups()
        {
            if (!RATES.BL.CRDT.T2.GetAll(3, true).Any())
            {
                // a credit code is saved under its source (a bare one is not marked for saving)
                var source = new RATES.BL.CRDT.T2Base { Level = 0, Code = "27", Name = "منبع آزمون بودجه", T3Id = 1 };
                Assert.True(source.Save(1));
                Assert.True(new RATES.BL.CRDT.T2(3, 3) { T2MId = source.Id }.Save(1));
            }
        }

        /// <summary>A new appropriation in the editors: unit 001001 of head office 001, 1,200 asked and 1,000 approved.</summary>
        static void Fill(UC_BGT_Appropriation screen, string detail, bool withCreditCode)
        {
            ClickBarItem(screen, "اضافه کردن");
            Field<RATES.UI.ORG.Controls.T3.T3Selector>(screen, "ApplicantT3").SelectedItem = T3.GetById(3);
            Field<CalcEditMoney_>(screen, "RequestedAmount").ValueDouble = 1200;
            Field<CalcEditMoney_>(screen, "ApprovedAmount").ValueDouble = 1000;
            Field<TextEdit_>(screen, "Detail").Text = detail;
            Field<ComboBoxEdit_>(screen, "cmbAppType").SelectedIndex = 0;
            Field<TextEdit_Date>(screen, "UserDate").Text = "1403/05/01";
            Field<UC_BGT_SelectAppropriationBase>(screen, "AppropriationBase").SelectedBase =
                BgtAppropriationBase.LoadAppropriationBases().First(b => b.Name == "مصوبه‌ي شورا");
            Field<UC_BGT_SelectAppropriationState>(screen, "AppropriationState").SelectedState =
                BgtAppropriationStates.LoadAppropriationStates().First(s => s.Name == "ابلاغ نهايي");
            var credit = Field<RATES.UI.CRDT.Controls.T2Selector>(screen, "t2Selector1");
            if (withCreditCode)
                credit.SelectedItem = credit.Data().First();
        }

        [Fact]
        public void Appropriation_SavedThroughTheScreen_IsInTheListOfItsUnitAndYear()
        {
            Lookups();
            UC_BGT_Appropriation screen = OnForm(new UC_BGT_Appropriation());

            Fill(screen, "تخصيص از صفحه", true);
            ClickBarItem(screen, "تأييد");
            ClickBarItem(screen, "ذخيره");

            Assert.Contains("ذخيره اطلاعات با موفقيت انجام شد.", messages);
            BgtAppropriation saved = Assert.Single(BgtAppropriation.LoadAppropriations(3, 1), a => a.Detail == "تخصيص از صفحه");
            Assert.Equal((3, 1200d, 1000d, (byte)3, "مصوبه‌ي شورا"), (saved.ApplicantT3.Id, saved.RequestedAmount, saved.ApprovedAmount, saved.Year, saved.AppropriationBase.Name));
            ClickBarItem(screen, "بازخوانی");
            var list = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gridView1");
            int row = Enumerable.Range(0, list.RowCount).Single(i => (list.GetRow(i) as BgtAppropriation)?.Id == saved.Id);
            // the unit, state and basis columns read the row's nested objects (ApplicantT3.Code...)
            Assert.Equal(new[] { "001001", "Finance", "ابلاغ نهايي", "مصوبه‌ي شورا" },
                new[] { "colT3Code", "colT3Name", "colState", "colBase" }.Select(c => list.GetRowCellDisplayText(row, Field<DevExpress.XtraGrid.Columns.GridColumn>(screen, c))));
        }

        [Fact]
        public void Appropriation_WithoutACreditCode_IsRefusedWithTheScreensMessage()
        {
            Lookups();
            UC_BGT_Appropriation screen = OnForm(new UC_BGT_Appropriation());

            Fill(screen, "بدون رديف اعتبار", false);
            ClickBarItem(screen, "تأييد");
            ClickBarItem(screen, "ذخيره");

            Assert.Contains(messages, m => m.EndsWith("تمامي فيلدها را پر کنيد."));
            Assert.Contains(messages, m => m.EndsWith("اطلاعات تأييد شده‌اي براي ذخيره موجود نيست."));
            Assert.DoesNotContain(BgtAppropriation.LoadAppropriations(3, 1), a => a.Detail == "بدون رديف اعتبار");
        }

        /// <summary>A saved appropriation whose credit code (source 21) takes a project, edited and saved again, keeps its project.</summary>
        [Fact]
        public void Appropriation_WithAProject_KeepsItAfterEdit()
        {
            Lookups();
            var source = new RATES.BL.CRDT.T2Base { Level = 0, Code = "21", Name = "منبع طرح آزمون بودجه", T3Id = 3 };
            Assert.True(source.Save(1));
            var code = new RATES.BL.CRDT.T2(3, 3) { T2MId = source.Id };
            Assert.True(code.Save(1));
            var project = new RATES.BL.Acc.Project(1, 1403) { Name = "پروژه تخصيص آزمون", RealCode = "731301" };
            Assert.True(project.Save(1));
            try
            {
                UC_BGT_Appropriation screen = OnForm(new UC_BGT_Appropriation());
                Fill(screen, "تخصيص با پروژه", false);
                var credit = Field<RATES.UI.CRDT.Controls.T2Selector>(screen, "t2Selector1");
                credit.SelectedItem = credit.Data().First(t => t.Id == code.Id);
                Field<RATES.UI.ACC.Controls.ExtraProjectSelector>(screen, "ProjectSelector").SelectedItem = project;
                ClickBarItem(screen, "تأييد");
                ClickBarItem(screen, "ذخيره");

                ClickBarItem(screen, "ويرايش");
                Field<CalcEditMoney_>(screen, "ApprovedAmount").ValueDouble = 900;
                ClickBarItem(screen, "تأييد");
                ClickBarItem(screen, "ذخيره");

                BgtAppropriation saved = Assert.Single(BgtAppropriation.LoadAppropriations(3, 1), a => a.Detail == "تخصيص با پروژه");
                Assert.Equal((900d, project.Id), (saved.ApprovedAmount, saved.ProjectId));
            }
            finally
            {
                code.Delete(1);
            }
        }

        static int Classification(int parentId, byte level, string code, string name) =>
            Convert.ToInt32(DALCaller.DoExecute(10301, "USP_BGTV4_SAVE_CapitalFinancial", new SP_Parameter("@Id", ParamType.Int, -1),
                new SP_Parameter("@UserId", ParamType.Int, 1), new SP_Parameter("@ParentId", ParamType.Int, parentId),
                new SP_Parameter("@LevelCode", ParamType.TinyInt, level), new SP_Parameter("@Code", ParamType.VarChar, code),
                new SP_Parameter("@Name", ParamType.NVarChar, name), new SP_Parameter("@YYYY", ParamType.Int, 1403)).Data[0][0]);

        static string Code(TreeListNode node) => ((BGTV4_CF_CapitalFinancial)node.Tag).Code;

        /// <summary>The classification's tree (the tree of UC_BGTV4_CF_CapitalFinancial) over the stand-in's rows of 1403.</summary>
        [Fact]
        public void CapitalFinancialClassification_ShowsTheStoredCodesAsATree()
        {
            int income = Classification(-1, 1, "100000", "درآمدها");
            int taxes = Classification(income, 2, "110000", "درآمدهای مالياتي");
            Classification(taxes, 3, "110100", "ماليات بر درآمد");

            var tree = OnForm(new UC_BGTV4_CF_CapitalFinancialTrv());
            var nodes = tree.TrvCodes.Nodes.Cast<TreeListNode>().ToList();

            TreeListNode root = Assert.Single(nodes, n => Code(n) == "100000");
            Assert.True(root.HasChildren);
            root.Expanded = true;
            TreeListNode second = Assert.Single(root.Nodes.Cast<TreeListNode>());
            Assert.Equal(("110000", "100000"), (Code(second), ((BGTV4_CF_CapitalFinancial)second.Tag).ParentCode));
            second.Expanded = true;
            Assert.Equal(new[] { "110100" }, second.Nodes.Cast<TreeListNode>().Select(Code));
        }
    }
}
