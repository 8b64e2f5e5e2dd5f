// The missing RATES.UI.ACC.Forms.frmVIPPassword, written from its caller (UC_ACC_T1Editor's merge) and the BL's
// VIPPassword (025), the special passwords of a unit with their validity date.
using System;
using System.Windows.Forms;
using RATES.BL;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Forms
{
    /// <summary>
    /// رمز VIP: asks for the unit's special password; OK only when it matches one of the logged-in unit's
    /// passwords that is still valid.
    /// </summary>
    public class frmVIPPassword : TELVEVIO.UI.Forms.BaseForm
    {
        private System.Windows.Forms.Label lblMessage;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtPassword;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;

        public frmVIPPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets the text shown above the password box.
        /// </summary>
        public string MessageLable
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Only passwords of the logged-in user's unit are checked. A match needs identical
                // text and a ValidityDate on or after BELDEVAN.DSRealDate, so a password valid
                // until today still passes.
                foreach (VIPPassword vip in VIPPassword.Load(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id))
                    if (vip.Password == txtPassword.Text && vip.ValidityDate >= BELDEVAN.DSRealDate)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                        return;
                    }
                // Reached only when no password matches. The form stays open for another try.
                CallSendAlert("رمز وارد شده صحيح نيست");
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        /// <summary>
        /// Setting AcceptButton means Enter in the password box runs the same check as OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtPassword = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.txtPassword);
            this.pnlBase.Controls.Add(this.lblMessage);
            this.pnlBase.Size = new System.Drawing.Size(360, 110);
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(360, 44);
            this.lblMessage.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(360, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "تائيد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmVIPPassword
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.Name = "frmVIPPassword";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VIP رمز";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
