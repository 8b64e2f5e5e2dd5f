/*
 * Renders a scrollable checklist of strings from a List<string> data source, building only
 * ItemCountToShow CheckEdit rows at a time. Checked state is kept as source indexes in
 * selectedIndex rather than in the controls, so rows rebuilt on scroll restore their checks from
 * that list. Setting DataSource clears the scroll cache and calls AppendControls, which sets up
 * the scrollbar and hands off to DoAppendControls; each scroll event calls DoAppendControls again.
 * GetSelectedItems maps the stored indexes back to strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls;

namespace TORRITRA.UI.Controls
{
    public partial class UC_CheckListEditPopUp : TELVEVIO.UI.Controls.BaseControl
    {
        #region Event

        public delegate void dataChangeHandler();

        /// <summary>
        /// Raised only when a check actually adds an index to the selection or removes one from it.
        /// </summary>
        public event dataChangeHandler dataChanged;

        #endregion

        #region Var

        /// <summary>
        /// Number of rows built per page; it also sets the control's height.
        /// </summary>
        int itemCountToShow = 5;
        object dataSource;
        int dataCount;
        /// <summary>
        /// Scroll value used for the last build. Because the scrollbar minimum is 0, -1 forces the
        /// next DoAppendControls to rebuild.
        /// </summary>
        int scrollValue = -1;
        /// <summary>
        /// Indexes into the source list, kept in the order the items were checked.
        /// </summary>
        List<int> selectedIndex = new List<int>();
        

        #endregion

        #region MethodsOrder
        public UC_CheckListEditPopUp()
        {
            InitializeComponent();
        }
        public int ItemCountToShow
        {
            get { return itemCountToShow; }
            set { itemCountToShow = value; }
        }
        public object DataSource
        {
            set {
                // Assigning the same object does nothing, so the row count and rows stay as they
                // are even if the list's contents changed.
                if (dataSource == value) return;
                scrollValue = -1;
                dataSource = value;
                // The data source is read as a List<string>.
                dataCount = (dataSource == null ? 0 : (dataSource as List<string>).Count);
             AppendControls();
            }
        }
        public object GetSelectedItems()
        {
            // Results follow selectedIndex, so they come out in the order the items were checked.
            List<string> source = (dataSource as List<string>);
            List<string> result = new List<string>();
            foreach (int i in selectedIndex)
            {
                result.Add(source[i]);
            }
            return result;
        }
        public void ResetSelected()
        {
            selectedIndex = new List<int>();
        }

        void AppendControls()
        {
            try
            {
                // Copies the children out before clearing, so each one can be disposed after it is
                // removed.
                Control[] removed = new Control[this.panelControl2.Controls.Count];
                this.panelControl2.Controls.CopyTo(removed, 0);
                this.panelControl2.Controls.Clear();
                foreach (Control c in removed) c.Dispose();
                if (dataSource == null)
                {
                    this.scrollBar1.Enabled = false; return;
                }

                // For example, 12 items with 5 rows give a Maximum of 16.
                scrollBar1.Maximum = dataCount+ItemCountToShow-1;
                scrollBar1.Minimum = 0;
                scrollBar1.Scroll += new ScrollEventHandler(scrollBar1_Scroll);
                // An empty list leaves the scrollbar disabled.
                this.scrollBar1.Enabled = dataCount > 0;
                DoAppendControls();
            }
            catch (Exception e)
            {
                CallSendError(e);
            }
        }        

        void DoAppendControls()
        {
            // Skips the rebuild when the position is unchanged; the -1 reset guarantees the first
            // build.
            if (scrollValue == scrollBar1.Value) return;
            Control[] removed = new Control[this.panelControl2.Controls.Count];
            this.panelControl2.Controls.CopyTo(removed, 0);
            this.panelControl2.Controls.Clear();
            foreach (Control c in removed) c.Dispose();
            var source = (dataSource as List<string>);
            DevExpress.XtraEditors.CheckEdit checkEdit = null;
            // For example, 12 items, 5 rows and value 3 build rows 3 to 7; with 4 items (at most
            // 5), the loop runs from the value up to index 3.
            int to = dataCount > ItemCountToShow ? scrollBar1.Value + ItemCountToShow : dataCount;
            for (int index = scrollBar1.Value ; index < to; index++)
            {
                string s = source[index];
                checkEdit = new DevExpress.XtraEditors.CheckEdit();
                checkEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
                checkEdit.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                checkEdit.Text = s;
                checkEdit.Dock = DockStyle.Top;
                // The source index is stored so the check handler can map a row back to its item.
                checkEdit.Tag = index;
                // The state is restored before the handler is attached, so restoring fires no
                // change. Each new row is then moved to child index 0, which with Top docking
                // keeps the rows in source order from top to bottom.
                checkEdit.Checked = selectedIndex.Contains(index);
                checkEdit.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);
                ((Control)this.panelControl2).Controls.Add(checkEdit);
                ((Control)this.panelControl2).Controls.SetChildIndex(checkEdit, 0);
            }
            // Row height times ItemCountToShow; the resulting Resize is what UC_CheckListEdit uses
            // to size its popup container.
            if (checkEdit != null)
                this.panelControl1.Height = this.Height = checkEdit.Height* ItemCountToShow;
            // Records the position just built, for the check at the start of this method.
            scrollValue = scrollBar1.Value;
        }

        #endregion

        void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit me = (sender as DevExpress.XtraEditors.CheckEdit);
            // A row without an int Tag gets -1 and is ignored.
            int index = me.Tag is int? ((int)me.Tag) : -1;
            if (index < 0) return;
            bool raiseEvent = false;
            if (me.Checked)
            {
                 // Adds the index only if it is absent, so duplicates never enter the list.
                 if (selectedIndex.IndexOf(index) < 0)
                {
                    raiseEvent = true;
                      selectedIndex.Add(index);
                }
            }
            else if (selectedIndex.IndexOf(index) >=0)
            {
                 raiseEvent = true;
                  selectedIndex.Remove(index);
            }
                if(raiseEvent && dataChanged!=null)
                    dataChanged();
        }

        #region Events

        void scrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Rebuilds the visible rows at the new scroll position.
            DoAppendControls();
        }

        #endregion



    }
}
