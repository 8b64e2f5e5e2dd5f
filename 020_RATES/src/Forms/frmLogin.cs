// frmLogin, which no file held: written from its callers, Program.Main (LogedUser, DialogResult, SetLstYears) and
// Utils.SetProgramT3 (FormData), and the login steps those helpers imply: the version (Program.GETVERS), the unit
// (Utils.SetProgramT3), then Personnel.Load with the year picked.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.ORG;
using RATES.BL.Helper;

namespace RATES.Forms
{
    /// <summary>
    /// The constructor shows the saved unit and year. On OK, LogIn checks the year, reads the
    /// version, lets Utils.SetProgramT3 update data, saves it, sets the client year and loads the
    /// user, and sets DialogResult to OK only after every step passes.
    /// </summary>
    public class frmLogin : BaseForm
    {
        /// <summary>
        /// The last login on this machine: its unit (picked again through Utils.SetProgramT3) and its year, kept in
        /// Config\LastLogIn.dat.
        /// </summary>
        [Serializable]
        public class FormData
        {
            /// <summary>
            /// A value below 1 means no unit is known yet; the constructor then lists no stored
            /// years.
            /// </summary>
            public int t3Id;
            public string lastT3Name;
            public string lastT3Code;
            /// <summary>
            /// A value of 0 or less means no saved year, and the constructor falls back to the
            /// current year from HSDate.Now.
            /// </summary>
            public int lastYear;

            public FormData(int t3Id)
            {
                this.t3Id = t3Id;
            }

            private static string FileName
            {
                // The folder path is joined to the file name directly, so it must already end with
                // a path separator.
                get { return TELVEVIO.IO.Helper.Application.ApplicationConfigFolder + "LastLogIn.dat"; }
            }

            /// <summary>
            /// Null when there is none (or it cannot be read).
            /// </summary>
            internal static FormData Load()
            {
                try
                {
                    // The as cast turns a file holding some other type into null, the same result
                    // as a missing file.
                    return Serializer.DeSeriallize(FileName) as FormData;
                }
                catch
                {
                    // Any failure to read or deserialize counts as no saved login, so a damaged
                    // file never stops the form from opening.
                    return null;
                }
            }

            internal void Save()
            {
                // Overwrites the whole file; an exception from the write is not caught here.
                Serializer.Serialize(FileName, this);
            }
        }

        private TextEdit_ txtUserName;
        private TextEdit_ txtPassword;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private Label lblT3;
        private SimpleButton_ btnOK;
        private SimpleButton_ btnCancel;
        private FormData data;

        public Personnel LogedUser { get; private set; }

        /// <summary>
        /// Keeps year4 (e.g. 1403) as the year the next login starts on.
        /// </summary>
        public static void SetLstYears(int year4)
        {
            // Loading before saving keeps the stored unit id and names so that only the year
            // changes; with no file, t3Id -1 is saved.
            FormData d = FormData.Load() ?? new FormData(-1);
            d.lastYear = year4;
            d.Save();
        }

        public frmLogin()
        {
            InitializeComponent();
            data = FormData.Load() ?? new FormData(-1);
            lblT3.Text = data.lastT3Name;
            // The working years of the last unit (the local years file the main form writes), and the last year used.
            List<ActiceYears> years = data.t3Id < 1 ? null : ActiceYears.GetLocalActiveYears(data.t3Id);
            if (years != null)
                foreach (ActiceYears y in years)
                    cmbYear.Properties.Items.Add(y.Year_YYYY);
            // Example: lastYear 1402 selects 1402, while lastYear 0 selects HSDate.Now.Year.
            int year = data.lastYear > 0 ? data.lastYear : HSDate.Now.Year;
            // Adds the chosen year when the list lacks it, so the preset year is always one of the
            // listed choices.
            if (cmbYear.Properties.Items.IndexOf(year) < 0)
                cmbYear.Properties.Items.Add(year);
            cmbYear.EditValue = year;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Exceptions thrown by LogIn go to DoOnControlClick instead of escaping the click
            // handler.
            DoOnControlClick(btnOK, LogIn);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is set here because this button is not assigned as the form's CancelButton.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A failing step stops the login, and its message is shown by the form (DoOnControlClick).
        /// </summary>
        private void LogIn()
        {
            int year4;
            // Example: "1403" passes, but "1299", "1500" or "abc" throws; a null EditValue becomes
            // an empty string through Convert.ToString, which fails TryParse.
            if (!int.TryParse(Convert.ToString(cmbYear.EditValue), out year4) || year4 < 1300 || year4 > 1499)
                throw new Exception("سال مالي معتبر نيست");
            string ver;
            byte patch;
            // The version is read before anything is saved, so a failure here leaves LastLogIn.dat
            // unchanged.
            Program.GETVERS(out ver, out patch);
            // data is passed by ref and may be replaced, which is why the label is refreshed from
            // it afterwards.
            Utils.SetProgramT3(ref data);
            lblT3.Text = data.lastT3Name;
            data.lastYear = year4;
            // The unit and year are saved before the credentials are checked, so they are kept for
            // the next start even when the password is wrong.
            data.Save();
            BELDEVAN.Client.CurrenClientYear4Char = year4;
            Personnel user = Personnel.Load(txtUserName.Text, txtPassword.Text, ver, data.t3Id, BELDEVAN.Client.CurrenClientYear, Environment.MachineName, patch);
            // A null user stops the login with a message, and the form stays open for another try.
            if (user == null)
                throw new Exception("نام کاربري يا رمز عبور نادرست است");
            LogedUser = user;
            // OK is set only at this point, after every step has passed, so the caller can rely on
            // LogedUser whenever the result is OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.txtUserName = new TextEdit_();
            this.txtPassword = new TextEdit_();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblT3 = new Label();
            this.btnOK = new SimpleButton_();
            this.btnCancel = new SimpleButton_();
            TableLayoutPanel pnl = new TableLayoutPanel();
            pnl.ColumnCount = 2;
            pnl.RowCount = 5;
            pnl.Dock = DockStyle.Fill;
            pnl.RightToLeft = RightToLeft.Yes;
            AddRow(pnl, 0, "نام کاربري", this.txtUserName);
            AddRow(pnl, 1, "رمز عبور", this.txtPassword);
            AddRow(pnl, 2, "سال مالي", this.cmbYear);
            AddRow(pnl, 3, "مرکز", this.lblT3);
            this.txtUserName.Name = "txtUserName";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.cmbYear.Name = "cmbYear";
            this.lblT3.Name = "lblT3";
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "ورود";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            pnl.Controls.Add(this.btnOK, 1, 4);
            pnl.Controls.Add(this.btnCancel, 0, 4);
            this.pnlBase.Controls.Add(pnl);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(360, 190);
            this.MessageCode = "ورود به سامانه";
            this.Name = "frmLogin";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود به سامانه";
        }

        /// <summary>
        /// Puts the caption in column 0 and the editor in column 1 of the same row; because the
        /// panel is right-to-left, column 0 appears on the right.
        /// </summary>
        private static void AddRow(TableLayoutPanel pnl, int row, string caption, Control editor)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            editor.Dock = DockStyle.Fill;
            pnl.Controls.Add(lbl, 0, row);
            pnl.Controls.Add(editor, 1, row);
        }
    }
}
