using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.RPT.ACC;
using RATES.DAL.Helper;
using RATES.UI.ACC.RPT;
using RATES.UI.ACC.RPT.Design;
using RATES.UI.ACC.RPT.Forms;
using RATES.UI.Helper;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The accounting reports (045) in client mode: the balance set up in its dialog (frmAccBalanceCreator) as the
    /// main form opens it, over vouchers saved through the BL, shown as a report page or in the grid; a voucher
    /// printed through PrintAccDocs. Pages are read from the DevExpress stand-in's preview.
    /// </summary>
    [Collection("Data server")]
    public class AccReportTests
    {
        /// <summary>Saves a voucher of these rows through the BL; its description is detail.</summary>
        static AccDoc Save(string detail, params (string code, double bed, double bes)[] rows)
        {
            AccDoc doc = AccTests.Voucher(rows);
            doc.Detail = detail;
            Assert.True(doc.Save(BELDEVAN.Client.IDofLogedUser, AccTests.ActiveYear));
            return doc;
        }

        /// <summary>The main form the screens open over, which hears their messages; screens it activates get a window.</summary>
        static BaseForm Owner(List<string> messages)
        {
            var owner = new BaseForm();
            owner.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) => messages.Add(m);
            owner.Show();
            BELDEVAN.Client.MainForm = owner;
            HELPER.SetActivatorByMainForm(control =>
            {
                var form = new Form { RightToLeft = RightToLeft.Yes, Size = new System.Drawing.Size(1000, 700) };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                return form;
            });
            return owner;
        }

        /// <summary>A balance as the main form's Reports tab asks for it: level كل, 4 columns.</summary>
        static ACCBalanceCreator Setup(bool grid)
        {
            return new ACCBalanceCreator(BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3) { Clevel = 1, ReportType = 4, ShowByGrd = grid };
        }

        /// <summary>
        /// Does the acts, one each, to the next windows of that type shown, once shown (its Shown raised, or seen for
        /// half a second): a timer of the loop that shows them looks for them.
        /// </summary>
        static void WhenShown(string type, params Action<Form>[] acts)
        {
            var queue = new Queue<Action<Form>>(acts);
            Form seen = null, last = null;
            int ticks = 0;
            bool shown = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (seen == null)
                {
                    seen = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == type && f.Visible && f != last);
                    if (seen == null)
                        return;
                    seen.Shown += (s2, e2) => shown = true;
                    ticks = 0;
                    shown = false;
                }
                if (!shown && ++ticks < 10)
                    return;
                Form form = last = seen;
                seen = null;
                Action<Form> act = queue.Dequeue();
                if (queue.Count == 0)
                    timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>An amount as the reports print it.</summary>
        static string AsPrinted(long amount)
        {
            return amount.ToString("#,#");
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The balance dialog: the period and a word of the vouchers' description typed in, then the given button.</summary>
        static Action<Form> Fill(string from, string to, string docDetail, string button)
        {
            return dialog =>
            {
                Find<Control>(dialog, "ab_DateFrom").Text = from;
                Find<Control>(dialog, "ab_ToDate").Text = to;
                Find<Control>(dialog, "ab_DocDetail").Text = docDetail;
                Press(button)(dialog);
            };
        }

        static Action<Form> Press(string button)
        {
            return dialog => Find<DevExpress.XtraEditors.SimpleButton>(dialog, button).PerformClick();
        }

        /// <summary>The text lines of a preview's pages, each its cells left to right.</summary>
        static List<List<string>> PageLines(Form preview)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var system = (PrintingSystemBase)preview.GetType().GetField("printingSystem", any).GetValue(preview);
            var lines = new List<List<string>>();
            foreach (Page page in (IList)typeof(PrintingSystemBase).GetProperty("Pages", any).GetValue(system))
            {
                var bricks = ((IEnumerable)typeof(Page).GetProperty("Bricks", any).GetValue(page)).OfType<TextBrick>()
                    .Select(b => new { Box = (System.Drawing.RectangleF)typeof(VisualBrick).GetProperty("Bounds", any).GetValue(b), Text = (string)typeof(TextBrick).GetProperty("Text", any).GetValue(b) });
                lines.AddRange(bricks.GroupBy(b => Math.Round(b.Box.Top)).OrderBy(g => g.Key).Select(g => g.OrderBy(b => b.Box.Left).Select(b => b.Text.Trim()).ToList()));
            }
            return lines;
        }

        [Fact]
        public void Balance4Columns_ShowsEachAccountsDebitAndCreditOnThePageAndInTheGrid()
        {
            string detail = "تراز 045 " + Guid.NewGuid().ToString("N"), today = HSDate.Now.ToString();
            Save(detail, ("100201", 2500, 0), ("600101", 0, 2500));
            Save(detail, ("100201", 500, 0), ("800101", 0, 500));
            var messages = new List<string>();
            BaseForm owner = Owner(messages);

            WhenShown(nameof(frmAccBalanceCreator), Fill(today, today, detail, "btnSubmit"));
            Form preview = RptBalanceHelper.CreateBalnaceReport(owner, Setup(false));

            // The detail line of an account: credit and debit remain, credit and debit turnover, name, code, row.
            List<List<string>> lines = PageLines(preview);
            Assert.Equal(new[] { "", AsPrinted(3000), "", AsPrinted(3000) }, lines.Single(l => l.Count == 7 && l[5] == "10").Take(4));
            Assert.Equal(new[] { AsPrinted(2500), "", AsPrinted(2500), "" }, lines.Single(l => l.Count == 7 && l[5] == "60").Take(4));
            Assert.Equal(new[] { AsPrinted(500), "", AsPrinted(500), "" }, lines.Single(l => l.Count == 7 && l[5] == "80").Take(4));
            // The period's turnover and the opening remain (6 and 8 columns) are not on a 4-column page.
            Assert.DoesNotContain(lines, l => l.Contains("گردش طي دوره") || l.Contains("مانده ابتداي دوره"));
            // Closing the report opens its setup again, for the next report; the user cancels it.
            WhenShown(nameof(frmAccBalanceCreator), Press("btnCancel"));
            preview.Close();

            WhenShown(nameof(frmAccBalanceCreator), Fill(today, today, detail, "btnSubmit"));
            Form gridForm = RptBalanceHelper.CreateBalnaceReport(owner, Setup(true));

            ColumnView grid = (ColumnView)Find<DevExpress.XtraGrid.GridControl>(gridForm, "grd").MainView;
            var rows = Enumerable.Range(0, grid.DataRowCount).ToDictionary(i => (string)grid.GetRowCellValue(i, "RealCode"),
                i => ((long)grid.GetRowCellValue(i, "BedChangeToTheEnd"), (long)grid.GetRowCellValue(i, "BesChangeToTheEnd"), (long)grid.GetRowCellValue(i, "BedRemain"), (long)grid.GetRowCellValue(i, "BesRemain")));
            Assert.Equal(new[] { "10", "60", "80" }, rows.Keys.OrderBy(k => k));
            Assert.Equal((3000L, 0L, 3000L, 0L), rows["10"]);
            Assert.Equal((0L, 2500L, 0L, 2500L), rows["60"]);
            Assert.Empty(messages);
            gridForm.Close();
        }

        /// <summary>
        /// A period with no vouchers: the report's own answer, a message, and the dialog again with the same setup
        /// (the user cancels it); no report and no exception.
        /// </summary>
        [Fact]
        public void Balance_OfAPeriodWithoutVouchers_SaysSoAndOpensTheSetupAgain()
        {
            var messages = new List<string>();
            BaseForm owner = Owner(messages);
            string shownAgain = null;

            WhenShown(nameof(frmAccBalanceCreator), Fill("1390/01/01", "1390/12/29", "", "btnSubmit"),
                dialog => { shownAgain = Find<Control>(dialog, "ab_DateFrom").Text; Press("btnCancel")(dialog); });
            Form result = RptBalanceHelper.CreateBalnaceReport(owner, Setup(false));

            Assert.Null(result);
            Assert.Contains(messages, m => m.Contains("نتيجه\u200Cاي براي نمايش وجود ندارد"));
            Assert.Equal("1390/01/01", shownAgain);
        }

        [Fact]
        public void Voucher_PrintsItsRowsThroughPrintAccDocs()
        {
            AccDoc doc = Save("چاپ سند 045", ("100201", 1750, 0), ("600101", 0, 1750));
            BaseForm owner = Owner(new List<string>());
            List<List<string>> lines = null;

            WhenShown("PreviewForm", preview => { lines = PageLines(preview); preview.Close(); });
            PrintAccDocs.ShowPreView(doc.Id, false);

            Assert.Contains(lines, l => l.Contains("چاپ سند 045"));
            // A row: credit, debit, detailed account, description, account name, code ...
            Assert.Contains(lines, l => l.Contains("100201") && l.IndexOf(AsPrinted(1750)) == 1);
            Assert.Contains(lines, l => l.Contains("600101") && l.IndexOf(AsPrinted(1750)) == 0);
        }
    }
}
