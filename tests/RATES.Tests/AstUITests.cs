using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.AST;
using RATES.BL.AST.Enums;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.UI.AST.Controls;
using RATES.UI.AST.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using TORRITRA.UI.Search;
using Xunit;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.Tests
{
    /// <summary>
    /// The fixed-asset screens (046) in client mode (ServerFixture): created as the main form creates them, shown on a form
    /// and driven through their own controls; what they save is read back through the BL and the other screens.
    /// </summary>
    [Collection("Data server")]
    public sealed class AstUITests : IDisposable
    {
        const byte ActiveYear = 3;

        /// <summary>The working year of the data server's day (1402/10/11), into which the depreciation is calculated.</summary>
        const byte ServerYear = 2;

        readonly byte previousYear = BELDEVAN.Client.CurrenClientYear;

        public void Dispose() => BELDEVAN.Client.CurrenClientYear = previousYear;

        static void LogIn(byte year = ActiveYear)
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, year, "m", 0));
            BELDEVAN.Client.CurrenClientYear = year;
        }

        static T OnForm<T>(T control) where T : Control
        {
            Form form = new Form { RightToLeft = RightToLeft.Yes, Width = 1000, Height = 700 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        /// <summary>A designer field of a screen (they are private, as the designer writes them).</summary>
        static T Field<T>(object screen, string name) =>
            (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

        /// <summary>The messages the screen gives; every question is answered yes.</summary>
        static List<string> Messages(BaseControl screen)
        {
            var said = new List<string>();
            screen.EV_MessageReporter += (Control c, object s, string message, TELVEVIO.UI.MessageType type, ref DialogResult r) =>
            {
                said.Add(message);
                r = DialogResult.Yes;
            };
            return said;
        }

        /// <summary>Clicks the bar item of the screen's toolbar that shows the caption.</summary>
        static void Click(Control screen, string caption)
        {
            ToolStripItem item = All(screen).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
            item.PerformClick();
        }

        /// <summary>Brings a page of the screen's detail tabs to the front, as the user does before typing in it.</summary>
        static void ShowPage(Control screen, string page) =>
            Field<DevExpress.XtraTab.XtraTabControl>(screen, "tabDetails").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(screen, page);

        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static Articles Goods(string code, string name) => Articles.Save(new Articles(null) { Code = code, Name = name }, 1, 1);

        /// <summary>
        /// Office furniture filed under the starting goods class 2010101, which gives it the class's asset account and the
        /// accounts of its depreciation (expense 800103, accumulated 200901).
        /// </summary>
        static Articles Furniture(string code, string name) =>
            Articles.Save(new Articles(Articles.GetByCode(1, "2010101")) { Code = code, Name = name }, 1, 1);

        /// <summary>
        /// A card as the initial-records screen saves one (straight line over its years), bought on the day given, by default
        /// 1 Farvardin 1390 (written down by now); its depreciation is registered to the end of the year before the working year.
        /// </summary>
        internal static CardInitiallItems Card(Articles goods, string code, double buy, byte years, int minValue, HSDate bought = null)
        {
            var card = new CardInitiallItems(bought ?? new HSDate(1390, 1, 1, true)) { GoodsId = goods.Id, CardCode = code, Rate = years, IsDescending = false, Buy = buy };
            card.MinValue = minValue;
            card.UserId = BELDEVAN.Client.IDofLogedUser;
            Assert.True(card.Save(BELDEVAN.Client.IDofLogedUser));
            return card;
        }

        [Fact]
        public void AssetCard_SavedOnTheInitialRecordsScreen_IsListedByTheCardListScreen()
        {
            LogIn();
            Articles desk = Goods("2101", "ميز اداري");
            AST_Initiall screen = OnForm(new AST_Initiall());
            List<string> said = Messages(screen);

            Field<RATES.UI.STK.Controls.UC_STK_ArticlesSelector>(screen, "uC_STK_ArticlesSelector1").SelectedItem = desk;
            Field<TextEdit_>(screen, "txtCardCode").EditValue = "AST-2101";
            ShowPage(screen, "tabValues");
            Field<TextEdit_N>(screen, "textEdit_N1").EditValue = 3000000;
            Field<TextEdit_Date>(screen, "textEdit_Date2").Text = "1390/01/01";
            Field<RadioGroup>(screen, "radioGroup1").EditValue = false;
            Field<TextEdit_N>(screen, "ASTRate").EditValue = 5;
            Click(screen, "ذخيره");

            var saved = (CardInitiallItems)Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grv").GetRow(0);
            Assert.Equal(TELVEVIO.DATA.Messages.DataSaved, said.Last());
            Assert.True(saved.Id > 0);

            var list = new frm_AST_CardsReport(frm_AST_CardsReport.CardsListType.WhithoutDoc);
            list.Show();
            Field<SimpleButton>(list, "btnShow").PerformClick();
            AST_CardRPTBase listed = ((List<AST_CardRPTBase>)Field<DevExpress.XtraGrid.GridControl>(list, "grd").DataSource).Single(c => c.Id == saved.Id);
            Assert.Equal(new object[] { desk.Id, "AST-2101", 2999999.0 }, new object[] { listed.GoodsId, listed.CardCode, listed.Amortization });
        }

        /// <summary>The screen's own check: a card whose goods was not chosen is shown and not saved.</summary>
        [Fact]
        public void AssetCard_WithoutItsGoods_IsRefusedByTheScreen()
        {
            LogIn();
            AST_Initiall screen = OnForm(new AST_Initiall());
            List<string> said = Messages(screen);

            ShowPage(screen, "tabValues");
            Field<TextEdit_N>(screen, "textEdit_N1").EditValue = 1500000;
            Click(screen, "ذخيره");

            var card = (CardInitiallItems)Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grv").GetRow(0);
            Assert.EndsWith("كارت رديف 1: كالا وارد نشده است.", said.Single());
            Assert.Equal(new object[] { -1L, 1500000.0 }, new object[] { card.Id, card.Buy });
        }

        /// <summary>
        /// A card whose appraisal of 2,500,000 is typed and then chosen as its record price keeps the appraisal; chosen back
        /// to be worked out from the purchase and bought for 3,000,000, the purchase gives its value, not the old appraisal.
        /// </summary>
        [Fact]
        public void AssetCard_ValuedByTheAppraisalTyped_KeepsIt_AndValuedFromThePurchaseAgain_TakesThePurchase()
        {
            LogIn();
            AST_Initiall screen = OnForm(new AST_Initiall());

            ShowPage(screen, "tabValues");
            Field<TextEdit_N>(screen, "textEdit_N2").EditValue = 2500000;
            Field<RadioGroup>(screen, "radioGroup2").EditValue = true;
            var card = (CardInitiallItems)Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "grv").GetRow(0);
            Assert.Equal(2500000.0, card.RecordPriceFinal);

            Field<RadioGroup>(screen, "radioGroup2").EditValue = false;
            Field<TextEdit_N>(screen, "textEdit_N1").EditValue = 3000000;
            Assert.Equal(3000000.0, card.RealTimeEndValue);
        }

        [Fact]
        public void AssetCard_MovedOnTheChangeLocationScreen_ShowsWithItsNewHolderAndRoom()
        {
            LogIn();
            CardInitiallItems card = Card(Goods("2102", "صندلي"), "AST-2102", 900000, 5, 1);
            ASTLocation room = Room("اتاق 12");
            UC_AST_ChangeLocation screen = Move(card, room, out List<string> said);

            AST_CardRPTBase shown = ((List<AST_CardRPTBase>)Field<DevExpress.XtraGrid.GridControl>(screen, "grd").DataSource).Single();
            Assert.Equal(new object[] { card.Id, 2, room.Id }, new object[] { shown.Id, shown.HolderId, shown.L2Id });
            Assert.Equal(TELVEVIO.DATA.Messages.DataSaved, said.Last());
        }

        static ASTLocation Room(string name)
        {
            var room = new ASTLocation(ASTLocationType.Room, 1, name);
            Assert.True(room.Save(BELDEVAN.Client.IDofLogedUser));
            return room;
        }

        /// <summary>The card moved on the change-location screen to the clerk (person 2) and the room: the screen.</summary>
        static UC_AST_ChangeLocation Move(CardInitiallItems card, ASTLocation room, out List<string> said)
        {
            UC_AST_ChangeLocation screen = OnForm(new UC_AST_ChangeLocation());
            said = Messages(screen);
            Field<CheckEdit>(screen, "chkSelectedCard").Checked = true;
            Field<TextEdit_>(screen, "txtCodeEntry").Text = card.Id.ToString();
            Field<SimpleButton>(screen, "btnFindCodeEntry").PerformClick();
            Field<RATES.UI.ORG.Controls.ORG_PersonnelSelector>(screen, "PSelectorTo").SelectedItem = Personnel.GetById(2);
            Field<CheckEdit>(screen, "chkStateChanger").Checked = true;
            Field<UC_ASTLocation>(screen, "uC_ASTLocation2").SelectedItem = room;
            Field<SimpleButton>(screen, "btnDoChange").PerformClick();
            return screen;
        }

        /// <summary>Keeping the holder is refused unless the card changes place too: nothing moves.</summary>
        [Fact]
        public void AssetCard_MovedToItsOwnHolderWithoutANewPlace_IsRefused()
        {
            LogIn();
            CardInitiallItems card = Card(Goods("2103", "كمد"), "AST-2103", 700000, 5, 1);
            UC_AST_ChangeLocation screen = OnForm(new UC_AST_ChangeLocation());
            Messages(screen);

            Field<CheckEdit>(screen, "chkSelectedCard").Checked = true;
            Field<TextEdit_>(screen, "txtCodeEntry").Text = card.Id.ToString();
            Field<SimpleButton>(screen, "btnFindCodeEntry").PerformClick();
            var to = Field<RATES.UI.ORG.Controls.ORG_PersonnelSelector>(screen, "PSelectorTo");
            to.SelectedId = card.UserId;
            Field<SimpleButton>(screen, "btnDoChange").PerformClick();

            Assert.Equal("محل استقرار جديد را انتخاب کنيد يا مسئول نگهداشت جديد را تغيير دهيد",
                Field<DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider>(screen, "dxErrorProvider1").GetError(to));
            Assert.Equal(BELDEVAN.Client.IDofLogedUser, AST_CardRPTBase.LoadCardsData(1, card.Id, "", "").HolderId);
        }

        /// <summary>
        /// The general depreciation report of the asset account chosen (the install's furniture 200101, which goods of its
        /// class take) lists each card of its goods with the depreciation to the end of the year and the book value left:
        /// down to each card's minimum value.
        /// </summary>
        [Fact]
        public void GeneralDepreciationReport_OfAnAssetAccount_GivesEachCardsDepreciation()
        {
            LogIn();
            Articles furniture = Articles.Save(new Articles(StkUITests.GoodsClass("2010101")) { Code = "2104", Name = "ميز كنفرانس" }, 1, 1);
            CardInitiallItems large = Card(furniture, "AST-2104", 3000000, 5, 1);
            CardInitiallItems small = Card(furniture, "AST-2105", 1200000, 10, 200000);
            Card(Goods("2106", "رايانه"), "AST-2106", 5000000, 4, 1);
            UC_AST_GeneralAmorReport report = OnForm(new UC_AST_GeneralAmorReport(UC_AST_GeneralAmorReport.CardsListType.T3AndChiledsData));
            Messages(report);

            Field<RATES.UI.ACC.Controls.ExtraIndividualCodeSelector>(report, "daraeCode").SelectedItem = AccCode.LoadByCode("200101");
            Field<SimpleButton>(report, "btnShowGeneral").PerformClick();

            var rows = ((List<AST_CardRPTBaseAmor>)Field<DevExpress.XtraGrid.GridControl>(report, "grd").DataSource).Where(r => r.GoodsId == furniture.Id).ToList();
            Assert.Equal(new[] { large.Id, small.Id }, rows.Select(r => r.Id).OrderBy(id => id));
            Assert.Equal(new object[] { 2999999.0, 1.0 }, new object[] { rows.Single(r => r.Id == large.Id).Y_6, rows.Single(r => r.Id == large.Id).RecPriceY });
            Assert.Equal(new object[] { 1000000.0, 200000.0 }, new object[] { rows.Single(r => r.Id == small.Id).Y_6, rows.Single(r => r.Id == small.Id).RecPriceY });
        }

        /// <summary>
        /// The depreciation calculation ("محاسبه استهلاك") runs from where each card's registered depreciation ends (1401's
        /// end) to the end of the month before the server's day (1402/09/30: nine months) and shows each card's amount, all
        /// of its depreciation to date and its book value.
        /// </summary>
        [Fact]
        public void DepreciationCalculation_OfTwoCards_ShowsTheirAmounts()
        {
            LogIn(ServerYear);
            Articles cabinet = Furniture("201010131", "کمد بايگاني");
            CardInitiallItems tenYears = Card(cabinet, "AST-2131", 1200000, 10, 1, new HSDate(1401, 1, 1, true));
            CardInitiallItems fiveYears = Card(cabinet, "AST-2132", 2400000, 5, 1, new HSDate(1401, 7, 1, true));
            UC_AST_CardsAmorCalc screen = OnForm(new UC_AST_CardsAmorCalc());
            Messages(screen);

            Field<SimpleButton>(screen, "btnCalc").PerformClick();

            var shown = screen.Cards.ToDictionary(c => c.CardId, c => (c.Amortization, c.AmortizationToDate, c.BookValue));
            Assert.Equal((90000.0, 210000.0, 990000.0), shown[tenYears.Id]);
            Assert.Equal((360000.0, 600000.0, 1800000.0), shown[fiveYears.Id]);
        }

        /// <summary>A calculation date that is no date (month 13) is refused with the screen's message; nothing is calculated.</summary>
        [Fact]
        public void DepreciationCalculation_OfABadDate_IsRefused()
        {
            LogIn(ServerYear);
            UC_AST_CardsAmorCalc screen = OnForm(new UC_AST_CardsAmorCalc());
            List<string> said = Messages(screen);

            Field<TextEdit_Date>(screen, "i_Date").Text = "1402/13/45";
            Field<SimpleButton>(screen, "btnCalc").PerformClick();

            Assert.Contains("تاريخ محاسبه معتبر نيست", said.Single());
            Assert.Null(screen.Cards);
        }

        /// <summary>
        /// The voucher of the year's calculated depreciation (the same screen's "صدور سند", as "استهلاك دارايي‌ها" opens it) is
        /// in the unit's voucher list: the goods' depreciation expense debited and its accumulated depreciation credited.
        /// </summary>
        [Fact]
        public void DepreciationVoucher_OfTheYearsCalculation_IsInTheVoucherList()
        {
            LogIn(ServerYear);
            Articles shelf = Furniture("201010133", "قفسه کتاب");
            Card(shelf, "AST-2133", 1200000, 10, 1, new HSDate(1401, 1, 1, true));
            Card(shelf, "AST-2134", 2400000, 5, 1, new HSDate(1401, 7, 1, true));
            UC_AST_CardsAmorCalc screen = OnForm(new UC_AST_CardsAmorCalc());
            List<string> said = Messages(screen);

            Field<SimpleButton>(screen, "btnCalc").PerformClick();
            Field<SimpleButton>(screen, "btnSendDoc").PerformClick();

            Assert.EndsWith("سند استهلاک دارايي\u200Cها صادر شد", said.Last());
            DocListItem listed = DocListItem.LoadList(T3.GetById(1), DocStateTypes.NeedToConfirmByAccManager, ServerYear)
                .Last(d => d.Detail == "سند استهلاک دارايي\u200Cهاي ثابت");
            // the class's accounts, with this test's 450,000 and what other cards of the class left calculated and not posted
            var rows = AccDoc.LoadById(listed.Id).RowsLoaded;
            double expensed = rows.Where(r => r.CodeId == AccCode.LoadByCode("800103").Id).Sum(r => r.TotalBed);
            Assert.True(expensed >= 450000);
            Assert.Equal(expensed, rows.Where(r => r.CodeId == AccCode.LoadByCode("200901").Id).Sum(r => r.TotalBes));
        }

        /// <summary>
        /// The history screen ("سوابق کارت اموال") shows a moved card's purchase, start of use and move (to its new holder
        /// and room) once the card is searched in its card list by its id and picked there.
        /// </summary>
        [Fact]
        public void CardHistory_OfACardPickedInTheCardList_ShowsItsMove()
        {
            LogIn();
            CardInitiallItems card = Card(Goods("2107", "ميز تلفن"), "AST-2107", 800000, 5, 1);
            Move(card, Room("اتاق 14"), out _);
            UC_AST_CardHistory screen = OnForm(new UC_AST_CardHistory());
            Messages(screen);
            UC_AST_CardListSelector cards = Field<UC_AST_CardListSelector>(screen, "cardSelector");

            OrgUITests.WhenShown<frmSearch<Card.ExtraDataEditObject>>(search =>
            {
                Control found = search.Controls.Find("ucSearch", true).Single();
                var fields = (ComboBoxEdit)found.Controls.Find("cmbFields", true).Single();
                fields.SelectedItem = fields.Properties.Items.Cast<RATES.BL.Search.SearchObject>().Single(f => f.fieldName == "Id");
                Control condition = found.Controls.Find("txtFieldCondition", true).Single();
                condition.Text = card.Id.ToString();
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(condition, new object[] { new KeyPressEventArgs('\r') });
                ((IButtonControl)search.Controls.Find("Choose", true).Single()).PerformClick();
            });
            Field<SimpleButton>(cards, "btnSearch1").PerformClick();
            Field<SimpleButton>(screen, "btnShow").PerformClick();

            var rows = (List<AST_CardsHistoryReport>)Field<DevExpress.XtraGrid.GridControl>(screen, "grdHistory").DataSource;
            Assert.Equal(new[] { "خرید", "بهره برداری", "جابه جایی" }, rows.Select(r => r.Typeindex));
            Assert.Equal(new[] { "System Administrator", "System Administrator", "Finance Clerk" }, rows.Select(r => r.FullName));
            Assert.Equal("اتاق 14", rows.Last().RoomName);
        }

        /// <summary>The list of all cards ("ليست کل اموال") shows a card's buy price and its record price after depreciation.</summary>
        [Fact]
        public void CardList_OfAllCards_ShowsTheBuyPrices()
        {
            LogIn();
            CardInitiallItems lamp = Card(Goods("2108", "چراغ مطالعه"), "AST-2108", 650000, 5, 1, new HSDate(1402, 1, 1, true));
            var list = new frm_AST_CardsReport(frm_AST_CardsReport.CardsListType.WithDocAndWithoutDoc);
            list.Show();

            Field<SimpleButton>(list, "btnShow").PerformClick();

            AST_CardRPTBase listed = ((List<AST_CardRPTBase>)Field<DevExpress.XtraGrid.GridControl>(list, "grd").DataSource).Single(c => c.Id == lamp.Id);
            Assert.Equal(new object[] { 650000.0, 520000.0 }, new object[] { listed.Buy, listed.RecordPriceFinal });
        }

        /// <summary>The list of all cards shown a second time (its question to rebuild answered yes) shows the card again.</summary>
        [Fact]
        public void CardList_ShownAgain_StillShowsTheCards()
        {
            LogIn();
            CardInitiallItems stand = Card(Goods("2109", "جالباسي"), "AST-2109", 400000, 5, 1, new HSDate(1402, 1, 1, true));
            var list = new frm_AST_CardsReport(frm_AST_CardsReport.CardsListType.WithDocAndWithoutDoc);
            list.EV_MessageReporter += (Control c, object s, string message, TELVEVIO.UI.MessageType type, ref DialogResult r) => r = DialogResult.Yes;
            list.Show();

            Field<SimpleButton>(list, "btnShow").PerformClick();
            Field<SimpleButton>(list, "btnShow").PerformClick();

            Assert.Contains(((List<AST_CardRPTBase>)Field<DevExpress.XtraGrid.GridControl>(list, "grd").DataSource), c => c.Id == stand.Id);
        }

        /// <summary>The card list numbers two cards of one good -1 and -2 after the good's code and shows its classes' names.</summary>
        [Fact]
        public void CardList_OfTwoCardsOfOneGood_ShowsTheirPlateNumbersAndClasses()
        {
            LogIn();
            Articles cupboard = Furniture("201010139", "کمد لباس");
            CardInitiallItems first = Card(cupboard, "AST-2139", 700000, 5, 1), second = Card(cupboard, "AST-2140", 700000, 5, 1);
            var list = new frm_AST_CardsReport(frm_AST_CardsReport.CardsListType.WithDocAndWithoutDoc);
            list.Show();

            Field<SimpleButton>(list, "btnShow").PerformClick();

            var rows = (List<AST_CardRPTBase>)Field<DevExpress.XtraGrid.GridControl>(list, "grd").DataSource;
            Assert.Equal(new[] { "201010139-1", "201010139-2" }, new[] { first, second }.Select(c => rows.Single(r => r.Id == c.Id).NewCardCode));
            AST_CardRPTBase shown = rows.Single(r => r.Id == second.Id);
            Assert.Equal(new[] { "اموال", "اثاثه", "اثاثه اداري" }, new[] { shown.GoodsL1Name, shown.GoodsL2Name, shown.GoodsL3Name });
        }

        /// <summary>
        /// Both depreciation reports ("گزارش تجميعي استهلاک" of the furniture account, "گزارش استهلاک" of its goods class) show a
        /// card's prices (buy, full and book value, as the card lists show them) and their footers the columns' totals.
        /// </summary>
        [Fact]
        public void DepreciationReports_ShowTheCardsPrices()
        {
            LogIn();
            CardInitiallItems desk = Card(Furniture("201010137", "ميز کار"), "AST-2137", 1500000, 5, 1, new HSDate(1402, 1, 1, true));
            UC_AST_GeneralAmorReport general = OnForm(new UC_AST_GeneralAmorReport(UC_AST_GeneralAmorReport.CardsListType.T3AndChiledsData));
            Messages(general);
            Field<RATES.UI.ACC.Controls.ExtraIndividualCodeSelector>(general, "daraeCode").SelectedItem = AccCode.LoadByCode("200101");
            Field<SimpleButton>(general, "btnShowGeneral").PerformClick();
            var byYear = OnForm(new UC_AST_CardsAmorByYearReport(UC_AST_CardsAmorByYearReport.CardsListType.WithDocAndWithoutDoc));
            Messages(byYear);
            Field<RATES.UI.STK.Controls.UC_STK_ArticlesSelector>(byYear, "uc_Art_Lev3").SelectedItem = Articles.GetByCode(1, "2010101");
            Field<SimpleButton>(byYear, "btnShow").PerformClick();

            var rows = (List<AST_CardRPTBaseAmor>)Field<DevExpress.XtraGrid.GridControl>(general, "grd").DataSource;
            AST_CardRPTBaseAmor shown = rows.Single(r => r.Id == desk.Id);
            Assert.Equal((1500000.0, 1500000.0, 1200000.0), (shown.Buy, shown.RealTimeEndValue, shown.RecordPrice));
            Assert.Equal(rows.Sum(r => r.Buy), Convert.ToDouble(Field<DevExpress.XtraGrid.Columns.GridColumn>(general, "colBuy").SummaryItem.SummaryValue));
            var yearRows = (List<AST_CardRPTBaseAmor>)Field<DevExpress.XtraGrid.GridControl>(byYear, "grd").DataSource;
            Assert.Equal(1500000.0, yearRows.Single(r => r.Id == desk.Id).RealTimeEndValue);
            Assert.Equal(yearRows.Sum(r => r.RealTimeEndValue), Convert.ToDouble(Field<DevExpress.XtraGrid.Columns.GridColumn>(byYear, "colRealTimeEndValue").SummaryItem.SummaryValue));
        }

        /// <summary>
        /// The per-year depreciation report ("گزارش استهلاک") of the user's own unit shows, for the goods class chosen, each
        /// card's depreciation to the year's end and its book value.
        /// </summary>
        [Fact]
        public void DepreciationByYearReport_OfTheUsersUnit_ShowsTwoCardsFigures()
        {
            LogIn();
            Articles table = Furniture("201010135", "ميز جلسه");
            CardInitiallItems twoYears = Card(table, "AST-2135", 1200000, 10, 1, new HSDate(1401, 1, 1, true));
            CardInitiallItems oneYear = Card(table, "AST-2136", 3000000, 5, 1, new HSDate(1402, 1, 1, true));
            var report = OnForm(new UC_AST_CardsAmorByYearReport(UC_AST_CardsAmorByYearReport.CardsListType.WithDocAndWithoutDoc));
            Messages(report);

            Field<RATES.UI.STK.Controls.UC_STK_ArticlesSelector>(report, "uc_Art_Lev3").SelectedItem = Articles.GetByCode(1, "2010101");
            Field<SimpleButton>(report, "btnShow").PerformClick();

            var rows = (List<AST_CardRPTBaseAmor>)Field<DevExpress.XtraGrid.GridControl>(report, "grd").DataSource;
            Assert.Equal((240000.0, 960000.0), (rows.Single(r => r.Id == twoYears.Id).Y_6, rows.Single(r => r.Id == twoYears.Id).RecPriceY));
            Assert.Equal((600000.0, 2400000.0), (rows.Single(r => r.Id == oneYear.Id).Y_6, rows.Single(r => r.Id == oneYear.Id).RecPriceY));
        }
    }
}
