/*
 * Turns a list of T2, a head-office and a current IT3 and an active year into rows through
 * T2_TFValueReprt.Generate, then previews them in a landscape report. ShowReport is the only entry
 * point: it builds the rows, stops with a message when there are none, and otherwise binds them to
 * a new report. The layout comes from Columns through NewTable, which builds the caption and
 * detail tables from the same entries so their cells line up.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using TELVEVIO.UI.Forms;
using RATES.BL.CRDT;
using RATES.BL.Interfaces.ORG;

namespace RATES.UI.RPT.CRDT
{
    /// <summary>
    /// The memorandum values of credit codes (rows of T2_TFValueReprt.Generate): one line a credit code with a value,
    /// under a header with the head office.
    /// </summary>
    public class RptCRDTT2_TFValues : XtraReport
    {
        // Caption, row member, width; read right to left.
        static readonly object[,] Columns =
        {
            { "واحد", "T3", 140 }, { "منبع و سال", "T2MandYearTitle", 160 }, { "رديف", "T2R_RM", 180 },
            { "برنامه / طرح", "T2prog", 150 }, { "فصل", "T2F", 40 }, { "از محل", "T2Az", 120 }, { "مبلغ", "FValue", 100 },
        };

        public RptCRDTT2_TFValues()
        {
            InitializeComponent();
        }

        /// <summary>Shows the report over the credit codes that have a value; says so when none has.</summary>
        public static void ShowReport(BaseForm owner, List<T2> t2, IT3 setad, IT3 t3, byte activeYear)
        {
            List<T2_TFValueReprt> rows = T2_TFValueReprt.Generate(t2, setad, t3, activeYear);
            // With no rows, no report is built and no preview opens; the message goes through the
            // owner form instead.
            if (rows.Count == 0)
            {
                owner.CallSendMessage("نتيجه\u200Cاي براي نمايش وجود ندارد");
                return;
            }
            RptCRDTT2_TFValues rpt = new RptCRDTT2_TFValues();
            // The rows are bound before the preview opens, so every cell binding resolves against
            // them. The preview takes the owner's active look and feel.
            rpt.DataSource = rows;
            rpt.ShowRibbonPreviewDialog(owner.LookAndFeel.ActiveLookAndFeel);
        }

        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel lblTitle;

        static XRTable NewTable(string name, int y, bool header)
        {
            XRTable table = new XRTable { Name = name, Location = new Point(0, y), Font = new Font("RAFont3TAH", header ? 8F : 9F, header ? FontStyle.Bold : FontStyle.Regular) };
            table.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            table.Borders = DevExpress.XtraPrinting.BorderSide.All;
            XRTableRow row = new XRTableRow();
            int width = 0;
            // Walks Columns from the last entry to the first; header and row tables use the same
            // walk, so caption and value cells match.
            for (int i = Columns.GetLength(0) - 1; i >= 0; i--)
            {
                // Only index 6, FValue, binds with {0:#,0}, so 2500000 prints as 2,500,000. The
                // other columns bind unformatted.
                XRTableCell cell = new XRTableCell { Name = (header ? "hdr" : "cell") + Columns[i, 1], Width = (int)Columns[i, 2] };
                if (header)
                    cell.Text = (string)Columns[i, 0];
                else
                    cell.DataBindings.Add(new XRBinding("Text", null, (string)Columns[i, 1], i == 6 ? "{0:#,0}" : ""));
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                width += (int)Columns[i, 2];
            }
            table.Rows.Add(row);
            // Widths sum to 140 + 160 + 180 + 150 + 40 + 120 + 100 = 890, the width of lblTitle.
            table.Size = new Size(width, header ? 30 : 22);
            return table;
        }

        /// <summary>
        /// Title at y 0, 28 high, and the caption table at y 34, 30 high, fill the 66-high page
        /// header. Both tables are built inline and kept in no field. The title binds to T3Setad of
        /// the rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.lblTitle.Font = new Font("RAFont3TAH", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(890, 28);
            this.lblTitle.DataBindings.Add(new XRBinding("Text", null, "T3Setad"));
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, NewTable("tblHeader", 34, true) });
            this.PageHeader.Height = 66;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.AddRange(new XRControl[] { NewTable("tblRow", 0, false) });
            this.Detail.Height = 22;
            this.Detail.Name = "Detail";
            this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail });
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
