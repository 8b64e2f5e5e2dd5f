using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.STK.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using Stock = RATES.BL.STK.Stock;
using Xunit;

namespace RATES.Tests
{
    /// <summary>
    /// The numbers the database gives the stock's documents and goods, through the screens: the receipt editor's receipts,
    /// unconfirmed until the list of unconfirmed receipts confirms them and numbered then, and the goods editor's codes.
    /// </summary>
    public partial class StkUITests
    {
        /// <summary>
        /// Two receipts of a stock saved in the receipt editor wait without a number in the list of unconfirmed receipts;
        /// confirmed there, they take consecutive numbers of the stock, and the first, edited again in the editor, keeps its
        /// number.
        /// </summary>
        [Fact]
        public void TwoReceiptsOfTheReceiptEditor_WaitUnconfirmed_AndTakeConsecutiveNumbersOnceConfirmed()
        {
            Stock stock = CentralStock();
            Articles soap = NewGood("3101", "صابون آزمون");
            GoodsImport first = Receive(stock, (soap, 2, 100)), second = Receive(stock, (soap, 3, 100));
            Assert.Equal(("", ""), (first.SerialStr, second.SerialStr));
            Assert.Equal(2, Unconfirmed(out _, true).Count(r => r.Id == first.Id || r.Id == second.Id));

            Confirm(first.Id, true, true);
            Confirm(second.Id, true, true);
            int number = GoodsImport.LoadById(first.Id).Serial;
            Assert.Equal((true, number + 1), (number > 0, GoodsImport.LoadById(second.Id).Serial));

            var editor = OnForm(new UC_STK_ImportGoods(GoodsImport.LoadById(first.Id)));     // as the receipt list's Edit opens it
            List<string> messages = Messages(editor);
            Field<TextEdit>(editor, "txtImportDescript").Text = "خريد آزمون ويرايش شده";
            Click(editor, "btnSave");
            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved }, messages);
            GoodsImport edited = GoodsImport.LoadById(first.Id);
            Assert.Equal((number, "خريد آزمون ويرايش شده"), (edited.Serial, edited.Description));
        }

        /// <summary>A receipt of the receipt editor confirmed in the list of unconfirmed receipts is printed with its number and leaves the list.</summary>
        [Fact]
        public void AnUnconfirmedReceipt_ConfirmedInItsList_IsPrintedWithItsNumber_AndLeavesTheList()
        {
            Stock stock = CentralStock();
            Articles towel = NewGood("3102", "حوله آزمون");
            GoodsImport receipt = Receive(stock, (towel, 4, 250));
            var page = new List<string>();
            Confirm(receipt.Id, true, true, page);

            int number = GoodsImport.LoadById(receipt.Id).Serial, line = page.IndexOf("حوله آزمون");
            // The row's cells from its good's name: name, code, kind, number.
            Assert.True(number > 0 && line >= 0 && page[line + 3] == number.ToString(), number + ": " + string.Join(" | ", page));
            Assert.DoesNotContain(Unconfirmed(out _, true), r => r.Id == receipt.Id);
        }

        /// <summary>
        /// Two goods saved in the goods editor under the install's stationery class with the system's code (its "کد: سيستمي",
        /// ticked for new goods) take the class's next codes of the goods' length, one after the other.
        /// </summary>
        [Fact]
        public void GoodsOfTheGoodsEditor_TakeTheNextCodesOfTheirClass()
        {
            var (codes, messages) = SaveInTheGoodsEditor("بسته كد آزمون", "گوني كد آزمون", "طناب كد آزمون");

            Assert.Equal(new[] { TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.DATA.Messages.DataSaved }, messages);
            Assert.Matches("^1010101[0-9]{5}$", codes[0]);
            Assert.Equal(long.Parse(codes[0]) + 1, long.Parse(codes[1]));
        }

        /// <summary>
        /// Goods saved one after the other in the goods editor under the install's stationery class (1010101), each with the
        /// system's code (ticked for new goods) and a measure of that name made for them: the codes the editor shows after
        /// each save, and the editor's messages.
        /// </summary>
        (List<string> codes, List<string> messages) SaveInTheGoodsEditor(string measureName, params string[] names)
        {
            Measure measure = Measure.Save(new Measure { Name = measureName });
            var editor = OnForm(new UC_STK_GoodsEditor_N());
            List<string> messages = Messages(editor);
            var levels = Field<UC_STK_3LevelSelector>(editor, "uC_STK_3LevelSelector1");
            for (int level = 1; level <= 3; level++)
            {
                var combo = Field<ComboBoxEdit>(levels, "fi_cboLevel" + level);
                combo.SelectedItem = combo.Properties.Items.Cast<Articles>().Single(a => a.Code == "1010101".Substring(0, 1 + 2 * level));
            }
            var codes = new List<string>();
            foreach (string name in names)
            {
                var goods = Field<BtnsForGrv>(editor, "btnsGoodList");
                MenuStartTests.Press(goods, goods.BtnAdd);
                Assert.True(Field<CheckEdit>(editor, "chkAoutoCode").Checked);
                Field<TextEdit>(editor, "fi_txtName").Text = name;
                var measures = Field<ComboBoxEdit>(editor, "fi_cmbMeasure");
                measures.EditValue = measures.Properties.Items.Cast<Measure>().Single(m => m.Id == measure.Id);
                Click(editor, "btnOK");
                codes.Add(Field<TextEdit>(editor, "fi_txtCode").Text);
            }
            return (codes, messages);
        }
    }
}
