/*
 * Lays out a cheque printout: each designer label is sized, fonted, filled with text and placed
 * from the measurements and texts of a CheckPrint, then shown in a preview. The static
 * CreateCHekPrintReport overloads build the report, whose constructor checks its input, runs
 * setLbls between BeginInit and EndInit and builds the document before the ribbon preview opens.
 * GetPoint and GetSize scale stored values by 254/72, which turns 1/72-inch units into the
 * report's tenths of a millimetre. GetLandscapeLoaction then shifts each label vertically when
 * Landscape is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.RP.RPT;
using TELVEVIO.DATA;
using RATES.BL;
using DevExpress.XtraEditors;
using RATES.UI.RP.BankCoding;
using DevExpress.XtraPrinting;
using RATES.BL.RP;
using System.Drawing.Printing;

namespace RATES.UI.RP.RPTDesign
{
    public partial class CHekPrint : XtraReport
    {
        #region fields
        private bool reverce;
        private bool fromCenter;
        private BaseForm _frmOwner;
        /// <summary>
        /// Set once by the constructor after its null checks; every label reads its data from it
        /// through CP.
        /// </summary>
        private CheckPrint _CheckPrint;
        #endregion
        #region public if any
        /// <summary>
        /// PadLeft(2, '#') doubles this into "##", which frames the amount on both amount labels; a
        /// string of two or more characters would not be padded further.
        /// </summary>
        public const string SignForValues = "#";
        /// <summary>
        /// Defaults to landscape with bottom alignment.
        /// </summary>
        public static void CreateCHekPrintReport(BaseForm owner, CheckPrint cp)
        {
            CreateCHekPrintReport(owner, cp, true);
        }
        public static void CreateCHekPrintReport(BaseForm owner, CheckPrint cp, bool Lanscape)
        {
            CreateCHekPrintReport(owner, cp, Lanscape, false);
        }
        /// <summary>
        /// The document is fully built before the preview opens; when an owner is given, its active
        /// look and feel styles the preview window.
        /// </summary>
        public static void CreateCHekPrintReport(BaseForm owner, CheckPrint cp, bool Lanscape, bool fromCenter)
        {
            try
            {
                CHekPrint r = new CHekPrint(cp, Lanscape, fromCenter);
                r._frmOwner = owner;
               // AfterPrint is wired after construction, so it sees prints issued from the
               // preview.
               r.AfterPrint+=new EventHandler(r.Rpt_AfterPrint);
                if (owner != null)
                {
                    r.ShowRibbonPreviewDialog(owner.LookAndFeel.ActiveLookAndFeel);
                }
                else
                {
                    r.ShowRibbonPreviewDialog();
                }
            }
            catch { throw; }
        }
        #endregion
        #region C'Tor
        public CHekPrint(CheckPrint cp, bool landS, bool center)
            : this(cp, landS, center, false)
        { }
        /// <summary>
        /// Rejects a null CheckPrint or a null PicAndSets before any layout, since every label
        /// size, font and position is read from PicAndSets.
        /// </summary>
        public CHekPrint(CheckPrint cp, bool landS, bool center, bool reverce)
        {
            if (cp == null || cp.PicAndSets == null)
            { throw new Exception("CP CanNotBeNULL"); }
            InitializeComponent();
            this._CheckPrint = cp;
            this.Landscape = landS;
            this.FromCenter = center;
            this.reverce = reverce;
            this.BeginInit();
            this.setLbls();
            this.EndInit();
            // Builds the document from the constructor; printing is left to the preview so the
            // cheque can be reviewed first.
            this.CreateDocument();
        }

        #endregion

        #region Funcs
        /// <summary>
        /// Both coordinates are multiplied by 254 before the integer divide by 72, so x=72 gives
        /// 254. y also gets a correction that grows as it nears the picture height: with y=72 and a
        /// height of 720, yy1=254 and yy2=2540, and 254 - 14*254/2286 ≈ 252.44 becomes 252. A y
        /// equal to the height makes the divisor zero, and Convert.ToInt32 then throws
        /// OverflowException.
        /// </summary>
        private Point GetPoint(int x, int y)
        {
            double yy1 = y * 254.0 / 72.0;
            double yy2 = CP.PicAndSets.Height * 254.0 / 72.0;
            yy1 -= 14.0 * yy1 / (yy2 - yy1);
            y = Convert.ToInt32(yy1);
            return new Point(x * 254 / 72, y);
        }
        /// <summary>
        /// Width scales like GetPoint's x, while the height is also cut by 3 percent: y=72 gives
        /// 254 - 7.62 = 246.38, which becomes 246.
        /// </summary>
        private Size GetSize(int x, int y)
        {
            double yy1 = y * 254.0 / 72.0;
            double mokasar = 3.0 * yy1 / 100.0;
            yy1 = yy1 - mokasar;
            y = Convert.ToInt32(yy1);
            return new Size(x * 254 / 72, y);
        }
        /// <summary>
        /// Without Landscape the point passes through unchanged. With it, the picture height in
        /// report units is set against PageHeight: for a PageHeight of 2101 and a height of 432,
        /// h=1524, so p.Y gets 2101-1524=577 added when bottom-aligned, or 577/2=288 (integer
        /// halving) when FromCenter is set.
        /// </summary>
        private Point GetLandscapeLoaction(Point p, Size s)
        {
            if (Landscape)
            {
                int pHeight = PageHeight;
                int y = 0;
                int w = CP.PicAndSets.Width * 254 / 72;
                int h = CP.PicAndSets.Height * 254 / 72;
                Size sizeRalescape = new Size(w, h);
                if (FromCenter)
                {
                    y = (pHeight - sizeRalescape.Height) / 2 + p.Y;
                }
                else
                {
                    y = (pHeight - sizeRalescape.Height) + p.Y;
                }
                return (new Point(p.X, y));
            }
            else
            {
                return (new Point(p.X, p.Y));
            }
        }
        /// <summary>
        /// Scales the size by 100/72 and keeps the Font constructor's default point unit, so a
        /// stored 9 gives a 12.5-point font.
        /// </summary>
        private Font GetFont(string name, float s)
        {
            s *= 100f;
            s /= 72f;
            return new Font(name, s);
        }
        #endregion

        #region props
        /// <summary>
        /// Chooses, in GetLandscapeLoaction, whether the picture is centred vertically on the page
        /// or set against its bottom edge.
        /// </summary>
        private bool FromCenter
        {
            get { return fromCenter; }
            set { fromCenter = value; }
        }
        /// <summary>
        /// Read-only view of the CheckPrint; the attribute keeps the designer from serializing it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private CheckPrint CP { get { return this._CheckPrint; } }
        #endregion
        #region Funcs Set lbl ...
        /// <summary>
        /// Applies one label's stored size, font, text and position; the position passes through
        /// GetPoint and then GetLandscapeLoaction.
        /// </summary>
        private void SetLbl(XRLabel lbl, int cpw, int cph, string cpFontName, float fontsize, string value, int locx, int locY)
        {
            lbl.Size = this.GetSize(cpw, cph);
            lbl.Font = this.GetFont(cpFontName, fontsize);
            lbl.Text = value;
            lbl.Location = GetLandscapeLoaction(GetPoint(locx, locY), lbl.Size);
        }
        private void setLbls()
        {
            // Pumps pending Windows messages on the calling thread before the labels are laid out.
            System.Windows.Forms.Application.DoEvents();
            SetLbl(this.lblscDate, CP.PicAndSets.DateNoWidth, CP.PicAndSets.DateNoH, CP.PicAndSets.DateNoFontName, CP.PicAndSets.DateNoFontSize, CP.Date, CP.PicAndSets.DateNoLocX, CP.PicAndSets.DateNoLocY);
            SetLbl(this.lblscDateChar, CP.PicAndSets.DateStrWidth, CP.PicAndSets.DateStrH, CP.PicAndSets.DateStrFontName, CP.PicAndSets.DateStrFontSize, CP.DateStr, CP.PicAndSets.DateStrLocX, CP.PicAndSets.DateStrLocY);
            SetLbl(this.lblscHach, CP.PicAndSets.HachWidth, CP.PicAndSets.HachWhoH, CP.PicAndSets.HachWhoFontName, CP.PicAndSets.HachWhoFontSize, CP.Hach, CP.PicAndSets.HachWhoLocX, CP.PicAndSets.HachWhoLocY);
            // With the "0,0" format, 1234567 prints as ##/1,234,567/## under a comma group
            // separator, and 5 still shows two digits as ##/05/##.
            SetLbl(this.lblscValue, CP.PicAndSets.ValueNoWidth, CP.PicAndSets.ValueNoH, CP.PicAndSets.ValueNoFontName, CP.PicAndSets.ValueNoFontSize, SignForValues.PadLeft(2, SignForValues[0]) + "/" + CP.Value.ToString("0,0") + "/" + SignForValues.PadLeft(2, SignForValues[0]), CP.PicAndSets.ValueNoLocX, CP.PicAndSets.ValueNoLocY);
            SetLbl(this.lblscValueChar, CP.PicAndSets.ValueStrWidth, CP.PicAndSets.ValueStrH, CP.PicAndSets.ValueStrFontName, CP.PicAndSets.ValueStrFontSize, CP.ValueStr, CP.PicAndSets.ValueStrLocX, CP.PicAndSets.ValueStrLocY);
            SetLbl(this.lblscWho, CP.PicAndSets.ForWhoWidth, CP.PicAndSets.ForWhoH, CP.PicAndSets.ForWhoFontName, CP.PicAndSets.ForWhoFontSize, CP.ForWho, CP.PicAndSets.ForWhoLocX, CP.PicAndSets.ForWhoLocY);
            // The amount label is laid out inline rather than through SetLbl. Its text uses N0, so
            // 1234567 prints as Rials##1,234,567## and 5 as Rials##5##, unlike the "0,0" format
            // above.
            this.lblscPrfrazh.Size = this.GetSize(CP.PicAndSets.PrfrazhWidth, CP.PicAndSets.PrfrazhH);
            this.lblscPrfrazh.Font = this.GetFont(CP.PicAndSets.PrfrazhFontName, CP.PicAndSets.PrfrazhFontSize);
            this.lblscPrfrazh.Text = "Rials" + SignForValues.PadLeft(2, SignForValues[0]) + CP.Value.ToString("N0") + SignForValues.PadLeft(2, SignForValues[0]);
            this.lblscPrfrazh.Location = GetLandscapeLoaction(GetPoint(CP.PicAndSets.PrfrazhLocX, CP.PicAndSets.PrfrazhLocY), lblscPrfrazh.Size);
        }
        #endregion
        #region events...
        public void Rpt_AfterPrint(object sender, EventArgs e)
        {
        }

        #region print chget  Pak hulle
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }
        #endregion

        #endregion
    }
}
