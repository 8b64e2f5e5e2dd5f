/*
 * Builds a right-to-left A4 chart-of-accounts print in code: the page header holds the title and
 * column titles, a band grouped on GCode encloses one grouped on KCode, and the detail row binds
 * each account's fields. Every table comes from Table, which turns flat (field, text, width)
 * triples into cells.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT.Design
{
    /// <summary>
    /// The chart of accounts (RptBalanceHelper.CreateCodesReport) over ACCCodesReport rows: each account of the last
    /// level under its group and its كل, with its معين, nature and the detailed accounts it takes.
    /// </summary>
    public class RptAccCodeList : RptAccBase
    {
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private GroupHeaderBand grpGroup;
        private GroupHeaderBand grpKoll;
        private PageFooterBand PageFooter;
        private XRLabel lblTitle;
        private XRTable tblTitles;
        private XRTable tblGroup;
        private XRTable tblKoll;
        private XRTable tblRow;
        private XRPageInfo xrPageInfo;

        public RptAccCodeList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.grpGroup = new GroupHeaderBand();
            this.grpKoll = new GroupHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.lblTitle = new XRLabel();
            this.xrPageInfo = new XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // PageHeader
            // 
            this.lblTitle.Dpi = 254F;
            this.lblTitle.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Size = new Size(1850, 70);
            this.lblTitle.Text = "فهرست حساب\u200Cها";
            this.lblTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.tblTitles = Table(80, true, null, "رديف", 100, null, "كد حساب", 200, null, "نام حساب", 500, null, "معين", 400,
                null, "ماهيت", 150, null, "تفصيل 1", 100, null, "تفصيل 2", 100, null, "تفصيل 3", 100, null, "م.هزينه", 100, null, "پروژه", 100);
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.tblTitles });
            this.PageHeader.Dpi = 254F;
            this.PageHeader.Height = 130;
            // 
            // grpGroup, grpKoll: the group and the كل of the accounts below them
            // 
            this.tblGroup = Table(0, true, null, ":گروه", 200, "GCode", "", 200, "GName", "", 1450);
            this.grpGroup.Controls.Add(this.tblGroup);
            this.grpGroup.Dpi = 254F;
            this.grpGroup.Height = 50;
            this.grpGroup.Level = 1;
            this.grpGroup.GroupFields.Add(new GroupField("GCode", XRColumnSortOrder.None));
            this.tblKoll = Table(0, false, null, ":كل", 200, "KCode", "", 200, "KName", "", 1450);
            this.grpKoll.Controls.Add(this.tblKoll);
            this.grpKoll.Dpi = 254F;
            this.grpKoll.Height = 50;
            this.grpKoll.GroupFields.Add(new GroupField("KCode", XRColumnSortOrder.None));
            // 
            // Detail
            // 
            this.tblRow = Table(0, false, "RowNum", "", 100, "Code", "", 200, "Name", "", 500, "MName", "", 400, "Maheyat", "", 150,
                "HT1Str", "", 100, "HT2Str", "", 100, "HT3Str", "", 100, "HCCStr", "", 100, "HProjStr", "", 100);
            this.Detail.Controls.Add(this.tblRow);
            this.Detail.Dpi = 254F;
            this.Detail.Height = 50;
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
            // RptAccCodeList
            // 
            this.Bands.AddRange(new Band[] { this.PageHeader, this.grpGroup, this.grpKoll, this.Detail, this.PageFooter });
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

        /// <summary>
        /// A one-row table at y across the page, its cells right to left; each cell is (field or null, text, width):
        /// bound to the field of the row, or showing the text.
        /// </summary>
        private static XRTable Table(int y, bool bold, params object[] cells)
        {
            var row = new XRTableRow { Dpi = 254F, Weight = 1 };
            // Walks the triples from last to first, so the first triple ends up rightmost; with 30
            // values, i runs 27, 24, …, 0.
            for (int i = cells.Length - 3; i >= 0; i -= 3)
            {
                // The widths of each call add up to 1850, the table's width.
                var cell = new XRTableCell { Dpi = 254F, Size = new Size((int)cells[i + 2], 50), Padding = new PaddingInfo(5, 5, 0, 0, 254F), TextAlignment = TextAlignment.MiddleRight };
                // A null field gives a fixed caption; otherwise the text is ignored and the cell
                // shows the row's field.
                if (cells[i] == null)
                    cell.Text = (string)cells[i + 1];
                else
                    cell.DataBindings.Add(new XRBinding("Text", null, (string)cells[i]));
                row.Cells.AddRange(new[] { cell });
            }
            var table = new XRTable { Dpi = 254F, Location = new Point(0, y), Size = new Size(1850, 50), Borders = BorderSide.All, BorderColor = Color.Gainsboro };
            if (bold)
                table.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            table.Rows.AddRange(new[] { row });
            return table;
        }
    }
}
