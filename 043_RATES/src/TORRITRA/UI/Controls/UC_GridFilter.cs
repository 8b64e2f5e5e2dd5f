/*
 * Turns a BandedGridView into a filter bar. SetGrid must be called first: it stores the view,
 * hooks its column events and fills the column combo. Picking a column loads that field's distinct
 * values into the check list. Applying stores the checked values in dicValue under the field name,
 * either replacing all earlier choices or adding to them, and then rebuilds the grid's column
 * filters from the whole dictionary. Remove empties the dictionary and clears the grid filters.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

using TELVEVIO.UI;
using TELVEVIO.UI.Controls;

using DevExpress.XtraGrid.Views.BandedGrid;

namespace TORRITRA.UI.Controls
{
    public partial class UC_GridFilter : BaseControl
    {
        /// <summary>
        /// Holds the chosen values for each field name. refreshDataAfterFilter builds every column
        /// filter from this map alone, and FilterOk and FilterRemove replace it with a new map
        /// rather than clearing it.
        /// </summary>
        Dictionary<string, List<string>> dicValue = new Dictionary<string, List<string>>();

        public UC_GridFilter()
        {
            InitializeComponent();
        }

        private BandedGridView grv;

        /// <summary>
        /// Every other method uses grv, so this must run before the combo or buttons are used.
        /// </summary>
        public void SetGrid(BandedGridView gridView)
        {
            this.grv = gridView;

            grv.ColumnChanged += new EventHandler(grv_ColumnChanged);
            grv.ColumnPositionChanged += new EventHandler(grv_ColumnChanged);

            FilterColumnSet();
        }

        private void grv_ColumnChanged(object sender, EventArgs e)
        {
            FilterColumnSet();
        }

        private void FilterColumnSet()
        {
            // The check list is reset as well, because its values belonged to a column that may no
            // longer be listed.
            cbFilterColumn.Properties.Items.Clear();
            uC_CheckListEdit1.DataSource = null;
            uC_CheckListEdit1.ResetSelected();

            FilterComboItem cbItem;
            foreach (GridColumn column in grv.Columns)
            {
                if (!column.Visible)
                    continue;

                // اگر همه ستون ها داخل باند باشند
                GridBand band = null;
                #region
                
                // When the view has bands, a column is listed only if some visible band holds it.
                // A column that is in no band leaves band null and is skipped.
                if (grv.Bands.Count > 0)
                {
                    foreach (GridBand item in grv.Bands)
                    {
                        if (item.Columns.IndexOf(column as BandedGridColumn) >= 0)
                        {
                            band = item;
                            break;
                        }
                    }

                    // اگر متعلق به باند باشد
                    if (band != null && band.Visible)
                    {
                        cbItem = new FilterComboItem(column);
                        cbFilterColumn.Properties.Items.Add(cbItem);
                    }
                } // آیا این گرید دارای باند است
                else
                {
                    cbItem = new FilterComboItem(column);
                    cbFilterColumn.Properties.Items.Add(cbItem);
                } // آیا این گرید دارای باند است
                #endregion
            }
        }

        private void cbFilterColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                uC_CheckListEdit1.DataSource = null;
                uC_CheckListEdit1.ResetSelected();

                // With no column chosen or no data, the check list stays empty.
                if (cbFilterColumn.SelectedIndex < 0 || grv.DataSource == null)
                    return;

                FilterComboItem cbItem = cbFilterColumn.SelectedItem as FilterComboItem;

                List<string> values = new List<string>();
                object obj;
                string str;
                // The loop covers DataRowCount, so it reads data rows only. Nulls and empty
                // strings are dropped, and IndexOf removes duplicates: "A", "B", "A", "" gives
                // ["A", "B"].
                for (int i = 0; i < grv.DataRowCount; i++)
                {
                    obj = grv.GetRowCellValue(i, cbItem.FieldName);

                    if (obj != null)
                    {
                        str = obj.ToString();
                        if (!string.IsNullOrEmpty(str) && values.IndexOf(str) < 0)
                        {
                            values.Add(str);
                        }
                    }
                }

                uC_CheckListEdit1.DataSource = values;
            }
            catch (Exception exc)
            {
                // Setting the index to -1 runs this handler again, which clears the list and
                // returns early.
                cbFilterColumn.SelectedIndex = -1;
                CallSendError(exc);
            }
        }

        private void btnFilterOk_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnFilterOk, FilterOk);
        }

        List<string> list;
        private void FilterOk()
        {
            
            // If GetSelectedItems returns anything other than a List<string>, selected is null and
            // nothing is applied.
            List<string> selected = uC_CheckListEdit1.GetSelectedItems() as List<string>;
            if (cbFilterColumn.SelectedIndex < 0 || selected == null)
                return;

            // When chkFilter is checked, this apply replaces all earlier column filters. Otherwise
            // the new values are merged in.
            if(chkFilter.Checked)
                dicValue = new Dictionary<string, List<string>>();


            FilterComboItem cbItem = cbFilterColumn.SelectedItem as FilterComboItem;

            // Merging skips values already stored: {"City": ["A"]} with ["A", "B"] selected
            // becomes ["A", "B"].
            if (dicValue.TryGetValue(cbItem.FieldName, out list))
            {
                foreach (var item in selected)
                {
                    if (list.IndexOf(item) < 0)
                        list.Add(item);
                }
            }
            else
            {
                list = new List<string>();
                foreach (var item in selected)
                    list.Add(item);
                dicValue.Add(cbItem.FieldName, list);
            }

            refreshDataAfterFilter();
        }

        private void refreshDataAfterFilter()
        {
            try
            {
                StartWaitForm();

                // Filters are cleared first, so a column with no entry in dicValue ends up
                // unfiltered.
                grv.ClearColumnsFilter();

                string filter;
                string finalFilter;

                foreach (var item in dicValue)
                {
                    finalFilter = "";
                    filter = string.Format("[{0}] = ", item.Key);
                    item.Value.ForEach(rw =>
                    {
                        // Each value becomes an equality test joined by Or, with single quotes
                        // doubled. For City with "A" and "O'K" the result is [City] = 'A' Or
                        // [City] = 'O''K'.
                        finalFilter += (finalFilter == "" ? "" : " Or ") + filter + string.Format("'{0}'", rw.Replace("'", "''"));
                    });
                    grv.Columns[item.Key].FilterInfo = new ColumnFilterInfo(finalFilter);
                }

                StopWaitForm();
            }
            catch (Exception exc)
            {
                // The wait form is closed here too, so it does not stay open after an error.
                StopWaitForm();
                CallSendError(exc);
            }
        }

        private void chkAddFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes always hold opposite values. The echo from the other handler assigns
            // the value it already has, so the changes stop there.
            chkFilter.Checked = !chkAddFilter.Checked;
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            chkAddFilter.Checked = !chkFilter.Checked;
        }

        private void btnFilterRemove_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnFilterRemove, FilterRemove);
        }

        private void FilterRemove()
        {
            dicValue = new Dictionary<string, List<string>>();
            cbFilterColumn.SelectedIndex = -1;
            uC_CheckListEdit1.ResetSelected();
            grv.ClearColumnsFilter();
        }

        #region Item Class
        /// <summary>
        /// Wraps a grid column as a combo item: ToString supplies the caption that is shown, and
        /// FieldName is the key for reading row values and for dicValue.
        /// </summary>
        private class FilterComboItem
        {
            private FilterComboItem()
            {
            }

            public FilterComboItem(GridColumn column)
                : this()
            {
                this.Column = column;
            }

            private GridColumn Column
            {
                get;
                set;
            }

            public string FieldName
            {
                get { return Column.FieldName; }
            }

            public override string ToString()
            {
                return Column.Caption;
            }
        }
        #endregion
    }
}
