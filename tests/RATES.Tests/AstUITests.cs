using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.AST;
using RATES.BL.AST.Enums;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.BL.STK;
using RATES.UI.AST.Controls;
using RATES.UI.AST.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using Xunit;
using BaseControl = TELVEVIO.UI.Controls.BaseControl;

namespace RATES.Tests
{
    /// <summary>
    /// The fixed-asset screens (046) in client mode (ServerFixture): created as the main form creates them, shown on a form
    /// and driven through their own controls; what they save is read back through the BL and the other screens.
    /// </summary>
    [Collection("Data server")]
    public class AstUITests
    {
        const byte ActiveYear = 3;

        static void LogIn()
        {
            BELDEVAN.SetThisRunTime();
            Personnel.SetLogedUser(Personnel.Load("admin", "1", TELVEVIO.IO.Helper.Application.Version, 1, ActiveYear, "m", 0));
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

        /// <summary>A card as the initial-records screen saves one, bought on 1 Farvardin 1390 (written down by now).</summary>
        static CardInitiallItems Card(Articles goods, string code, double buy, byte years, int minValue)
        {
            var card = new CardInitiallItems(new HSDate(1390, 1, 1, true)) { GoodsId = goods.Id, CardCode = code, Rate = years, IsDescending = false, Buy = buy };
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

        [Fact]
        public void AssetCard_MovedOnTheChangeLocationScreen_ShowsWithItsNewHolderAndRoom()
        {
            LogIn();
            CardInitiallItems card = Card(Goods("2102", "صندلي"), "AST-2102", 900000, 5, 1);
            var room = new ASTLocation(ASTLocationType.Room, 1, "اتاق 12");
            Assert.True(room.Save(BELDEVAN.Client.IDofLogedUser));
            UC_AST_ChangeLocation screen = OnForm(new UC_AST_ChangeLocation());
            List<string> said = Messages(screen);

            Field<CheckEdit>(screen, "chkSelectedCard").Checked = true;
            Field<TextEdit_>(screen, "txtCodeEntry").Text = card.Id.ToString();
            Field<SimpleButton>(screen, "btnFindCodeEntry").PerformClick();
            Field<RATES.UI.ORG.Controls.ORG_PersonnelSelector>(screen, "PSelectorTo").SelectedItem = Personnel.GetById(2);
            Field<CheckEdit>(screen, "chkStateChanger").Checked = true;
            Field<UC_ASTLocation>(screen, "uC_ASTLocation2").SelectedItem = room;
            Field<SimpleButton>(screen, "btnDoChange").PerformClick();

            AST_CardRPTBase shown = ((List<AST_CardRPTBase>)Field<DevExpress.XtraGrid.GridControl>(screen, "grd").DataSource).Single();
            Assert.Equal(new object[] { card.Id, 2, room.Id }, new object[] { shown.Id, shown.HolderId, shown.L2Id });
            Assert.Equal(TELVEVIO.DATA.Messages.DataSaved, said.Last());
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
    }
}
