/*
 * Edits where the debit and credit amounts sit in a statement sheet and hands them out as
 * ExcelState values. The getters build new values from the boxes on each call. The setters load
 * the boxes with settingValues raised, so loading a layout never raises ValueChanged. User edits
 * in any box, the check box or the radio group all go through ValueChange.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL.RP.BankCoding;

namespace RATES.UI.RP.BankCoding
{
    /// <summary>
    /// Where the amounts sit in a bank statement sheet: the debit (ExcelBed) and credit (ExcelBes) columns, the same
    /// column for both with IsTheSameBedBes (then the amount's sign tells them apart), and the sign that marks a debit
    /// ("+", "-" or none). Every edit raises ValueChanged with this control as sender.
    /// </summary>
    [ToolboxItem(false)]
    internal class UC_BedExcelState : UserControl
    {
        /// <summary>
        /// The order matches the radio items: index 0 means no mark, 1 means "+", and 2 means "-".
        /// </summary>
        static readonly string[] Marks = { "", "+", "-" };
        /// <summary>
        /// True while a setter is filling the boxes, so that loading a layout does not report a
        /// user edit.
        /// </summary>
        bool settingValues;
        DevExpress.XtraBars.Docking.DockingStyle _DockChange = DevExpress.XtraBars.Docking.DockingStyle.Right;

        public UC_BedExcelState()
        {
            InitializeComponent();
        }

        public delegate void _ValueChange(object sender);
        public event _ValueChange ValueChanged;

        /// <summary>The credit column is the debit column.</summary>
        [DefaultValue(false)]
        public bool IsTheSameBedBes
        {
            get { return chkSame.Checked; }
            set { chkSame.Checked = value; }
        }

        /// <summary>Where the host docks the editor: docked left or right the fields run down, else across.</summary>
        public DevExpress.XtraBars.Docking.DockingStyle DockChange
        {
            get { return _DockChange; }
            set
            {
                _DockChange = value;
                // Docked at the top or bottom the fields flow across, right to left; any other
                // style stacks them downward.
                pnlFields.FlowDirection = value == DevExpress.XtraBars.Docking.DockingStyle.Top || value == DevExpress.XtraBars.Docking.DockingStyle.Bottom
                    ? FlowDirection.RightToLeft : FlowDirection.TopDown;
            }
        }

        internal BankCodingData.ExcelState ExcelBed
        {
            get
            {
                return new BankCodingData.ExcelState()
                {
                    Column = txtBedColumn.Text.Trim(),
                    Character = Marks[Math.Max(0, rdbMark.SelectedIndex)]
                };
            }
            set
            {
                settingValues = true;
                try
                {
                    txtBedColumn.Text = value.Column ?? "";
                    // A character that is not in Marks gives an IndexOf of -1, which is clamped to
                    // 0; for example, "*" loads as no mark.
                    rdbMark.SelectedIndex = Math.Max(0, Array.IndexOf(Marks, value.Character ?? ""));
                }
                finally
                {
                    // Resetting in finally keeps later user edits reported even if a write throws.
                    settingValues = false;
                }
            }
        }

        internal BankCodingData.ExcelState ExcelBes
        {
            get
            {
                if (IsTheSameBedBes)
                    return ExcelBed;
                // A separate credit column never carries a mark.
                return new BankCodingData.ExcelState() { Column = txtBesColumn.Text.Trim(), Character = "" };
            }
            set
            {
                settingValues = true;
                try
                {
                    // Only the column is loaded, because the credit mark is not kept.
                    txtBesColumn.Text = value.Column ?? "";
                }
                finally
                {
                    settingValues = false;
                }
            }
        }

        private void ValueChange(object sender, EventArgs e)
        {
            // This runs even while a setter is loading, so the credit box's enabled state always
            // follows the check box.
            txtBesColumn.Enabled = !IsTheSameBedBes;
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

        private DevExpress.XtraEditors.TextEdit NewColumnBox(string name)
        {
            DevExpress.XtraEditors.TextEdit txt = new DevExpress.XtraEditors.TextEdit();
            txt.Name = name;
            // Only letters are accepted (for example "AB"); the getters also trim the text.
            txt.Properties.Mask.EditMask = "[a-zA-Z]+";
            txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txt.Size = new System.Drawing.Size(140, 20);
            txt.EditValueChanged += new EventHandler(this.ValueChange);
            return txt;
        }

        private DevExpress.XtraEditors.LabelControl NewLabel(string name, string text)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Name = name;
            label.Text = text;
            return label;
        }

        private void InitializeComponent()
        {
            this.chkSame = new DevExpress.XtraEditors.CheckEdit();
            this.txtBedColumn = NewColumnBox("txtBedColumn");
            this.txtBesColumn = NewColumnBox("txtBesColumn");
            this.rdbMark = new DevExpress.XtraEditors.RadioGroup();
            this.pnlFields = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // chkSame
            // 
            this.chkSame.Name = "chkSame";
            this.chkSame.Properties.Caption = "بدهکار و بستانکار در يک ستون";
            this.chkSame.Size = new System.Drawing.Size(230, 19);
            this.chkSame.CheckedChanged += new EventHandler(this.ValueChange);
            // 
            // rdbMark
            // 
            this.rdbMark.Name = "rdbMark";
            this.rdbMark.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "بدون نشانه"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "بدهکار با +"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "بدهکار با -")});
            this.rdbMark.Properties.RightToLeft = RightToLeft.Yes;
            this.rdbMark.SelectedIndex = 0;
            this.rdbMark.Size = new System.Drawing.Size(230, 24);
            this.rdbMark.SelectedIndexChanged += new EventHandler(this.ValueChange);
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.AddRange(new Control[] {
                NewLabel("labelBedColumn", ": ستون بدهکار"), this.txtBedColumn,
                NewLabel("labelBesColumn", ": ستون بستانکار"), this.txtBesColumn,
                this.chkSame, this.rdbMark });
            this.pnlFields.Dock = DockStyle.Fill;
            this.pnlFields.FlowDirection = FlowDirection.TopDown;
            this.pnlFields.Name = "pnlFields";
            // 
            // UC_BedExcelState
            // 
            this.Controls.Add(this.pnlFields);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_BedExcelState";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(243, 476);
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel pnlFields;
        private DevExpress.XtraEditors.CheckEdit chkSame;
        private DevExpress.XtraEditors.TextEdit txtBedColumn;
        private DevExpress.XtraEditors.TextEdit txtBesColumn;
        private DevExpress.XtraEditors.RadioGroup rdbMark;
    }
}
