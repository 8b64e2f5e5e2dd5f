// The dialog in which UC_BGT_Appropriation records or edits a payment against an appropriation.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.BGT;
using RATES.BL.Helper;
using RATES.BL.RP;

namespace RATES.UI.BGT.Forms
{
    /// <summary>
    /// پرداخت تخصيص: date, amount, detail, control code, the head office's bank account and the applicant unit's.
    /// </summary>
    public class frmBGTAppropriationPayment : Form
    {
        /// <summary>
        /// Edits one BgtAppropriationPayment in a modal dialog: date, amount, detail, control code
        /// and two bank accounts. The Setad account comes from the logged-in user's T3 accounts,
        /// the other from the applicant unit's. The constructor uses the given payment, or a new
        /// one dated with the appropriation's date, and fills the editors from it. btnOK_Click
        /// checks date, amount and accounts, and writes into the payment and closes with OK only
        /// when all pass. SelectByForm returns that same object, so an edited payment is changed in
        /// place.
        /// </summary>
        private readonly BgtAppropriationPayment payment;
        /// <summary>
        /// The largest amount accepted. Example: with remain 300,000 and an edited payment of
        /// 200,000, limit is 500,000, so 450,000 passes and 600,000 is refused. For a new payment
        /// the parameter is null, so limit equals remain.
        /// </summary>
        private readonly double limit;
        // A payment is not dated before its appropriation.
        private readonly HSDate appropriationDate;

        private TextEdit_Date txtDate;
        private CalcEditMoney_ txtAmount;
        private TextEdit_ txtDetail;
        private TextEdit_ txtControlCode;
        private ComboBox cmbSetadBank;
        private ComboBox cmbApplicantBank;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        private frmBGTAppropriationPayment(BgtAppropriationPayment payment, double remain, HSDate persianDate, int applicantT3Id)
        {
            InitializeComponent();
            this.payment = payment ?? new BgtAppropriationPayment { Date = persianDate };
            // Remain already counts the payment being edited, so it may keep its own amount.
            limit = remain + (payment == null ? 0 : payment.Amount);
            appropriationDate = persianDate;
            // Both account lists are bound before the selections below, because Find searches the
            // items already in each combo.
            cmbSetadBank.DataSource = BankAccounts.LoadAll(BELDEVAN.Client.LogedUserT3Id);
            cmbApplicantBank.DataSource = BankAccounts.LoadAll(applicantT3Id);
            txtDate.ValidatedDateHS = this.payment.PersianDate;
            txtAmount.ValueDouble = this.payment.Amount;
            txtDetail.Text = this.payment.Detail;
            txtControlCode.Text = this.payment.ControlCode;
            // Accounts are matched by Id, so a payment account that is a different object with the
            // same Id still selects the listed one. A null or unlisted account leaves the combo
            // without a selection.
            cmbSetadBank.SelectedItem = Find(cmbSetadBank, this.payment.SetadBank);
            cmbApplicantBank.SelectedItem = Find(cmbApplicantBank, this.payment.ApplicantBank);
        }

        static object Find(ComboBox cmb, BankAccounts bank)
        {
            if (bank == null) return null;
            foreach (BankAccounts b in cmb.Items)
                if (b.Id == bank.Id) return b;
            return null;
        }

        /// <summary>A new payment of at most remain, dated from the appropriation's date on; null when cancelled.</summary>
        public static BgtAppropriationPayment SelectByForm(IWin32Window owner, double remain, HSDate persianDate, int applicantT3Id)
        {
            return SelectByForm(owner, null, remain, persianDate, applicantT3Id);
        }

        /// <summary>The given payment with the user's changes; null (and the payment unchanged) when cancelled.</summary>
        public static BgtAppropriationPayment SelectByForm(IWin32Window owner, BgtAppropriationPayment payment, double remain, HSDate persianDate, int applicantT3Id)
        {
            using (var frm = new frmBGTAppropriationPayment(payment, remain, persianDate, applicantT3Id))
            {
                if (frm.ShowDialog(owner) != DialogResult.OK) return null;
                return frm.payment;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            string error = null;
            HSDate date = txtDate.ValidatedDateHS;
            // The checks run in order and only the first failure is shown. A blank date fails
            // before the comparison, and a date equal to the appropriation's passes. An amount of
            // 0 or below fails, one exactly at limit passes, and both account combos must have a
            // selection.
            if (txtDate.Text == "" || date < appropriationDate)
                error = "تاريخ نا معتبر است.";
            else if (txtAmount.ValueDouble <= 0 || txtAmount.ValueDouble > limit)
                error = "مبلغ پرداخت بايد بيشتر از صفر و حداکثر " + limit.ToString("#,##0") + " باشد.";
            else if (cmbSetadBank.SelectedItem == null || cmbApplicantBank.SelectedItem == null)
                error = "حساب‌هاي بانکي را انتخاب کنيد.";
            if (error != null)
            {
                MessageBox.Show(this, error, Text, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            // The payment is written only after every check passes, so a refused OK or a cancel
            // leaves it as it came in.
            payment.Date = txtDate.ValidatedDate;
            payment.Amount = txtAmount.ValueDouble;
            payment.Detail = txtDetail.Text;
            payment.ControlCode = txtControlCode.Text;
            payment.SetadBank = (BankAccounts)cmbSetadBank.SelectedItem;
            payment.ApplicantBank = (BankAccounts)cmbApplicantBank.SelectedItem;
            // T1Id and AssignedT1Id take the Ids of the Setad and applicant accounts just chosen,
            // which the checks above guarantee are not null.
            payment.T1Id = payment.SetadBank.Id;
            payment.AssignedT1Id = payment.ApplicantBank.Id;
            DialogResult = DialogResult.OK;
        }

        static Label Caption(string text, int y)
        {
            // Captions sit right of the 270-wide editors, which span x 12 to 282, and 3 pixels
            // below their row's top. Rows step 30 pixels from y 12, so the sixth editor is at 162,
            // above the buttons at 196.
            return new Label { Text = text, Location = new Point(290, y + 3), Size = new Size(110, 20) };
        }

        private void InitializeComponent()
        {
            this.txtDate = new TextEdit_Date();
            this.txtAmount = new CalcEditMoney_();
            this.txtDetail = new TextEdit_();
            this.txtControlCode = new TextEdit_();
            this.cmbSetadBank = new ComboBox();
            this.cmbApplicantBank = new ComboBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            Control[] editors = { txtDate, txtAmount, txtDetail, txtControlCode, cmbSetadBank, cmbApplicantBank };
            string[] captions = { "تاريخ", "مبلغ", "شرح", "کد کنترل", "حساب بانکي ستاد", "حساب بانکي واحد" };
            for (int i = 0; i < editors.Length; i++)
            {
                editors[i].Location = new Point(12, 12 + 30 * i);
                editors[i].Size = new Size(270, 22);
                editors[i].TabIndex = i;
                this.Controls.Add(Caption(captions[i], 12 + 30 * i));
                this.Controls.Add(editors[i]);
            }
            this.txtDate.Name = "txtDate";
            this.txtAmount.Name = "txtAmount";
            this.txtDetail.Name = "txtDetail";
            this.txtControlCode.Name = "txtControlCode";
            this.cmbSetadBank.Name = "cmbSetadBank";
            this.cmbSetadBank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSetadBank.DisplayMember = "Name";
            this.cmbApplicantBank.Name = "cmbApplicantBank";
            this.cmbApplicantBank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbApplicantBank.DisplayMember = "Name";
            this.btnOK.Location = new Point(246, 196);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(327, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(414, 232);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("RAFont3TAH", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBGTAppropriationPayment";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "پرداخت تخصيص";
            this.ResumeLayout(false);
        }
    }
}
