/*
 * Prints the asset card of one goods in landscape. LoadReport fetches that goods' rows for the
 * logged-in user's T3 id and opens a preview of them. The page header carries a title, the goods
 * label and a caption row. The detail band repeats one row of cells bound to the record fields.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using RATES.BL.Helper;
using RATES.BL.RPT.AST;

namespace RATES.UI.RPT.AST.DesignReport
{
    /// <summary>
    /// The asset card of one goods (کارت اموال): its history rows (AST_RptGoodsCard) of the logged-in user's unit, one
    /// line each with the card, the kind of event and its values, under the goods' name and code.
    /// </summary>
    public class UC_ASTCard : XtraReport
    {
        /// <summary>Caption and AST_RptGoodsCard field of each column, right to left.</summary>
        static readonly string[,] Columns =
        {
            { "رديف", "Radif" }, { "شماره کارت", "CardCode" }, { "تاريخ", "BuyDateStr" }, { "شرح", "TypeIndexType" },
            { "خريد", "BuyPrice" }, { "ارزيابي", "ExpertPrice" }, { "ساير", "OthersPrice" }, { "فروش", "SalePrice" },
            { "بهاي تمام شده", "TotalPrice" }, { "استهلاک", "AmrotizationPrice" }, { "مسئول نگهداشت", "HolderFullName" },
        };

        /// <summary>Shows the card of goodsId as the logged-in user's unit has it.</summary>
        public static void LoadReport(int goodsId)
        {
            // The report is built and shown in one step; nothing keeps a reference to it.
            new UC_ASTCard(AST_RptGoodsCard.GetGoodsCardByGoodsId(goodsId, BELDEVAN.Client.LogedUserT3Id)).ShowRibbonPreviewDialog();
        }

        public UC_ASTCard(List<AST_RptGoodsCard> data)
        {
            InitializeComponent();
            this.DataSource = data;
            // The goods label comes from the first row only; with a null or empty list it stays
            // blank.
            if (data != null && data.Count > 0)
                this.lblGoods.Text = data[0].GoodsCode4 + " - " + data[0].GoodsName4;
        }

        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRLabel lblGoods;
        private XRTable tblHeader;
        private XRTable tblRow;

        /// <summary>
        /// The loop builds the caption cell and the bound cell of each column from the same Columns
        /// row, so header and detail stay aligned. Both tables are 1000 wide, and adding a column
        /// needs just one caption and field pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.lblGoods = new XRLabel();
            this.tblHeader = new XRTable();
            this.tblRow = new XRTable();
            // 
            // lblTitle, lblGoods
            // 
            this.lblTitle.Font = new Font("RAFont3TAH", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(1000, 30);
            this.lblTitle.Text = "کارت اموال";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblGoods.Font = new Font("RAFont3TAH", 9F);
            this.lblGoods.Location = new Point(0, 30);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new Size(1000, 20);
            this.lblGoods.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tblHeader, tblRow: a caption cell and a bound cell for each column
            // 
            XRTableRow header = new XRTableRow(), row = new XRTableRow();
            for (int i = 0; i < Columns.GetLength(0); i++)
            {
                header.Cells.Add(new XRTableCell { Name = "cellCaption" + i, Text = Columns[i, 0] });
                XRTableCell value = new XRTableCell { Name = "cellValue" + i };
                value.DataBindings.Add(new XRBinding("Text", null, Columns[i, 1]));
                row.Cells.Add(value);
            }
            this.tblHeader.Location = new Point(0, 55);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Size = new Size(1000, 20);
            this.tblHeader.Rows.Add(header);
            this.tblHeader.Font = new Font("RAFont3TAH", 9F, FontStyle.Bold);
            this.tblHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblRow.Location = new Point(0, 0);
            this.tblRow.Name = "tblRow";
            this.tblRow.Size = new Size(1000, 20);
            this.tblRow.Rows.Add(row);
            this.tblRow.Font = new Font("RAFont3TAH", 9F);
            this.tblRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // PageHeader, Detail
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblGoods, this.tblHeader });
            this.PageHeader.Height = 80;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.Add(this.tblRow);
            this.Detail.Height = 20;
            this.Detail.Name = "Detail";
            // 
            // UC_ASTCard
            // 
            this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail });
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
