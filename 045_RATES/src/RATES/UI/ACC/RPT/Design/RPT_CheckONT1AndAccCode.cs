/*
 * Builds a right-to-left A4 report in code and opens its preview. ShowReport creates an instance,
 * and the constructor lays out the bands through Label and Table. ShowReport then fills the three
 * header labels from header and binds either the merged rows or the plain rows. Table turns flat
 * triples into one-row tables whose cell widths add up to the 1850 printable width, so header
 * titles, detail values and footer sums line up. The footer's bound cells sum Bes and Bed over the
 * whole report.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using RATES.BL.Acc.RPT;
using TELVEVIO.UI.Forms;

namespace RATES.UI.ACC.RPT.Design
{
    /// <summary>
    /// The cheques and documents of one detailed account (T1) on one account over a period (UC_ACC_CodeT1AndCheck's
    /// print): the account, the T1 and the period at the top, one line per row (the cheques of a row merged when
    /// asked) with its remain, and the sums at the end.
    /// </summary>
    public class RPT_CheckONT1AndAccCode : XtraReport
    {
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;
        private PageFooterBand PageFooter;
        private XRLabel lblTitle;
        private XRLabel lblCode;
        private XRLabel lblT1;
        private XRLabel lblPeriod;
        private XRTable tblTitles;
        private XRTable tblRow;
        private XRTable tblSum;
        private XRPageInfo xrPageInfo;

        public RPT_CheckONT1AndAccCode()
        {
            InitializeComponent();
        }

        /// <summary>Previews the rows of header (merged by cheque number when merged) over owner.</summary>
        public static void ShowReport(BaseForm owner, T1ANDCheck header, bool merged)
        {
            RPT_CheckONT1AndAccCode rpt = new RPT_CheckONT1AndAccCode();
            rpt.lblCode.Text = string.Format("{0} - {1} :حساب", header.AccCodeCode, header.AccCodeName);
            rpt.lblT1.Text = string.Format("{0} - {1} :تفصيل", header.T1Code, header.T1Name);
            rpt.lblPeriod.Text = string.Format("{0} :تا   {1} :از", header.ToDateHS, header.FromDateHS);
            // Either list feeds the same bands, so both row shapes are read through the field
            // names that Table binds.
            rpt.DataSource = merged ? header.GetMerjedWithCeckNums() : header.GetRows();
            // Without an owner the preview opens with the default look and feel.
            if (owner != null)
                rpt.ShowRibbonPreviewDialog(owner.LookAndFeel.ActiveLookAndFeel);
            else
                rpt.ShowRibbonPreviewDialog();
        }

        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.ReportFooter = new ReportFooterBand();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader: title, account, detailed account, period and the column titles
            // 
            this.lblTitle = Label(0, "گزارش چک\u200Cها و اسناد تفصيل");
            this.lblTitle.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.lblTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.lblCode = Label(60, "");
            this.lblT1 = Label(105, "");
            this.lblPeriod = Label(150, "");
            this.tblTitles = Table(200, null, "مانده", 200, null, "بستانكار", 200, null, "بدهكار", 200, null, "شرح", 500,
                null, "شماره سند", 150, null, "تاريخ", 200, null, "چك / سند", 300, null, "رديف", 100);
            this.tblTitles.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblCode, this.lblT1, this.lblPeriod, this.tblTitles });
            this.PageHeader.Dpi = 254F;
            this.PageHeader.Height = 250;
            // 
            // Detail
            // 
            this.tblRow = Table(0, "RemainString", "", 200, "Bes", "{0:#,#}", 200, "Bed", "{0:#,#}", 200, "RowDetail", "", 500,
                "DocNo", "", 150, "CheckOrDocDate", "", 200, "CheckOrDoc", "", 300, "Row", "", 100);
            this.Detail.Controls.Add(this.tblRow);
            this.Detail.Dpi = 254F;
            this.Detail.Height = 50;
            // 
            // ReportFooter: the sums
            // 
            this.tblSum = Table(0, null, "", 200, "Bes", "{0:#,#}", 200, "Bed", "{0:#,#}", 200, null, "جمع", 1250);
            this.tblSum.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            foreach (XRTableCell cell in this.tblSum.Rows[0].Cells)
                if (cell.DataBindings.Count > 0)
                    cell.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Report, FormatString = "{0:#,#}", IgnoreNullValues = true };
            this.ReportFooter.Controls.Add(this.tblSum);
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.Height = 50;
            // 
            // PageFooter
            // 
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Location = new Point(0, 10);
            this.xrPageInfo.Size = new Size(300, 45);
            this.PageFooter.Controls.Add(this.xrPageInfo);
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Height = 60;
            // 
            // RPT_CheckONT1AndAccCode
            // 
            this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail, this.ReportFooter, this.PageFooter });
            this.Dpi = 254F;
            this.Font = new Font("Tahoma", 8F);
            this.Margins = new System.Drawing.Printing.Margins(99, 150, 109, 140);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private static XRLabel Label(int y, string text)
        {
            return new XRLabel { Dpi = 254F, Location = new Point(0, y), Size = new Size(1850, 45), Text = text, TextAlignment = TextAlignment.MiddleRight };
        }

        /// <summary>
        /// A one-row table at y across the page, its cells left to right; each cell is (field or null, text, width):
        /// bound to the field of the row with the text as its format, or showing the text.
        /// </summary>
        private static XRTable Table(int y, params object[] cells)
        {
            var row = new XRTableRow { Dpi = 254F, Weight = 1 };
            // Walks cells three at a time: cells[i] is the field or null, cells[i + 1] is the
            // format or text, and cells[i + 2] is a boxed int width; a count that is not a
            // multiple of three fails with an index error.
            for (int i = 0; i < cells.Length; i += 3)
            {
                var cell = new XRTableCell { Dpi = 254F, Size = new Size((int)cells[i + 2], 50), Padding = new PaddingInfo(5, 5, 0, 0, 254F), TextAlignment = TextAlignment.MiddleRight };
                // A null field gives fixed text; otherwise the binding's null source makes the
                // cell read the report's DataSource, so ("Bes", "{0:#,#}", 200) shows 1234567 as
                // 1,234,567.
                if (cells[i] == null)
                    cell.Text = (string)cells[i + 1];
                else
                    cell.DataBindings.Add(new XRBinding("Text", null, (string)cells[i], (string)cells[i + 1]));
                row.Cells.AddRange(new[] { cell });
            }
            var table = new XRTable { Dpi = 254F, Location = new Point(0, y), Size = new Size(1850, 50), Borders = BorderSide.All, BorderColor = Color.Gainsboro };
            table.Rows.AddRange(new[] { row });
            return table;
        }
    }
}
