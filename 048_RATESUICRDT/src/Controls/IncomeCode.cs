/*
 * A code box with a name label beside it. The typed code is trimmed and looked up through
 * T5.LoadByCode only when the user presses Enter or focus leaves the box. Every change of the
 * selection goes through the SelectedItem setter, which rewrites the box and the label together so
 * both always match the held item.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.Acc.ExtraEnums;
using RATES.BL.Helper;

namespace RATES.UI.CRDT.Controls
{
    /// <summary>
    /// Picker of an income type (ExtraEnums.T5) by its code: the typed code is looked up when it is committed (Enter or
    /// leaving the box) and the type's name is shown beside it; a code that matches nothing clears the selection.
    /// </summary>
    public class IncomeCode : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The held item. Only the SelectedItem setter writes it, which keeps the box and the label
        /// in step with it.
        /// </summary>
        T5 _SelectedItem;

        public IncomeCode()
        {
            InitializeComponent();
            this.IsSimpleControl = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T5 SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                _SelectedItem = value;
                txtCode.Text = value == null ? "" : value.Code;
                lblName.Text = value == null ? "" : value.Name;
            }
        }

        public string LableText
        {
            get { return groupBox1.Text; }
            set { groupBox1.Text = value; }
        }

        void SetTypedCode()
        {
            if (!BELDEVAN.RUNTIME)
                return;
            string code = txtCode.Text.Trim();
            // The lookup is skipped when the box still shows the held item's code. So a second
            // commit of the same text, such as Enter followed by Leave, does not load the same
            // code again.
            if (_SelectedItem != null && _SelectedItem.Code == code)
                return;
            try
            {
                T5 found = code.Length == 0 ? null : T5.LoadByCode(code);
                // A missing row and a row with Id 0 both clear the selection. Clearing also
                // empties the box, so an unmatched code is wiped from the box rather than left
                // there.
                SelectedItem = found == null || found.Id == 0 ? null : found;
            }
            catch (Exception err)
            {
                // On failure the held item stays as it was and the error is passed to
                // CallSendError.
                CallSendError(err);
            }
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                SetTypedCode();
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            SetTypedCode();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.lblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(300, 64);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.groupBox1.Size = new System.Drawing.Size(300, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کد درآمد";
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCode.Size = new System.Drawing.Size(294, 20);
            this.txtCode.TabIndex = 0;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 1;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IncomeCode
            // 
            this.MessageCode = "IncomeCode";
            this.Name = "IncomeCode";
            this.Size = new System.Drawing.Size(300, 64);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtCode;
        private System.Windows.Forms.Label lblName;
    }
}
