// The missing RATES.UI.ACC.Controls.UC_ACC_CodeComboSelector, written from its callers (UC_ACC_LevelCodeSelector,
// UC_ACC_Initial).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RATES.BL.Acc;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// A drop-down of the account codes of one level (Data, filled by its owner); SelectedCode is the chosen
    /// code and every change of it raises SelectedItemChanged with the old and the new code.
    /// </summary>
    public class UC_ACC_CodeComboSelector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Handlers receive the previous and the new code, and either can be null.
        /// </summary>
        public delegate void SelectedItemChangeHandeler(UC_ACC_CodeComboSelector control, AccCode oldCode, AccCode newCode);
        public event SelectedItemChangeHandeler SelectedItemChanged;

        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbCodes;
        /// <summary>
        /// Data's setter keeps this list non-null, turning null into an empty list.
        /// </summary>
        List<AccCode> data = new List<AccCode>();
        AccCode selectedCode;

        public UC_ACC_CodeComboSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The level of the codes listed, as the designer sets it.
        /// </summary>
        public byte CodeLevel { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<AccCode> Data
        {
            get { return data; }
            set
            {
                // The items are rebuilt from the new list, and a selection missing from it is
                // cleared, which raises SelectedItemChanged with the old code and null.
                data = value ?? new List<AccCode>();
                cmbCodes.Properties.Items.Clear();
                foreach (AccCode code in data) cmbCodes.Properties.Items.Add(code);
                if (!data.Contains(selectedCode)) SelectedCode = null;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AccCode SelectedCode
        {
            get { return selectedCode; }
            set
            {
                // Setting the same code raises no event. Because selectedCode is assigned before
                // EditValue, the change handler re-entering through cmbCodes_SelectedIndexChanged
                // finds them equal and stops there.
                if (selectedCode == value) return;
                AccCode old = selectedCode;
                selectedCode = value;
                cmbCodes.EditValue = value;
                if (SelectedItemChanged != null) SelectedItemChanged(this, old, value);
            }
        }

        public override void DoDefaultSelection()
        {
            cmbCodes.Select();
        }

        private void cmbCodes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item that is not an AccCode, or no item at all, gives null and so clears the
            // selection.
            SelectedCode = cmbCodes.SelectedItem as AccCode;
        }

        private void InitializeComponent()
        {
            this.cmbCodes = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.cmbCodes);
            this.pnlBase.Size = new System.Drawing.Size(196, 24);
            // 
            // cmbCodes
            // 
            this.cmbCodes.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbCodes.Name = "cmbCodes";
            this.cmbCodes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCodes.TabIndex = 0;
            this.cmbCodes.SelectedIndexChanged += new System.EventHandler(this.cmbCodes_SelectedIndexChanged);
            // 
            // UC_ACC_CodeComboSelector
            // 
            this.Name = "UC_ACC_CodeComboSelector";
            this.Size = new System.Drawing.Size(196, 24);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCodes.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
