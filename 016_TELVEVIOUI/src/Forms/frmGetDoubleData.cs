/*
 * Collects one or two text values from the user, with every setting taken from the RunnerData
 * given to the constructor. The constructor first picks the window position, then calls SetField
 * once per field to set its label, length limit, mask, reading direction and starting text, and
 * finally applies the auto-code and single-field options. After the dialog is shown, the Shown
 * handler focuses the first field. The button handlers run the before-action and after-action pair
 * and then close with the matching DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace TELVEVIO.UI.Forms
{
    /// <summary>
    /// Asks the user for two values (a name and a code, as RunnerData describes them). OK and Cancel first send a
    /// before-action (OKClick, CancelClick) that a subscriber may cancel to keep the dialog open, then the after-action.
    /// </summary>
    public class frmGetDoubleData : BaseForm
    {
        /// <summary>Chooses the default mask and reading direction of a field when no explicit mask is given.</summary>
        public enum DataType
        {
            Str = 0,
            Num = 1,
            Date = 2,
            _float = 3,
            FixMaxNum = 4,
            Text = 5
        }

        public class RunnerData
        {
            public string FormTitle { get; set; } = "";
            public Icon FormIcon { get; set; }
            public bool AutoCodeChkVisible { get; set; }
            public bool UseSingleData { get; set; }
            public string Data1 { get; set; } = "";
            public string Data2 { get; set; } = "";
            public string Lable1 { get; set; } = "";
            public string Lable2 { get; set; } = "";
            public int MaxLen1 { get; set; }
            public int MaxLen2 { get; set; }
            public DataType DataType1 { get; set; }
            public DataType DataType2 { get; set; }
            public Control Caller { get; set; }
            public Point Position { get; set; } = Point.Empty;
            public bool MoveToCaller { get; set; }
            public string EditMask1 { get; set; } = "";
            public string EditMask2 { get; set; } = "";
            public MaskType MaskTypeTxt1 { get; set; } = MaskType.None;
            public MaskType MaskTypeTxt2 { get; set; } = MaskType.None;
        }

        readonly RunnerData _RunData;

        public frmGetDoubleData(RunnerData runData)
        {
            InitializeComponent();
            _RunData = runData;
            Text = runData.FormTitle;
            Icon = runData.FormIcon;
            ShowIcon = runData.FormIcon != null;
            // MoveToCaller takes priority over Position. Position is used only when a Caller is
            // also given, because Point.Empty, which is (0,0), counts as unset, so a wanted
            // position of exactly (0,0) cannot be asked for.
            if (runData.Caller != null && runData.MoveToCaller)
            {
                StartPosition = FormStartPosition.Manual;
                Location = TELVEVIO.UI.Utils.Controls.GetPopUpLocation(runData.Caller, this.Size);
            }
            else if (runData.Caller != null && runData.Position != Point.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = TELVEVIO.UI.Utils.Controls.GetPopUpLocation(runData.Position, new Size(25, 25), runData.Caller, this.Size);
            }
            else
                StartPosition = FormStartPosition.CenterScreen;
            SetField(txtData1, lblTitle1, runData.Lable1, runData.Data1, runData.MaxLen1, runData.DataType1, runData.MaskTypeTxt1, runData.EditMask1);
            SetField(txtData2, lblTitle2, runData.Lable2, runData.Data2, runData.MaxLen2, runData.DataType2, runData.MaskTypeTxt2, runData.EditMask2);
            // The auto-code box starts checked whenever it is shown, and then disables the code field.
            checkEdit1.Checked = checkEdit1.Visible = runData.AutoCodeChkVisible;
            // These controls are hidden after the auto-code box has been set up, so its Checked
            // state is kept. With AutoCodeChkVisible and UseSingleData both true, the box is
            // hidden but still checked, and UseAoutoNumber returns true.
            if (runData.UseSingleData)
                txtData2.Visible = lblTitle2.Visible = checkEdit1.Visible = false;
        }

        /// <summary>An explicit mask wins over the field's data type; a positive MaxLen cuts the starting text.</summary>
        static void SetField(TextEdit txt, Label lbl, string lable, string data, int maxLen, DataType type, MaskType maskType, string editMask)
        {
            lbl.Text = lable;
            // The same maxLen also shapes the Num mask: 5 gives "[0-9]{0,5}", allowing up to five
            // digits, while 0 gives "[0-9]*", allowing any number of digits.
            txt.Properties.MaxLength = maxLen;
            // The explicit mask is used only when both its type and its text are given. If either
            // one is missing, the field falls back to the mask chosen by its DataType.
            if (maskType != MaskType.None && !string.IsNullOrEmpty(editMask))
            {
                txt.Properties.Mask.MaskType = maskType;
                txt.Properties.Mask.EditMask = editMask;
            }
            else
                switch (type)
                {
                    case DataType.Num:
                        txt.Properties.Mask.MaskType = MaskType.RegEx;
                        txt.Properties.Mask.EditMask = maxLen > 0 ? "[0-9]{0," + maxLen + "}" : "[0-9]*";
                        txt.RightToLeft = RightToLeft.No;
                        break;
                    case DataType.Date:
                        txt.Properties.Mask.EditMask = "1999/99/99";
                        txt.RightToLeft = RightToLeft.No;
                        break;
                    case DataType._float:
                        txt.Properties.Mask.MaskType = MaskType.Numeric;
                        txt.Properties.Mask.EditMask = "c";
                        break;
                    // Str and Text force right-to-left, and Num and Date force left-to-right.
                    // _float and FixMaxNum leave the field's direction unchanged, so it keeps
                    // whatever it takes from the form, which is set to right-to-left.
                    case DataType.Str:
                    case DataType.Text:
                        txt.RightToLeft = RightToLeft.Yes;
                        break;
                }
            // A null starting value becomes empty so that Length can be read. Text longer than a
            // positive maxLen is cut, so maxLen 3 with "12345" gives "123".
            data = data ?? "";
            txt.Text = maxLen > 0 && data.Length > maxLen ? data.Substring(0, maxLen) : data;
        }

        public string Data1
        {
            get { return txtData1.Text; }
            set { txtData1.Text = value; }
        }

        public string Data2
        {
            get { return txtData2.Text; }
            set { txtData2.Text = value; }
        }

        public RunnerData RunData
        {
            get { return _RunData; }
        }

        /// <summary>
        /// This reads and writes the checkbox even when it is hidden. Setting it also fires
        /// checkEdit1_CheckedChanged, which enables or disables the second field.
        /// </summary>
        public bool UseAoutoNumber
        {
            get { return checkEdit1.Checked; }
            set { checkEdit1.Checked = value; }
        }

        public void Data1_ControlSelect() { txtData1.Select(); }
        public void Data2_ControlSelect() { txtData2.Select(); }

        /// <summary>
        /// Selecting all the text lets the first keystroke replace the starting value instead of
        /// adding to it.
        /// </summary>
        public override void DoDefaultSelection()
        {
            txtData1.Focus();
            txtData1.SelectAll();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // When the before-action returns true, the handler returns before the after-action.
            // Neither DialogResult nor Close is then reached, so the dialog stays open.
            if (this.EV_SendBeforeAction(this, ActionType.OKClick))
                return;
            this.EV_SendAfterAction(this, ActionType.OKClick);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.EV_SendBeforeAction(this, ActionType.CancelClick))
                return;
            this.EV_SendAfterAction(this, ActionType.CancelClick);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when the constructor sets Checked, because the handler is wired in
            // InitializeComponent before that assignment.
            txtData2.Enabled = !checkEdit1.Checked;
        }

        private void frmGetDoubleData_Shown(object sender, EventArgs e)
        {
            // Focus is given here rather than in the constructor because a control can only take
            // focus once its form is visible.
            this.oloadCaled = true;
            this.pnlBase.Enabled = true;
            DoDefaultSelection();
        }

        private void InitializeComponent()
        {
            this.txtData1 = new DevExpress.XtraEditors.TextEdit();
            this.txtData2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.checkEdit1);
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.lblTitle1);
            this.pnlBase.Controls.Add(this.txtData1);
            this.pnlBase.Controls.Add(this.lblTitle2);
            this.pnlBase.Controls.Add(this.txtData2);
            this.pnlBase.Size = new System.Drawing.Size(449, 170);
            // 
            // lblTitle1, txtData1, lblTitle2, txtData2
            // 
            this.lblTitle1.Location = new System.Drawing.Point(6, 10);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(432, 23);
            this.lblTitle1.TabIndex = 0;
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtData1.EnterMoveNextControl = true;
            this.txtData1.Location = new System.Drawing.Point(6, 36);
            this.txtData1.Name = "txtData1";
            this.txtData1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtData1.Properties.Appearance.Options.UseFont = true;
            this.txtData1.Size = new System.Drawing.Size(429, 21);
            this.txtData1.TabIndex = 1;
            this.lblTitle2.Location = new System.Drawing.Point(6, 62);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(432, 23);
            this.lblTitle2.TabIndex = 2;
            this.lblTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtData2.EnterMoveNextControl = true;
            this.txtData2.Location = new System.Drawing.Point(6, 88);
            this.txtData2.Name = "txtData2";
            this.txtData2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtData2.Properties.Appearance.Options.UseFont = true;
            this.txtData2.Size = new System.Drawing.Size(429, 21);
            this.txtData2.TabIndex = 3;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(196, 130);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "ايجاد کد خودکار";
            this.checkEdit1.Size = new System.Drawing.Size(240, 22);
            this.checkEdit1.TabIndex = 4;
            this.checkEdit1.Visible = false;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btnOK, btnCancel
            // 
            this.btnOK.Location = new System.Drawing.Point(100, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 25);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(6, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGetDoubleData
            // 
            this.ClientSize = new System.Drawing.Size(449, 170);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGetDoubleData";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.frmGetDoubleData_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtData1;
        private DevExpress.XtraEditors.TextEdit txtData2;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Label lblTitle2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}
