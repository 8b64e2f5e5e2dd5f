/*
 * Drives the shared lookup and search controls on real shown forms, using stocks saved to the
 * shared data server as their rows. The LookUpEdit_BNC tests fill DataSource from
 * Stock.LoadStocks, then change the choice from code, through the inner "lookUp" editor, or by
 * clicking its side buttons, and watch the SelectedValueChanged and SelectedValueChanging events.
 * The search test picks a field, types a value and presses Enter in the inner UC_Search, then
 * clicks Choose on frmSearch.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.Search;
using RATES.UI.Controls;
using RATES.UI.Search;
using RATES.UI.Search.UC;
using TELVEVIO.DATA.Interfaces;
using Xunit;
using Stock = RATES.BL.STK.Stock;

namespace RATES.Tests
{
    /// <summary>
    /// The shared UI parts as the screens use them, on shown forms, over the stand-in's rows reached through the APS:
    /// the lookup of BaseNameCode lists (043) and the search form (057).
    /// </summary>
    [Collection("Data server")]
    public class SharedUITests
    {
        public SharedUITests()
        {
            // xUnit creates a new instance for every test, so this call runs before each test,
            // ahead of any control or save.
            BELDEVAN.SetThisRunTime();
        }

        static T OnForm<T>(T control) where T : Control
        {
            // Showing the form creates the control handles, so the controls behave as they do on a
            // screen.
            Form form = new Form { RightToLeft = RightToLeft.Yes };
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested children too; Single fails if the name is missing or appears more
            // than once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        // A click on one of the lookup's side buttons (0 drop-down, 1 refresh, 2 clear), as the mouse gives it.
        static void ClickButton(LookUpEdit lookUp, int index)
        {
            // Faces are taken by type name in child order, so the index must lie within the
            // buttons present; the protected OnClick is invoked through reflection because there
            // is no public click.
            Control face = lookUp.Controls.Cast<Control>().Where(c => c.GetType().Name == "EditorButtonFace").ElementAt(index);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(face, new object[] { EventArgs.Empty });
        }

        static Stock SaveStock(string code, string name)
        {
            // Each test uses its own codes, from 31 to 42, so stocks saved by different tests
            // never share a code.
            var stock = new Stock { Code = code, Name = name, T3Id = 1 };
            Assert.True(stock.Save(1));
            return stock;
        }

        [Fact]
        public void LookUpEdit_BNC_FilledWithTheStocks_PicksOneAndReportsIt()
        {
            Stock first = SaveStock("31", "انبار كالا");
            Stock second = SaveStock("32", "انبار اموال");
            LookUpEdit_BNC bnc = OnForm(new LookUpEdit_BNC());
            IBaseNameCode reported = null;
            bnc.SelectedValueChanged += (s, e) => reported = e.CurrentValue;
            bnc.DataSource = Stock.LoadStocks(1);

            IList rows = bnc.DataSource;
            // The item is taken from the control's own list and set through the inner editor, as a
            // user's pick would be.
            object picked = rows.Cast<Stock>().Single(s => s.Id == second.Id);
            Find<LookUpEdit>(bnc, "lookUp").EditValue = picked;

            Assert.Same(picked, reported);
            Assert.Same(picked, bnc.SelectedItem);
            // A stock read again from the BL selects the list's own item.
            bnc.SelectedItem = Stock.GetById(first.Id);
            Assert.Same(rows.Cast<Stock>().Single(s => s.Id == first.Id), reported);
        }

        [Fact]
        public void LookUpEdit_BNC_RefreshTakesTheOwnersNewListAndKeepsTheChoice_ClearReportsNone()
        {
            Stock kept = SaveStock("33", "انبار مركزي");
            LookUpEdit_BNC bnc = OnForm(new LookUpEdit_BNC());
            bnc.DataSource = Stock.LoadStocks(1);
            bnc.SelectedItem = kept;
            Stock added = SaveStock("34", "انبار جديد");
            bnc.RefreshDB += (s, e) => e.DataSource = Stock.LoadStocks(1);
            object reported = "none";
            bnc.SelectedValueChanged += (s, e) => reported = e.CurrentValue;
            LookUpEdit lookUp = Find<LookUpEdit>(bnc, "lookUp");

            ClickButton(lookUp, 1);

            // Button 1 raises RefreshDB, whose handler supplies a fresh list that includes the
            // stock saved after the first load.
            Assert.Contains(bnc.DataSource.Cast<Stock>(), s => s.Id == added.Id);
            // The choice is kept by Id and now points at the object in the new list, not the old
            // instance.
            Assert.Equal(kept.Id, ((Stock)bnc.SelectedItem).Id);
            Assert.Contains(bnc.SelectedItem, bnc.DataSource.Cast<object>());
            // Button 2 clears the choice, and the changed event reports null in place of the
            // "none" marker.
            ClickButton(lookUp, 2);
            Assert.Null(bnc.SelectedItem);
            Assert.Null(reported);
        }

        [Fact]
        public void LookUpEdit_BNC_AListenerCanRefuseAChoice()
        {
            Stock kept = SaveStock("35", "انبار اول");
            Stock refused = SaveStock("36", "انبار دوم");
            LookUpEdit_BNC bnc = OnForm(new LookUpEdit_BNC());
            bnc.DataSource = Stock.LoadStocks(1);
            bnc.SelectedItem = kept;
            // Only the stock with code 36 is cancelled, so clearing to null stays allowed.
            bnc.SelectedValueChanging += (s, e) => e.Cancel = e.CurrentValue != null && e.CurrentValue.Code == "36";

            bnc.SelectedItem = refused;

            // The refused change leaves the earlier choice in place.
            Assert.Equal(kept.Id, ((Stock)bnc.SelectedItem).Id);
        }

        [Fact]
        public void FrmSearch_FindsAStockByItsTypedCode_AndChoosesIt()
        {
            Stock wanted = SaveStock("41", "انبار شمال");
            SaveStock("42", "انبار جنوب");
            var frm = new frmSearch(false, new Stock(), 1, false);
            frm.Show();
            UC_Search search = Find<UC_Search>(frm, "search_uc");
            ComboBoxEdit fields = Find<ComboBoxEdit>(search, "cmbFields");
            TextEdit condition = Find<TextEdit>(search, "txtFieldCondition");

            // The field list holds SearchObject items; the one whose fieldName is Code is
            // selected.
            fields.SelectedItem = fields.Properties.Items.Cast<SearchObject>().Single(f => f.fieldName == "Code");
            condition.Text = "41";
            // Calls the protected OnKeyPress with Enter on the condition box, which runs the
            // search.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(condition, new object[] { new KeyPressEventArgs('\r') });

            Stock found = Assert.IsType<Stock>(Assert.Single(search.SelectedItems));
            // Only the stock with code 41 matches, even though 42 was saved too.
            Assert.Equal(new object[] { wanted.Id, "انبار شمال" }, new object[] { found.Id, found.Name });
            ((IButtonControl)Find<SimpleButton>(frm, "Choose")).PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }
    }
}
