using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.BL.STK.RPT;
using RATES.DAL.Helper;
using RATES.UI.RPT.STK.Controls;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;
using RATES.UI.STK.RPT.UI.Controls;
using TORRITRA.BL.STM;
using TORRITRA.UI.STM.Controls;
using TORRITRA.UI.STM.Forms;
using Stock = RATES.BL.STK.Stock;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The stock screens (056, 058, 007) in client mode, created as the Goods and Services tab creates them and driven
    /// through their own controls: a receipt of two goods through the receipt editor, an issue of one of them through the
    /// issue editor confirmed in the list of unconfirmed issues, the remainder on the goods turnover report; an issue of
    /// more than the stock holds, which the list refuses to confirm; a goods request through the request screen, on its
    /// way from the unit manager's cartable to the stock manager's.
    /// </summary>
    [Collection("Data server")]
    public class StkUITests : IDisposable
    {
        /// <summary>The windows a test shows, closed when it ends.</summary>
        static readonly List<Form> Shown = new List<Form>();

        /// <summary>The admin's menu rights before the test, given back when it ends.</summary>
        readonly string rights;

        public StkUITests()
        {
            BELDEVAN.SetThisRunTime();
            rights = LogIn().PMAString;
            // The working year the log-in form sets: the year of the data server's day, which the screens date stock
            // documents within.
            BELDEVAN.Client.CurrenClientYear = 2;
        }

        static Personnel LogIn()
        {
            Personnel admin = Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, 2, "m", 0);
            Personnel.SetLogedUser(admin);
            return admin;
        }

        /// <summary>Gives the admin the menu rights (as the rights screen saves them) and logs in again with them.</summary>
        static void Grant(string pmas)
        {
            DALCaller.DoExecute(10301, "usp_ORG_Save_USERPMA", new SP_Parameter("@UserId", ParamType.Int, 1), new SP_Parameter("@PMA", ParamType.Nvarchar, pmas));
            LogIn();
        }

        public void Dispose()
        {
            Grant(rights);
            BELDEVAN.Client.MainForm = null;
            Shown.ForEach(f => f.Dispose());
            Shown.Clear();
        }

        static T OnForm<T>(T control) where T : Control
        {
            var form = new Form { RightToLeft = RightToLeft.Yes, Width = 1000, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            Shown.Add(form);
            form.Show();
            Application.DoEvents();
            return control;
        }

        /// <summary>A field of a screen (or of the screen it extends).</summary>
        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        static void Click(Control root, string button) => ((IButtonControl)root.Controls.Find(button, true).Single()).PerformClick();

        internal static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        /// <summary>The messages a screen sends; its questions are answered yes, as the user does.</summary>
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

        static List<string> Messages(BaseForm form)
        {
            var messages = new List<string>();
            form.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) =>
            {
                messages.Add(m);
                if (t == MessageType.Question) r = DialogResult.Yes;
            };
            return messages;
        }

        /// <summary>
        /// Runs act (which opens modal windows) while a timer plays the user's part: each step is tried on every tick
        /// until it acts (answers true), then the next one; all must have acted.
        /// </summary>
        internal static void WithUser(Action act, params Func<bool>[] steps)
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
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        stuck.Add(f.Text);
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

        /// <summary>The texts printed on the first page of the preview open now, which is then closed.</summary>
        internal static List<string> ReadPreview()
        {
            Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Print Preview" && f.Visible);
            if (preview == null) return null;
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object printing = preview.GetType().GetField("printingSystem", any).GetValue(preview);
            object first = ((IEnumerable)printing.GetType().GetProperty("Pages", any).GetValue(printing)).Cast<object>().First();
            List<string> texts = ((IEnumerable)first.GetType().GetProperty("Bricks", any).GetValue(first)).Cast<object>()
                .Select(b => b.GetType().GetProperty("Text", any)?.GetValue(b) as string).Where(t => t != null).ToList();
            preview.Close();
            return texts;
        }

        static Stock NewStock(string code, string name, int stockManagerId = 0)
        {
            var stock = new Stock { Code = code, Name = name, T3Id = 1, StockManagerId = stockManagerId };
            Assert.True(stock.Save(1));
            return stock;
        }

        /// <summary>A good filed under a goods group of the third level, as the goods editor files goods.</summary>
        static Articles NewGood(string code, string name)
        {
            Articles group = Articles.Save(new Articles(null) { Code = code.Substring(0, 2), Name = "گروه " + name, LevelCode = 3 }, 1, 1);
            return Articles.Save(new Articles(group) { Code = code, Name = name }, 1, 1);
        }

        /// <summary>A receipt of the goods (each with its quantity and fee) entered row by row and saved in the receipt editor.</summary>
        static void Receive(Stock stock, params (Articles good, double quantity, double fee)[] rows)
        {
            var editor = new UC_STK_ImportGoods(stock, ImportKind.Purchase);
            List<string> messages = Messages(editor);
            OnForm(editor);
            foreach (var row in rows)
            {
                Field<UC_STK_FullArticleSelector>(editor, "i_ArticleSelector").SelectedItem = row.good;
                Field<TextEdit>(Field<UC_STK_GoodsQuanByMeasure>(editor, "uC_GoodsQuanByMeasure1"), "txtQuan1").Text = row.quantity.ToString();
                Field<TextEdit>(editor, "txtFee").Text = row.fee.ToString();
                Click(editor, "btnAddRow");
            }
            Field<TextEdit>(editor, "txtImportDescript").Text = "خريد آزمون";
            Click(editor, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, messages);
        }

        /// <summary>An issue of quantity of the good from the stock to the receiver, entered and saved in the issue editor; its id.</summary>
        static int Issue(Stock stock, Articles good, double quantity, T1 receiver)
        {
            var editor = new UC_STK_ExportArticle(stock, ExportKind.Consume);
            List<string> messages = Messages(editor);
            OnForm(editor);
            Field<RATES.UI.ACC.Controls.ExtraT1Selector>(editor, "i_RecieverSelector").SelectedItem = receiver;
            Field<UC_STK_ArticlesSelector>(editor, "i_ArticleSelector").SelectedItem = good;
            Field<TextEdit>(Field<UC_STK_GoodsQuanByMeasure>(editor, "uC_GoodsQuanByMeasure1"), "txtQuan1").Text = quantity.ToString();
            // The issue is dated on the server's day of the active year, as the user types it.
            Field<TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date>(editor, "i_Date").ValidatedDate = BELDEVAN.DSRealDateOnActiveYear;
            Click(Field<BarItem>(editor, "iSave"));
            Assert.True(messages.Contains(TELVEVIO.DATA.Messages.DataSaved), string.Join(" | ", messages));
            return Field<ExportArticle>(editor, "_Export").Id;
        }

        /// <summary>
        /// The unconfirmed issues list with the issue focused and confirmed (its question answered yes); the print
        /// preview a confirmation opens is closed. The list's messages.
        /// </summary>
        static List<string> Confirm(int issueId, bool printed)
        {
            Grant("301");   // "حواله‌های تاييد نشده"
            var list = new frm_STK_I_E_List(frm_STK_I_E_List.FormType.PreExports);
            Shown.Add(list);
            List<string> messages = Messages(list);
            list.Show();
            Application.DoEvents();
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            var rows = (IList)view.GridControl.DataSource;
            int index = rows.Cast<RATES.BL.Interfaces.STK.I_IEList>().ToList().FindIndex(r => r.Id == issueId);
            Assert.True(index >= 0, "the issue is listed as unconfirmed");
            view.FocusedRowHandle = view.GetRowHandle(index);
            var steps = printed ? new Func<bool>[] { () => ReadPreview() != null } : new Func<bool>[0];
            WithUser(() => Click(Field<BarItem>(list, "iOKSelected")), steps);
            return messages;
        }

        static T1 Receiver()
        {
            T1 found = T1.LoadByCode(1, "20901");
            if (found != null) return found;
            int id = T1.Save(new T1 { Code = "20901", Name = "تحويل گيرنده آزمون", T3Id = 1, Active = true }, 1);
            return T1.GetById(id);
        }

        /// <summary>
        /// The stock job through its screens: two goods received (5 and 3), 2 of the first issued and the issue confirmed;
        /// the goods turnover shows 3 left of the first and 3 of the second, on its grid and on its printed report.
        /// </summary>
        [Fact]
        public void ReceiptAndIssue_ThroughTheirEditors_LeaveTheRemainderOnTheTurnoverReport()
        {
            Stock stock = NewStock("21", "انبار آزمون صفحه");
            Articles paper = NewGood("2101", "كاغذ آزمون"), pen = NewGood("2102", "خودكار آزمون");
            Receive(stock, (paper, 5, 1000), (pen, 3, 200));
            int issue = Issue(stock, paper, 2, Receiver());
            Assert.DoesNotContain(Confirm(issue, true), m => m.Contains("موجودي"));
            Assert.True(ExportArticle.Load(issue).Serial > 0);

            var report = OnForm(new UC_STK_RPT_ArticleActivityCreator());
            Field<UC_STKCMB>(report, "R_STKSelector").SelectedStock = stock;
            Click(report, "btnShowRep");
            var rows = (List<ArticleActivity>)Field<DevExpress.XtraGrid.GridControl>(report, "grd").DataSource;
            Assert.Equal(new[] { ("2101", 5.0, 2.0, 3.0), ("2102", 3.0, 0.0, 3.0) }, rows.Select(r => (r.Code, r.Import, r.Export, r.AllSum)));

            var owner = new BaseForm();
            Shown.Add(owner);
            owner.Show();
            BELDEVAN.Client.MainForm = owner;
            List<string> page = null;
            WithUser(() => Click(report, "btnPrint"), () => (page = ReadPreview()) != null);
            int line = page.IndexOf("2101");
            Assert.True(line >= 0, string.Join(" | ", page));
            Assert.Equal(new[] { "5", "2", "3" }, page.Skip(line + 1).Where(t => t == "5" || t == "2" || t == "3").Take(3));
        }
        /// <summary>
        /// 3 of a good issued where 2 were received: the issue editor saves it (unconfirmed), but the list of unconfirmed
        /// issues refuses to confirm it with its own message (the stock's remainder may not go below zero), and the issue
        /// stays unconfirmed.
        /// </summary>
        [Fact]
        public void AnIssueOfMoreThanTheStockHolds_IsRefusedAtConfirmation_WithTheListsMessage()
        {
            Stock stock = NewStock("22", "انبار آزمون كسري");
            Articles ink = NewGood("2201", "جوهر آزمون");
            Receive(stock, (ink, 2, 500));
            int issue = Issue(stock, ink, 3, Receiver());

            List<string> messages = Confirm(issue, false);

            Assert.True(messages.Any(m => m.EndsWith("متاسفانه براي حداقل يکي از کالاهاي انتخاب شده در حواله، موجودي کمتر از تعداد ثبت شده است.")), string.Join(" ||| ", messages));
            Assert.Equal(0, ExportArticle.Load(issue).Serial);
        }
        /// <summary>The ids of the requests the goods-request cartable of a stage lists to the admin.</summary>
        static List<int> Cartable(ArticleRequest.enumCratableType stage)
        {
            var list = new frmRequestList(stage, -1, "", null);
            Shown.Add(list);
            list.Show();
            Application.DoEvents();
            return ((List<ArticleRequest>)Field<DevExpress.XtraGrid.GridControl>(list, "grdList").DataSource).Select(r => r.Id).ToList();
        }

        /// <summary>
        /// A request of 4 of a good from a stock the admin manages, saved in the goods-request screen, waits in the unit
        /// manager's cartable; confirmed there (the request screen of that cartable), it is in the stock manager's
        /// cartable with its approved quantity.
        /// </summary>
        [Fact]
        public void GoodsRequest_SavedInTheRequestScreen_ReachesTheStockManagersCartable_OnceTheUnitConfirmsIt()
        {
            Stock stock = NewStock("23", "انبار آزمون درخواست", 1);
            Articles folder = NewGood("2301", "پوشه آزمون");

            var screen = new UC_STM_Request();
            List<string> messages = Messages(screen);
            OnForm(screen);
            Field<UC_STK_FullArticleSelector>(screen, "uC_STK_FullArticleSelector1").SelectedItem = folder;
            Field<TextEdit>(Field<UC_STM_QuantityAndUnitEditor>(screen, "uC_STM_QuantityAndUnitEditor1"), "txtQuantity").Text = "4";
            Field<StockSelector>(screen, "stockSelector1").SelectedId = stock.Id;
            Field<MemoEdit>(screen, "txtTozihat").Text = "پوشه براي بايگاني";
            Click(Field<BarItem>(screen, "iOk"));
            Click(Field<BarItem>(screen, "iSave"));
            int id = Field<ArticleRequest>(screen, "request").Id;
            Assert.True(messages.Any(m => m.StartsWith("درخواست كالا با شناسه " + id + " با موفقيت ذخيره")), string.Join(" | ", messages));

            Assert.Contains(id, Cartable(ArticleRequest.enumCratableType.UnitManager));
            Assert.DoesNotContain(id, Cartable(ArticleRequest.enumCratableType.StockManager));

            var review = new UC_STM_Request(ArticleRequest.getById(id, 1), ArticleRequest.enumCratableType.UnitManager);
            List<string> reviewMessages = Messages(review);
            OnForm(review);
            var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(review, "grvList");
            rows.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            rows.FocusedRowHandle = rows.GetRowHandle(0);      // the unit manager picks the request's row
            Field<StockSelector>(review, "stockSelector1").SelectedId = stock.Id;
            Click(Field<BarItem>(review, "iConfirm"));
            Assert.Contains("درخواست كالا با شناسه " + id + " با موفقيت تاييد شد.", reviewMessages);

            Assert.Contains(id, Cartable(ArticleRequest.enumCratableType.StockManager));
            Assert.DoesNotContain(id, Cartable(ArticleRequest.enumCratableType.UnitManager));
            ArticleRequestDetail row = Assert.Single(ArticleRequest.getById(id, 1).Rows(1));
            Assert.Equal((folder.Id, 4.0, stock.Id), (row.ArticleId, row.ApprovedQuantity, row.StockId));
        }

        /// <summary>
        /// The stock report launcher (060) over two receipts of a good (4 and 3): the quantity kardex, chosen by its title
        /// with the stock and the good and shown through the screen's own button, prints each receipt with the quantity on
        /// hand after it.
        /// </summary>
        [Fact]
        public void ReportLauncher_PrintsTheKardexOfAGood_WithTheQuantityOnHandAfterEachReceipt()
        {
            Stock stock = NewStock("24", "انبار آزمون گزارش");
            Articles glue = NewGood("2401", "چسب آزمون");
            Receive(stock, (glue, 4, 300));
            Receive(stock, (glue, 3, 300));

            var screen = OnForm(new UC_ReportForm());
            Field<ComboBox>(screen, "r_CmbBoxRptTitle").SelectedIndex = 18;     // "كاردكس تعدادي كالا"
            Field<UC_STK_StockSelectorByGoods>(screen, "r_StockSelector").SelectedStockId = stock.Id;
            Field<UC_STK_ArticlesSelector>(screen, "r_GoodsSelector").SelectedItem = glue;
            // The dates the user types: the working year from its first day to the data server's day.
            HSDate today = BELDEVAN.DSRealDateOnActiveYear;
            Field<TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date>(screen, "r_txtFirstDate").ValidatedDateHS = today.FirstDayOfYear;
            Field<TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date>(screen, "r_txtEndDate").ValidatedDateHS = today;
            Click(screen, "btn_ShowReport");
            List<string> page = ReadPreview();
            Assert.True(page != null && page.Contains("كاردكس تعدادي كالا"), page == null ? "no preview" : string.Join(" | ", page));
            // Each row of 7 cells from its left: on hand, issued, received, ... the row number at the right.
            int rows = page.IndexOf("رديف") + 1;
            Assert.Equal(new[] { "4", "", "4", "7", "", "3" }, page.Skip(rows).Take(3).Concat(page.Skip(rows + 7).Take(3)));
        }
    }
}
