// The missing RATES.UI.ACC.Forms.frm_AccDocRowCreatorTools, written from its caller (the voucher editor's row tools)
// over the control UC_ACC_DocRowCreatorTools that holds the tools.
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.UI.ACC.Controls;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// ابزار تنظيم رديف: the row templates, recent rows and row search of UC_ACC_DocRowCreatorTools in a window of
    /// its own; it closes when the control does, and the caller reads the chosen template.
    /// </summary>
    public class frm_AccDocRowCreatorTools : TELVEVIO.UI.Forms.BaseForm
    {
        private UC_ACC_DocRowCreatorTools ucTools;

        public frm_AccDocRowCreatorTools(List<AccDocRow> DocRows)
        {
            ucTools = new UC_ACC_DocRowCreatorTools(DocRows);
            InitializeComponent();
        }

        public AccDocRowTempSaveObject SelectedItem { get { return ucTools.SelectedItem; } }

        public bool SelectWithAllData { get { return ucTools.SelectWithAllData; } }

        public void DoDefaultSelection()
        {
            ucTools.DoDefaultSelection();
        }

        private void ucTools_ClosedEvent(Control control)
        {
            Close();
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.ucTools);
            this.pnlBase.Size = new System.Drawing.Size(700, 450);
            // 
            // ucTools
            // 
            this.ucTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTools.Name = "ucTools";
            this.ucTools.TabIndex = 0;
            this.ucTools.ClosedEvent += new TELVEVIO.UI.ControlClosedHandler(this.ucTools_ClosedEvent);
            // 
            // frm_AccDocRowCreatorTools
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Name = "frm_AccDocRowCreatorTools";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ابزار تنظيم رديف";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
