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
using RATES.UI.RPT.STK.Controls;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;
using RATES.UI.STK.RPT.UI.Controls;
using TORRITRA.BL.STM;
using TORRITRA.UI.STM.Controls;
using TORRITRA.UI.STM.Forms;
using Stock = RATES.BL.STK.Stock;
using PurchaseOrder = TORRITRA.BL.STM.PurchaseOrder;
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
    public partial class StkUITests : IDisposable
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

        /// <summary>A user of the head office (the admin) logs in, in the working year of the data server's day.</summary>
        static Personnel LogIn(string user = "admin", string password = "1")
        {
            Personnel person = Personnel.Load(user, password, TELVEVIO.IO.Helper.Application.Version, 1, 2, "m", 0);
            Personnel.SetLogedUser(person);
            BELDEVAN.Client.CurrenClientYear = 2;
            return person;
        }

        /// <summary>Gives the admin (or another user) the rights through the rights editor's save; the admin logs in again.</summary>
        static void Grant(string ids, int userId = 1, bool only = false)
        {
            MenuSystemTests.Grant(ids, userId, only);
            LogIn();
        }

        public void Dispose()
        {
            Grant(rights, only: true);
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
        internal static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        internal static void Click(Control root, string button) => ((IButtonControl)root.Controls.Find(button, true).Single()).PerformClick();

        internal static void Click(BarItem item) =>
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { null });

        /// <summary>The messages a screen sends; its questions are answered yes, as the user does.</summary>
        internal static List<string> Messages(TELVEVIO.UI.Controls.BaseControl screen)
        {
            var messages = new List<string>();
            screen.EV_MessageReporter += (Control c, object s, string m, MessageType t, ref DialogResult r) =>
            {
                messages.Add(m);
                if (t == MessageType.Question) r = DialogResult.Yes;
            };
            return messages;
        }

        internal static List<string> Messages(BaseForm form)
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

        /// <summary>The texts printed on the pages of the preview open now (a barcode's under its bars), which is then closed.</summary>
        internal static List<string> ReadPreview()
        {
            Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Print Preview" && f.Visible);
            if (preview == null) return null;
            const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object printing = preview.GetType().GetField("printingSystem", any).GetValue(preview);
            List<string> texts = ((IEnumerable)printing.GetType().GetProperty("Pages", any).GetValue(printing)).Cast<object>()
                .SelectMany(page => ((IEnumerable)page.GetType().GetProperty("Bricks", any).GetValue(page)).Cast<object>())
                .Select(b => b.GetType().GetProperty("Caption", any)?.GetValue(b) ?? b)
                .Select(b => b.GetType().GetProperty("Text", any)?.GetValue(b) as string).Where(t => t != null).ToList();
            preview.Close();
            return texts;
        }

        /// <summary>The head office's stock, which the admin keeps (the install's, Data.json).</summary>
        internal static Stock CentralStock() => Stock.LoadAllForUserId(1, 1).Single(s => s.Code == "10");

        /// <summary>The install's goods class of this code (levels 1-3), read down from the first level as the goods editor reads it.</summary>
        internal static Articles GoodsClass(string code)
        {
            Articles found = Articles.GetFirstLevelData().Single(a => a.Code == code.Substring(0, 3));
            for (int length = 5; length <= code.Length; length += 2)
                found = Articles.GetByParent(1, found).Single(a => a.Code == code.Substring(0, length));
            return found;
        }

        /// <summary>A good filed under the install's stationery class (third level), as the goods editor files goods; in a measure when given.</summary>
        static Articles NewGood(string code, string name, Measure measure = null)
        {
            var good = new Articles(GoodsClass("1010101")) { Code = code, Name = name };
            if (measure != null) good.MeasureId = measure.Id;
            return Articles.Save(good, 1, 1);
        }

        /// <summary>A receipt of the goods (each with its quantity and fee) entered row by row and saved in the receipt editor; the editor's receipt.</summary>
        static GoodsImport Receive(Stock stock, params (Articles good, double quantity, double fee)[] rows)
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
            GoodsImport receipt = Field<GoodsImport>(editor, "_ImportOnForm");
            Click(editor, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, messages);
            return receipt;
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

        /// <summary>The list of unconfirmed issues (or receipts), with its right, shown; the documents it lists.</summary>
        static List<RATES.BL.Interfaces.STK.I_IEList> Unconfirmed(out frm_STK_I_E_List list, bool receipts = false)
        {
            Grant(receipts ? "302" : "301");   // "رسيدهاي تاييد نشده" / "حواله‌های تاييد نشده"
            list = new frm_STK_I_E_List(receipts ? frm_STK_I_E_List.FormType.PreImports : frm_STK_I_E_List.FormType.PreExports);
            Shown.Add(list);
            list.Show();
            Application.DoEvents();
            return ((IList)Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").GridControl.DataSource).Cast<RATES.BL.Interfaces.STK.I_IEList>().ToList();
        }

        /// <summary>
        /// The unconfirmed issues (or receipts) list with the document focused and confirmed (its question answered yes); the
        /// print preview a confirmation opens is read (into page, when given) and closed. The list's messages.
        /// </summary>
        static List<string> Confirm(int id, bool printed, bool receipt = false, List<string> page = null)
        {
            int index = Unconfirmed(out frm_STK_I_E_List list, receipt).FindIndex(r => r.Id == id);
            List<string> messages = Messages(list);
            Assert.True(index >= 0, "the document is listed as unconfirmed");
            var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1");
            view.FocusedRowHandle = view.GetRowHandle(index);
            Func<bool> print = () =>
            {
                List<string> read = ReadPreview();
                page?.AddRange(read ?? new List<string>());
                return read != null;
            };
            WithUser(() => Click(Field<BarItem>(list, "iOKSelected")), printed ? new[] { print } : new Func<bool>[0]);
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
            Stock stock = CentralStock();
            Articles paper = NewGood("2101", "كاغذ آزمون"), pen = NewGood("2102", "خودكار آزمون");
            Receive(stock, (paper, 5, 1000), (pen, 3, 200));
            int issue = Issue(stock, paper, 2, Receiver());
            Assert.DoesNotContain(Confirm(issue, true), m => m.Contains("موجودي"));
            Assert.True(ExportArticle.Load(issue).Serial > 0);

            var report = OnForm(new UC_STK_RPT_ArticleActivityCreator());
            Field<UC_STKCMB>(report, "R_STKSelector").SelectedStock = stock;
            Click(report, "btnShowRep");
            var rows = (List<ArticleActivity>)Field<DevExpress.XtraGrid.GridControl>(report, "grd").DataSource;
            Assert.Equal(new[] { ("2101", 5.0, 2.0, 3.0), ("2102", 3.0, 0.0, 3.0) },
                rows.Where(r => r.Code == "2101" || r.Code == "2102").Select(r => (r.Code, r.Import, r.Export, r.AllSum)));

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
            Stock stock = CentralStock();
            Articles ink = NewGood("2201", "جوهر آزمون");
            Receive(stock, (ink, 2, 500));
            int issue = Issue(stock, ink, 3, Receiver());

            List<string> messages = Confirm(issue, false);

            Assert.True(messages.Any(m => m.EndsWith("متاسفانه براي حداقل يکي از کالاهاي انتخاب شده در حواله، موجودي کمتر از تعداد ثبت شده است.")), string.Join(" ||| ", messages));
            Assert.Equal(0, ExportArticle.Load(issue).Serial);
        }
        /// <summary>The requests the goods-request cartable of a stage lists to the user logged in, as the main form opens it.</summary>
        static List<ArticleRequest> Cartable(ArticleRequest.enumCratableType stage)
        {
            var list = new frmRequestList(stage, -1, "", null);
            Shown.Add(list);
            list.Show();
            Application.DoEvents();
            return (List<ArticleRequest>)Field<DevExpress.XtraGrid.GridControl>(list, "grdList").DataSource;
        }

        static List<int> CartableIds(ArticleRequest.enumCratableType stage) => Cartable(stage).Select(r => r.Id).ToList();

        /// <summary>The messages of the goods-request screen of the last request made through Request.</summary>
        static List<string> requestMessages;

        /// <summary>A request of the goods (each with its quantity) from the stock, entered row by row and saved in the goods-request screen; its id.</summary>
        static int Request(Stock stock, params (Articles good, double quantity)[] rows)
        {
            var screen = new UC_STM_Request();
            List<string> messages = requestMessages = Messages(screen);
            OnForm(screen);
            foreach (var row in rows)
            {
                if (row.good != rows[0].good)
                    Click(Field<BarItem>(screen, "iNew"));
                Field<UC_STK_FullArticleSelector>(screen, "uC_STK_FullArticleSelector1").SelectedItem = row.good;
                Field<TextEdit>(Field<UC_STM_QuantityAndUnitEditor>(screen, "uC_STM_QuantityAndUnitEditor1"), "txtQuantity").Text = row.quantity.ToString();
                Field<StockSelector>(screen, "stockSelector1").SelectedId = stock.Id;
                Field<MemoEdit>(screen, "txtTozihat").Text = "براي " + row.good.Name;
                Click(Field<BarItem>(screen, "iOk"));
            }
            Click(Field<BarItem>(screen, "iSave"));
            int id = Field<ArticleRequest>(screen, "request").Id;
            Assert.True(messages.Any(m => m.StartsWith("درخواست كالا با شناسه " + id + " با موفقيت ذخيره")), string.Join(" | ", messages));
            return id;
        }

        /// <summary>The request picked in the unit manager's cartable, confirmed in its screen with its first row's stock; the rows it showed.</summary>
        static List<ArticleRequestDetail> ConfirmAsUnitManager(int id, Stock stock)
        {
            var review = new UC_STM_Request(Cartable(ArticleRequest.enumCratableType.UnitManager).Single(r => r.Id == id), ArticleRequest.enumCratableType.UnitManager);
            List<string> reviewMessages = Messages(review);
            OnForm(review);
            var seen = ((List<ArticleRequestDetail>)Field<DevExpress.XtraGrid.GridControl>(review, "grdList").DataSource).ToList();
            var rows = Field<DevExpress.XtraGrid.Views.Grid.GridView>(review, "grvList");
            rows.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            rows.FocusedRowHandle = rows.GetRowHandle(0);      // the unit manager picks the request's row
            Field<StockSelector>(review, "stockSelector1").SelectedId = stock.Id;
            Click(Field<BarItem>(review, "iConfirm"));
            Assert.Contains("درخواست كالا با شناسه " + id + " با موفقيت تاييد شد.", reviewMessages);
            return seen;
        }

        /// <summary>
        /// A request of 4 of a good from a stock the admin manages, saved in the goods-request screen, waits in the unit
        /// manager's cartable; confirmed there (the request screen of that cartable), it is in the stock manager's
        /// cartable with its approved quantity.
        /// </summary>
        [Fact]
        public void GoodsRequest_SavedInTheRequestScreen_ReachesTheStockManagersCartable_OnceTheUnitConfirmsIt()
        {
            Stock stock = CentralStock();
            Articles folder = NewGood("2301", "پوشه آزمون");
            int id = Request(stock, (folder, 4));

            Assert.Contains(id, CartableIds(ArticleRequest.enumCratableType.UnitManager));
            Assert.DoesNotContain(id, CartableIds(ArticleRequest.enumCratableType.StockManager));

            ConfirmAsUnitManager(id, stock);

            Assert.Contains(id, CartableIds(ArticleRequest.enumCratableType.StockManager));
            Assert.DoesNotContain(id, CartableIds(ArticleRequest.enumCratableType.UnitManager));
            ArticleRequestDetail row = Assert.Single(ArticleRequest.getById(id, 1).Rows(1));
            Assert.Equal((folder.Id, 4.0, stock.Id), (row.ArticleId, row.ApprovedQuantity, row.StockId));
        }

        /// <summary>
        /// A request of two goods made by one person is seen with its rows by the unit manager (another person) and by the
        /// stock manager (the admin, who keeps the starting stock): each row with its number, its good's code and name, its
        /// unit, its stock and the stock on hand; the stock manager's issue gives what is ready, which the rows then show, and is
        /// an issue of the stock: confirmed in its list of unconfirmed issues, it lowers the stock on hand.
        /// </summary>
        [Fact]
        public void GoodsRequestOfTwoGoods_IsSeenWithItsRowsByBothManagers_AndEndsInAnIssue()
        {
            ClientTests.AddedInThePersonnelEditor("req50", "Pw-51");
            Grant("7009", ClientTests.AddedInThePersonnelEditor("mgr50", "Pw-52").Id);     // may confirm others' requests
            Stock stock = CentralStock();
            Measure pack = Measure.Save(new Measure { Name = "بسته آزمون" });
            Articles pencil = NewGood("2701", "مداد آزمون", pack), eraser = NewGood("2702", "پاك كن آزمون", pack);
            Receive(stock, (pencil, 5, 100), (eraser, 2, 50));

            LogIn("req50", "Pw-51");
            int id = Request(stock, (pencil, 3), (eraser, 1));

            LogIn("mgr50", "Pw-52");
            Assert.Equal(new[] { (1, "2701", "مداد آزمون", "بسته آزمون", stock.Name, 5.0), (2, "2702", "پاك كن آزمون", "بسته آزمون", stock.Name, 2.0) },
                ConfirmAsUnitManager(id, stock).Select(r => (r.RowNum, r.AssetCode, r.AssetCodeName, r.UnitName, r.StockName, r.Inventory)));

            LogIn();
            var screen = new UC_STM_RequestStockManager(Cartable(ArticleRequest.enumCratableType.StockManager).Single(r => r.Id == id));
            List<string> messages = Messages(screen);
            OnForm(screen);
            var rows = (List<ArticleRequestDetail>)Field<DevExpress.XtraGrid.GridControl>(screen, "grdList").DataSource;
            Assert.Equal(new[] { ("2701", 5.0, 3.0), ("2702", 2.0, 1.0) }, rows.Select(r => (r.AssetCode, r.Inventory, r.ReadyToDeliver)));
            WithUser(() => Click(screen, "btnExport"), Describe);
            string saved = messages.FirstOrDefault(m => m.StartsWith("حواله با شناسه "));
            Assert.True(saved != null, string.Join(" | ", messages));
            Assert.Equal(new[] { (3.0, 0.0), (1.0, 0.0) }, ArticleRequest.getById(id, 1).Rows(1).Select(r => (r.ReadyNoDelivered, r.ReadyToDeliver)));

            // The issue is the stock's: listed among its unconfirmed issues and confirmed there, it lowers the stock on hand.
            Assert.DoesNotContain(Confirm(int.Parse(saved.Split(' ')[3]), true), m => m.Contains("موجودي"));
            Assert.Equal(new[] { 2.0, 1.0 }, GoodsQuantity.GetGoodsQuantityByStockId(stock.Id, 1, DateTime.Now.AddYears(1), new DateTime(2000, 1, 1))
                .Where(q => q.GoodsId == pencil.Id || q.GoodsId == eraser.Id).OrderBy(q => q.GoodsId == eraser.Id).Select(q => q.Remainder));
            Assert.Equal(new[] { (2.0, 0.0, 3.0), (1.0, 0.0, 1.0) }, ArticleRequest.getById(id, 1).Rows(1).Select(r => (r.Inventory, r.ReadyNoDelivered, r.DeliveredQuantity)));
        }

        /// <summary>
        /// The requester of a goods request (a person added in the personnel editor) is named in the unit manager's cartable
        /// and on the print of its confirmation, from the requesting person's row.
        /// </summary>
        [Fact]
        public void GoodsRequestCartable_AndTheConfirmationsPrint_NameTheRequester()
        {
            ClientTests.AddedInThePersonnelEditor("req52", "Pw-53");
            Grant("7009");                      // the admin, as unit manager, may confirm others' requests
            Stock stock = CentralStock();
            Articles clip = NewGood("2601", "گيره آزمون");
            LogIn("req52", "Pw-53");
            int id = Request(stock, (clip, 3));

            LogIn();
            Assert.Equal("Sima req52", Cartable(ArticleRequest.enumCratableType.UnitManager).Single(r => r.Id == id).UserName);
            var owner = new BaseForm();
            Shown.Add(owner);
            owner.Show();
            BELDEVAN.Client.MainForm = owner;
            List<string> page = null;
            WithUser(() => ConfirmAsUnitManager(id, stock), () => (page = ReadPreview()) != null);
            Assert.Contains(page, t => t.Contains("درخواست كننده: Sima req52"));
        }

        /// <summary>
        /// The manager of a person's organisation unit, set on the units' managers screen (the chart of units the Goods tab
        /// opens), and that unit are named in the message of the person's goods request saved in the request screen.
        /// </summary>
        [Fact]
        public void GoodsRequestsSaveMessage_NamesTheUnitsManagerAndTheReceiversUnit()
        {
            ClientTests.AddedInThePersonnelEditor("req58", "Pw-58");          // in a unit of his own, "Unit of req58"
            LogIn();
            var chart = new UC_STM_OrgUnits();
            List<string> messages = Messages(chart);
            OnForm(chart);
            var tree = Field<UC_STM_OrganizationUnitManagerTrv>(chart, "uC_Trv1").treeList1;
            tree.FocusedNode = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => ((OrganizationUnit)n.Tag).Name == "Unit of req58");
            Field<RATES.UI.ORG.Controls.ORG_PersonnelSelector>(chart, "orG_PersonnelSelector1").SelectedId = 1;    // the admin manages the unit
            Field<RATES.UI.ORG.Controls.ORG_PersonnelSelector>(chart, "orG_PersonnelSelector2").SelectedId = 1;    // and heads the affairs, as the screen asks
            Click(chart, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, messages);

            LogIn("req58", "Pw-58");
            Request(CentralStock(), (NewGood("3201", "خودکار آزمون"), 2));
            Assert.Contains(requestMessages, m => m.Contains("مسئول واحد («System Administrator»)") && m.Contains("تحويل\u200Cگيرنده «Unit of req58»"));
        }

        /// <summary>Plays the user on the description dialog the stock manager's issue and order and the purchase receipt open: its text kept, OK.</summary>
        static bool Describe()
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f is frmDescription || f is frmDescriptionDirect) && f.Visible);
            if (dialog == null) return false;
            Click(dialog, "simpleButton_2");
            return true;
        }

        /// <summary>Plays the user on a list of purchase orders (frmOrderList): the order focused, OK.</summary>
        static Func<bool> PickOrder(int order) => () =>
        {
            Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmOrderList && f.Visible);
            var view = list == null ? null : Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList");
            if (!(view?.GridControl.DataSource is List<PurchaseOrder> listed) || !listed.Exists(o => o.Id == order)) return false;
            view.FocusedRowHandle = view.GetRowHandle(listed.FindIndex(o => o.Id == order));
            list.DialogResult = DialogResult.OK;
            return true;
        };

        /// <summary>
        /// A request for 2 of a good and 3 of another, both of which the stock has none of, confirmed by the unit manager,
        /// is ordered on the stock manager's screen: the purchase request saved there is listed in the purchase-order
        /// cartable, which the menu opens for every stock. Its rows ordered (a regular order of the first, a direct-delivery
        /// one of the second, as the purchase-order screens save them) are received in the purchase-receipt screen opened
        /// from the menu's list of the stock's orders: two receipts of the stock, the direct one confirmed at save and the
        /// other waiting for the stock, both listed in the month's receipts, raise its stock on hand, and the request's rows
        /// read them as received.
        /// </summary>
        [Fact]
        public void PurchaseRequest_OrderedOnTheStockManagersScreen_IsListedInThePurchaseOrderCartable_AndReceivedIntoTheStock()
        {
            Stock stock = CentralStock();
            Articles desk = NewGood("2501", "ميز آزمون"), chair = NewGood("2502", "صندلي آزمون");
            int id = Request(stock, (desk, 2), (chair, 3));
            ConfirmAsUnitManager(id, stock);

            var screen = new UC_STM_RequestStockManager(Cartable(ArticleRequest.enumCratableType.StockManager).Single(r => r.Id == id));
            List<string> messages = Messages(screen);
            OnForm(screen);
            WithUser(() => Click(screen, "btnOrder"), Describe);
            string saved = messages.SingleOrDefault(m => m.StartsWith("درخواست خريد با شناسه "));
            Assert.True(saved != null, string.Join(" | ", messages));
            int order = int.Parse(saved.Split(' ')[4]);

            TORRITRA.BL.STM.PurchaseRequest picked = null;
            WithUser(() => picked = frmPurchaseList.getList(), () =>
            {
                Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmPurchaseList && f.Visible);
                var view = list == null ? null : Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "grvList");
                if (!(view?.GridControl.DataSource is List<TORRITRA.BL.STM.PurchaseRequest> listed)) return false;
                int index = listed.FindIndex(r => r.Id == order);
                view.FocusedRowHandle = view.GetRowHandle(index);
                list.DialogResult = DialogResult.OK;
                return true;
            });
            Assert.Equal(order, picked?.Id);

            // No screen of the tree makes purchase orders (047's order buttons have no rows to order): the orders are saved
            // through their BL as those screens save them, of the purchase request's rows.
            var rows = picked.Rows();
            int regular = PurchaseOrder.Save(new PurchaseOrder(1) { Description = "سفارش آزمون" }, 1, rows.Single(r => r.ArticleId == desk.Id).Id.ToString()).Id;
            int direct = PurchaseOrder.Save(new PurchaseOrder(0) { Description = "سفارش مستقيم آزمون" }, 1, rows.Single(r => r.ArticleId == chair.Id).Id.ToString()).Id;
            PurchaseOrder first = null;
            WithUser(() => first = frmOrderList.getList(), () =>
            {
                // The stock is asked for where the user keeps more than one.
                if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frm_STK_StockSelector && f.Visible) is frm_STK_StockSelector picker)
                {
                    picker.SelectedStock = stock;
                    Click(picker, "btnSelect");
                }
                return PickOrder(regular)();
            });
            var receipt = new UC_STM_PurchaseImport(first);
            messages = Messages(receipt);
            OnForm(receipt);
            WithUser(() => Click(receipt, "btnAdd"), PickOrder(direct));
            WithUser(() => Click(receipt, "btnImport"), Describe);
            string received = messages.SingleOrDefault(m => m.StartsWith("رسيد‌هاي خريد با شناسه‌هاي "));
            Assert.True(received != null, string.Join(" | ", messages));
            int[] receipts = received.Split(' ').Where(w => w.All(char.IsDigit) && w.Length > 0).Select(int.Parse).ToArray();

            Assert.Equal(new[] { 2.0, 3.0 }, GoodsQuantity.GetGoodsQuantityByStockId(stock.Id, 1, DateTime.Now.AddYears(1), new DateTime(2000, 1, 1))
                .Where(q => q.GoodsId == desk.Id || q.GoodsId == chair.Id).OrderBy(q => q.GoodsId == chair.Id).Select(q => q.Remainder));
            Grant("808");   // the list of receipts
            var list = new frm_STK_I_E_List(frm_STK_I_E_List.FormType.Imports);
            Shown.Add(list);
            list.Show();
            Application.DoEvents();
            var listed = ((IEnumerable)Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridView1").GridControl.DataSource).Cast<ImportExportListForPrint>();
            Assert.Equal(new[] { (stock.Code, false), (stock.Code, true) }, receipts.Select(r => listed.Single(l => l.Id == r)).Select(l => (l.StokeCode, l.Serial > 0)));
            Assert.Equal(new[] { (2.0, 0.0, 2.0), (3.0, 0.0, 3.0) }, ArticleRequest.getById(id, 1).Rows(1).Select(r => (r.Inventory, r.PurchaseWithoutImportQuantity, r.ImportQuantity)));
        }

        /// <summary>
        /// The stock report launcher (060) over two receipts of a good (4 and 3): the quantity kardex, chosen by its title
        /// with the stock and the good and shown through the screen's own button, prints each receipt with the quantity on
        /// hand after it.
        /// </summary>
        [Fact]
        public void ReportLauncher_PrintsTheKardexOfAGood_WithTheQuantityOnHandAfterEachReceipt()
        {
            Stock stock = CentralStock();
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

        /// <summary>The report launcher, switched from the provider list (no filters) to the goods-without-price list, enables the stock picker that list needs.</summary>
        [Fact]
        public void ReportLauncher_GoodsWithoutPrice_AfterTheProviderList_EnablesTheStockPicker()
        {
            var screen = OnForm(new UC_ReportForm());
            Field<ComboBox>(screen, "r_CmbBoxRptTitle").SelectedIndex = 13;     // "ليست تامين كنندگان كالا"
            Field<ComboBox>(screen, "r_CmbBoxRptTitle").SelectedIndex = 25;     // "ليست كالاهاي فاقد قيمت"
            Assert.True(Field<UC_STK_StockSelectorByGoods>(screen, "r_StockSelector").Enabled);
        }

        /// <summary>The report launcher's receipts-by-dealer list, shown with a stock but no dealer picked, asks for the missing input and opens no report.</summary>
        [Fact]
        public void ReportLauncher_ReceiptsByDealer_WithNoDealerPicked_AsksForIt()
        {
            var screen = OnForm(new UC_ReportForm());
            List<string> messages = Messages(screen);
            Field<ComboBox>(screen, "r_CmbBoxRptTitle").SelectedIndex = 3;      // "اقلام وارده به انبار"
            Field<ComboBox>(screen, "r_CmbBoxRptType").SelectedIndex = 9;       // "بر اساس تحويل دهنده"
            Field<UC_STK_StockSelectorByGoods>(screen, "r_StockSelector").SelectedStockId = CentralStock().Id;
            Click(screen, "btn_ShowReport");
            Assert.Null(ReadPreview());
            Assert.EndsWith("تمامي موارد بايد وارد گردد", messages.Single());
        }

        /// <summary>The report launcher's stock picker, its button pressed and a stock chosen, gives that stock's name to its caller.</summary>
        [Fact]
        public void ReportLaunchersStockPicker_GivesTheChosenStocksName()
        {
            Stock stock = CentralStock();
            var picker = Field<UC_STK_StockSelectorByGoods>(OnForm(new UC_ReportForm()), "r_StockSelector");
            var box = Field<ButtonEdit>(picker, "StockName");
            MenuStartTests.InStock(stock, () => MenuStartTests.Press(box, box.Properties.Buttons[0]));
            Assert.Equal((stock.Id, stock.Name), (picker.SelectedStockId, picker.stockName));
        }

        /// <summary>The goods-equivalence screen's Load button lists the chosen workbook's rows below its header: each good's code and asset subcategory.</summary>
        [Fact]
        public void GoodsConvert_LoadButton_ListsTheWorkbooksRows()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rates-convert-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(file)))
            {
                var sheet = book.Workbook.Worksheets.Add("Sheet1");
                sheet.Cells["A1:B3"].LoadFromArrays(new[] { new object[] { "کد کالا", "گروه فرعی" }, new object[] { "2101", "2010101" }, new object[] { "2102", "2010102" } });
                book.Save();
            }
            var screen = OnForm(new UC_STK_GoodsConvert());
            List<string> messages = Messages(screen);
            Field<TabControl>(screen, "tabControl1").SelectedTab = Field<TabPage>(screen, "tabPage2");      // "براساس فايل"
            screen.userSelectedFilePath = file;     // as the file dialog leaves it
            Click(screen, "btnLoad");
            var rows = (List<AccrualGoods>)Field<DevExpress.XtraGrid.GridControl>(screen, "grdAccrualExcel").DataSource;
            Assert.Equal(new[] { ("2101", "2010101"), ("2102", "2010102") }, rows.Select(r => (r.RatesGoodsCode, r.Accruallevel3)));
            Assert.Contains("اطلاعات فايل با موفقیت بازخوانی شد", messages);
        }

        /// <summary>
        /// The issue editor's goods search ("جستجوي کالا"): a good saved in the goods editor under the stationery class is
        /// listed for the start of its name and of its code, the class itself (a level the goods picker does not take) is
        /// not, and a text that starts no good's name lists nothing.
        /// </summary>
        [Fact]
        public void GoodsSearch_OfTheIssueEditor_ListsTheGoodsWhoseNameOrCodeStartsWithTheText()
        {
            var (codes, messages) = SaveInTheGoodsEditor("بسته جستجو آزمون", "گردگير جستجوي آزمون");
            string code = codes.Single();

            var editor = OnForm(new UC_STK_ExportArticle(CentralStock(), ExportKind.Consume));
            var listed = new List<List<string>>();
            OrgUITests.WhenShown<TORRITRA.UI.Search.frmSearch<Articles>>(search =>
            {
                Control found = search.Controls.Find("ucSearch", true).Single();
                var fields = (ComboBoxEdit)found.Controls.Find("cmbFields", true).Single();
                Control condition = found.Controls.Find("txtFieldCondition", true).Single();
                foreach (var (field, text) in new[] { ("Name", "گردگير جستجو"), ("Code", "1010101"), ("Name", "گردگير ناموجود") })
                {
                    fields.SelectedItem = fields.Properties.Items.Cast<RATES.BL.Search.SearchObject>().Single(f => f.fieldName == field);
                    condition.Text = text;
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(condition, new object[] { new KeyPressEventArgs('\r') });
                    listed.Add((Field<DevExpress.XtraGrid.GridControl>(found, "grdResult").DataSource as List<Articles> ?? new List<Articles>()).Select(a => a.Code).ToList());
                }
                Click(search, "Cancel");
            });
            Click(Field<BarItem>(editor, "iSearchArticle"));

            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, messages);
            Assert.Equal(new[] { code }, listed[0]);
            Assert.True(listed[1].Contains(code) && !listed[1].Contains("1010101"), string.Join(" | ", listed[1]));
            Assert.Empty(listed[2]);
        }

        /// <summary>The issue editor of gifts (kind 15) offers the user the asset-goods option, as its kind's branch shows it.</summary>
        [Fact]
        public void IssueEditor_OfGifts_OffersTheAssetGoodsOption()
        {
            var editor = OnForm(new UC_STK_ExportArticle(CentralStock(), ExportKind.Gifts));
            Assert.True(Field<System.Windows.Forms.CheckBox>(editor, "chk_Accrual").Visible);
        }

        /// <summary>The print of an issue of kind 207 keeps its supplier's table, and the receiver's table stays below it.</summary>
        [Fact]
        public void IssuePrintOfKind207_KeepsTheReceiversTableOffTheSuppliersTable()
        {
            var report = new TORRITRA.UI.STM.Design.RPT_PrintableWithFee(null);
            var issue = new TORRITRA.BL.STM.ImportExport(TORRITRA.BL.STM.ImportExport.enumType.Export, (TORRITRA.BL.STM.ImportExport.enumKindIndex)207);
            report.GetType().GetField("printable", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, issue);
            report.GetType().GetField("_DataForReport", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(report, new List<TORRITRA.BL.Interfaces.STM.IPrintableRow> { null });
            report.GetType().GetMethod("SetCellsForHideFee", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
            var manager = Field<DevExpress.XtraReports.UI.XRTable>(report, "tableStockManager");
            Assert.True(manager.Visible);
            Assert.NotEqual(manager.Location, Field<DevExpress.XtraReports.UI.XRTable>(report, "tableReciever").Location);
        }
    }
}
