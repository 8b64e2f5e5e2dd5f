/*
 * Builds the report in code: a detail band with a title and a table that has one row per Lines
 * entry, each row pairing a field-bound value cell with a fixed caption cell. The constructor
 * attaches the DocCollection as the data source, so the detail band repeats once per row.
 */
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace RATES.UI.RP.RPTDesign
{
    /// <summary>
    /// The bank reconciliation statement (صورت مغايرت بانکي) of one account over a period: the rows of a DocCollection
    /// (CHConflictReport: unit, bank and account, period, the sum of each reconciliation code and the two balances),
    /// one statement per row, laid out in a table of captions and values; DU_LandScape turns the page.
    /// </summary>
    public class CHKConflict : XtraReport
    {
        /// <summary>Caption and CHConflictReport field of each line, in print order.</summary>
        static readonly string[,] Lines =
        {
            { "واحد", "T3Name" }, { "بانک", "BankName" }, { "شعبه", "Branch" }, { "شماره حساب", "AccountNo" },
            { "نوع حساب", "AccountType" }, { "از تاريخ", "FromDate" }, { "تا تاريخ", "ToDate" }, { "تاريخ تهيه", "Date" },
            { "مانده دفتر", "SumDoc" }, { "مانده بانک", "SumBank" },
            { "110", "Sum110" }, { "111", "Sum111" }, { "112", "Sum112" }, { "113", "Sum113" }, { "114", "Sum114" },
            { "115", "Sum115" }, { "190", "Sum190" }, { "210", "Sum210" }, { "211", "Sum211" }, { "212", "Sum212" },
            { "290", "Sum290" }, { "310", "Sum310" }, { "390", "Sum390" }, { "410", "Sum410" }, { "490", "Sum490" },
            { "جمع دفتر", "SumAllDoc" }, { "جمع بانک", "SumAllBank" },
        };

        public CHKConflict(DocCollection data)
        {
            InitializeComponent();
            this.DataSource = data;
            // Orientation changes only when data is non-null and DU_UseDesignUtils is set;
            // otherwise the page keeps its default orientation.
            if (data != null && data.DU_UseDesignUtils)
                this.Landscape = data.DU_LandScape;
        }

        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRTable tblLines;

        /// <summary>
        /// Sizes come from the Lines count. With 27 lines, the table is 20 × 27 = 540 high and the
        /// detail band is 60 + 540 = 600 high, which leaves room for the 40-pixel title offset.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.tblLines = new XRTable();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new Font("RAFont3TAH", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(650, 30);
            this.lblTitle.Text = "صورت مغايرت بانکي";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tblLines
            // 
            this.tblLines.Location = new Point(0, 40);
            this.tblLines.Name = "tblLines";
            this.tblLines.Size = new Size(650, 20 * Lines.GetLength(0));
            for (int i = 0; i < Lines.GetLength(0); i++)
            {
                XRTableRow row = new XRTableRow();
                XRTableCell caption = new XRTableCell { Name = "cellCaption" + i, Text = Lines[i, 0] };
                XRTableCell value = new XRTableCell { Name = "cellValue" + i };
                value.DataBindings.Add(new XRBinding("Text", null, Lines[i, 1]));
                row.Cells.AddRange(new XRTableCell[] { value, caption });
                this.tblLines.Rows.Add(row);
            }
            this.tblLines.Font = new Font("RAFont3TAH", 9F);
            this.tblLines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] { this.lblTitle, this.tblLines });
            this.Detail.Height = 60 + 20 * Lines.GetLength(0);
            this.Detail.Name = "Detail";
            // 
            // CHKConflict
            // 
            this.Bands.AddRange(new Band[] { this.Detail });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
