/*
 * Edits the place of one field in a line of a text bank statement as three number boxes (part,
 * start, length) and, for dates, a calendar choice. State builds a BankCodingData.State from the
 * boxes and writes one back into them. The boxes and the radio group all feed one handler that
 * raises ValueChanged, so the host hears every edit in one place. ForVariable and ForDate only
 * show or hide the part box and the calendar choice; the radio group starts hidden.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    /// <summary>
    /// Where one field (branch, operation, date, cheque number...) sits in a line of a text bank statement: its
    /// delimited part (shown with ForVariable), its 1-based start (0: the whole part) and its length (0: to the end);
    /// with ForDate also the calendar of the date. Every edit raises ValueChanged with this control as sender.
    /// </summary>
    [ToolboxItem(false)]
    internal class UC_State : UserControl
    {
        /// <summary>
        /// Backing values of ForVariable and ForDate; each setter also applies the matching
        /// visibility.
        /// </summary>
        bool _forVariable, _forDate;

        public UC_State()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The inner control's EventArgs are dropped; listeners get only this control as sender.
        /// </summary>
        public delegate void _ValueChange(object sender);
        public event _ValueChange ValueChanged;

        /// <summary>
        /// Writing State and reading it back gives the same three numbers, since zero is written as
        /// "0" and read as 0.
        /// </summary>
        internal BankCodingData.State State
        {
            get
            {
                // An empty field reads as 0; text that is no number gives the default state.
                try
                {
                    return new BankCodingData.State()
                    {
                        Part = ToInt(this.txtPart.Text),
                        Start = ToInt(this.txtStart.Text),
                        Length = ToInt(this.txtLength.Text)
                    };
                }
                catch
                {
                }
                return default(BankCodingData.State);
            }
            set
            {
                // Setting the boxes here goes through their EditValueChanged wiring, so
                // ValueChanged can fire while State is being written.
                this.txtPart.Text = value.Part.ToString();
                this.txtStart.Text = value.Start.ToString();
                this.txtLength.Text = value.Length.ToString();
            }
        }

        static int ToInt(string text)
        {
            // Blank or space-only text gives 0, and " 12 " gives 12. The digits-only mask keeps
            // signs and letters out, but a too-long number such as 3000000000 overflows Int32, and
            // the State getter then returns its default.
            return text.Trim() == string.Empty ? 0 : Convert.ToInt32(text.Trim());
        }

        /// <summary>Delimited lines: the part number is shown and used.</summary>
        public bool ForVariable
        {
            get { return _forVariable; }
            set
            {
                _forVariable = value;
                // The chained assignment shows or hides the part box and its caption together.
                this.txtPart.Visible = this.labelPart.Visible = value;
            }
        }

        public bool ForDate
        {
            get { return _forDate; }
            set
            {
                _forDate = value;
                // Only the calendar choice is toggled; State never carries it.
                this.rdbDateKind.Visible = value;
            }
        }

        /// <summary>
        /// Shared by all three number boxes and rdbDateKind, wired in AddNumber and
        /// InitializeComponent.
        /// </summary>
        private void ValueChange(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>A number box with its caption on the right, at row y.</summary>
        private DevExpress.XtraEditors.TextEdit AddNumber(string name, DevExpress.XtraEditors.LabelControl label, string caption, int y)
        {
            // Each box gets a regex mask of one or more digits, right-to-left entry, and the
            // shared ValueChange handler.
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            txt.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt.Location = new System.Drawing.Point(3, y);
            txt.Name = name;
            txt.Properties.Mask.EditMask = "[0-9]+";
            txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt.Properties.RightToLeft = RightToLeft.Yes;
            txt.Size = new System.Drawing.Size(180, 20);
            txt.EditValueChanged += new EventHandler(this.ValueChange);
            label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label.Location = new System.Drawing.Point(190, y + 3);
            // The label name is derived from the box name: "txtPart" drops its first three letters
            // and becomes "labelPart".
            label.Name = "label" + name.Substring(3);
            label.Text = caption;
            this.Controls.Add(txt);
            this.Controls.Add(label);
            return txt;
        }

        /// <summary>
        /// The labels must exist before AddNumber runs, because it configures the label it is
        /// given. The rows sit 26 pixels apart (8, 34, 60), with the radio group below them at 90.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPart = new DevExpress.XtraEditors.LabelControl();
            this.labelStart = new DevExpress.XtraEditors.LabelControl();
            this.labelLength = new DevExpress.XtraEditors.LabelControl();
            this.rdbDateKind = new DevExpress.XtraEditors.RadioGroup();
            this.SuspendLayout();
            this.txtPart = AddNumber("txtPart", this.labelPart, ": بخش", 8);
            this.txtStart = AddNumber("txtStart", this.labelStart, ": شروع", 34);
            this.txtLength = AddNumber("txtLength", this.labelLength, ": طول", 60);
            // 
            // rdbDateKind
            // 
            this.rdbDateKind.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rdbDateKind.EditValue = false;
            this.rdbDateKind.Location = new System.Drawing.Point(3, 90);
            this.rdbDateKind.Name = "rdbDateKind";
            this.rdbDateKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "ميلادي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "شمسي")});
            this.rdbDateKind.Properties.RightToLeft = RightToLeft.Yes;
            this.rdbDateKind.Size = new System.Drawing.Size(230, 24);
            this.rdbDateKind.Visible = false;
            this.rdbDateKind.EditValueChanged += new EventHandler(this.ValueChange);
            this.Controls.Add(this.rdbDateKind);
            // 
            // UC_State
            // 
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_State";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(243, 130);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtPart;
        private DevExpress.XtraEditors.TextEdit txtStart;
        private DevExpress.XtraEditors.TextEdit txtLength;
        private DevExpress.XtraEditors.LabelControl labelPart;
        private DevExpress.XtraEditors.LabelControl labelStart;
        private DevExpress.XtraEditors.LabelControl labelLength;
        /// <summary>
        /// Public, so the calendar choice is read from its EditValue: true or false, the values of
        /// its two items, starting at false.
        /// </summary>
        public DevExpress.XtraEditors.RadioGroup rdbDateKind;
    }
}
