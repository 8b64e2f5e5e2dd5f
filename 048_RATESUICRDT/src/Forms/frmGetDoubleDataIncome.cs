/*
 * Shows a dialog that collects up to two text values and an income-code selection, with an
 * optional auto-code check box. The caller fills a RunnerData, either directly or through
 * GetNewNameCode or GetUpdateNameCode, and passes it to the constructor. The constructor copies
 * the title, icon, placement, masks, length limits and starting values onto the designer controls.
 * After the dialog closes, the caller reads Data1, Data2, Data3 and UseAoutoNumber, which read the
 * controls directly. OK and Cancel close the form only when EV_SendBeforeAction returns false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using static TELVEVIO.UI.Utils;

namespace RATES.UI.CRDT.Forms
{
    public partial class frmGetDoubleDataIncome : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Chooses the mask that setMask applies when RunnerData gives no explicit mask; FixMaxNum
        /// has no case there, so such a field keeps its existing mask and is limited only by
        /// MaxLength.
        /// </summary>
        public enum DataType
        {
            Str = 0,
            Num = 1,
            Date = 2,
            _float = 3,
            FixMaxNum = 4
        }
        /// <summary>
        /// A settings bag read once by the form's constructor; the constructor calls SetDefaults,
        /// so Data1 and Data2 start as empty strings, which the constructor's Length checks rely
        /// on.
        /// </summary>
        public class RunnerData
        {
            private string formTitle;
            private Icon formIcon;
            /// <summary>
            /// Sets both the visibility and the starting checked state of checkEdit1.
            /// </summary>
            private bool autoCodeChkVisible;
            /// <summary>
            /// When true, the constructor hides the second text box, its label and the check box
            /// after everything else is applied.
            /// </summary>
            private bool useSingleData;

            public bool UseSingleData
            {
                get { return useSingleData; }
                set { useSingleData = value; }
            }
            public bool AutoCodeChkVisible
            {
                get { return autoCodeChkVisible; }
                set { autoCodeChkVisible = value; }
            }
            private string data1;
            private string data2;
            private BL.Acc.ExtraEnums.T5 data3;
            private string lable1;
            private string lable2;
            /// <summary>
            /// Zero means no truncation of the starting text; any value also becomes the text box's
            /// MaxLength.
            /// </summary>
            private int maxLen1;
            private int maxLen2;
            private DataType dataType1;
            private DataType dataType2;
            /// <summary>
            /// Caller, position and moveToCaller together decide where the constructor places the
            /// form.
            /// </summary>
            private Control caller;
            private Point position;
            private bool moveToCaller;
            /// <summary>
            /// An edit mask is used only when its matching mask type is not None and the mask is
            /// non-empty; otherwise the DataType decides.
            /// </summary>
            private string editMask1;
            private string editMask2;
            private MaskType maskTypeTxt1;
            private MaskType maskTypeTxt2;

            public string EditMask1
            {
                get { return editMask1; }
                set { editMask1 = value; }
            }
            public string EditMask2
            {
                get { return editMask2; }
                set { editMask2 = value; }
            }
            public string FormTitle
            {
                get { return formTitle; }
                set { formTitle = value; }
            }
            public Icon FormIcon
            {
                get { return formIcon; }
                set { formIcon = value; }
            }
            public string Data1
            {
                get { return data1; }
                set { data1 = value; }
            }
            public string Data2
            {
                get { return data2; }
                set { data2 = value; }
            }

            public RATES.BL.Acc.ExtraEnums.T5 Data3
            {
                get { return data3; }
                set { data3 = value; }
            }

            public string Lable1
            {
                get { return lable1; }
                set { lable1 = value; }
            }
            public string Lable2
            {
                get { return lable2; }
                set { lable2 = value; }
            }
            public int MaxLen1
            {
                get { return maxLen1; }
                set { maxLen1 = value; }
            }
            public int MaxLen2
            {
                get { return maxLen2; }
                set { maxLen2 = value; }
            }
            public DataType DataType1
            {
                get { return dataType1; }
                set { dataType1 = value; }
            }
            public DataType DataType2
            {
                get { return dataType2; }
                set { dataType2 = value; }
            }
            public Control Caller
            {
                get { return caller; }
                set { caller = value; }
            }
            public Point Position
            {
                get { return position; }
                set { position = value; }
            }
            public bool MoveToCaller
            {
                get { return moveToCaller; }
                set { moveToCaller = value; }
            }
            public MaskType MaskTypeTxt1
            {
                get { return maskTypeTxt1; }
                set { maskTypeTxt1 = value; }
            }
            public MaskType MaskTypeTxt2
            {
                get { return maskTypeTxt2; }
                set { maskTypeTxt2 = value; }
            }

            public RunnerData()
            {
                SetDefaults();
            }
            private void SetDefaults()
            {
                FormTitle = "";
                FormIcon = null;
                Data1 = "";
                Data2 = "";
                Data3 = null;

                MaxLen1 = 0;
                MaxLen2 = 0;
                DataType1 = DataType.Str;
                DataType2 = DataType.Str;
                Caller = null;
                Position = Point.Empty;
                MoveToCaller = false;
                EditMask1 = "";
                EditMask2 = "";
                MaskTypeTxt1 = MaskType.None;
                MaskTypeTxt2 = MaskType.None;
                autoCodeChkVisible = false;
                useSingleData = false;
            }

            /// <summary>
            /// Builds a name/code prompt whose second field is FixMaxNum, capped at codeLen
            /// characters and placed next to the caller.
            /// </summary>
            public static RunnerData GetNewNameCode(string title, System.Windows.Forms.Control caller, int codeLen)
            {
                return new RunnerData() { FormTitle = title, DataType2 = DataType.FixMaxNum, MaxLen2 = codeLen, Caller = caller, Lable1 = "نام:", Lable2 = "کد:", MoveToCaller = true };
            }
            public static RunnerData GetUpdateNameCode(string title, System.Windows.Forms.Control caller, string name, string code)
            {
                // Uses the existing code's length as the limit, so a code "0042" gives MaxLen2 = 4
                // and fits exactly; a null code throws here.
                RunnerData res = GetNewNameCode(title, caller, code.Length);
                res.Data1 = name;
                res.Data2 = code;
                return res;
            }

        }

        /// <summary>
        /// Kept so FormDataType1 and FormDataType2 can report the requested types; the constructor
        /// may shorten its Data1 and Data2 in place.
        /// </summary>
        RunnerData _RunData;
        public frmGetDoubleDataIncome(RunnerData runData)
        {
            InitializeComponent();
            _RunData = runData;
            Text = runData.FormTitle;
            Icon = runData.FormIcon;
            ShowIcon = runData.FormIcon != null;
            //Position----
            if (runData.Caller == null && runData.Position == Point.Empty)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                if (!runData.MoveToCaller)
                {
                    // When not moving to the caller, an empty Position still falls back to
                    // centring, even if a caller was given.
                    if (runData.Position == Point.Empty)
                    {
                        StartPosition = FormStartPosition.CenterScreen;
                    }
                    else
                    {
                        this.StartPosition = FormStartPosition.Manual;
                        // Places the form near runData.Position, using the caller and the form
                        // size in the call.
                        this.Position = TELVEVIO.UI.Utils.Controls.GetPopUpLocation(runData.Position, new Size(25, 25), runData.Caller, this.Size);
                    }
                }
                else
                {
                    // StartPosition is not changed on this path, so the designer's Manual setting
                    // keeps this Location.
                    this.Position = TELVEVIO.UI.Utils.Controls.GetPopUpLocation(runData.Caller, this.Size);
                }
            }
            txtData1.Properties.MaxLength = runData.MaxLen1;
            txtData2.Properties.MaxLength = runData.MaxLen2;
            //Masking-------
            if (runData.MaskTypeTxt1 != MaskType.None && runData.EditMask1 != "")
            {
                txtData1.Properties.Mask.EditMask = runData.EditMask1;
                txtData1.Properties.Mask.MaskType = runData.MaskTypeTxt1;
            }
            else
            {
                setMask(runData.DataType1, txtData1);
            }
            if (runData.MaskTypeTxt2 != MaskType.None && runData.EditMask2 != "")
            {
                txtData2.Properties.Mask.EditMask = runData.EditMask2;
                txtData2.Properties.Mask.MaskType = runData.MaskTypeTxt2;
            }
            else
            {
                setMask(runData.DataType2, txtData2);
            }
            lblTitle1.Text = runData.Lable1;
            lblTitle2.Text = runData.Lable2;

            // Truncates an over-long starting value to the limit and writes it back into runData;
            // for example, MaxLen1 = 3 and "abcdef" give "abc".
            txtData1.Properties.MaxLength = runData.MaxLen1;
            if (runData.MaxLen1 > 0)
            {
                if (runData.Data1.Length > runData.MaxLen1)
                    runData.Data1 = runData.Data1.Substring(0, runData.MaxLen1);
            }
            Data1 = runData.Data1;


            txtData2.Properties.MaxLength = runData.MaxLen2;
            if (runData.MaxLen2 > 0)
            {
                if (runData.Data2.Length > runData.MaxLen2)
                    runData.Data2 = runData.Data2.Substring(0, runData.MaxLen2);
            }
            Data2 = runData.Data2;

            // The chained assignment gives Checked and Visible the same value; checking raises
            // CheckedChanged, so a visible check box starts checked with txtData2 disabled.
            checkEdit1.Checked = checkEdit1.Visible = runData.AutoCodeChkVisible;


            // Runs after the check box setup, so it overrides that visibility; Checked keeps its
            // value.
            if (runData.UseSingleData)
            {
                txtData2.Visible = lblTitle2.Visible
                = checkEdit1.Visible = false;
            }

            // Set last, pushing the starting income code into incomeCode1.
            Data3 = runData.Data3;

        }
        /// <summary>
        /// Reads and writes the text box directly, so after the dialog closes it returns the user's
        /// edit, not RunData.Data1.
        /// </summary>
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

        /// <summary>
        /// Reads the income-code control's current selection.
        /// </summary>
        public BL.Acc.ExtraEnums.T5 Data3
        {
            get { return incomeCode1.SelectedItem; }
            set { incomeCode1.SelectedItem = value; }
        }

        /// <summary>
        /// Wraps Location; the constructor sets it before the form is shown, and the Load handler
        /// applies it again.
        /// </summary>
        public Point Position
        {

            get { return this.Location; }
            set { this.Location = value; }
        }
        /// <summary>
        /// Reports the type requested in RunData, not anything read from the controls.
        /// </summary>
        public DataType FormDataType1
        {
            get { return RunData.DataType1; }
        }
        public DataType FormDataType2
        {
            get { return RunData.DataType2; }
        }

        public RunnerData RunData
        {
            get
            {
                return this._RunData;
            }
        }

        public void Data1_ControlSelect() { txtData1.Select(); }
        public void Data2_ControlSelect() { txtData2.Select(); }

        /// <summary>
        /// Setting this raises CheckedChanged, which enables or disables txtData2.
        /// </summary>
        public bool UseAoutoNumber
        {
            get
            {
                return checkEdit1.Checked;
            }
            set
            {
                checkEdit1.Checked = value;

            }
        }
        /// <summary>
        /// Only the _float case sets MaskType; the other cases change just the mask text and the
        /// reading direction, so the mask type already in the control stays in force.
        /// </summary>
        private void setMask(DataType type, TextEdit txtForSet)
        {
            switch (type)
            {
                case DataType.Str:
                    // Clears the mask and keeps right-to-left entry for free text.
                    txtForSet.Properties.Mask.EditMask = "";
                    txtForSet.RightToLeft = RightToLeft.Yes;
                    break;
                case DataType.Num:
                    // The mask length follows Properties.MaxLength, so MaxLen must be applied
                    // before this runs; the constructor sets MaxLength before it calls setMask, so
                    // a Num field gets a mask as long as its MaxLength, or a one-digit "9" mask
                    // when MaxLength is zero.
                    txtForSet.Properties.Mask.EditMask = "9".PadLeft(txtForSet.Properties.MaxLength, '9');
                    txtForSet.RightToLeft = RightToLeft.No;
                    break;
                case DataType.Date:
                    txtForSet.Properties.Mask.EditMask = "1999/99/99";
                    txtForSet.RightToLeft = RightToLeft.No;
                    break;
                // Switches to a numeric mask in the standard "c" currency format while keeping
                // right-to-left layout.
                case DataType._float:
                    txtForSet.Properties.Mask.MaskType = MaskType.Numeric;
                    txtForSet.Properties.Mask.EditMask = "c";
                    txtForSet.RightToLeft = RightToLeft.Yes;
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Focuses the first field and selects all its text so typing replaces it.
        /// </summary>
        public override void DoDefaultSelection()
        {
            txtData1.Focus();
            txtData1.Select();
            txtData1.SelectAll();
        }
        /// <summary>
        /// Applies Position to Location again at load time, lets pending messages run through
        /// DoEvents, then enables the panel and resets the cursor.
        /// </summary>
        private void frmGetData_Load(object sender, EventArgs e)
        {

            #region Set Form Position
            this.oloadCaled = true;
            this.Location = this.Position;
            Application.DoEvents();
            this.pnlBase.Enabled = true;
            this.Cursor = Cursors.Default;
            #endregion

        }
        /// <summary>
        /// A true result from EV_SendBeforeAction keeps the form open; focus then returns to
        /// txtData1 unless a text box already has focus or reports IsNeedFocus.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!this.EV_SendBeforeAction(this, TELVEVIO.UI.ActionType.OKClick))
            {
                this.EV_SendAfterAction(this, TELVEVIO.UI.ActionType.OKClick);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                if (!txtData1.Focused && !txtData1.IsNeedFocus && !txtData2.IsNeedFocus && !txtData2.Focused)
                    txtData1.Focus();
            }
        }
        /// <summary>
        /// Same protocol as OK, but a refused cancel always moves focus back to txtData1.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!this.EV_SendBeforeAction(this, TELVEVIO.UI.ActionType.CancelClick))
            {
                this.EV_SendAfterAction(this, TELVEVIO.UI.ActionType.CancelClick);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            else
                txtData1.Focus();
        }

        /// <summary>
        /// Wired to the Enter event of both text boxes; either way it selects the whole text of
        /// txtData1.
        /// </summary>
        private void txt_Enter(object sender, EventArgs e)
        {
            txtData1.Select(0, txtData1.Text.Length);
        }

        /// <summary>
        /// While the box is checked, txtData2 cannot be edited.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            txtData2.Enabled = !checkEdit1.Checked;
        }

        /// <summary>
        /// Runs once the form is visible, so focus reliably lands in the first field.
        /// </summary>
        private void frmGetDoubleDataIncome_Shown(object sender, EventArgs e)
        {
            txtData1.Focus();
            txtData1.Select();
            
        }
    }
}
