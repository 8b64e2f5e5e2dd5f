/*
 * Shows a modal form with three masked fields, for the current password, the new one and its
 * repeat, which AddField lays out row by row. OK passes the three texts to the logged-in
 * Personnel's ChanegPass and closes with OK only when it returns true. A false result or an
 * exception shows an error and keeps the form open for another try. ChangeLogetPersonnelPass opens
 * the form and reports whether it ended with OK.
 */
using System;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.ORG;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.ORG.Forms
{
    /// <summary>
    /// Changes the logged-in user's password: the current one, the new one and its repeat, checked and saved by
    /// Personnel.ChanegPass.
    /// </summary>
    public class frmChangePass : TELVEVIO.UI.Forms.BaseForm
    {
        public frmChangePass()
        {
            InitializeComponent();
        }

        /// <summary>True when the password was changed.</summary>
        public static bool ChangeLogetPersonnelPass(IWin32Window owner)
        {
            // With no logged-in user the form is not shown and the result is false.
            if (BELDEVAN.Client.LogedUser == null)
                return false;
            frmChangePass frm = new frmChangePass();
            return frm.ShowDialog(owner) == DialogResult.OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Personnel user = BELDEVAN.Client.LogedUser as Personnel;
                // A logged-in user that is not a Personnel is handled the same way as a refused
                // change.
                if (user != null && user.ChanegPass(txtOld.Text, txtNew.Text, txtRepeat.Text))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                    CallSendError("رمز عبور تغيير نكرد");
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private System.ComponentModel.IContainer components = null;
        private TELVEVIO.UI.Controls.RATableLayoutPanel tblFields;
        private TextEdit_ txtOld, txtNew, txtRepeat;
        private DevExpress.XtraEditors.SimpleButton btnOk, btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds one field row: the caption in column 1 and the editor in column 0, using the row
        /// index as the tab order. Every editor masks its input with '*'.
        /// </summary>
        private void AddField(int row, string caption, TextEdit_ editor, string name)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            editor.Dock = DockStyle.Fill;
            editor.Name = name;
            editor.TabIndex = row;
            editor.Properties.PasswordChar = '*';
            this.tblFields.Controls.Add(label, 1, row);
            this.tblFields.Controls.Add(editor, 0, row);
            // Row styles are added in call order, so AddField must be called for rows 0, 1 and 2
            // in that order for each 28-pixel style to match its row.
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        }

        private void InitializeComponent()
        {
            this.tblFields = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtOld = new TextEdit_();
            this.txtNew = new TextEdit_();
            this.txtRepeat = new TextEdit_();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tblFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tblFields);
            this.pnlBase.Size = new System.Drawing.Size(320, 130);
            // 
            // tblFields
            // 
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tblFields.Dock = DockStyle.Fill;
            this.tblFields.Name = "tblFields";
            this.tblFields.RowCount = 4;
            AddField(0, "رمز عبور فعلي", this.txtOld, "txtOld");
            AddField(1, "رمز عبور جديد", this.txtNew, "txtNew");
            AddField(2, "تكرار رمز عبور جديد", this.txtRepeat, "txtRepeat");
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "تاييد";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.tblFields.Controls.Add(this.btnOk, 1, 3);
            this.tblFields.Controls.Add(this.btnCancel, 0, 3);
            // 
            // frmChangePass
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.MessageCode = "frmChangePass";
            this.Name = "frmChangePass";
            this.ShowIcon = false;
            this.Text = "تغيير رمز ورود";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tblFields.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
