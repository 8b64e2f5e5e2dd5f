/*
 * Shows the bank editor control in a modal window with Save and Close buttons. Save passes the
 * logged-in user's id and unit to the editor, which decides what is stored, and the window stays
 * open whatever the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.Helper;
using TELVEVIO.UI.Forms;

namespace RATES.UI.RP.Forms
{
    /// <summary>
    /// The window of the main form's "ويرايش بانك‌ها": the bank settings editor (BankEditor) of the unit's bank
    /// accounts, with a button that saves the chosen account through it.
    /// </summary>
    public class frm_RP_BankEditor : BaseForm
    {
        public frm_RP_BankEditor()
        {
            InitializeComponent();
        }

        /// <summary>Shows the window over the owner until it is closed.</summary>
        public static void ShowForm(IWin32Window owner)
        {
            // ShowDialog blocks until the window closes; the using block then disposes it.
            using (frm_RP_BankEditor frm = new frm_RP_BankEditor())
            {
                frm.ShowDialog(owner);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result raises the editor's saved notice, a false one shows a fixed
                // message, and an exception shows its own text.
                if (bankEditor1.SaveCurrentItem(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id))
                    bankEditor1.CallObjectSaved();
                else
                    CallSendError("اطلاعات بانک ذخيره نشد");
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private RATES.UI.RP.BankEditor bankEditor1;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bankEditor1 = new RATES.UI.RP.BankEditor();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.bankEditor1);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new Size(651, 290);
            // 
            // bankEditor1
            // 
            this.bankEditor1.Dock = DockStyle.Fill;
            this.bankEditor1.LableText = "ويرايش بانك\u200Cها";
            this.bankEditor1.MessageCode = "ويرايش بانك\u200Cها";
            this.bankEditor1.Name = "bankEditor1";
            this.bankEditor1.RightToLeft = RightToLeft.Yes;
            this.bankEditor1.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(651, 36);
            // 
            // btnSave
            // 
            this.btnSave.Dock = DockStyle.Right;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 36);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = DockStyle.Left;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frm_RP_BankEditor
            // 
            this.ClientSize = new Size(651, 290);
            this.MessageCode = "ويرايش بانك\u200Cها";
            this.Name = "frm_RP_BankEditor";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ويرايش بانك\u200Cها";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
