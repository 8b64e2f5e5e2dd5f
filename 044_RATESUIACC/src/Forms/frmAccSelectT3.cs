// The missing RATES.UI.ACC.Forms.frmAccSelectT3, written from its caller (the voucher list's "select unit" button)
// and frmAccDocList.SelectT3Object, which reloads the open list for the chosen unit.
using System;
using System.Windows.Forms;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// انتخاب واحد: picks a unit (T3); for vahedDoc the open voucher list then shows that unit's vouchers.
    /// </summary>
    public class frmAccSelectT3 : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// The single value decides what OK does with the chosen unit.
        /// </summary>
        public enum selectType : byte { vahedDoc = 0 }

        private readonly selectType type;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;

        public frmAccSelectT3(IWin32Window owner, selectType type)
        {
            this.type = type;
            InitializeComponent();
            // Owner stays null unless the given window is a Form.
            this.Owner = owner as Form;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With no unit chosen, the form alerts and stays open.
            if (t3Selector.SelectedItem == null)
            {
                CallSendAlert("واحد مورد نظر را انتخاب کنيد");
                return;
            }
            try
            {
                // Close is reached only after SelectT3Object returns. If it throws, the error is
                // reported and the form stays open.
                if (type == selectType.vahedDoc)
                    frmAccDocList.SelectT3Object(t3Selector.SelectedItem);
                Close();
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void InitializeComponent()
        {
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.t3Selector);
            this.pnlBase.Size = new System.Drawing.Size(320, 110);
            // 
            // t3Selector
            // 
            this.t3Selector.Dock = System.Windows.Forms.DockStyle.Top;
            this.t3Selector.LableText = "واحد";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.Size = new System.Drawing.Size(320, 60);
            this.t3Selector.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(320, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "نمايش اسناد واحد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAccSelectT3
            // 
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.Name = "frmAccSelectT3";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب واحد";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
