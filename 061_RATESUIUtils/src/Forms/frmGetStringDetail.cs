// The missing RATES.UI.Utils.Forms.frmGetStringDetail, written from its caller (044's Helper.ShowRejectDetailOfDoc,
// the reasons a voucher was sent back) like frmShowMessage beside it.
using System;
using TELVEVIO.DATA.Types;

namespace RATES.UI.Utils.Forms
{
    /// <summary>
    /// A text with its title and date in a window: ReadOnly shows it, otherwise the user writes it and OK keeps it.
    /// </summary>
    public class frmGetStringDetail : TELVEVIO.UI.Forms.BaseForm
    {
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.RichTextBox txtData;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;
        HSDate date;

        public frmGetStringDetail()
        {
            InitializeComponent();
        }

        public string Title { get { return Text; } set { Text = value; } }

        public string Data { get { return txtData.Text; } set { txtData.Text = value ?? ""; } }

        public HSDate Date
        {
            get { return date; }
            set { date = value; lblDate.Text = value == null ? "" : value.ToString(); }
        }

        public bool ReadOnly { get { return txtData.ReadOnly; } set { txtData.ReadOnly = value; } }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblDate = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.RichTextBox();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.txtData);
            this.pnlBase.Controls.Add(this.lblDate);
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Size = new System.Drawing.Size(420, 260);
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(420, 22);
            // 
            // txtData
            // 
            this.txtData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtData.Name = "txtData";
            this.txtData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtData.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(420, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "تائيد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmGetStringDetail
            // 
            this.ClientSize = new System.Drawing.Size(420, 260);
            this.Name = "frmGetStringDetail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
