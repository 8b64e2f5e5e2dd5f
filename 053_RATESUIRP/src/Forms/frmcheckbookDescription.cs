/*
 * Shows one cheque's description in a memo field. OK stores the text and closes with
 * DialogResult.OK, while Cancel closes without storing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RATES.BL.RP;
using TELVEVIO.UI.Forms;

namespace RATES.UI.RP.Forms
{
    /// <summary>
    /// Edits the description of one cheque of a cheque book: OK stores it through Check.SaveCheckDescription and
    /// closes; a failed save is reported and the form stays open.
    /// </summary>
    public class frmcheckbookDescription : BaseForm
    {
        private readonly Check _Check;

        public frmcheckbookDescription(Check check)
        {
            InitializeComponent();
            _Check = check;
            txtDescription.Text = check == null ? "" : check.Description;
            // OK is enabled only in the constructor and only for a non-null cheque, so the click
            // handler never runs with a null _Check.
            btnOK.Enabled = check != null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is put on the cheque before storing, so a failed save leaves the new
                // text on the object while the form stays open.
                _Check.Description = txtDescription.Text;
                Check.SaveCheckDescription(_Check);
                // The caller can tell that a description was stored because the result is OK;
                // Cancel closes without setting it.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.txtDescription);
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Size = new Size(360, 160);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(10, 10);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(340, 100);
            this.txtDescription.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(275, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ثبت";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(190, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // frmcheckbookDescription
            // 
            this.ClientSize = new Size(360, 160);
            this.Name = "frmcheckbookDescription";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "شرح چک";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
