using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using RATES.BL.Helper;
using RATES.BL.RPT.AST;

namespace RATES.UI.RPT.AST.DesignReport
{
    /// <summary>
    /// The assets in one place (ليست اموال موجود در اطاق): the cards (AST_GoodsListInRoom) of the logged-in user's unit at
    /// a site, floor and room, one line each with the goods, its holder and cost centre, under the place's names.
    /// </summary>
    public class GoodsListInRoom : XtraReport
    {
        /// <summary>Caption and AST_GoodsListInRoom field of each column, right to left.</summary>
        static readonly string[,] Columns =
        {
            { "رديف", "Radif" }, { "کد کالا", "GoodsCode" }, { "نام کالا", "GoodsName" },
            { "مسئول نگهداشت", "HolderfullName" }, { "مرکز هزينه", "CostCenterName" },
        };

        /// <summary>Shows the assets at the site, floor and room given (-1 for any) as the logged-in user's unit has them.</summary>
        public static void LoadReport(int l0Id, int l1Id, int l2Id)
        {
            new GoodsListInRoom(AST_GoodsListInRoom.GetGoodsListInRoomByLocationId(l0Id, l1Id, l2Id, BELDEVAN.Client.LogedUserT3Id)).ShowRibbonPreviewDialog();
        }

        public GoodsListInRoom(List<AST_GoodsListInRoom> data)
        {
            InitializeComponent();
            this.DataSource = data;
            if (data != null && data.Count > 0)
                this.lblPlace.Text = data[0].LocationName + " - " + data[0].FloorName + " - " + data[0].RoomsName;
        }

        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel lblTitle;
        private XRLabel lblPlace;
        private XRTable tblHeader;
        private XRTable tblRow;

        private void InitializeComponent()
        {
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.lblTitle = new XRLabel();
            this.lblPlace = new XRLabel();
            this.tblHeader = new XRTable();
            this.tblRow = new XRTable();
            // 
            // lblTitle, lblPlace
            // 
            this.lblTitle.Font = new Font("RAFont3TAH", 12F, FontStyle.Bold);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(650, 30);
            this.lblTitle.Text = "ليست اموال موجود در اطاق";
            this.lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblPlace.Font = new Font("RAFont3TAH", 9F);
            this.lblPlace.Location = new Point(0, 30);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new Size(650, 20);
            this.lblPlace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.tblHeader.Size = new Size(650, 20);
            this.tblHeader.Rows.Add(header);
            this.tblHeader.Font = new Font("RAFont3TAH", 9F, FontStyle.Bold);
            this.tblHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblRow.Location = new Point(0, 0);
            this.tblRow.Name = "tblRow";
            this.tblRow.Size = new Size(650, 20);
            this.tblRow.Rows.Add(row);
            this.tblRow.Font = new Font("RAFont3TAH", 9F);
            this.tblRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // PageHeader, Detail
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] { this.lblTitle, this.lblPlace, this.tblHeader });
            this.PageHeader.Height = 80;
            this.PageHeader.Name = "PageHeader";
            this.Detail.Controls.Add(this.tblRow);
            this.Detail.Height = 20;
            this.Detail.Name = "Detail";
            // 
            // GoodsListInRoom
            // 
            this.Bands.AddRange(new Band[] { this.PageHeader, this.Detail });
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
        }
    }
}
