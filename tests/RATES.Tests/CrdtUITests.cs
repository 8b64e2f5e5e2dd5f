using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.CRDT;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.CRDT.Controls;
using RATES.UI.RPT.CRDT.Forms;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The credit screens (048, 049, 004's UI) in client mode, created as the main form creates them and driven through
    /// their own controls: the credit-code part picker over the stand-in's rows, the T2 editor's save and its refusal
    /// of an empty code, and the credit balance report over a credit document saved through the credit editor.
    /// </summary>
    [Collection("Data server")]
    public class CrdtUITests : IDisposable
    {
        /// <summary>The windows a test shows, closed when it ends.</summary>
        static readonly List<Form> Shown = new List<Form>();
        readonly byte previousYear = BELDEVAN.Client.CurrenClientYear;

        public void Dispose()
        {
            BELDEVAN.Client.CurrenClientYear = previousYear;
            Shown.ForEach(f => f.Dispose());
            Shown.Clear();
        }

        static void LogIn(string user, int t3Id)
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load(user, "1", TELVEVIO.IO.Helper.Application.Version, t3Id, 3, "m", 0));
        }

        static T OnForm<T>(T control) where T : Control
        {
            var form = new Form { RightToLeft = RightToLeft.Yes, Width = 900, Height = 600 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            Shown.Add(form);
            form.Show();
            Application.DoEvents();
            return control;
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static void Click(Control root, string button) => All(root).OfType<SimpleButton>().Single(b => b.Name == button).PerformClick();

        /// <summary>Clicks a bar item of a screen by its caption, as the user does on the screen's toolbar.</summary>
        static void ClickBarItem(Control root, string caption) =>
            All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();

        static void Pick(Control picker, Func<object, bool> row)
        {
            var lookUp = All(picker).OfType<LookUpEdit>().Single();
            lookUp.EditValue = ((IEnumerable)lookUp.Properties.DataSource).Cast<object>().First(row);
        }

        /// <summary>
        /// Runs act (which opens modal windows) while a timer plays the user's part: each step is tried on every tick
        /// until it acts (answers true), then the next one; all must have acted.
        /// </summary>
        static void WithUser(Action act, params Func<bool>[] steps)
        {
            int next = 0;
            var stuck = new List<string>();
            DateTime until = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (next < steps.Length && steps[next]())
                    next++;
                else if (DateTime.Now > until)
                {
                    // A window the steps do not expect: say which, and close it so the test ends.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        stuck.Add(f.Text + ": " + string.Join(" ", All(f).Select(c => c.Text)));
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.True(steps.Length == next && stuck.Count == 0, "steps done: " + next + "; windows left: " + string.Join(" | ", stuck));
        }

        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);

        static List<string> Messages(TELVEVIO.UI.Controls.BaseControl screen)
        {
            var messages = new List<string>();
            screen.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            return messages;
        }

        /// <summary>The T2 editor on the page of a level, as the main form opens it (UC_ETAllLevelEditorParent).</summary>
        static UC_ETAllLevelEditor Editor(byte level) =>
            All(OnForm(new UC_ETAllLevelEditorParent(level))).OfType<UC_ETAllLevelEditor>().Single();

        static T2Base Part(byte level, string code, string name, int t3Id)
        {
            var part = new T2Base { Level = level, Code = code, Name = name, T3Id = t3Id };
            Assert.True(part.Save(1));
            return part;
        }

        [Fact]
        public void T2BaseSelector_PicksACreditCodePartOfItsLevelFromTheStandInsRows()
        {
            LogIn("admin", 1);
            Part(2, "7701", "رديف آزمون يك", 1);
            T2Base second = Part(2, "7702", "رديف آزمون دو", 1);
            Part(3, "7703", "برنامه آزمون", 1);

            var picker = OnForm(new T2BaseSelector { Level = 2 });
            T2Base changed = null;
            picker.SelectedItemChanged += (c, item) => changed = item;
            Pick(picker, r => ((T2Base)r).Code == "7702");

            Assert.Equal(("7702", "رديف آزمون دو", second.Id), (changed.Code, changed.Name, picker.SelectedId));
            Assert.Equal("7702", picker.SelectedCode);
            Assert.Contains(picker.Data(), p => p.Code == "7701");
            Assert.DoesNotContain(picker.Data(), p => p.Code == "7703");   // another level's part
            picker.SelectedCode = "7703";
            Assert.Null(picker.SelectedItem);
            Assert.Equal(-1, picker.SelectedId);
        }

        [Fact]
        public void T2Editor_SavesACreditCodePart_AndThePickerFindsIt()
        {
            LogIn("admin", 1);
            var editor = Editor(4);
            List<string> messages = Messages(editor);

            WithUser(() => ClickBarItem(editor, "جديد"), () =>
            {
                var dialog = Open<frmGetDoubleData>();
                if (dialog == null) return false;
                dialog.Data1 = "ابلاغ آزمون";
                dialog.Data2 = "4471";
                Click(dialog, "btnOK");
                return true;
            });

            Assert.Equal(new[] { "اطلاعات مورد نظر ذخيره شد." }, messages);
            var picker = OnForm(new T2BaseSelector { Level = 4 });
            picker.SelectedCode = "4471";
            Assert.Equal("ابلاغ آزمون", picker.SelectedItem.Name);
            Assert.Contains(T2Base.GetAll(1, 4), p => p.Code == "4471");
        }

        [Fact]
        public void T2Editor_RefusesAnEmptyCode_WithItsOwnMessage_AndSavesNothing()
        {
            LogIn("admin", 1);
            var editor = Editor(4);
            List<string> messages = Messages(editor);
            bool stayedOpen = false;

            WithUser(() => ClickBarItem(editor, "جديد"), () =>
            {
                var dialog = Open<frmGetDoubleData>();
                if (dialog == null) return false;
                dialog.Data1 = "ابلاغ بدون كد";
                dialog.Data2 = "  ";
                Click(dialog, "btnOK");
                return true;
            }, () =>
            {
                var dialog = Open<frmGetDoubleData>();
                stayedOpen = dialog != null;
                Click(dialog, "btnCancel");
                return true;
            });

            Assert.True(stayedOpen);
            Assert.Contains(messages, m => m.EndsWith("كد وارد نشده است "));
            Assert.DoesNotContain(T2Base.GetAll(1, 4), p => p.Name == "ابلاغ بدون كد");
        }

        /// <summary>The T2 editor opened on level 3 and then switched to the level-2 tab shows level 2's income columns, not level 3's.</summary>
        [Fact]
        public void T2Editor_SwitchedFromLevel3ToLevel2_ShowsTheIncomeColumns()
        {
            LogIn("admin", 1);
            var parent = OnForm(new UC_ETAllLevelEditorParent(3));
            parent.CurrentPageByLevel = 2;
            Application.DoEvents();

            var grid = All(parent).OfType<DevExpress.XtraGrid.GridControl>().Single(g => g.Name == "gridControl1");
            var fields = ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToList();
            Assert.Contains("IncomeCode", fields);
            Assert.Contains("IncomeName", fields);
            Assert.DoesNotContain("IsSystematic", fields);
        }

        /// <summary>
        /// An allocation of 250,000 on a credit code is saved through the credit editor; the balance the main form shows
        /// (its criteria dialog, then the report's preview) has the amount as the assigned credit of the code's source.
        /// The clerk's unit is used so that other tests' balances of the head office stay as they are.
        /// </summary>
        [Fact]
        public void CreditBalanceReport_ShowsTheAmountOfASavedCreditDocument()
        {
            LogIn("clerk", 3);
            try
            {
                T2Base source = Part(0, "64", "منبع تراز آزمون", 3), row = Part(2, "6401", "رديف تراز آزمون", 3);
                var code = new T2(3, 3) { T2MId = source.Id, T2RId = row.Id };
                Assert.True(code.Save(1));

                var editor = OnForm(new UC_CRDT_CreditEditor(1));
                List<string> editorMessages = Messages(editor);
                Pick(editor, r => ((T2)r).Id == code.Id);
                All(editor).OfType<TextEdit>().Single(t => t.Name == "txtValue").Text = "250000";
                All(editor).OfType<CheckEdit>().Single(c => c.Name == "chkIsBed").Checked = true;
                Click(editor, "btnAddRow");
                Click(editor, "btnSave");
                Assert.Contains(editorMessages, m => m.StartsWith("تامين اعتبار با شماره"));

                List<string> page = BalancePage();
                int line = page.FindIndex(t => t.StartsWith("منبع: 64 - منبع تراز آزمون"));
                Assert.True(line >= 0, string.Join(" | ", page));
                Assert.Contains("250,000", page.Skip(line - 3).Take(12));
            }
            finally
            {
                LogIn("admin", 1);
            }
        }

        /// <summary>The first page of the credit balance the main form shows (its criteria dialog accepted as it opens, then the preview).</summary>
        static List<string> BalancePage()
        {
            var owner = new BaseForm();
            Shown.Add(owner);
            owner.Show();
            List<string> page = null;
            WithUser(() => frmCRDTBalance.CreateBalnaceReport(owner), () =>
            {
                var criteria = Open<frmCRDTBalance>();
                if (criteria == null) return false;
                Click(criteria, "btnOK");
                return true;
            }, () =>
            {
                Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Print Preview" && f.Visible);
                if (preview == null) return false;
                page = PageTexts(preview);
                preview.Close();
                return true;
            }, () =>
            {
                var criteria = Open<frmCRDTBalance>();
                if (criteria == null) return false;
                Click(criteria, "btnCancel");
                return true;
            });
            return page;
        }

        /// <summary>A credit code of the logged-in user's unit on a source and a row of its own.</summary>
        static T2 Code(string source, string name)
        {
            int unit = BELDEVAN.Client.LogedUserT3Id;
            var code = new T2(3, unit) { T2MId = Part(0, source, "منبع " + name, unit).Id, T2RId = Part(2, source + "01", "رديف " + name, unit).Id };
            Assert.True(code.Save(1));
            return code;
        }

        /// <summary>
        /// Enters a credit document on its screen (created as the main form creates it): a debit row of each amount on the
        /// code, then Save; answers the number its message gives.
        /// </summary>
        static int Enter(TELVEVIO.UI.Controls.BaseControl screen, T2 code, params double[] amounts)
        {
            List<string> messages = Messages(OnForm(screen));
            Pick(screen, r => ((T2)r).Id == code.Id);
            foreach (double amount in amounts)
            {
                All(screen).OfType<TextEdit>().Single(t => t.Name == "txtValue").Text = amount.ToString();
                foreach (CheckEdit debit in All(screen).OfType<CheckEdit>().Where(c => c.Name == "chkIsBed"))
                    debit.Checked = true;
                Click(screen, "btnAddRow");
            }
            Click(screen, "btnSave");
            string saved = messages.Single(m => m.Contains(" با شماره "));
            return int.Parse(System.Text.RegularExpressions.Regex.Match(saved, @"با شماره (\d+) ثبت شد").Groups[1].Value);
        }

        /// <summary>
        /// Two credit provisions ("تامين اعتبار", the menu's UC_CRDT_UsingCredit) get the next numbers of the unit, one after
        /// the other, whatever a final consumption ("مصرف اعتبار") saved between them was given: each kind is numbered on
        /// its own. (The clerk's unit, whose provisions no other test saves: numbers 1 and 2 on a fresh stand-in.)
        /// </summary>
        [Fact]
        public void CreditDocuments_AreNumberedPerUnitAndKind()
        {
            LogIn("clerk", 3);
            try
            {
                T2 code = Code("65", "شماره آزمون");
                int first = Enter(new UC_CRDT_UsingCredit(), code, 1000);
                int consumption = Enter(new UC_CRDT_CreditEditor(3), code, 400);
                int second = Enter(new UC_CRDT_UsingCredit(), code, 2000);

                Assert.True(first >= 1 && consumption >= 1, first + ", " + consumption);
                Assert.Equal(first + 1, second);
            }
            finally
            {
                LogIn("admin", 1);
            }
        }

        /// <summary>
        /// A provision of 700,000 + 300,000 on one code and a final consumption of 250,000 on another, entered on the menu's
        /// screens, show in the credit balance the main form opens as each source's used credit.
        /// </summary>
        [Fact]
        public void CreditBalance_ShowsTheProvisionAndTheConsumptionOfEachCode()
        {
            LogIn("clerk", 3);
            try
            {
                Enter(new UC_CRDT_UsingCredit(), Code("66", "تامين تراز"), 700000, 300000);
                Enter(new UC_CRDT_CreditEditor(3), Code("67", "مصرف تراز"), 250000);

                List<string> page = BalancePage();
                foreach (var (source, used) in new[] { ("منبع: 66 - منبع تامين تراز", "1,000,000"), ("منبع: 67 - منبع مصرف تراز", "250,000") })
                {
                    int line = page.FindIndex(t => t.StartsWith(source));
                    Assert.True(line >= 0, string.Join(" | ", page));
                    Assert.Contains(used, page.Skip(line - 7).Take(9));   // the line's cells, from the remainder to its number
                }
            }
            finally
            {
                LogIn("admin", 1);
            }
        }

        /// <summary>
        /// The credit book of a code (the Finance tab's item: UC_CreditBookCreator given the code) for working year 1402 lists
        /// the documents of the code entered in that year on the menu's screens (dated the server's day, 1402/10/11, not the
        /// client's), an agreement and two provisions, each with its number and amount, and the code's remainder after them.
        /// </summary>
        [Fact]
        public void CreditBook_ListsTheDocumentsOfThePeriod()
        {
            LogIn("admin", 1);
            BELDEVAN.Client.CurrenClientYear = 2;
            T2 code = Code("68", "دفتر آزمون");
            int agreement = Enter(new UC_CRDT_CreditEditor(2), code, 2000000);
            int first = Enter(new UC_CRDT_UsingCredit(), code, 700000);
            int second = Enter(new UC_CRDT_UsingCredit(), code, 300000);

            var book = OnForm(new UC_CreditBookCreator());
            book.SetT2(code);
            All(book).OfType<TextEdit>().Single(t => t.Name == "txtFDate").Text = "1402/01/01";
            All(book).OfType<TextEdit>().Single(t => t.Name == "txtTDate").Text = "1402/12/29";
            Click(book, "btnShow");

            var lines = (List<RATES.BL.RPT.CRDT.CreditBookRow>)All(book).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
            Assert.Equal(new[] { (agreement, 2000000L, 0L), (first, 0L, 700000L), (second, 0L, 300000L) },
                lines.Select(l => (l.DocNo, l.ApprovedCredit, l.UsedCredit)).OrderBy(l => l.Item2 == 0).ThenBy(l => l.DocNo));
            Assert.All(lines, l => Assert.Equal(("68", 1000000L), (l.T2MCode, l.RemainCreditForLastRow)));
        }

        /// <summary>The credit book (as the System tab's item opens it) with an empty date refuses to show, with a message.</summary>
        [Fact]
        public void CreditBook_WithAnEmptyDate_IsRefused()
        {
            LogIn("admin", 1);
            var book = OnForm(new UC_CreditBookCreator());
            List<string> messages = Messages(book);
            All(book).OfType<TextEdit>().Single(t => t.Name == "txtTDate").Text = "1403/12/29";
            Click(book, "btnShow");

            Assert.EndsWith("تاريخ شروع معتبر نيست. لطفا تاريخ معتبر را وارد نماييد.", Assert.Single(messages));
            Assert.Null(All(book).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource);
        }

        /// <summary>
        /// A credit source saved on its screen (the Budget tab's "ويرايش منابع", UC_CRDT_T2M_CRSC) is listed there, and the
        /// credit-code screen (UC_CRDT_InitialCR) offers it as a source: the code saved on it starts with the source's code.
        /// </summary>
        [Fact]
        public void CreditSource_SavedOnItsScreen_IsListed_AndGivesItsCodeToACreditCode()
        {
            LogIn("admin", 1);
            var sources = OnForm(new UC_CRDT_T2M_CRSC());
            List<string> messages = Messages(sources);
            ClickBarItem(sources, "جديد");
            All(sources).OfType<TextEdit>().Single(t => t.Name == "txtCode").Text = "69";
            All(sources).OfType<TextEdit>().Single(t => t.Name == "txtName").Text = "منبع صفحه آزمون";
            All(sources).OfType<CheckEdit>().Single(c => c.Name == "chkHasEblagh").Checked = false;   // no accounts to give
            Click(sources, "btnSave");
            Assert.Empty(messages);
            Assert.Contains((IEnumerable<CreditSource>)All(sources).OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource,
                s => s.Code == "69" && s.Name == "منبع صفحه آزمون");

            Part(2, "6901", "رديف منبع صفحه", 1);
            var screen = OnForm(new UC_CRDT_InitialCR());
            messages = Messages(screen);
            var pickers = All(screen).OfType<T2BaseSelector>().ToDictionary(p => p.Name);
            Pick(pickers["t2bM"], r => ((T2Base)r).Code == "69");
            Pick(pickers["t2BD"], r => true);
            Pick(pickers["t2BR"], r => ((T2Base)r).Code == "6901");
            All(screen).OfType<TextEdit>().Single(t => t.Name == "txtValue").Text = "5000";
            Click(screen, "btnSave");

            Assert.True(screen.Saved != null, string.Join(" | ", messages));
            Assert.StartsWith("69,", screen.Saved.Code);
            Assert.Contains(T2.GetAll(1, false), t => t.Id == screen.Saved.Id && t.CreditSourceName == "منبع صفحه آزمون");
        }

        /// <summary>
        /// Sending the budget performance (the main form's "ارسال عملکرد ريالي", frmBudgetPerformanceValue) of one month,
        /// the same month picked as start and end, passes the month check and goes on to the server: with no server
        /// address set, the user is told so.
        /// </summary>
        [Fact]
        public void BudgetPerformance_OfASingleMonth_IsNotRefused()
        {
            LogIn("admin", 1);
            var form = new RATES.UI.CRDT.Forms.frmBudgetPerformanceValue();
            Shown.Add(form);
            var messages = new List<string>();
            form.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            form.Show();
            foreach (var month in All(form).OfType<ComboBoxEdit>().Where(c => c.Name == "cmb_FromMonth" || c.Name == "cmb_ToMonth"))
                month.SelectedIndex = 3;
            Click(form, "btnOK");

            Assert.EndsWith("آدرس سرور موجود نيست", messages.FirstOrDefault() ?? "");
        }

        /// <summary>The texts printed on the first page the preview shows, in printing order.</summary>
        static List<string> PageTexts(Form preview)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object printing = preview.GetType().GetField("printingSystem", any).GetValue(preview);
            object first = ((IEnumerable)printing.GetType().GetProperty("Pages", any).GetValue(printing)).Cast<object>().First();
            return ((IEnumerable)first.GetType().GetProperty("Bricks", any).GetValue(first)).Cast<object>()
                .Select(b => b.GetType().GetProperty("Text", any)?.GetValue(b) as string).Where(t => t != null).ToList();
        }
    }
}
