using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.ACC.Controls;
using RATES.UI.ACC.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The accounting screens (044) in client mode, created as the main form creates them and driven through their own
    /// controls: a voucher of two balanced rows entered in the voucher editor and saved by its own save, then found in
    /// the voucher list screen; an unbalanced one refused with the editor's own message; the chart of accounts' tree
    /// over the stand-in's accounts. Each voucher debits and credits one account alike, so no account's balance moves.
    /// </summary>
    [Collection("Data server")]
    public class AccUITests : IDisposable
    {
        /// <summary>Closes the message boxes the screens' host window shows (the tests read the screens' messages from the screens).</summary>
        readonly Timer watchdog = new Timer { Interval = 100 };

        public AccUITests()
        {
            watchdog.Tick += (s, e) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !(f is frmSelectAccCode)).ToList())
                    modal.Close();
            };
            watchdog.Start();
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 3, "m", 0));
            BELDEVAN.Client.CurrenClientYear = 3;   // the working year the log-in form sets
            var main = new BaseForm { Text = "main" };
            main.Show();
            BELDEVAN.Client.MainForm = main;        // the screens' wait window and owner
            // No unfinished voucher of an earlier run for the editor to offer back.
            System.IO.File.Delete(TELVEVIO.IO.Helper.Folders.ProgramFolderPerUser + BELDEVAN.Client.IDofLogedUser + @"\tmpDoc.RAD");
        }

        public void Dispose()
        {
            watchdog.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        /// <summary>A shown form holding the screen, as the main form hosts one.</summary>
        static T OnForm<T>(T control) where T : Control
        {
            var form = new BaseForm { RightToLeft = RightToLeft.Yes, Width = 1000, Height = 720 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return control;
        }

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        internal static T Named<T>(Control root, string name) where T : Control => All(root).OfType<T>().Single(c => c.Name == name);

        internal static void ClickBarItem(Control root, string caption) =>
            All(root).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Text == caption).PerformClick();

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>The messages the screen sends; its questions are answered yes, as the user does.</summary>
        static List<string> Messages(TELVEVIO.UI.Controls.BaseControl screen)
        {
            var messages = new List<string>();
            screen.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) =>
            {
                messages.Add(m);
                if (t == MessageType.Question) r = DialogResult.Yes;
            };
            return messages;
        }

        /// <summary>
        /// Runs act while the user (in place of the watchdog) answers each window it opens: answer acts on it (true when it
        /// did), else it is closed. The windows' names (a message box's text), in order.
        /// </summary>
        List<string> WithUser(Action act, Func<Form, bool> answer)
        {
            var shown = new List<string>();
            watchdog.Stop();
            using (var user = new Timer { Interval = 50 })
            {
                user.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        shown.Add(form is PersianMB ? string.Join(" ", form.Controls.Find("rtxtMessage", true).Concat(form.Controls.Find("lblErrorDescription", true)).Select(c => c.Text)) : form.GetType().Name);
                        if (!answer(form))
                            form.Close();
                    }
                };
                user.Start();
                act();
            }
            watchdog.Start();
            return shown;
        }

        /// <summary>One row as the user enters it: the account's code typed, the amount and its side.</summary>
        internal static void EnterRow(UC_ACC_DocCreator editor, string code, double amount, bool debit)
        {
            Named<ButtonEdit>(Named<ExtraCodeSelector>(editor, "R_Code"), "btns").Text = code;
            var value = Named<UC_ACC_RowValueANDBedBes>(editor, "R_ValuAndBedBes");
            Named<ComboBoxEdit>(value, "cmbBedBes").SelectedIndex = debit ? 0 : 1;
            Named<CalcEdit>(value, "drMoneyValue").EditValue = amount;
            Application.DoEvents();
        }

        static UC_ACC_DocCreator NewVoucher(string detail)
        {
            UC_ACC_DocCreator editor = OnForm(UC_ACC_DocCreator.Get(new AccDoc()));
            Named<TextEdit>(editor, "D_TxtDocDetail").Text = detail;
            return editor;
        }

        static List<DocListItem> Drafts() =>
            DocListItem.LoadList(T3.GetById(1), DocStateTypes.NeedToConfirmByAccManager, 3);

        [Fact]
        public void VoucherEditor_SavesTwoBalancedRows_AndTheVoucherListShowsIt()
        {
            UC_ACC_DocCreator editor = NewVoucher("سند آزمون صفحه");
            List<string> messages = Messages(editor);

            EnterRow(editor, "800101", 2500, true);
            ClickBarItem(editor, "رديف جديد");
            EnterRow(editor, "800101", 2500, false);
            ClickBarItem(editor, "ذخيره");

            Assert.DoesNotContain(messages, m => m.Contains("خطا") || m.Contains("نيست"));
            Assert.Contains(messages, m => m.Contains("تاريخ کاربر وارد نشده است"));   // answered yes: the voucher takes today
            Assert.Contains(messages, m => m.Contains("ذخيره شد"));
            DocListItem saved = Assert.Single(Drafts(), d => d.Detail == "سند آزمون صفحه");
            AccDoc doc = AccDoc.LoadById(saved.Id);
            int expenses = AccCode.LoadByCode("800101").Id;
            Assert.Equal(new[] { (expenses, 2500.0, 0.0), (expenses, 0.0, 2500.0) },
                doc.RowsLoaded.Select(r => (r.CodeId, r.TotalBed, r.TotalBes)));

            var list = new frmAccDocList(DocStateTypes.NeedToConfirmByAccManager, frmAccDocList.DoclistItemsT3.All);
            list.Show();
            Application.DoEvents();
            ColumnView rows = All(list).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<ColumnView>().First();
            var shown = Enumerable.Range(0, rows.DataRowCount).Select(i => (DocListItem)rows.GetRow(i)).ToList();
            Assert.Contains(shown, d => d.Id == saved.Id && d.Detail == "سند آزمون صفحه");
        }

        [Fact]
        public void VoucherEditor_RefusesAnUnbalancedVoucher_WithItsOwnMessage()
        {
            UC_ACC_DocCreator editor = NewVoucher("سند ناتراز صفحه");
            List<string> messages = Messages(editor);

            EnterRow(editor, "800101", 2500, true);
            ClickBarItem(editor, "رديف جديد");
            EnterRow(editor, "800101", 2400, false);
            ClickBarItem(editor, "ذخيره");

            string refusal = Assert.Single(messages, m => m.Contains("اين سند تراز نيست"));
            Assert.Contains("اختلاف", refusal);
            Assert.DoesNotContain(Drafts(), d => d.Detail == "سند ناتراز صفحه");
            Assert.True(editor.DocInForm.Id < 1);
        }

        /// <summary>A balance row's voucher that is no longer there: the voucher window opens its editor on a new voucher.</summary>
        [Fact]
        public void VoucherWindow_OverAVoucherNoLongerThere_OpensOnANewVoucher()
        {
            using (var window = new RATES.UI.ACC.RPT.Forms.frmACCVoucher(AccDoc.LoadById(987654)))
            {
                UC_ACC_DocCreator editor = All(window).OfType<UC_ACC_DocCreator>().Single();
                List<string> messages = Messages(editor);
                window.Show();
                Application.DoEvents();

                Assert.Empty(messages);
                Assert.True(window.Visible);
                Assert.True(editor.DocInForm.Id < 1);
            }
        }

        [Fact]
        public void ChartOfAccounts_OpensOnTheCurrentAccount_AndGivesTheChosenOnesPath()
        {
            var owner = OnForm(new TELVEVIO.UI.Controls.BaseControl()).FindForm();
            List<string> groups = null, path = null, siblings = null;
            var timer = new Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<frmSelectAccCode>().FirstOrDefault(f => f.Visible);
                TreeList tree = form == null ? null : All(form).OfType<TreeList>().FirstOrDefault();
                if (tree?.FocusedNode == null && ++ticks < 50) return;
                timer.Stop();
                if (tree?.FocusedNode == null) { form?.Close(); return; }   // never opened on the account: the asserts say so
                groups = tree.Nodes.Cast<TreeListNode>().Select(n => ((AccCode)n.Tag).Code).ToList();
                path = new List<string>();
                for (TreeListNode n = tree.FocusedNode; n != null; n = n.ParentNode) path.Insert(0, ((AccCode)n.Tag).Code);
                TreeListNode parent = tree.FocusedNode.ParentNode;
                siblings = parent.Nodes.Cast<TreeListNode>().Select(n => ((AccCode)n.Tag).Name).ToList();
                tree.FocusedNode = parent.Nodes.Cast<TreeListNode>().Single(n => ((AccCode)n.Tag).Code == "800102");
                Named<SimpleButton>(form, "btnOk").PerformClick();
            };
            timer.Start();
            List<AccCode> chosen = frmSelectAccCode.SelectAccCodeFromRoot(owner, AccCode.LoadByCode("800101"));
            timer.Dispose();

            Assert.Contains("8", groups);
            Assert.DoesNotContain("80", groups);
            Assert.Equal(new[] { "8", "80", "8001", "800101" }, path);
            Assert.Equal(new[] { "ملزومات مصرفي", "اياب و ذهاب", "هزينه استهلاک" }, siblings);
            Assert.Equal(new[] { "8", "80", "8001", "800102" }, chosen.Select(c => c.Code));
        }

        /// <summary>
        /// The coding form (its first level): the code-details dialog closed without adding leaves the form as it was, with
        /// no code and no next level.
        /// </summary>
        [Fact]
        public void Coding_TheCodeDetailsDialogClosedWithoutAdding_LeavesTheCodingFormAsItWas()
        {
            using (var coding = new frm_ACC_Coding(new CodingMetadata { Id = 1, Name = "کدينگ آزمون", LevelCount = 3 }))
            {
                coding.Show();
                Application.DoEvents();
                List<string> shown = WithUser(() => Named<SimpleButton>(coding, "btnAdd1").PerformClick(), form => false);

                Assert.Equal(new[] { "frm_ACC_CodingDetails" }, shown);
                Assert.Equal(("", "", 0), (Named<TextEdit>(coding, "textName1").Text, Named<TextEdit>(coding, "textCode1").Text,
                    Named<ComboBoxEdit>(coding, "textName1").Properties.Items.Count));
                Assert.False(Named<GroupBox>(coding, "groupBox4").Visible);
            }
        }

        /// <summary>The voucher in the editor, saved to Excel through its own item: the file the user names holds its rows.</summary>
        [Fact]
        public void VoucherEditor_WritesTheVoucherToAnExcelFile_HoldingItsRows()
        {
            UC_ACC_DocCreator editor = NewVoucher("سند آزمون اکسل");
            EnterRow(editor, "800101", 3700, true);
            ClickBarItem(editor, "رديف جديد");
            EnterRow(editor, "800102", 3700, false);
            ClickBarItem(editor, "تائيد رديف");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rates-voucher-" + Guid.NewGuid().ToString("N") + ".xlsx");

            // The save dialog (Mono's): the file's name typed and its save button pressed.
            List<string> shown = WithUser(() => ClickBarItem(editor, "ذخيره سند در اکسل"), form =>
            {
                const BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
                var dialog = form.GetType().GetField("owner", field)?.GetValue(form) as SaveFileDialog;
                if (dialog == null) return false;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", field).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", field).GetValue(dialog)).PerformClick();
                return true;
            });

            Assert.Equal("DialogForm", shown.First());
            Assert.Contains(shown, m => m.Contains(file));      // the editor's question: open the file written there?
            List<List<object>> rows = TELVEVIO.DATA.Utils.Excel.GetFileData(file);
            // each row: its number, account, ... cash debit and credit
            Assert.Equal(new[] { ("1", "800101", "3,700", "0"), ("2", "800102", "0", "3,700") },
                rows.Skip(1).Take(2).Select(r => ((string)r[0], (string)r[1], (string)r[11], (string)r[12])));
            System.IO.File.Delete(file);
        }

        /// <summary>
        /// The auditor's voucher list keeps a voucher only when the units the auditor may audit (a comma list of unit codes)
        /// name the voucher's unit whole: the head office (001) is not named by another unit's code that holds it (0015).
        /// </summary>
        [Fact]
        public void AuditList_KeepsAVoucher_OnlyWhenTheAccessStringNamesItsUnitWhole()
        {
            UC_ACC_DocCreator editor = NewVoucher("سند آزمون دسترسي");
            List<string> messages = Messages(editor);
            EnterRow(editor, "800101", 1200, true);
            ClickBarItem(editor, "رديف جديد");
            EnterRow(editor, "800101", 1200, false);
            ClickBarItem(editor, "ذخيره");
            Assert.Contains(messages, m => m.Contains("ذخيره شد"));
            long saved = Assert.Single(Drafts(), d => d.Detail == "سند آزمون دسترسي").Id;

            List<DocListItem> Listed(string unitsTheAuditorMayAudit)
            {
                var data = new List<DocListItem>();
                frmAccDocList.DocListForCreatorObjec.ReLoadAndSetData(null, ref data, 1, DocStateTypes.NeedToConfirmByAccManager,
                    frmAccDocList.DoclistItemsT3.All, unitsTheAuditorMayAudit, true);
                return data;
            }

            Assert.Contains(Listed("002,001"), d => d.Id == saved);
            Assert.DoesNotContain(Listed("0015"), d => d.Id == saved);
        }

        /// <summary>
        /// The supplementary-data screen in a year up to 1397: confirming a row keeps the transferred-items status the user
        /// picked for it, not the one the row held.
        /// </summary>
        [Fact]
        public void ExtraData_ConfirmingARowUpTo1397_KeepsTheTransferredItemsStatusPicked()
        {
            const BindingFlags member = BindingFlags.Instance | BindingFlags.NonPublic;
            UC_ACC_Extra screen = OnForm(new UC_ACC_Extra());
            typeof(UC_ACC_Extra).GetField("docinForm", member).SetValue(screen, new AccDoc());
            typeof(UC_ACC_Extra).GetField("year", member).SetValue(screen, 97);
            var row = new SegmentedDocRow { TCode = 21001, T32 = 1 };
            typeof(UC_ACC_Extra).GetMethod("SetItem", member).Invoke(screen, new object[] { row });
            Named<ComboBoxEdit>(screen, "cmb_Subject").SelectedIndex = 1;
            typeof(UC_ACC_Extra).GetMethod("Ok", member).Invoke(screen, new object[] { row, null });

            Assert.Equal(2, row.T32);
        }

        /// <summary>
        /// A saved cancellation opened again in the liquidation dialog shows its own amount: the contract's remain already
        /// counts it out, so the cancellation takes that remain plus its own amount.
        /// </summary>
        [Fact]
        public void LiquidationDialog_ShowsASavedCancellation_WithItsOwnAmount()
        {
            var contract = new RATES.BL.Acc.Contracts.Contract { Amount = 5000 };
            var prepaid = new RATES.BL.Acc.Contracts.Liquidation { Amount = 1000, Type = LiquidationType.Prepaid };
            var cancellation = new RATES.BL.Acc.Contracts.Liquidation { Amount = 4000, Type = LiquidationType.Cancellation };
            contract.Liquidations.Add(prepaid);
            contract.Liquidations.Add(cancellation);

            using (var dialog = new RATES.UI.ACC.Forms.Contracts.frm_CNTS_Liquidation(contract, cancellation))
            {
                dialog.Show();
                Application.DoEvents();

                Assert.Equal(4000, Named<TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_>(dialog, "txtAmount").ValueInt64);
            }
        }
    }
}
