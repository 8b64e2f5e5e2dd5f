/*
 * Edits one Personnel object in a modal dialog. The constructor copies the object's fields into
 * the boxes. Save checks the names and the national code, writes the boxes back into the same
 * object, and saves it only when MustSave reports changes. EditPersonnel hands back that object
 * only when the dialog ends with OK.
 */
using System;
using System.Windows.Forms;
using RATES.BL.ORG;
using RATES.UI.PYRL.Controls;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.ORG.Forms
{
    /// <summary>
    /// Edits one person of the personnel (names, codes, user name and password, gender) and saves it through the
    /// BL. EditPersonnel returns the saved person, or null when the dialog is cancelled.
    /// </summary>
    public class frmEditPersonnel : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// The caller's own instance, which Save edits in place.
        /// </summary>
        private Personnel personnel;
        /// <summary>
        /// Set only after a successful or unneeded save, and read by EditPersonnel after the dialog
        /// closes.
        /// </summary>
        private Personnel saved;

        public frmEditPersonnel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor builds the controls first, so the boxes exist before they
        /// are filled here.
        /// </summary>
        public frmEditPersonnel(Personnel personnel) : this()
        {
            this.personnel = personnel;
            txtFirstName.Text = personnel.FirstName;
            txtLastName.Text = personnel.LastName;
            txtFatherName.Text = personnel.FatherName;
            txtNationalCode.Text = personnel.NationalCode;
            txtIdNo.Text = personnel.IdNo;
            txtPersonnelCode.Text = personnel.PersonnelCode;
            txtUserName.Text = personnel.UserName;
            txtPassword.Text = personnel.Password;
            cmbGender.SelectedActiveStatus = personnel.Gender;
        }

        public static Personnel EditPersonnel(IWin32Window owner, Personnel personnel)
        {
            // A null person returns null without showing any dialog.
            if (personnel == null)
                return null;
            frmEditPersonnel frm = new frmEditPersonnel(personnel);
            if (frm.ShowDialog(owner) == DialogResult.OK)
                return frm.saved;
            return null;
        }

        /// <summary>
        /// Checks run in order: names first, then the national code. The first failing check shows
        /// its error, focuses the offending box and keeps the dialog open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A person needs both a first and a last name.
            if (txtFirstName.Text.Trim().Length < 1 || txtLastName.Text.Trim().Length < 1)
            {
                CallSendError("نام وارد شده معتبر نيست");
                (txtFirstName.Text.Trim().Length < 1 ? txtFirstName : txtLastName).Select();
                return;
            }
            if (!Personnel.NationalCodeIsValid(txtNationalCode.Text))
            {
                CallSendError("کد ملي وارد شده معتبر نيست");
                txtNationalCode.Select();
                return;
            }
            // The values are written into the caller's object before saving, so that object holds
            // the typed values even when saving fails and the dialog stays open.
            personnel.FirstName = txtFirstName.Text.Trim();
            personnel.LastName = txtLastName.Text.Trim();
            personnel.FatherName = txtFatherName.Text.Trim();
            personnel.NationalCode = txtNationalCode.Text.Trim();
            personnel.IdNo = txtIdNo.Text.Trim();
            personnel.PersonnelCode = txtPersonnelCode.Text.Trim();
            personnel.UserName = txtUserName.Text.Trim();
            // The password is stored exactly as typed, with no trimming, unlike the other text
            // fields.
            personnel.Password = txtPassword.Text;
            personnel.Gender = cmbGender.SelectedActiveStatus;
            // Every path below (saved, not saved, exception) calls StopWaitCu, so the wait cursor
            // never stays on.
            StartWaitCu();
            try
            {
                // An unchanged person has nothing to save and is returned as it is.
                if (!personnel.MustSave || personnel.Save())
                {
                    saved = personnel;
                    StopWaitCu();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                StopWaitCu();
                // Save returned false, so the dialog stays open for another try.
                CallSendError("اطلاعات پرسنل ذخيره نشد");
            }
            catch (Exception ex)
            {
                StopWaitCu();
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
        private DevExpress.XtraEditors.PanelControl pnlBtns;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private TextEdit_ txtFirstName;
        private TextEdit_ txtLastName;
        private TextEdit_ txtFatherName;
        private TextEdit_ txtNationalCode;
        private TextEdit_ txtIdNo;
        private TextEdit_ txtPersonnelCode;
        private TextEdit_ txtUserName;
        private TextEdit_ txtPassword;
        private CmbGender cmbGender;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption label goes in column 1 and the editor in column 0. TabIndex equals the row,
        /// so Tab moves down the rows.
        /// </summary>
        private void AddField(int row, string caption, Control editor, string name)
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = caption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            editor.Dock = DockStyle.Fill;
            editor.Name = name;
            editor.TabIndex = row;
            this.tblFields.Controls.Add(label, 1, row);
            this.tblFields.Controls.Add(editor, 0, row);
            // Each call adds one 28-pixel row style. The nine calls in InitializeComponent match
            // RowCount 9, and 9 × 28 = 252 pixels fit above the 38-pixel button panel in 300.
            this.tblFields.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        }

        private void InitializeComponent()
        {
            this.tblFields = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.pnlBtns = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtFirstName = new TextEdit_();
            this.txtLastName = new TextEdit_();
            this.txtFatherName = new TextEdit_();
            this.txtNationalCode = new TextEdit_();
            this.txtIdNo = new TextEdit_();
            this.txtPersonnelCode = new TextEdit_();
            this.txtUserName = new TextEdit_();
            this.txtPassword = new TextEdit_();
            this.cmbGender = new CmbGender();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).BeginInit();
            this.pnlBtns.SuspendLayout();
            this.tblFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tblFields);
            this.pnlBase.Controls.Add(this.pnlBtns);
            this.pnlBase.Size = new System.Drawing.Size(360, 300);
            // 
            // tblFields
            // 
            this.tblFields.ColumnCount = 2;
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            this.tblFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tblFields.Dock = DockStyle.Fill;
            this.tblFields.Name = "tblFields";
            this.tblFields.RowCount = 9;
            this.tblFields.TabIndex = 0;
            AddField(0, "نام", this.txtFirstName, "txtFirstName");
            AddField(1, "نام خانوادگي", this.txtLastName, "txtLastName");
            AddField(2, "نام پدر", this.txtFatherName, "txtFatherName");
            AddField(3, "کد ملي", this.txtNationalCode, "txtNationalCode");
            AddField(4, "شماره شناسنامه", this.txtIdNo, "txtIdNo");
            AddField(5, "کد پرسنلي", this.txtPersonnelCode, "txtPersonnelCode");
            AddField(6, "نام کاربري", this.txtUserName, "txtUserName");
            AddField(7, "رمز ورود", this.txtPassword, "txtPassword");
            AddField(8, "جنسيت", this.cmbGender, "cmbGender");
            this.txtPassword.Properties.PasswordChar = '*';
            // 
            // pnlBtns
            // 
            this.pnlBtns.Controls.Add(this.btnSave);
            this.pnlBtns.Controls.Add(this.btnCancel);
            this.pnlBtns.Dock = DockStyle.Bottom;
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(360, 38);
            this.pnlBtns.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(108, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(14, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmEditPersonnel
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 300);
            this.MessageCode = "frmEditPersonnel";
            this.Name = "frmEditPersonnel";
            this.ShowIcon = false;
            this.Text = "مشخصات پرسنل";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBtns)).EndInit();
            this.pnlBtns.ResumeLayout(false);
            this.tblFields.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
