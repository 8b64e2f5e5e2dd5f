// The missing RATES.UI.ACC.Controls.AccrualAccCode, written from its caller (UC_ACC_AccrualDocRow) over the BL's
// CodeDetails, the codes of a coding (Mid).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// حساب تعهدی: a drop-down of the codes of the coding Mid (CodeDetails, the accrual ones), loaded when Mid is set;
    /// SelectedItemChanged tells the chosen code.
    /// </summary>
    public class AccrualAccCode : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// item is null whenever no entry of the list is selected.
        /// </summary>
        public delegate void SelectedItemChangedHandeler(AccrualAccCode control, CodeDetails item);
        public event SelectedItemChangedHandeler SelectedItemChanged;

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbCodes;
        /// <summary>
        /// Kept even when loading is skipped or fails, so Mid reads back what was set while the
        /// list may be empty.
        /// </summary>
        int mid;

        public AccrualAccCode()
        {
            InitializeComponent();
        }

        public int Mid
        {
            get { return mid; }
            set
            {
                // Items are cleared before any check, so a previous coding's codes never stay
                // listed. When BELDEVAN.RUNTIME is false, or value is below 1 such as the default
                // 0, the list stays empty.
                mid = value;
                cmbCodes.Properties.Items.Clear();
                if (!BELDEVAN.RUNTIME || value < 1) return;
                try
                {
                    List<CodeDetails> codes = CodeDetails.LoadCoding(value, true);
                    // Codes are ordered by Code ascending, using that value's own CompareTo.
                    codes.Sort((a, b) => a.Code.CompareTo(b.Code));
                    foreach (CodeDetails code in codes) cmbCodes.Properties.Items.Add(new Item(code));
                }
                catch (Exception ex) { CallSendError(ex); }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CodeDetails SelectedItem
        {
            get { Item item = cmbCodes.SelectedItem as Item; return item == null ? null : item.Code; }
        }

        private void cmbCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedItemChanged != null) SelectedItemChanged(this, SelectedItem);
        }

        // A code as the list shows it: its number and name.
        class Item
        {
            public readonly CodeDetails Code;
            public Item(CodeDetails code) { Code = code; }
            /// <summary>
            /// Gives the combo its display text; a code 101 named Cash shows as "101 - Cash".
            /// </summary>
            public override string ToString() { return Code.Code + " - " + Code.Name; }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCodes = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Size = new System.Drawing.Size(209, 70);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCodes);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سرفصل حساب";
            // 
            // cmbCodes
            // 
            this.cmbCodes.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbCodes.Name = "cmbCodes";
            this.cmbCodes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCodes.TabIndex = 0;
            this.cmbCodes.SelectedIndexChanged += new System.EventHandler(this.cmbCodes_SelectedIndexChanged);
            // 
            // AccrualAccCode
            // 
            this.Name = "AccrualAccCode";
            this.Size = new System.Drawing.Size(209, 70);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodes.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
