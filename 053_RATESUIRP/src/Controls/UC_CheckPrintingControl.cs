/*
 * Lays eight labels over a check template image so the printed fields can be previewed in place.
 * SetBy stores the CheckPrint data and alignment. setLbls then sizes the picture panel to the
 * image, aligns it inside pnlBase, and sizes, fonts, fills and places each label from the template
 * settings. At run time, hovering a label or assigning CurrentSelectedLbl clears every highlight,
 * raises SelectedLblChaged and then highlights that label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using RATES.BL.RP.RPT;
using RATES.BL.Helper;
namespace RATES.UI.RP.Controls
{
    public partial class UC_CheckPrintingControl : BaseControl
    {
        /// <summary>
        /// Doubled with PadLeft(2, '#') into "##", which fences both ends of the amount strings in
        /// L4, L5 and L7.
        /// </summary>
        public const string SignForValues = "#";
        
        /// <summary>
        /// Raised with this control and the newly selected label, which is null when the hover
        /// sender was not a LabelT.
        /// </summary>
        public delegate void SelectedLblChageHandeler(Control sende,LabelT selected);
        public event SelectedLblChageHandeler SelectedLblChaged;

        /// <summary>
        /// Check data last passed to SetBy; setLbls reads every label value and layout setting from
        /// it.
        /// </summary>
        private RATES.BL.RP.RPT.CheckPrint CP;
        private LabelT _CurrentSelectedLbl;
        /// <summary>
        /// Starts as TopLeft and is read through AlignOfPnlCheckPick when setLbls places the
        /// picture panel.
        /// </summary>
        ContentAlignment _AlignOfPnlCheckPick = ContentAlignment.TopLeft;

        public UC_CheckPrintingControl():base()
        {
            InitializeComponent();
            // Auto-sizing is off so the width and height that SetLbl takes from the template are
            // kept instead of being recomputed from the text.
            L1.AutoSize = false;
            L2.AutoSize = false;
            L3.AutoSize = false;
            L4.AutoSize = false;
            L5.AutoSize = false;
            L6.AutoSize = false;
            L7.AutoSize = false;
            L8.AutoSize = false;
        }

        public void SetBy(RATES.BL.RP.RPT.CheckPrint cp,ContentAlignment align)
        {
            try
            {
                this.CP = cp;
                // The field is written directly rather than through the property, so pnlPic is
                // placed only once, by setLbls, with the new alignment.
                this._AlignOfPnlCheckPick = align;
                this.SuspendLayout();
                setLbls();
                this.ResumeLayout();
            }
            catch (Exception exc)
            {
                // Any failure while laying out is passed to CallSendError with the exception
                // message and the full exception text, separated by line breaks.
                this.CallSendError(string.Format("F_PR_CH15984Ln757:{0}{1}{0}{0}{2}", Environment.NewLine, exc.Message,exc));
            }
        }
        private Point GetPoint(int x, int y)
        {
            return new Point(x, y);
        }

        private Size GetSize(int x, int y)
        {
            return new Size(x, y);
        }

        private Point GetLandscapeLoaction(Point p, Size s)
        {
            return new Point( p.X,p.Y);
        }

        private Font GetFont(string name, float s)
        {
            return new Font(name, s);
        }

        private void SetLbl(LabelT lbl, int cpw, int cph, string cpFontName, float fontsize, string value, int locx,int locY)
        {
            // Height is 1.2 times the template height, rounded to an int: 20 gives 24, and 17
            // gives 20.4 and so 20.
            lbl.Size = this.GetSize(cpw, Convert.ToInt32(cph * 1.2f));
            lbl.Font = GetFont(cpFontName,fontsize);
            lbl.Text = value;
            lbl.Location = GetLandscapeLoaction(GetPoint(locx,locY), lbl.Size);
        }

        private void setLbls()
        {
            // The labels are children of pnlPic, so their template coordinates are measured from
            // the image's top-left corner, where the unstretched background image is drawn.
            this.pnlPic.Size = this.CP.PicAndSets.Image.Size;
            this.pnlPic.Location = TELVEVIO.UI.Controls.ControlPaint.TranslateLocation(new Point(0, 0), this.pnlPic.Size, this.pnlBase.Size, AlignOfPnlCheckPick);
            this.pnlPic.BackgroundImage = this.CP.PicAndSets.Image;
            Application.DoEvents();


            SetLbl(this.L1, CP.PicAndSets.DateNoWidth, CP.PicAndSets.DateNoH, CP.PicAndSets.DateNoFontName, CP.PicAndSets.DateNoFontSize, CP.Date, CP.PicAndSets.DateNoLocX, CP.PicAndSets.DateNoLocY);
            SetLbl(this.L2, CP.PicAndSets.DateStrWidth, CP.PicAndSets.DateStrH, CP.PicAndSets.DateStrFontName, CP.PicAndSets.DateStrFontSize, CP.DateStr, CP.PicAndSets.DateStrLocX, CP.PicAndSets.DateStrLocY);
            L3.AutoEllipsis = false;
            SetLbl(this.L3, CP.PicAndSets.HachWidth, CP.PicAndSets.HachWhoH, CP.PicAndSets.HachWhoFontName, CP.PicAndSets.HachWhoFontSize, CP.Hach, CP.PicAndSets.HachWhoLocX, CP.PicAndSets.HachWhoLocY);
            L3.AutoEllipsis = true;
            // The "0,0" format groups thousands and keeps at least two digits: 1234567 gives
            // "##/1,234,567/##" and 5 gives "##/05/##", with the separator following the current
            // culture.
            SetLbl(this.L4, CP.PicAndSets.ValueNoWidth, CP.PicAndSets.ValueNoH, CP.PicAndSets.ValueNoFontName, CP.PicAndSets.ValueNoFontSize, SignForValues.PadLeft(2, SignForValues[0]) + "/" + CP.Value.ToString("0,0") + "/" + SignForValues.PadLeft(2, SignForValues[0]), CP.PicAndSets.ValueNoLocX, CP.PicAndSets.ValueNoLocY);
            SetLbl(this.L5, CP.PicAndSets.ValueStrWidth, CP.PicAndSets.ValueStrH, CP.PicAndSets.ValueStrFontName, CP.PicAndSets.ValueStrFontSize, SignForValues.PadLeft(2, SignForValues[0]) + "/" + CP.ValueStr + " ريال/" + SignForValues.PadLeft(2, SignForValues[0]), CP.PicAndSets.ValueStrLocX, CP.PicAndSets.ValueStrLocY);
            SetLbl(this.L6, CP.PicAndSets.ForWhoWidth, CP.PicAndSets.ForWhoH, CP.PicAndSets.ForWhoFontName, CP.PicAndSets.ForWhoFontSize, CP.ForWho, CP.PicAndSets.ForWhoLocX, CP.PicAndSets.ForWhoLocY);
            // Uses the same fence as L4 but is prefixed with "Rials" and formatted with N0, which
            // has no two-digit minimum, so 5 gives "Rials##/5/##".
            SetLbl(this.L7, CP.PicAndSets.PrfrazhWidth, CP.PicAndSets.PrfrazhH, CP.PicAndSets.PrfrazhFontName, CP.PicAndSets.PrfrazhFontSize, "Rials" + SignForValues.PadLeft(2, SignForValues[0]) + "/" + CP.Value.ToString("N0") + "/" + SignForValues.PadLeft(2, SignForValues[0]), CP.PicAndSets.PrfrazhLocX, CP.PicAndSets.PrfrazhLocY);
            SetLbl(this.L8, CP.PicAndSets.NationalCodeWidth, CP.PicAndSets.NationalCodeH, CP.PicAndSets.NationalCodeFontName, CP.PicAndSets.NationalCodeFontSize, CP.NationalCode.ToString(), CP.PicAndSets.NationalCodeLocX, CP.PicAndSets.NationalCodeLocY);

            
        }


        /// <summary>
        /// Assigning this property runs the hover logic, so it takes effect only when
        /// BELDEVAN.RUNTIME is true and it also raises SelectedLblChaged; assigning null clears all
        /// highlights.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LabelT CurrentSelectedLbl 
        {
            get { return this._CurrentSelectedLbl; }
            set { this.AnyControl_MouseHover(value, null); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContentAlignment AlignOfPnlCheckPick
        {
            get { return _AlignOfPnlCheckPick; }
            set
            {
                // Assigning the same alignment again moves and repaints nothing.
                if (this._AlignOfPnlCheckPick != value)
                { 
                    this.SuspendLayout();
                    this._AlignOfPnlCheckPick = value;
                    
                    
                        // Only the panel moves; the label positions are relative to pnlPic and
                        // stay as setLbls left them.
                        this.pnlPic.Location = TELVEVIO.UI.Controls.ControlPaint.TranslateLocation(new Point(0, 0), pnlPic.Size, this.pnlBase.Size, AlignOfPnlCheckPick);
                    this.ResumeLayout();
                    this.pnlPic.Refresh();
                }
            }
        }

        /// <summary>
        /// After SetBy this is the template image size, unless the designer's minimum panel size
        /// enlarged it.
        /// </summary>
        public System.Drawing.Size GetCheckPicSize() 
        {
            return this.pnlPic.Size;
        }

        /// <summary>
        /// Only acts when BELDEVAN.RUNTIME is true. Every highlight is cleared before listeners are
        /// told, and the sender is highlighted last. A sender that is not a LabelT becomes null,
        /// which clears the selection.
        /// </summary>
        private void AnyControl_MouseHover(object sender, EventArgs e)
        {
            if (RATES.BL.Helper.BELDEVAN.RUNTIME)
            {
                
                LabelT callerLbl = sender as LabelT;
                this._CurrentSelectedLbl = callerLbl;
                this.L1.PaintBackWithBackColor = false;
                this.L2.PaintBackWithBackColor = false;
                this.L3.PaintBackWithBackColor = false;
                this.L4.PaintBackWithBackColor = false;
                this.L5.PaintBackWithBackColor = false;
                this.L6.PaintBackWithBackColor = false;
                this.L7.PaintBackWithBackColor = false;
                this.L8.PaintBackWithBackColor = false;

                if(this.SelectedLblChaged!=null)
                    this.SelectedLblChaged(this, callerLbl);
                if (callerLbl == null)
                    return;
                callerLbl.PaintBackWithBackColor = true; ;
            }
        }
    }
}
