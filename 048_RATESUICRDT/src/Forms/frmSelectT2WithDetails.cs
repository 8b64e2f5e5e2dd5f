/*
 * Shows a modal dialog built around a T2Selector and gives back the picked T2 item. Each change of
 * the selector's item rewrites the details label and enables or disables OK. SelectByForm returns
 * the item only when the dialog closes with OK. The selector holds the current item, and the form
 * keeps no state of its own. WhitZeros is passed to the selector when the form is built, before it
 * is shown.
 */
using System;
using System.Windows.Forms;
using RATES.BL.CRDT;
using RATES.UI.CRDT.Controls;

namespace RATES.UI.CRDT.Forms
{
    /// <summary>
    /// Picks a credit code of the logged-in user's unit and shows its parts (source, period, row, programme, notifier,
    /// chapter, from-place) before it is accepted.
    /// </summary>
    public class frmSelectT2WithDetails : TELVEVIO.UI.Forms.BaseForm
    {
        public frmSelectT2WithDetails(bool whitZeros)
        {
            // InitializeComponent creates t2Selector1, so it must run before WhitZeros is set on
            // it.
            InitializeComponent();
            t2Selector1.WhitZeros = whitZeros;
        }

        /// <summary>The credit code picked, or null when the dialog is cancelled or nothing is picked.</summary>
        public static T2 SelectByForm(IWin32Window owner, bool whitZeros)
        {
            using (frmSelectT2WithDetails frm = new frmSelectT2WithDetails(whitZeros))
            {
                // The item is read inside the using block, before the form is disposed. Any result
                // other than OK, such as closing from the title bar, gives null.
                if (frm.ShowDialog(owner) != DialogResult.OK)
                    return null;
                return frm.SelectedItem;
            }
        }

        public T2 SelectedItem
        {
            get { return t2Selector1.SelectedItem; }
            set { t2Selector1.SelectedItem = value; }
        }

        private void t2Selector1_SelectedItemChanged(T2Selector control, T2 item)
        {
            // Each comma of FullName starts a new line, so "A,B,C" shows as three lines. A null
            // item empties the label.
            lblDetails.Text = item == null ? "" : item.FullName.Replace(",", Environment.NewLine);
            // OK starts disabled, so it can close the dialog only while an item is picked.
            btnOK.Enabled = item != null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.t2Selector1 = new RATES.UI.CRDT.Controls.T2Selector();
            this.lblDetails = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.t2Selector1.Location = new System.Drawing.Point(10, 8);
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.Size = new System.Drawing.Size(480, 45);
            this.t2Selector1.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2Selector.SelectedItemChangedHandeler(this.t2Selector1_SelectedItemChanged);
            this.lblDetails.Location = new System.Drawing.Point(10, 60);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(480, 140);
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(104, 210);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(10, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.pnlBase.Controls.AddRange(new System.Windows.Forms.Control[] { this.t2Selector1, this.lblDetails, this.btnOK, this.btnCancel });
            this.pnlBase.Size = new System.Drawing.Size(500, 245);
            this.ClientSize = new System.Drawing.Size(500, 245);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSelectT2WithDetails";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب كد اعتبار";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private RATES.UI.CRDT.Controls.T2Selector t2Selector1;
        private System.Windows.Forms.Label lblDetails;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
