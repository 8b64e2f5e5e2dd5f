/*
 * Holds a list of T2Base items and shows their names, joined by commas, in a read-only button
 * editor that is enabled only while the check box is checked. Checking the box rebuilds the text
 * from the list, or shows a fixed placeholder when the list is null or empty. Unchecking the box
 * or clicking delete clears the list and the text. SelectedItems recreates a null list on read,
 * and its setter rewrites the text and tooltip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.CRDT;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_T2MMultiSelector : TELVEVIO.UI.Controls.BaseControl
    {
        private List<T2Base> _selectedItems;

        public UC_STK_T2MMultiSelector()
        {
            InitializeComponent();
            // Defaults on initlisation
            chT2m.CheckState = CheckState.Unchecked;
            btnT2m.Properties.ReadOnly = true;
            _selectedItems = new List<T2Base>();
            this.btnT2m.ForeColor = System.Drawing.Color.MidnightBlue;
            // Copies the back color of a disabled ButtonEdit, so the editor looks disabled until
            // the box is checked.
            this.btnT2m.BackColor = new DevExpress.XtraEditors.ButtonEdit() { Enabled = false }.BackColor;
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            _selectedItems = null;
            btnT2m.Text = btnT2m.ToolTip = string.Empty;
        }

        private void chT2m_CheckedChanged(object sender, EventArgs e)
        {
            if (chT2m.Checked)
            {
                btnT2m.Enabled = true;
                btnT2m.BackColor = System.Drawing.Color.White;
                if (_selectedItems == null || _selectedItems.Count == 0)
                {
                    btnT2m.ToolTip = btnT2m.Text = "[همه\u200Fي منابع]";
                }
                else
                {
                    btnT2m.Text = string.Empty;
                    foreach (var item in _selectedItems)
                    {
                        // A comma goes before every name except the first, so names A and B give
                        // "A, B".
                        btnT2m.Text += !string.IsNullOrEmpty(btnT2m.Text) ? (", " + item.Name) : (item.Name);
                    }
                    btnT2m.ToolTip = btnT2m.Text;
                }
            }
            else
            {
                chT2m.ToolTip = btnT2m.Text = "";
                btnT2m.Enabled = false;
                _selectedItems = null;
                this.btnT2m.BackColor = new DevExpress.XtraEditors.ButtonEdit() { Enabled = false }.BackColor;
            }
        }

        public List<T2Base> SelectedItems
        {
            get
            {
                // The getter never returns null: after a delete or uncheck sets the field to null,
                // a new empty list is stored and returned.
                if (_selectedItems == null)
                    _selectedItems = new List<T2Base>();
                return _selectedItems;
            }

            set
            {
                // Keeps the caller's list itself, and the text is built from it only at this
                // assignment.
                _selectedItems = value;
                if (value != null)
                {
                    btnT2m.Text = string.Empty;
                    foreach (var item in _selectedItems)
                    {
                        btnT2m.Text += !string.IsNullOrEmpty(btnT2m.Text) ? (", " + item.Name) : (item.Name);
                    }
                    btnT2m.ToolTip = btnT2m.Text;
                }
                else
                {
                    btnT2m.ToolTip = btnT2m.Text = string.Empty;
                }
            }
        }
    }
}
