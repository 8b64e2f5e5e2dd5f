// frmYears, which no file held: written from its caller, Program.Main (after log-off from a main form closed with
// Abort, OK once a year is picked, then frmLogin.SetLstYears and a new main form for that year). It offers the
// working years of the last login's unit from the local years file the main form writes (ActiceYears), and sets the
// client's current year.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.Helper;

namespace RATES.Forms
{
    public class frmYears : BaseForm
    {
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private SimpleButton_ btnOK;
        private SimpleButton_ btnCancel;

        public frmYears()
        {
            // The controls exist only after InitializeComponent, so it must run before the combo
            // is filled.
            InitializeComponent();
            frmLogin.FormData data = frmLogin.FormData.Load();
            // With no saved login data, or no local years for its unit, the combo stays empty, and
            // OK then reports the missing year.
            List<ActiceYears> years = data == null ? null : ActiceYears.GetLocalActiveYears(data.t3Id);
            if (years == null)
                return;
            foreach (ActiceYears y in years)
            {
                cmbYear.Properties.Items.Add(y);
                // Preselects the entry that matches the client's current year; if none matches,
                // nothing is selected.
                if (y.Year == BELDEVAN.Client.CurrenClientYear)
                    cmbYear.SelectedItem = y;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ActiceYears year = cmbYear.SelectedItem as ActiceYears;
            // as gives null both when nothing is selected and when the item is not a year. The
            // error is reported and the dialog stays open.
            if (year == null)
            {
                CallSendError("سال مالي انتخاب نشده است");
                return;
            }
            // The year is set before the result becomes OK, so a caller that sees OK finds the new
            // year already in place.
            BELDEVAN.Client.CurrenClientYear = year.Year;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new SimpleButton_();
            this.btnCancel = new SimpleButton_();
            TableLayoutPanel pnl = new TableLayoutPanel();
            pnl.ColumnCount = 2;
            pnl.RowCount = 2;
            pnl.Dock = DockStyle.Fill;
            pnl.RightToLeft = RightToLeft.Yes;
            Label lbl = new Label();
            lbl.Text = "سال مالي";
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Dock = DockStyle.Fill;
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            pnl.Controls.Add(lbl, 0, 0);
            pnl.Controls.Add(this.cmbYear, 1, 0);
            pnl.Controls.Add(this.btnOK, 1, 1);
            pnl.Controls.Add(this.btnCancel, 0, 1);
            this.pnlBase.Controls.Add(pnl);
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.MessageCode = "تغيير سال مالي";
            this.Name = "frmYears";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تغيير سال مالي";
        }
    }
}
