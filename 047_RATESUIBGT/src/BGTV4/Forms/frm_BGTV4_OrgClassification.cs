// The dialog in which UC_BGTV4_OrgClassification takes the title and code of an organisational classification row.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RATES.UI.BGT.BGTV4.Forms
{
    /// <summary>
    /// عنوان و کد يک رديف طبقه‌بندي سازماني: a title, a code and OK/Cancel.
    /// </summary>
    public class frm_BGTV4_OrgClassification : Form
    {
        /// <summary>
        /// Asks for a title and a code in a modal right-to-left dialog and hands them back through
        /// ref parameters. Ask fills the two boxes, shows the dialog and copies the trimmed text
        /// back only on OK. GetDate does the same on a fresh instance that it disposes. btnOK_Click
        /// sets the OK result only when both boxes hold more than blanks, so a true result always
        /// comes with two non-empty strings.
        /// </summary>
        protected TextEdit txtTitle;
        protected TextEdit txtCode;
        private Label lblTitle;
        private Label lblCode;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public frm_BGTV4_OrgClassification()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows title and code for editing; true when the user confirms with both filled, and then they hold the
        /// typed values (trimmed). On cancel they keep what they had.
        /// </summary>
        public static bool GetDate(ref string title, ref string code)
        {
            using (var frm = new frm_BGTV4_OrgClassification())
            {
                return frm.Ask(ref title, ref code);
            }
        }

        public bool Ask(ref string title, ref string code)
        {
            txtTitle.Text = title ?? "";
            txtCode.Text = code ?? "";
            // Cancel, the Escape key and closing the window all end with a result other than OK,
            // so title and code are left untouched.
            if (ShowDialog() != DialogResult.OK) return false;
            title = txtTitle.Text.Trim();
            code = txtCode.Text.Trim();
            return true;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Both fields are needed: the dialog stays open on the first empty one.
            TextEdit empty = txtTitle.Text.Trim() == "" ? txtTitle : txtCode.Text.Trim() == "" ? txtCode : null;
            if (empty != null)
            {
                empty.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog. Enter reaches here too, because btnOK
            // is the AcceptButton, so Enter is checked the same way.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.txtTitle = new TextEdit();
            this.lblCode = new Label();
            this.txtCode = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblTitle.Location = new Point(300, 15);
            this.lblTitle.Size = new Size(72, 20);
            this.lblTitle.Text = "عنوان";
            this.txtTitle.Location = new Point(12, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new Size(280, 22);
            this.txtTitle.TabIndex = 0;
            this.lblCode.Location = new Point(300, 45);
            this.lblCode.Size = new Size(72, 20);
            this.lblCode.Text = "کد";
            this.txtCode.Location = new Point(12, 42);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new Size(280, 22);
            this.txtCode.TabIndex = 1;
            this.txtCode.RightToLeft = RightToLeft.No;
            this.btnOK.Location = new Point(216, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(297, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 112);
            this.Controls.AddRange(new Control[] { this.lblTitle, this.txtTitle, this.lblCode, this.txtCode, this.btnOK, this.btnCancel });
            this.Font = new Font("RAFont3TAH", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_BGTV4_OrgClassification";
            this.RightToLeft = RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "طبقه‌بندي سازماني";
            this.ResumeLayout(false);
        }
    }
}
