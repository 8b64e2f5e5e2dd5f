/*
 * Builds a landscape credit-balance layout in code: a page header with title, unit line and
 * caption table, and a detail band holding one bound row. Both tables come from Columns through
 * NewTable, so captions, bindings and widths line up. Rows arrive only through DataSource.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace RATES.UI.CRDT.RPT
{
    /// <summary>
    /// The credit balance (rows of CreditBalanceCreator.Load, CreditBalanceRow): one line a row, numbered within its
    /// group, under a header with the user's unit and the period; amounts in thousands-separated rials.
    /// </summary>
    public class RptCRDTCreditBalance : XtraReport
    {
        // Caption, row member, width; read right to left.
        static readonly object[,] Columns =
        {
            { "رديف", "RowNo", 40 }, { "شرح", "RowTitle", 230 }, { "مركز", "T3OrGCode", 50 },
            { "اعتبار مصوب", "ApprovedCredit", 90 }, { "اعتبار واگذار شده", "AssignedCredit", 90 },
            { "دريافتي", "ReceivedAssignedCredit", 90 }, { "مصرف شده", "UsedCredit", 90 }, { "پرداختي", "PaidCredit", 90 },
            { "مانده اعتبار", "RemainCreditOfRow", 90 },
        };

        public RptCRDTCreditBalance()
        {
            InitializeComponent();
        }

        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRLabel lblUnit;
        private XRTable tblHeader;
        private XRTable tblRow;

        static XRTable NewTable(string name, int y, bool header)
        {
            XRTable table = new XRTable { Name = name, Location = new Point(0, y), Font = new Font("RAFont3TAH", header ? 8F : 9F, header ? FontStyle.Bold : FontStyle.Regular) };
            table.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            table.Borders = DevExpress.XtraPrinting.BorderSide.All;
            XRTableRow row = new XRTableRow();
            int width = 0;
            // Walks Columns from the last entry to the first, so cells are added in reverse array
            // order. Header and row tables are built the same way, so their cells match.
            for (int i = Columns.GetLength(0) - 1; i >= 0; i--)
            {
                XRTableCell cell = new XRTableCell { Name = (header ? "hdr" : "cell") + Columns[i, 1], Width = (int)Columns[i, 2] };
                // Indexes above 2, ApprovedCredit to RemainCreditOfRow, bind with {0:#,0}, so
                // 1234567 prints as 1,234,567. Row number, title and T3 code print unformatted.
                if (header)
                    cell.Text = (string)Columns[i, 0];
                else
                    cell.DataBindings.Add(new XRBinding("Text", null, (string)Columns[i, 1], i > 2 ? "{0:#,0}" : ""));
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                width += (int)Columns[i, 2];
            }
            table.Rows.Add(row);
            // Width is the sum of Columns: 40 + 230 + 50 + 6 × 90 = 860, the width of lblTitle and
            // lblUnit.
            table.Size = new Size(width, header ? 30 : 22);
            return table;
        }

        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.lblUnit = new XRLabel();
            this.tblHeader = NewTable("tblHeader", 60, true);
            this.tblRow = NewTable("tblRow", 0, false);
            this.lblTitle.Font = new Font("RAFont3TAH", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(860, 28);
            this.lblTitle.DataBindings.Add(new XRBinding("Text", null, "Title2_Date"));
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblUnit.Font = new Font("RAFont3TAH", 9F);
            this.lblUnit.Location = new Point(0, 30);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new Size(860, 24);
            this.lblUnit.DataBindings.Add(new XRBinding("Text", null, "UserT3Name"));
            this.lblUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblUnit, this.tblHeader });
            this.PageHeader.Height = 92;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.AddRange(new XRControl[] { this.tblRow });
            this.Detail.Height = 22;
            this.Detail.Name = "Detail";
            this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail });
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
