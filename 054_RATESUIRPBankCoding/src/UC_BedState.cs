/*
 * Edits where the debit and credit amounts sit in each line of a text statement and hands them out
 * as BedState values. The getters parse the boxes on every call, and the setters load them with
 * settingValues raised so no ValueChanged is reported. Every box and check box goes through
 * ValueChange, which first calls ShowKinds so that the groups and part boxes shown follow the two
 * check boxes and IsVariFormat. The numbers are kept as entered; reading them back turns blanks
 * into 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    /// <summary>
    /// Where the amounts sit in a line of a text bank statement: the debit (Bed) and credit (Bes) fields (delimited
    /// part with IsVariFormat, 1-based start, length), or with HasBedChar one amount field and the debit mark
    /// (character, its start and part) that tells a debit line; IsTheSameBedBes keeps the credit field on the debit's.
    /// Every edit raises ValueChanged with this control as sender.
    /// </summary>
    [ToolboxItem(false)]
    internal class UC_BedState : UserControl
    {
        /// <summary>
        /// isVariFormat has no control of its own; settingValues mutes ValueChanged while a setter
        /// fills the boxes.
        /// </summary>
        bool isVariFormat, settingValues;
        DevExpress.XtraBars.Docking.DockingStyle _DockChange = DevExpress.XtraBars.Docking.DockingStyle.Right;

        public UC_BedState()
        {
            InitializeComponent();
            // Run once at start so that the shown groups match the unchecked boxes: the mark group
            // and the part boxes start hidden.
            ShowKinds();
        }

        public delegate void _ValueChange(object sender);
        public event _ValueChange ValueChanged;

        /// <summary>One amount field with a debit mark, instead of two amount fields.</summary>
        [DefaultValue(false)]
        public bool HasBedChar
        {
            get { return chkHasBedChar.Checked; }
            set { chkHasBedChar.Checked = value; }
        }

        /// <summary>The credit field is the debit field.</summary>
        [DefaultValue(false)]
        public bool IsTheSameBedBes
        {
            get { return chkSame.Checked; }
            set { chkSame.Checked = value; }
        }

        /// <summary>Delimited lines: the part numbers are shown and used.</summary>
        [DefaultValue(false)]
        public bool IsVariFormat
        {
            get { return isVariFormat; }
            // Changing the format only changes what is shown; it does not raise ValueChanged.
            set { isVariFormat = value; ShowKinds(); }
        }

        /// <summary>Where the host docks the editor: docked left or right the fields run down, else across.</summary>
        public DevExpress.XtraBars.Docking.DockingStyle DockChange
        {
            get { return _DockChange; }
            set
            {
                _DockChange = value;
                pnlFields.FlowDirection = value == DevExpress.XtraBars.Docking.DockingStyle.Top || value == DevExpress.XtraBars.Docking.DockingStyle.Bottom
                    ? FlowDirection.RightToLeft : FlowDirection.TopDown;
            }
        }

        internal BankCodingData.BedState Bed
        {
            get
            {
                // Hidden boxes are read too, so a value stays in effect even while its box is
                // hidden.
                return new BankCodingData.BedState()
                {
                    Part = ToInt(txtBedPart.Text),
                    Start = ToInt(txtBedStart.Text),
                    Length = ToInt(txtBedLength.Text),
                    Character = txtChar.Text,
                    CharStart = ToInt(txtCharStart.Text),
                    CharPart = ToInt(txtCharPart.Text)
                };
            }
            set
            {
                settingValues = true;
                try
                {
                    // Each write fires EditValueChanged, which runs ShowKinds but raises no event
                    // while the flag is set.
                    txtBedPart.Text = value.Part.ToString();
                    txtBedStart.Text = value.Start.ToString();
                    txtBedLength.Text = value.Length.ToString();
                    txtChar.Text = value.Character ?? "";
                    txtCharStart.Text = value.CharStart.ToString();
                    txtCharPart.Text = value.CharPart.ToString();
                }
                finally
                {
                    settingValues = false;
                }
            }
        }

        internal BankCodingData.BedState Bes
        {
            get
            {
                // With the same field, Bes is a second value built from Bed, including its mark
                // fields.
                if (IsTheSameBedBes)
                    return Bed;
                // A separate credit field carries no mark, so CharStart and CharPart keep their
                // defaults.
                return new BankCodingData.BedState()
                {
                    Part = ToInt(txtBesPart.Text),
                    Start = ToInt(txtBesStart.Text),
                    Length = ToInt(txtBesLength.Text),
                    Character = ""
                };
            }
            set
            {
                settingValues = true;
                try
                {
                    txtBesPart.Text = value.Part.ToString();
                    txtBesStart.Text = value.Start.ToString();
                    txtBesLength.Text = value.Length.ToString();
                }
                finally
                {
                    settingValues = false;
                }
            }
        }

        /// <summary>An empty or unreadable number box reads as 0.</summary>
        static int ToInt(string text)
        {
            int value;
            // For example, " 12 " gives 12, while "" or "a" gives 0, which is indistinguishable
            // from an entered 0.
            return int.TryParse(text.Trim(), out value) ? value : 0;
        }

        private void ShowKinds()
        {
            // With a debit mark, the credit group is hidden and the mark group is shown.
            grpMark.Visible = HasBedChar;
            grpBes.Visible = !HasBedChar;
            // Disabled rather than hidden, so the credit numbers are kept while the same-field box
            // is checked.
            grpBes.Enabled = !IsTheSameBedBes;
            txtBedPart.Visible = txtBesPart.Visible = txtCharPart.Visible = isVariFormat;
        }

        private void ValueChange(object sender, EventArgs e)
        {
            // Visibility is updated before the flag check, so loaded values still show the right
            // groups.
            ShowKinds();
            if (!settingValues && ValueChanged != null)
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

        /// <summary>A group of captioned boxes, one under another.</summary>
        private GroupBox NewGroup(string name, string caption, params Control[] rows)
        {
            GroupBox grp = new GroupBox();
            grp.Name = name;
            grp.Text = caption;
            // The height is 30 plus 26 per row; for 3 rows that gives 108, with the rows at y 20,
            // 46 and 72.
            grp.Size = new System.Drawing.Size(230, 30 + 26 * rows.Length);
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Location = new System.Drawing.Point(6, 20 + 26 * i);
                grp.Controls.Add(rows[i]);
                DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
                label.Location = new System.Drawing.Point(150, 23 + 26 * i);
                // The label name drops the box's first three characters ("txtBedPart" becomes
                // "labelBedPart"), and its caption is the box's tooltip, so every row must be a
                // named editor built by NewBox.
                label.Name = "label" + rows[i].Name.Substring(3);
                label.Text = ": " + ((DevExpress.XtraEditors.BaseControl)rows[i]).ToolTip;
                grp.Controls.Add(label);
            }
            return grp;
        }

        private DevExpress.XtraEditors.TextEdit NewBox(string name, string caption)
        {
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            txt.Name = name;
            txt.Properties.RightToLeft = RightToLeft.Yes;
            txt.Size = new System.Drawing.Size(140, 20);
            txt.ToolTip = caption;
            // Every box reports its edits, which keeps the visibility and ValueChanged current.
            txt.EditValueChanged += new EventHandler(this.ValueChange);
            return txt;
        }

        private void InitializeComponent()
        {
            this.chkHasBedChar = new DevExpress.XtraEditors.CheckEdit();
            this.chkSame = new DevExpress.XtraEditors.CheckEdit();
            this.txtBedPart = NewBox("txtBedPart", "بخش");
            this.txtBedStart = NewBox("txtBedStart", "شروع");
            this.txtBedLength = NewBox("txtBedLength", "طول");
            this.txtBesPart = NewBox("txtBesPart", "بخش");
            this.txtBesStart = NewBox("txtBesStart", "شروع");
            this.txtBesLength = NewBox("txtBesLength", "طول");
            this.txtChar = NewBox("txtChar", "نشانه بدهکار");
            this.txtCharStart = NewBox("txtCharStart", "شروع نشانه");
            this.txtCharPart = NewBox("txtCharPart", "بخش نشانه");
            this.grpBed = NewGroup("grpBed", "مبلغ بدهکار", txtBedPart, txtBedStart, txtBedLength);
            this.grpBes = NewGroup("grpBes", "مبلغ بستانکار", txtBesPart, txtBesStart, txtBesLength);
            this.grpMark = NewGroup("grpMark", "نشانه بدهکار", txtChar, txtCharStart, txtCharPart);
            this.pnlFields = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // chkHasBedChar
            // 
            this.chkHasBedChar.Name = "chkHasBedChar";
            this.chkHasBedChar.Properties.Caption = "يک ستون مبلغ با نشانه بدهکار";
            this.chkHasBedChar.Size = new System.Drawing.Size(230, 19);
            this.chkHasBedChar.CheckedChanged += new EventHandler(this.ValueChange);
            // 
            // chkSame
            // 
            this.chkSame.Name = "chkSame";
            this.chkSame.Properties.Caption = "بستانکار همان ستون بدهکار";
            this.chkSame.Size = new System.Drawing.Size(230, 19);
            this.chkSame.CheckedChanged += new EventHandler(this.ValueChange);
            // 
            // pnlFields
            // 
            this.pnlFields.AutoScroll = true;
            this.pnlFields.Controls.AddRange(new Control[] { this.chkHasBedChar, this.chkSame, this.grpBed, this.grpBes, this.grpMark });
            this.pnlFields.Dock = DockStyle.Fill;
            this.pnlFields.FlowDirection = FlowDirection.TopDown;
            this.pnlFields.Name = "pnlFields";
            // 
            // UC_BedState
            // 
            this.Controls.Add(this.pnlFields);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_BedState";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(243, 476);
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel pnlFields;
        private DevExpress.XtraEditors.CheckEdit chkHasBedChar;
        private DevExpress.XtraEditors.CheckEdit chkSame;
        private GroupBox grpBed;
        private GroupBox grpBes;
        private GroupBox grpMark;
        private DevExpress.XtraEditors.TextEdit txtBedPart;
        private DevExpress.XtraEditors.TextEdit txtBedStart;
        private DevExpress.XtraEditors.TextEdit txtBedLength;
        private DevExpress.XtraEditors.TextEdit txtBesPart;
        private DevExpress.XtraEditors.TextEdit txtBesStart;
        private DevExpress.XtraEditors.TextEdit txtBesLength;
        private DevExpress.XtraEditors.TextEdit txtChar;
        private DevExpress.XtraEditors.TextEdit txtCharStart;
        private DevExpress.XtraEditors.TextEdit txtCharPart;
    }
}
