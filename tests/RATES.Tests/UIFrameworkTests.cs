/*
 * Each test places one of the project's editors, grids or close-aware controls on a visible
 * right-to-left form, sets a value and asserts on what the control then reports. The grid export,
 * FRTPro storage and PersianMB tests call their helpers or show their dialog directly. Every test
 * builds its own objects, so tests share no state. The two tests that write files clean them up
 * once their asserts pass.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Forms;
using Xunit;

namespace RATES.Tests
{
    // The rules of the project's own controls (001), used as the program's forms use them, on a shown form.
    public class UIFrameworkTests
    {
        /// <summary>
        /// Minimal BaseNameCode that fills the id, code and name fields, giving lookups and grids
        /// rows to bind to.
        /// </summary>
        class Item : BaseNameCode
        {
            public Item(int id, string code, string name) { this.id = id; this.code = code; this.name = name; }
        }

        /// <summary>
        /// CanClose always vetoes, so Close must report failure and must not raise ClosedEvent.
        /// </summary>
        class Refusing : BaseControl
        {
            public override bool CanClose() { return false; }
        }

        /// <summary>
        /// Adding the control to a shown form means it runs with a live parent, as it does in the
        /// program's forms.
        /// </summary>
        static T OnForm<T>(T control) where T : Control
        {
            Form form = new Form { RightToLeft = RightToLeft.Yes };
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        [Fact]
        public void TextEdit_N_KeepsItsNumberWhenGivenText()
        {
            TextEdit_N edit = OnForm(new TextEdit_N());
            // After 1250 is accepted, non-numeric text is expected to be rejected, leaving both
            // the text and the numeric value at 1250.
            edit.Text = "1250";
            Assert.Equal(1250L, edit.ValueInt64);
            edit.Text = "دوازده";
            Assert.Equal("1250", edit.Text);
            Assert.Equal(1250, edit.ValueInt32);
        }

        [Fact]
        public void CalcEditMoney_TurnsANegativeAmountPositiveUnlessAllowed()
        {
            CalcEditMoney_ money = OnForm(new CalcEditMoney_());
            // Without LessThanZeroSupport, -1500 reads back as 1500. Once it is enabled, the sign
            // is kept, and a null EditValue reads as 0.
            money.ValueDouble = -1500;
            Assert.Equal(1500L, money.ValueInt64);
            money.LessThanZeroSupport = true;
            money.ValueDouble = -1500;
            Assert.Equal(-1500L, money.ValueInt64);
            money.EditValue = null;
            Assert.Equal(0d, money.ValueDouble);
        }

        [Fact]
        public void TextEdit_Date_ReadsASolarHijriDateAndAListenerCanRefuseAChange()
        {
            TextEdit_Date date = OnForm(new TextEdit_Date());
            // Solar Hijri 1403/05/12 is expected to become the Gregorian date 2 August 2024 and to
            // split into year 1403, month 5 and day 12.
            date.Text = "1403/05/12";
            Assert.Equal(new System.DateTime(2024, 8, 2), date.ValidatedDate);
            Assert.Equal(1403, date.YearSH);
            Assert.Equal(5, date.MonthSH);
            Assert.Equal(12, date.DaySH);

            // The handler cancels every change, so the new EditValue must leave the old text in
            // place.
            date.DateChanging += (s, e) => e.Cancel = true;
            date.EditValue = "1403/06/01";
            Assert.Equal("1403/05/12", date.Text);
        }

        [Fact]
        public void TextEdit_Date_GivesTheEmptyDateForAWrongOne()
        {
            TextEdit_Date date = OnForm(new TextEdit_Date());
            // Month 13 and day 40 cannot exist, so the validated date falls back to
            // HSDate.DefaultDateTimeForAPPHS.
            date.Text = "1403/13/40";
            Assert.Equal(HSDate.DefaultDateTimeForAPPHS, date.ValidatedDateHS);
        }

        [Fact]
        public void LookUpEdit_SelectsTheListItemEqualToTheValue()
        {
            LookUpEdit_ lookUp = OnForm(new LookUpEdit_());
            List<Item> items = new List<Item> { new Item(1, "10", "نقد"), new Item(2, "20", "چک") };
            lookUp.DataSource = items;
            // This is a new instance equal in id, code and name to items[1]. The lookup must hand
            // back the list's own object, and null for a value the list lacks.
            lookUp.SelectedItem = new Item(2, "20", "چک");
            Assert.Same(items[1], lookUp.SelectedItem);
            lookUp.SelectedItem = new Item(3, "30", "سفته");
            Assert.Null(lookUp.SelectedItem);
        }
        [Fact]
        public void BaseSearchableGrd_FiltersItsRowsByTheTextAnywhereOrAtTheStart()
        {
            BaseSearchableGrd grd = OnForm(new BaseSearchableGrd());
            DataTable table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("رضا احمدی");
            table.Rows.Add("علی رضایی");
            table.Rows.Add("حسن کریمی");
            grd.Grd_Main.DataSource = table;
            // The column is added by field name after binding so the filter has a GridColumn to
            // act on.
            DevExpress.XtraGrid.Columns.GridColumn name = grd.Grv_Main.Columns.AddField("Name");
            // Two names contain the text but only the first starts with it. The flag switches
            // between matching anywhere (2 rows) and matching at the start (1 row), and empty text
            // restores all 3.
            grd.baseSB_SetFilter("رضا", name, false);
            Assert.Equal(2, grd.Grv_Main.RowCount);
            grd.baseSB_SetFilter("رضا", name, true);
            Assert.Equal(1, grd.Grv_Main.RowCount);
            grd.baseSB_SetFilter("", name, true);
            Assert.Equal(3, grd.Grv_Main.RowCount);
        }

        [Fact]
        public void BaseControl_WhoseCanCloseRefuses_DoesNotClose()
        {
            Refusing control = OnForm(new Refusing());
            bool closed = false;
            control.ClosedEvent += c => closed = true;
            Assert.False(control.Close());
            Assert.False(closed);
        }

        [Fact]
        public void XtraGrid_ExcelOutput_OfTheSelectedRowOfASortedGrid_WritesThatRow()
        {
            DevExpress.XtraGrid.GridControl grid = OnForm(new DevExpress.XtraGrid.GridControl());
            DevExpress.XtraGrid.Views.Grid.GridView view = new DevExpress.XtraGrid.Views.Grid.GridView();
            grid.MainView = view;
            DevExpress.XtraGrid.Columns.GridColumn code = view.Columns.AddField("Code");
            view.Columns.AddField("Name");
            grid.DataSource = new List<Item> { new Item(1, "10", "نقد"), new Item(2, "20", "چک"), new Item(3, "30", "سفته") };
            // A descending sort on Code puts the "30" item at handle 0, so the focused row is not
            // the first item in the source list.
            view.SortInfo.Add(new DevExpress.XtraGrid.Columns.GridColumnSortInfo(code, DevExpress.Data.ColumnSortOrder.Descending));
            view.FocusedRowHandle = 0;
            // A GUID in the name keeps each run's temp file separate.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rates-grid-" + System.Guid.NewGuid().ToString("N") + ".xlsx");

            // The export is expected to return 1 and to write the focused sorted row, not the
            // first source row, into rows[1].
            Assert.Equal(1, TELVEVIO.UI.Utils.XtraGrid.ExcelOutput<Item>(view, file, null, "", 1, true));
            List<List<object>> rows = TELVEVIO.DATA.Utils.Excel.GetFileData(file);
            Assert.Equal(new object[] { "30", "سفته" }, rows[1].Take(2).ToArray());
            System.IO.File.Delete(file);
        }

        [Fact]
        public void FRTPro_LoadByFormName_OfASavedObject_IsTrueOnlyWhereTheObjectComesBack()
        {
            // A unique form name keeps this test's stored data apart from other runs.
            string form = "frmT" + System.Guid.NewGuid().ToString("N");
            Assert.True(TELVEVIO.UI.Utils.FRTPro.SaveData(form, TELVEVIO.UI.Utils.FRTPro.FileType.SerializableObject, "x", new List<string> { "a" }));
            object loaded = new List<string>();
            // The overload taking the object by value is expected to return false. The ref
            // overload returns true and replaces loaded with the saved list.
            Assert.False(TELVEVIO.UI.Utils.FRTPro.LoadData(form, TELVEVIO.UI.Utils.FRTPro.FileType.SerializableObject, "x", loaded));
            Assert.True(TELVEVIO.UI.Utils.FRTPro.LoadData(ref loaded, form, TELVEVIO.UI.Utils.FRTPro.FileType.SerializableObject, "x"));
            Assert.Equal(new[] { "a" }, (List<string>)loaded);
            TELVEVIO.UI.Utils.FRTPro.CleareFiles(form);
        }

        [Fact]
        public void PersianMB_ReturnsTheButtonPressed()
        {
            PersianMB box = new PersianMB("ادامه می دهید؟", "توجه", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            // Clicking btn2 once the box is shown ends the dialog without user input, and that
            // button is expected to yield No.
            box.Shown += (s, e) => ((IButtonControl)box.Controls.Find("btn2", true)[0]).PerformClick();
            Assert.Equal(DialogResult.No, box.ShowDialog());
        }
    }
}
