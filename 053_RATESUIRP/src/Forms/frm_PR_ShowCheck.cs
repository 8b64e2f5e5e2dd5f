/*
 * Shows a check's fields over its picture, lets the user tune eight text labels and where the
 * check sits on the sheet, and then prints only the label text. A nested settings class keeps, per
 * user, each label's direction, color and alignment plus the check placement and paper
 * orientation. The constructor loads those settings, Load applies them to the labels once, and the
 * print button copies the labels back and saves them before printing. Selecting a label in the
 * preview fills the editor group, whose change handlers write straight to that label. Edit mode
 * swaps the preview for an image-and-settings editor working on a copy of the check's settings,
 * which is merged back only on confirm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using RATES.BL.RP.RPT;
using TELVEVIO.IO.Helper;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;
using RATES.UI.RP.Controls;
using RATES.BL.RP;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RATES.UI.RP.Forms
{
    public partial class frm_PR_ShowCheck :BaseForm
    {
        /// <summary>
        /// Per-user print settings for the eight labels (alignment stored as a ContentAlignment
        /// int, a direction flag where true means right-to-left, and a fore color), plus the
        /// check's alignment on the sheet and the orientation. Every setter stores a value only
        /// when it differs from the current one, and then raises mustSave.
        /// </summary>
        [Serializable]

        public class PR_ShowCheckProp
        {
            private const string FileName = "fr_PR_SCProps.ini";
            private bool mustSave = false;

            /// <summary>
            /// Label defaults are MiddleRight alignment, right-to-left text and black ink; a
            /// brand-new settings object prints with these.
            /// </summary>
            private int l1State = (int)ContentAlignment.MiddleRight;
            private bool l1Fa = true;

            private int l2State = (int)ContentAlignment.MiddleRight;
            private bool l2Fa = true;

            private int l3State = (int)ContentAlignment.MiddleRight;
            private bool l3Fa = true;

            private int l4State = (int)ContentAlignment.MiddleRight;
            private bool l4Fa = true;

            private int l5State = (int)ContentAlignment.MiddleRight;
            private bool l5Fa = true;

            private int l6State = (int)ContentAlignment.MiddleRight;
            private bool l6Fa = true;

            private int l7State = (int)ContentAlignment.MiddleRight;
            private bool l7Fa = true;

            private int l8State = (int)ContentAlignment.MiddleRight;
            private bool l8Fa = true;


            private Color l1ForeColor = Color.Black;
            private Color l2ForeColor = Color.Black;
            private Color l3ForeColor = Color.Black;
            private Color l4ForeColor = Color.Black;
            private Color l5ForeColor = Color.Black;
            private Color l6ForeColor = Color.Black;
            private Color l7ForeColor = Color.Black;
            private Color l8ForeColor = Color.Black;

            /// <summary>
            /// Default check placement is the bottom-left of the sheet, in landscape, since
            /// portraite starts false.
            /// </summary>
            private int checkState = (int) ContentAlignment.BottomLeft;
            private bool portraite = false;



            private static string FolderName
            {
                get
                {
                    return TELVEVIO.IO.Helper.Application.ProgramFolderPerUser;
                }
            }
            /// <summary>
            /// Joins the per-user folder, the user id and the file name with no separator, so user
            /// 42 maps to the folder path followed by "42fr_PR_SCProps.ini"; any separator must
            /// come from FolderName itself.
            /// </summary>
            public static string GetFullFileName(int UserId)
            {
                return FolderName + UserId.ToString() + FileName;
            }
            
            /// <summary>
            /// Always writes to the file of the currently logged-in user, whatever the passed
            /// object holds.
            /// </summary>
            public static void Serialize(PR_ShowCheckProp boj)
            {
                Serializer.Serialize(GetFullFileName(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser), boj);
            }

            /// <summary>
            /// The "as" cast yields null whenever Serializer returns something that is not a
            /// PR_ShowCheckProp; the constructor then falls back to defaults.
            /// </summary>
            public static PR_ShowCheckProp DeSerialize()
            {
                return Serializer.DeSeriallize(GetFullFileName(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser)) as PR_ShowCheckProp;
            }

            public void Serialize()
            {
                Serialize(this);
            }

            public int L1State { get { return l1State; } set { if (l1State != value) { l1State = value; mustSave = true; } } }
            public bool L1Fa { get { return l1Fa; } set { if (l1Fa != value) { l1Fa = value; mustSave = true; } } }
            public int L2State { get { return l2State; } set { if (l2State != value) { l2State = value; mustSave = true; } } }
            public bool L2Fa { get { return l2Fa; } set { if (l2Fa != value) { l2Fa = value; mustSave = true; } } }
            public int L3State { get { return l3State; } set { if (l3State != value) { l3State = value; mustSave = true; } } }
            public bool L3Fa { get { return l3Fa; } set { if (l3Fa != value) { l3Fa = value; mustSave = true; } } }
            public int L4State { get { return l4State; } set { if (l4State != value) { l4State = value; mustSave = true; } } }
            public bool L4Fa { get { return l4Fa; } set { if (l4Fa != value) { l4Fa = value; mustSave = true; } } }
            public int L5State { get { return l5State; } set { if (l5State != value) { l5State = value; mustSave = true; } } }
            public bool L5Fa { get { return l5Fa; } set { if (l5Fa != value) { l5Fa = value; mustSave = true; } } }
            public int L6State { get { return l6State; } set { if (l6State != value) { l6State = value; mustSave = true; } } }
            public bool L6Fa { get { return l6Fa; } set { if (l6Fa != value) { l6Fa = value; mustSave = true; } } }
            public int L7State { get { return l7State; } set { if (l7State != value) { l7State = value; mustSave = true; } } }
            public bool L7Fa { get { return l7Fa; } set { if (l7Fa != value) { l7Fa = value; mustSave = true; } } }
            public int L8State { get { return l8State; } set { if (l8State != value) { l8State = value; mustSave = true; } } }
            public bool L8Fa { get { return l8Fa; } set { if (l8Fa != value) { l8Fa = value; mustSave = true; } } }

            public Color L1ForeColor { get { return l1ForeColor; } set { if (l1ForeColor != value) { l1ForeColor = value; mustSave = true; } } }
            public Color L2ForeColor { get { return l2ForeColor; } set { if (l2ForeColor != value) { l2ForeColor = value; mustSave = true; } } }
            public Color L3ForeColor { get { return l3ForeColor; } set { if (l3ForeColor != value) { l3ForeColor = value; mustSave = true; } } }
            public Color L4ForeColor { get { return l4ForeColor; } set { if (l4ForeColor != value) { l4ForeColor = value; mustSave = true; } } }
            public Color L5ForeColor { get { return l5ForeColor; } set { if (l5ForeColor != value) { l5ForeColor = value; mustSave = true; } } }
            public Color L6ForeColor { get { return l6ForeColor; } set { if (l6ForeColor != value) { l6ForeColor = value; mustSave = true; } } }
            public Color L7ForeColor { get { return l7ForeColor; } set { if (l7ForeColor != value) { l7ForeColor = value; mustSave = true; } } }
            public Color L8ForeColor { get { return l8ForeColor; } set { if (l8ForeColor != value) { l8ForeColor = value; mustSave = true; } } }
            public int CheckState { get { return checkState; } set { if (checkState != value) { checkState = value; mustSave = true; } } }
            public bool Portraite { get { return portraite; } set { if (portraite != value) { portraite = value; mustSave = true; } } }
        }
        #region Variables
        /// <summary>
        /// Static, so the printer picked in one print dialog is offered again the next time any
        /// instance of this form prints, for the rest of the process.
        /// </summary>
        static System.Drawing.Printing.PrinterSettings myPrinterSettings;

        /// <summary>
        /// Label currently bound to the editor group; null while nothing is selected, and every
        /// editor handler returns early in that case.
        /// </summary>
        LabelT _Selected = null;
        /// <summary>
        /// Load applies a label's saved settings only while its flag is false; the print button
        /// sets every flag to true once it has read the labels.
        /// </summary>
        bool L1FirstTimeSet = false;
        bool L2FirstTimeSet = false;
        bool L3FirstTimeSet = false;
        bool L4FirstTimeSet = false;
        bool L5FirstTimeSet = false;
        bool L6FirstTimeSet = false;
        bool L7FirstTimeSet = false;
        bool L8FirstTimeSet = false;
        CheckPrint _CP;
        PR_ShowCheckProp thisFormProps;



        #endregion



        /// <summary>
        /// Throws at once if the check or its picture-and-settings are missing, because edit, load
        /// and print all dereference _CP.PicAndSets or _CP. The settings file is read here, so
        /// defaults take over when no file exists or it does not deserialize to this type.
        /// </summary>
        public frm_PR_ShowCheck(CheckPrint CP)
        {
            if (CP == null || CP.PicAndSets == null)
                throw new Exception(String.Format("F_PR_CH_123Ln426:{0}CP CanNotBeNULL", Environment.NewLine));
            InitializeComponent();
            _CP = CP;
            lblSerial.Text = "سريال چک: " + CP.CheckSerial;
            thisFormProps = PR_ShowCheckProp.DeSerialize();
            if (thisFormProps == null)
                thisFormProps = new PR_ShowCheckProp();

            // Layout is suspended while the radio groups are refilled and the panels are switched,
            // so the form lays out once.
            SuspendLayout();
            #region Creating Edit Editor

            // create radition Entires
            i_SelectetTextAlighn.Properties.Items.Clear();
            // Nine alignment choices with empty captions; the item value is the ContentAlignment
            // cast to int, which is what SetRadioGroupValue matches against and what the handlers
            // read back from EditValue.
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.TopLeft, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.MiddleLeft, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.BottomLeft, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.TopCenter, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.MiddleCenter, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.BottomCenter, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.TopRight, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.MiddleRight, ""));
            i_SelectetTextAlighn.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.BottomRight, ""));
            #endregion

            // Same nine values for the check's placement on the paper; they must be in place
            // before SetRadioGroupValue below can find the saved value.
            C_CheckState.Properties.Items.Clear();
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.TopLeft, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.MiddleLeft, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.BottomLeft, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.TopCenter, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.MiddleCenter, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.BottomCenter, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.TopRight, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.MiddleRight, ""));
            C_CheckState.Properties.Items.Add(new RadioGroupItem((int)ContentAlignment.BottomRight, ""));


            #region Subscribers
            // The preview control raises this when the user picks a label, or when the selection
            // is cleared with null.
            uC_CheckPrintingControl1.SelectedLblChaged += uC_CheckPrintingControl1_SelectedLblChaged;
            #endregion
            #region Panels Stys

            // Starts in view mode: the editor panel is hidden, disabled and undocked, and the
            // preview fills the form.
            pnlEdit.Visible = pnlEdit.Enabled = false;
            pnlEdit.Dock = DockStyle.None;
            pnlView.Visible = pnlView.Enabled = true;
            pnlView.Dock = DockStyle.Fill;

            #endregion
            ResumeLayout();
            // Selecting the saved placement changes EditValue, which runs
            // C_CheckState_EditValueChanged and moves the check picture inside the preview. If the
            // saved int is none of the nine items, the group keeps its previous selection.
            SetRadioGroupValue(C_CheckState, thisFormProps.CheckState); 

            
            // Both buttons are set explicitly, so the saved orientation overrides the designer
            // default of landscape.
            C_Portralte.Checked = thisFormProps.Portraite;
            C_LandScape.Checked = !thisFormProps.Portraite;
        }

        /// <summary>
        /// Draws one label's text on the page. Its size and location are converted from screen to
        /// print units, and the location is placed on the page according to the check's alignment.
        /// Fixed offsets then nudge the text: +22, +11 or -2 horizontally for left, center or right
        /// placement, and 0, -2 or -5 vertically for top, middle or bottom. For example, a label
        /// mapped to (100, 50) with BottomLeft is drawn at (122, 45). The box is 4 units wider and
        /// taller than the label, and the brush is disposed after the one DrawString.
        /// </summary>
        private void PrintLable(Size PageSize, Size parentSize, LabelT Lb, ContentAlignment checkAlignment, PrintPageEventArgs e)
        {
            using (SolidBrush _Brush = new SolidBrush(Lb.ForeColor))
            {
                Size _NewSize = TELVEVIO.UI.Controls.ControlPaint.TranslateDisplayForPrint(Lb.Bounds.Size);
                Point _NewLocation = TELVEVIO.UI.Controls.ControlPaint.TranslateLocation(TELVEVIO.UI.Controls.ControlPaint.TranslateDisplayForPrint(Lb.Bounds.Location), parentSize,
                PageSize, checkAlignment);
                int LeftSpaceEdit = 0;
                int TopSpaceEdit = 0;
                if (TELVEVIO.UI.Controls.ControlPaint.ISAnyLeft(checkAlignment))
                    LeftSpaceEdit = 22;
                else if (TELVEVIO.UI.Controls.ControlPaint.ISAnyCenter(checkAlignment))
                    LeftSpaceEdit = 11;
                else
                    LeftSpaceEdit = -2;
                if (TELVEVIO.UI.Controls.ControlPaint.ISAnyTop(checkAlignment))
                    TopSpaceEdit = 0;
                else if (TELVEVIO.UI.Controls.ControlPaint.ISAnyMiddle(checkAlignment))
                    TopSpaceEdit = -2;
                else
                    TopSpaceEdit = -5;
                // Uses the label's last created StringFormat, so printed alignment and direction
                // follow what the label last drew on screen.
                e.Graphics.DrawString(Lb.Text, TELVEVIO.UI.Controls.ControlPaint.TranslateDisplayForPrint(Lb.Font), _Brush, new Rectangle(new Point(_NewLocation.X + LeftSpaceEdit, _NewLocation.Y + TopSpaceEdit), new Size(_NewSize.Width + 4, _NewSize.Height + 4)), Lb.GetLastCreatedStringFormat());
            }

        }
        /// <summary>
        /// Linear search for the first item whose boxed int equals the alignment; items with a
        /// non-int value never match. If none matches, SelectedIndex stays as it was.
        /// </summary>
        private void SetRadioGroupValue(RadioGroup rg, ContentAlignment val)
        {
            for (int i = 0; i < rg.Properties.Items.Count; i++)
            {
                if ((rg.Properties.Items[i].Value as int?) == (int)val)
                {
                    rg.SelectedIndex = i;
                    break;
                }

            }
        }
        private void SetRadioGroupValue(RadioGroup rg, int val)
        {
            SetRadioGroupValue(rg, (ContentAlignment)val);
        }


        /// <summary>
        /// Binds the editor group to the picked label. _Selected is assigned before the editors are
        /// filled, so the change handlers that fire here write the label's own values back to it. A
        /// null selection hides the group and unbinds. Errors are reported through CallSendError
        /// and are not rethrown.
        /// </summary>
        void uC_CheckPrintingControl1_SelectedLblChaged(Control sende, LabelT selected)
        {
            try
            {
                if (selected == null)
                {
                    _Selected = null;
                    groupBox1.Visible = false;


                    return;
                }


                _Selected = selected;
                groupBox1.Visible = true;


                lblSelected.Text = selected.Text;
                lblSelected.RightToLeft = selected.RightToLeft;

                // The boxed bool matches the RadioGroupItem values true and false from the
                // designer.
                i_IsRTl.EditValue = (selected.RightToLeft == RightToLeft.Yes);


                SetRadioGroupValue(i_SelectetTextAlighn, selected.TextAlignReal);
                fontEdit1.EditValue = selected.Font.FontFamily.Name;
                // A label size outside 3 to 150 is refused by spFontSize_EditValueChanging, so the
                // spinner keeps its previous number in that case.
                spFontSize.EditValue = selected.Font.Size;
                colorEdit1.EditValue = selected.ForeColor;

            }
            catch (Exception ex)
            {
                CallSendError(String.Format("F_PR_CH2145Ln542:{0}{1}", Environment.NewLine, ex.Message));
            }
        }

        /// <summary>
        /// Refuses any spinner value that does not parse as a float or that lies outside 3 to 150:
        /// 2.5 and 151 are cancelled, 12 is accepted.
        /// </summary>
        private void spFontSize_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                float v = float.Parse(e.NewValue.ToString());
                if (v < 3 || v > 150)
                    e.Cancel = true;
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rebuilds the selected label's font with its current family and the new size. This Font
        /// constructor uses the regular style, so bold or italic is not carried over. The preview
        /// label receives the same Font instance, and parse failures are ignored.
        /// </summary>
        private void spFontSize_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (_Selected == null)
                    return;
                float v = float.Parse(spFontSize.EditValue.ToString());
                if (v >= 3 && v <= 150)
                    lblSelected.Font = _Selected.Font = new Font(_Selected.Font.FontFamily, v);
            }
            catch
            {
            }
        }


        /// <summary>
        /// Prints one page with the eight labels' text only, not the check picture. Margins are
        /// forced to zero, and the check alignment is read from the saved settings, which
        /// btnPrint_Click updates just before Print.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                e.PageSettings.Margins = new Margins(0, 0, 0, 0);
                ContentAlignment checkAlignment = (ContentAlignment)(thisFormProps.CheckState);
                Size PageSize;


                // Paper dimensions are given in portrait, so they are swapped for landscape: A4 at
                // 827 by 1169 becomes a 1169 by 827 page.
                int w = e.PageSettings.PaperSize.Width;
                int h = e.PageSettings.PaperSize.Height;

                if (e.PageSettings.Landscape)

                    PageSize = new Size(h, w);
                else
                    PageSize = new Size(w, h);
                // The check picture's on-screen size, converted to print units, is the area the
                // labels' positions are measured in.
                Size parentSize = TELVEVIO.UI.Controls.ControlPaint.TranslateDisplayForPrint(uC_CheckPrintingControl1.GetCheckPicSize());


                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L1, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L2, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L3, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L4, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L5, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L6, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L7, checkAlignment, e);
                PrintLable(PageSize, parentSize, uC_CheckPrintingControl1.L8, checkAlignment, e);
            }
            catch (Exception ex)
            {
                CallSendError(String.Format("F_PR_CH45698Ln613:{0}{1}", Environment.NewLine, ex.Message));
            }
        }

        /// <summary>
        /// The Enabled check and the disable/enable pair keep a second click from starting another
        /// switch while this one runs. The editor gets a new settings object for the logged-in
        /// user, merged from the check's current settings and given a cloned image, so cancelling
        /// leaves _CP untouched. On failure the preview is docked back and the error is reported.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!btnEdit.Enabled)
                return;
            btnEdit.Enabled = false;
            StartWaitCu();

            try
            {
                SuspendLayout();
                pnlView.Dock = DockStyle.None;
                pnlView.Visible = pnlEdit.Enabled = false;
                pnlEdit.Visible = pnlEdit.Enabled = true;
                pnlEdit.Dock = DockStyle.Fill;
                CheckPicAndSets CPSM = new CheckPicAndSets(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                CPSM.Combine(_CP.PicAndSets);
                CPSM.Image = _CP.PicAndSets.Image.Clone() as Image;
                checkImageSetsEditor1.SelectedValue = CPSM;
                ResumeLayout();
            }
            catch (Exception ex)
            {
                pnlEdit.Dock = DockStyle.None;
                pnlEdit.Visible = pnlEdit.Enabled = false;
                pnlView.Visible = pnlEdit.Enabled = true;
                pnlView.Dock = DockStyle.Fill;

                ResumeLayout();
                CallSendError(String.Format("F_PR_CH75468Ln632:{0}{1}", Environment.NewLine, ex.Message));
            }
            StopWaitCu();
            btnEdit.Enabled = true;
        }
        /// <summary>
        /// Applies the saved direction, color and alignment to each of the eight labels whose
        /// first-time flag is still false, then lays the check out with the saved placement. Labels
        /// are styled before SetBy so the layout sees the saved settings. The editor group is then
        /// synced to whatever label the control reports as selected. Any exception is reported and
        /// the form closes.
        /// </summary>
        private void frm_PR_ShowCheck_Load(object sender, EventArgs e)
        {
            try
            {
                LabelT Currdata = null;

                if (!L1FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L1;
                    L1FirstTimeSet = true;
                    if (thisFormProps.L1Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L1ForeColor;
                    Currdata.TextAlignReal=(ContentAlignment )thisFormProps.L1State;
                }
                if (!L2FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L2;
                    L2FirstTimeSet = true;
                    if (thisFormProps.L2Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L2ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L2State;
                }
                if (!L3FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L3;
                    L3FirstTimeSet = true;
                    if (thisFormProps.L3Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L3ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L3State;
                }
                if (!L4FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L4;
                    L4FirstTimeSet = true;
                    if (thisFormProps.L4Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L4ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L4State;
                }
                if (!L5FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L5;
                    L5FirstTimeSet = true;
                    if (thisFormProps.L5Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L5ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L5State;
                }
                if (!L6FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L6;
                    L6FirstTimeSet = true;
                    if (thisFormProps.L6Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L6ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L6State;
                }
                if (!L7FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L7;
                    L7FirstTimeSet = true;
                    if (thisFormProps.L7Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L7ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L7State;
                }
                if (!L8FirstTimeSet)
                {
                    Currdata = uC_CheckPrintingControl1.L8;
                    L8FirstTimeSet = true;
                    if (thisFormProps.L8Fa)
                        Currdata.RightToLeft = RightToLeft.Yes;
                    else
                        Currdata.RightToLeft = RightToLeft.No;
                    Currdata.ForeColor = thisFormProps.L8ForeColor;
                    Currdata.TextAlignReal = (ContentAlignment)thisFormProps.L8State;
                }
                // Kept after the label styling; the constructor already rejects a null check, so
                // this path is reached only if _CP is cleared later.
                if (_CP == null)
                    throw new Exception(String.Format("F_PR_CH15984Ln818:{0}{1}", Environment.NewLine, "اطلاعات تنظیمات چک یافت نشد"));
                uC_CheckPrintingControl1.SetBy(_CP, (ContentAlignment)thisFormProps.CheckState);
                uC_CheckPrintingControl1_SelectedLblChaged(uC_CheckPrintingControl1, uC_CheckPrintingControl1.CurrentSelectedLbl);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
                Close();

            }

        }
        /// <summary>
        /// Leaves edit mode and keeps the edits: the selection is cleared first, so the editor
        /// group gets hidden. The editor's settings are merged into the check's own settings, and
        /// the preview is rebuilt with the placement currently chosen in C_CheckState rather than
        /// the saved one. Errors are reported, and layout resumes either way.
        /// </summary>
        private void btnOKEdit_Click(object sender, EventArgs e)
        {
            SuspendLayout();


            try
            {
                uC_CheckPrintingControl1.CurrentSelectedLbl = null;
                pnlEdit.Dock = DockStyle.None;
                pnlEdit.Visible = pnlEdit.Enabled = false;
                pnlView.Visible = pnlView.Enabled = true;
                pnlView.Dock = DockStyle.Fill;
                _CP.PicAndSets.Combine(checkImageSetsEditor1.SelectedValue);
               
                uC_CheckPrintingControl1.SetBy(_CP, (ContentAlignment)C_CheckState.EditValue);
                uC_CheckPrintingControl1_SelectedLblChaged(uC_CheckPrintingControl1, uC_CheckPrintingControl1.CurrentSelectedLbl);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            ResumeLayout();
        }

        /// <summary>
        /// Copies the current placement, orientation and every label's direction, color and
        /// alignment into the settings and saves them before any printer work. Because of this the
        /// file is updated even if the print dialog is then cancelled. Marking each first-time flag
        /// true stops a later Load from overwriting the labels with saved values.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A non-int EditValue, such as nothing selected, leaves the saved placement unchanged.
            object o = (C_CheckState.EditValue as int?);
            if (o != null)
                thisFormProps.CheckState =(int) o;
            thisFormProps.Portraite = C_Portralte.Checked;

            LabelT _lbl=uC_CheckPrintingControl1.L1;
            L1FirstTimeSet = true;
            thisFormProps.L1Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L1ForeColor = _lbl.ForeColor;
            thisFormProps.L1State = (int)_lbl.TextAlignReal;

            _lbl = uC_CheckPrintingControl1.L2;
            L2FirstTimeSet = true;
            thisFormProps.L2Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L2ForeColor = _lbl.ForeColor;
            thisFormProps.L2State = (int)_lbl.TextAlignReal;

            
            _lbl = uC_CheckPrintingControl1.L3;
            L3FirstTimeSet = true;
            thisFormProps.L3Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L3ForeColor = _lbl.ForeColor;
            thisFormProps.L3State = (int)_lbl.TextAlignReal;

            _lbl = uC_CheckPrintingControl1.L4;
            L4FirstTimeSet = true;
            thisFormProps.L4Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L4ForeColor = _lbl.ForeColor;
            thisFormProps.L4State = (int)_lbl.TextAlignReal;

            _lbl = uC_CheckPrintingControl1.L5;
            L5FirstTimeSet = true;
            thisFormProps.L5Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L5ForeColor = _lbl.ForeColor;
            thisFormProps.L5State = (int)_lbl.TextAlignReal;

            
            _lbl = uC_CheckPrintingControl1.L6;
            L6FirstTimeSet = true;
            thisFormProps.L6Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L6ForeColor = _lbl.ForeColor;
            thisFormProps.L6State = (int)_lbl.TextAlignReal;

            _lbl = uC_CheckPrintingControl1.L7;
            L7FirstTimeSet = true;
            thisFormProps.L7Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L7ForeColor = _lbl.ForeColor;
            thisFormProps.L7State = (int)_lbl.TextAlignReal;

            _lbl = uC_CheckPrintingControl1.L8;
            L8FirstTimeSet = true;
            thisFormProps.L8Fa = (_lbl.RightToLeft == RightToLeft.Yes);
            thisFormProps.L8ForeColor = _lbl.ForeColor;
            thisFormProps.L8State = (int)_lbl.TextAlignReal;
            thisFormProps.Serialize();
            try
            {

                // Sets high resolution, A4 at 827 by 1169 hundredths of an inch, and zero margins
                // as defaults before the dialog opens; orientation comes from the settings saved
                // just above.
                printDocument1.PrinterSettings.DefaultPageSettings.PrinterResolution.Kind = PrinterResolutionKind.High;
                printDocument1.PrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
                printDocument1.PrinterSettings.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                // Reuses the printer chosen by a previous successful print from any instance of
                // this form.
                if (myPrinterSettings != null)
                    printDocument1.PrinterSettings.PrinterName = myPrinterSettings.PrinterName;
                printDocument1.DocumentName = "solrolix_CHSerial_" + _CP.CheckSerial;
                printDocument1.PrinterSettings.DefaultPageSettings.Landscape = !thisFormProps.Portraite;
                // Only an OK from the dialog prints. Its settings are then kept statically, and
                // the form closes with DialogResult OK; a cancel leaves the form open.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    myPrinterSettings = printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                    printDocument1.Print();
                    DialogResult = DialogResult.OK;
                    Close();
                    
                }
            }
            catch (Exception ex)
            {
                CallSendError(String.Format("F_PR_CH2415Ln813:{0}{1}{0}{0}{2}", Environment.NewLine, ex.Message, ex.ToString()));
            }
        }
        /// <summary>
        /// Leaves edit mode and throws away the editor's copy; _CP.PicAndSets is not touched.
        /// </summary>
        private void btnCancelEdit_Click(object sender, EventArgs e)
        {
            SuspendLayout();
            pnlEdit.Dock = DockStyle.None;
            pnlEdit.Visible = pnlEdit.Enabled = false;
            pnlView.Visible = pnlView.Enabled = true;
            pnlView.Dock = DockStyle.Fill;

            ResumeLayout();
        }

        /// <summary>
        /// Applies the chosen alignment to the selected label and mirrors that label's resulting
        /// TextAlign on the preview text; a non-int EditValue is ignored.
        /// </summary>
        private void i_SelectetTextAlighn_EditValueChanged(object sender, EventArgs e)
        {
            if (_Selected != null)
            {
                int? V = (i_SelectetTextAlighn.EditValue as int?);
                if (V != null)
                {
                    _Selected.TextAlignReal = (ContentAlignment)V;
                    lblSelected.TextAlign = _Selected.TextAlign;
                }
            }
        }

        /// <summary>
        /// Sets the same color on the selected label and on the preview text; a non-Color EditValue
        /// is ignored.
        /// </summary>
        private void colorEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (_Selected != null)
            {
                Color? c = (colorEdit1.EditValue as Color?);
                if (c != null)
                {
                    lblSelected.ForeColor = _Selected.ForeColor = (Color)c;

                }
            }

        }

        /// <summary>
        /// Builds a font from the chosen family name at the selected label's current size, and
        /// assigns that one instance to both labels. If creating the font throws, the labels keep
        /// their fonts.
        /// </summary>
        private void fontEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_Selected == null) return;
            if (fontEdit1.EditValue != null)
            {
                Font f = null;
                string s = fontEdit1.EditValue.ToString();
                try
                {
                    f = new Font(s, _Selected.Font.Size);
                    if (f != null)
                        lblSelected.Font = _Selected.Font = f;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Index 0 is the first designer item, whose value is true, and maps to right-to-left; any
        /// other index maps to left-to-right.
        /// </summary>
        private void i_IsRTl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Selected == null)
                return;

            if (i_IsRTl.SelectedIndex == 0)
                _Selected.RightToLeft = lblSelected.RightToLeft = RightToLeft.Yes;
            else
                _Selected.RightToLeft = lblSelected.RightToLeft = RightToLeft.No;
        }

        /// <summary>
        /// Moves the check picture inside the preview as soon as the placement changes. The choice
        /// is saved only when the print button runs.
        /// </summary>
        private void C_CheckState_EditValueChanged(object sender, EventArgs e)
        {
            int? _as = (C_CheckState.EditValue as int?);
            if (_as != null)
            {
                uC_CheckPrintingControl1.AlignOfPnlCheckPick = (ContentAlignment)_as;
            }

        }

        /// <summary>
        /// Closes without saving; label and placement changes reach the settings file only through
        /// the print button.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
