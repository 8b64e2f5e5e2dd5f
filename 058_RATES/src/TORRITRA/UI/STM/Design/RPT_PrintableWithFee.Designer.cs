namespace TORRITRA.UI.STM.Design
{
    partial class RPT_PrintableWithFee
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellT3Name;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell CellFee;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell cellMeasure;
        private DevExpress.XtraReports.UI.XRTableCell celQuan;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        public DevExpress.XtraReports.UI.XRLabel xrLPage;
        private DevExpress.XtraReports.UI.XRTable tableStock;
        private DevExpress.XtraReports.UI.XRTableCell celLocalCode;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        private DevExpress.XtraReports.UI.XRTableCell cellStockId;
        private DevExpress.XtraReports.UI.XRTableCell cellStockName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell CellGoodsTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell cellMeasureTitle;
        private DevExpress.XtraReports.UI.XRTableCell CellDetailTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellLocalCodeTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell celQuanTitle;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.GroupFooterBand footer03Sign2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand footer04Last;
        private DevExpress.XtraReports.UI.XRTable tblDirectReceiver;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell cellId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell cellSign33Title;
        private DevExpress.XtraReports.UI.XRTableCell cellSign22Title;
        private DevExpress.XtraReports.UI.XRTableCell cellSign11Title;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell cellSign33;
        private DevExpress.XtraReports.UI.XRTableCell cellSign22;
        private DevExpress.XtraReports.UI.XRTableCell cellSign11;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell cellKindName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell cellDate2;
        private DevExpress.XtraReports.UI.XRTableCell cellDate2Title;
        private DevExpress.XtraReports.UI.XRTableCell cellDate1;
        private DevExpress.XtraReports.UI.XRTableCell cellDate1Title;
        private DevExpress.XtraReports.UI.XRTable tableReciever;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell cellRecieverId;
        private DevExpress.XtraReports.UI.XRTableCell cellRecieverName;
        private DevExpress.XtraReports.UI.XRTableCell cellRecieverTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellDescription;
        private DevExpress.XtraReports.UI.XRTableCell cellDescriptionTitle;
        private DevExpress.XtraReports.UI.GroupFooterBand footer02Sign1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell cellSign2Title;
        private DevExpress.XtraReports.UI.XRTableCell cellSign1Title;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell cellSign2;
        private DevExpress.XtraReports.UI.XRTableCell cellSign1;
        private DevExpress.XtraReports.UI.XRTable tableStockManager;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell cellStockManagerId;
        private DevExpress.XtraReports.UI.XRTableCell cellStockManagerName;
        private DevExpress.XtraReports.UI.XRTableCell cellStockManagerTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellRowDescriptionValue;
        private DevExpress.XtraReports.UI.XRTableCell cellRowDescription;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalPrice;
        private DevExpress.XtraReports.UI.XRTableCell cellRequestIdTitle;
        private DevExpress.XtraReports.UI.XRTableCell cellSign55Title;
        private DevExpress.XtraReports.UI.XRTableCell cellSign44Title;
        private DevExpress.XtraReports.UI.XRTableCell cellSign55;
        private DevExpress.XtraReports.UI.XRTableCell cellSign44;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate55;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate44;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate33;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate22;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate2;
        private DevExpress.XtraReports.UI.XRTableCell cellSignDate1;
        private DevExpress.XtraReports.UI.GroupFooterBand footer01Sum;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell cellSumTotalPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable7 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.CellFee = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMeasure = new DevExpress.XtraReports.UI.XRTableCell();
            this.celQuan = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRowDescriptionValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.celLocalCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableStock = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellStockId = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStockName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellT3Name = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLPage = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CellGoodsTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRequestIdTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.CellDetailTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMeasureTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.celQuanTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRowDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLocalCodeTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.footer03Sign2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSign55Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign44Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign33Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign22Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign11Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSign55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSignDate55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSignDate44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSignDate33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSignDate22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSignDate11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableStockManager = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellStockManagerId = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStockManagerName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellStockManagerTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable6 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDate2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDate2Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDate1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDate1Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableReciever = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRecieverId = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRecieverName = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRecieverTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellDescription = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDescriptionTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellKindName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblDirectReceiver = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.footer04Last = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.footer02Sign1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSign2Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign1Title = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSign2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSign1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSignDate2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellSignDate1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.footer01Sum = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable8 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSumTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableStockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableReciever)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDirectReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable7});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 68F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Radif", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable7
            // 
            this.xrTable7.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrTable7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable7.BorderWidth = 1;
            this.xrTable7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable7.Name = "xrTable7";
            this.xrTable7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable7.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow13});
            this.xrTable7.SizeF = new System.Drawing.SizeF(1900F, 68F);
            this.xrTable7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable7.Dpi = 254F;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRow13.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrTableRow13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow13.BorderWidth = 1;
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalPrice,
            this.CellFee,
            this.cellMeasure,
            this.celQuan,
            this.cellRowDescriptionValue,
            this.celLocalCode,
            this.xrTableCell33,
            this.xrTableCell32});
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.EvenStyleName = "xrControlStyle1";
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow13.Weight = 1;
            // 
            // cellTotalPrice
            // 
            this.cellTotalPrice.BorderColor = System.Drawing.Color.LightGray;
            this.cellTotalPrice.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTotalPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalPrice", "{0:###,###}")});
            this.cellTotalPrice.Font = new System.Drawing.Font("RAFont3TAH", 6.75F, System.Drawing.FontStyle.Bold);
            this.cellTotalPrice.Name = "cellTotalPrice";
            this.cellTotalPrice.StylePriority.UseBorderColor = false;
            this.cellTotalPrice.StylePriority.UseBorders = false;
            this.cellTotalPrice.StylePriority.UseFont = false;
            this.cellTotalPrice.StylePriority.UseTextAlignment = false;
            this.cellTotalPrice.Text = "cellTotalPrice";
            this.cellTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellTotalPrice.Weight = 0.1118969084087171;
            this.cellTotalPrice.Dpi = 254F;
            // 
            // CellFee
            // 
            this.CellFee.BorderColor = System.Drawing.Color.LightGray;
            this.CellFee.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CellFee.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Price", "{0:###,###}")});
            this.CellFee.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CellFee.Multiline = true;
            this.CellFee.Name = "CellFee";
            this.CellFee.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 13, 0, 0, 254F);
            this.CellFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CellFee.StylePriority.UseTextAlignment = false;
            this.CellFee.Text = "CellFee";
            this.CellFee.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.CellFee.Weight = 0.13473683808979234;
            this.CellFee.Dpi = 254F;
            // 
            // cellMeasure
            // 
            this.cellMeasure.BorderColor = System.Drawing.Color.LightGray;
            this.cellMeasure.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellMeasure.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UnitName")});
            this.cellMeasure.Font = new System.Drawing.Font("RAFONT4_BN", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cellMeasure.Name = "cellMeasure";
            this.cellMeasure.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellMeasure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellMeasure.StylePriority.UseTextAlignment = false;
            this.cellMeasure.Text = "cellMeasure";
            this.cellMeasure.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMeasure.Weight = 0.10315788670590051;
            this.cellMeasure.Dpi = 254F;
            // 
            // celQuan
            // 
            this.celQuan.BorderColor = System.Drawing.Color.LightGray;
            this.celQuan.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.celQuan.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RowQuantity", "{0:###,###.###}")});
            this.celQuan.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.celQuan.Name = "celQuan";
            this.celQuan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.celQuan.StylePriority.UseTextAlignment = false;
            this.celQuan.Text = "celQuan";
            this.celQuan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.celQuan.Weight = 0.09719294497841283;
            this.celQuan.Dpi = 254F;
            // 
            // cellRowDescriptionValue
            // 
            this.cellRowDescriptionValue.BorderColor = System.Drawing.Color.LightGray;
            this.cellRowDescriptionValue.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellRowDescriptionValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssetCodeName")});
            this.cellRowDescriptionValue.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F);
            this.cellRowDescriptionValue.Name = "cellRowDescriptionValue";
            this.cellRowDescriptionValue.StylePriority.UseBorderColor = false;
            this.cellRowDescriptionValue.StylePriority.UseBorders = false;
            this.cellRowDescriptionValue.StylePriority.UseFont = false;
            this.cellRowDescriptionValue.StylePriority.UseTextAlignment = false;
            this.cellRowDescriptionValue.Text = "cellRowDescriptionValue";
            this.cellRowDescriptionValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRowDescriptionValue.Weight = 0.29964917233115745;
            this.cellRowDescriptionValue.Dpi = 254F;
            // 
            // celLocalCode
            // 
            this.celLocalCode.BorderColor = System.Drawing.Color.LightGray;
            this.celLocalCode.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.celLocalCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LocalCode")});
            this.celLocalCode.Font = new System.Drawing.Font("RAFont3TAH", 6.75F, System.Drawing.FontStyle.Bold);
            this.celLocalCode.Name = "celLocalCode";
            this.celLocalCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.celLocalCode.StylePriority.UseTextAlignment = false;
            this.celLocalCode.Text = "celLocalCode";
            this.celLocalCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.celLocalCode.Weight = 0.11205052425986842;
            this.celLocalCode.Dpi = 254F;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AssetCode")});
            this.xrTableCell33.Font = new System.Drawing.Font("RAFont3TAH", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 254F);
            this.xrTableCell33.StylePriority.UseTextAlignment = false;
            this.xrTableCell33.Text = "xrTableCell33";
            this.xrTableCell33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell33.Weight = 0.09657888312088815;
            this.xrTableCell33.Dpi = 254F;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell32.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RowNum")});
            this.xrTableCell32.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell32.Weight = 0.04473684210526317;
            this.xrTableCell32.Dpi = 254F;
            // 
            // tableStock
            // 
            this.tableStock.LocationFloat = new DevExpress.Utils.PointFloat(0F, 64F);
            this.tableStock.Name = "tableStock";
            this.tableStock.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tableStock.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow18});
            this.tableStock.SizeF = new System.Drawing.SizeF(868F, 65F);
            this.tableStock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableStock.Dpi = 254F;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStockId,
            this.cellStockName,
            this.xrTableCell53});
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow18.Weight = 0.3367875647668394;
            // 
            // cellStockId
            // 
            this.cellStockId.BorderColor = System.Drawing.Color.SlateGray;
            this.cellStockId.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellStockId.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.cellStockId.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellStockId.Multiline = true;
            this.cellStockId.Name = "cellStockId";
            this.cellStockId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellStockId.StylePriority.UseBorderColor = false;
            this.cellStockId.StylePriority.UseBorders = false;
            this.cellStockId.StylePriority.UseTextAlignment = false;
            this.cellStockId.Text = "cellStockId";
            this.cellStockId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellStockId.Weight = 0.2315668202764977;
            this.cellStockId.Dpi = 254F;
            // 
            // cellStockName
            // 
            this.cellStockName.BorderColor = System.Drawing.Color.SlateGray;
            this.cellStockName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellStockName.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.cellStockName.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellStockName.Multiline = true;
            this.cellStockName.Name = "cellStockName";
            this.cellStockName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellStockName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellStockName.StylePriority.UseBorderColor = false;
            this.cellStockName.StylePriority.UseBorders = false;
            this.cellStockName.StylePriority.UseTextAlignment = false;
            this.cellStockName.Text = "cellStockName";
            this.cellStockName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellStockName.Weight = 0.408338133640553;
            this.cellStockName.Dpi = 254F;
            // 
            // xrTableCell53
            // 
            this.xrTableCell53.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell53.BorderColor = System.Drawing.Color.SlateGray;
            this.xrTableCell53.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell53.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.xrTableCell53.Font = new System.Drawing.Font("RAFont3NB", 8F);
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell53.StylePriority.UseBorderColor = false;
            this.xrTableCell53.StylePriority.UseBorders = false;
            this.xrTableCell53.StylePriority.UseTextAlignment = false;
            this.xrTableCell53.Text = ":انبار";
            this.xrTableCell53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell53.Weight = 0.36009504608294934;
            this.xrTableCell53.Dpi = 254F;
            // 
            // xrTable1
            // 
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(890F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1010F, 128F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable1.Dpi = 254F;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellT3Name});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 1D;
            // 
            // cellT3Name
            // 
            this.cellT3Name.BorderColor = System.Drawing.Color.Goldenrod;
            this.cellT3Name.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellT3Name.BorderWidth = 1;
            this.cellT3Name.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.cellT3Name.Font = new System.Drawing.Font("RAFont4_INH", 18.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellT3Name.Name = "cellT3Name";
            this.cellT3Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellT3Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellT3Name.Text = "T3Name";
            this.cellT3Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellT3Name.Weight = 1D;
            this.cellT3Name.Dpi = 254F;
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Font = new System.Drawing.Font("RAFont3Tn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo.ForeColor = System.Drawing.Color.Maroon;
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(100F, 55F);
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo.Dpi = 254F;
            // 
            // xrLPage
            // 
            this.xrLPage.Font = new System.Drawing.Font("RAFont3Tn", 9.75F);
            this.xrLPage.ForeColor = System.Drawing.Color.Maroon;
            this.xrLPage.LocationFloat = new DevExpress.Utils.PointFloat(100F, 25F);
            this.xrLPage.Name = "xrLPage";
            this.xrLPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLPage.SizeF = new System.Drawing.SizeF(100F, 55F);
            this.xrLPage.Text = ":صفحه";
            this.xrLPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrLPage.Dpi = 254F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupField", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 112F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.BorderColor = System.Drawing.SystemColors.AppWorkspace;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable3.BorderWidth = 1;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1900F, 112F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable3.Dpi = 254F;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(240)))));
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell17});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow6.Weight = 1;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BorderColor = System.Drawing.Color.DimGray;
            this.xrTableCell18.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell18.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12});
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell18.Weight = 0.95526315789473682D;
            // 
            // xrTable12
            // 
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9,
            this.xrTableRow10});
            this.xrTable12.SizeF = new System.Drawing.SizeF(1815F, 112F);
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable12.Dpi = 254F;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.CellGoodsTitle});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow9.Weight = 0.4732142857142857;
            // 
            // CellGoodsTitle
            // 
            this.CellGoodsTitle.BorderColor = System.Drawing.Color.DimGray;
            this.CellGoodsTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.CellGoodsTitle.Font = new System.Drawing.Font("RAFont3NB", 8.25F);
            this.CellGoodsTitle.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.CellGoodsTitle.Name = "CellGoodsTitle";
            this.CellGoodsTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.CellGoodsTitle.StylePriority.UseBorders = false;
            this.CellGoodsTitle.Text = "كالا";
            this.CellGoodsTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CellGoodsTitle.Weight = 1D;
            this.CellGoodsTitle.Dpi = 254F;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRequestIdTitle,
            this.CellDetailTitle,
            this.cellMeasureTitle,
            this.celQuanTitle,
            this.cellRowDescription,
            this.cellLocalCodeTitle,
            this.xrTableCell23});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow10.Weight = 0.5267857142857143;
            // 
            // cellRequestIdTitle
            // 
            this.cellRequestIdTitle.Font = new System.Drawing.Font("RAFont3NB", 8.25F);
            this.cellRequestIdTitle.Name = "cellRequestIdTitle";
            this.cellRequestIdTitle.StylePriority.UseFont = false;
            this.cellRequestIdTitle.StylePriority.UseTextAlignment = false;
            this.cellRequestIdTitle.Text = "جمع كل";
            this.cellRequestIdTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellRequestIdTitle.Weight = 0.11713725949121902;
            this.cellRequestIdTitle.Dpi = 254F;
            // 
            // CellDetailTitle
            // 
            this.CellDetailTitle.BorderColor = System.Drawing.Color.DimGray;
            this.CellDetailTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.CellDetailTitle.Font = new System.Drawing.Font("RAFont3NB", 8.25F);
            this.CellDetailTitle.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.CellDetailTitle.Name = "CellDetailTitle";
            this.CellDetailTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.CellDetailTitle.Text = "في";
            this.CellDetailTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.CellDetailTitle.Weight = 0.14104677310659863;
            this.CellDetailTitle.Dpi = 254F;
            // 
            // cellMeasureTitle
            // 
            this.cellMeasureTitle.BorderColor = System.Drawing.Color.DimGray;
            this.cellMeasureTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellMeasureTitle.Font = new System.Drawing.Font("RAFont3NB", 7.75F);
            this.cellMeasureTitle.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.cellMeasureTitle.Name = "cellMeasureTitle";
            this.cellMeasureTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellMeasureTitle.StylePriority.UseFont = false;
            this.cellMeasureTitle.Text = "واحدسنجش";
            this.cellMeasureTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellMeasureTitle.Weight = 0.10798898071625346;
            this.cellMeasureTitle.Dpi = 254F;
            // 
            // celQuanTitle
            // 
            this.celQuanTitle.BorderColor = System.Drawing.Color.DimGray;
            this.celQuanTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.celQuanTitle.Font = new System.Drawing.Font("RAFont3NB", 7.75F);
            this.celQuanTitle.Name = "celQuanTitle";
            this.celQuanTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.celQuanTitle.StylePriority.UseFont = false;
            this.celQuanTitle.Text = "تعداد / مقدار";
            this.celQuanTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.celQuanTitle.Weight = 0.10174465547251636;
            this.celQuanTitle.Dpi = 254F;
            // 
            // cellRowDescription
            // 
            this.cellRowDescription.Font = new System.Drawing.Font("RAFont3NB", 8.25F);
            this.cellRowDescription.Name = "cellRowDescription";
            this.cellRowDescription.StylePriority.UseFont = false;
            this.cellRowDescription.StylePriority.UseTextAlignment = false;
            this.cellRowDescription.Text = "شرح";
            this.cellRowDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellRowDescription.Weight = 0.3136824006219869;
            this.cellRowDescription.Dpi = 254F;
            // 
            // cellLocalCodeTitle
            // 
            this.cellLocalCodeTitle.BorderColor = System.Drawing.Color.DimGray;
            this.cellLocalCodeTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellLocalCodeTitle.Font = new System.Drawing.Font("RAFont3NB", 8.25F);
            this.cellLocalCodeTitle.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.cellLocalCodeTitle.Name = "cellLocalCodeTitle";
            this.cellLocalCodeTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellLocalCodeTitle.Text = "کد محلي";
            this.cellLocalCodeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellLocalCodeTitle.Weight = 0.11729806947314048;
            this.cellLocalCodeTitle.Dpi = 254F;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BorderColor = System.Drawing.Color.DimGray;
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrTableCell23.Font = new System.Drawing.Font("RAFont3NB", 8.25F);
            this.xrTableCell23.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell23.Text = "كد";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell23.Weight = 0.10110186111828519;
            this.xrTableCell23.Dpi = 254F;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Angle = 90F;
            this.xrTableCell17.BorderColor = System.Drawing.Color.DimGray;
            this.xrTableCell17.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell17.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell17.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Text = "رديف";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Weight = 0.04473684210526316;
            this.xrTableCell17.Dpi = 254F;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(250)))));
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // footer03Sign2
            // 
            this.footer03Sign2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.footer03Sign2.Dpi = 254F;
            this.footer03Sign2.HeightF = 278F;
            this.footer03Sign2.Level = 2;
            this.footer03Sign2.Name = "footer03Sign2";
            this.footer03Sign2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.footer03Sign2.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.footer03Sign2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable9
            // 
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow15,
            this.xrTableRow16,
            this.xrTableRow3});
            this.xrTable9.SizeF = new System.Drawing.SizeF(1900F, 256F);
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable9.Dpi = 254F;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRow15.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrTableRow15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSign55Title,
            this.cellSign44Title,
            this.cellSign33Title,
            this.cellSign22Title,
            this.cellSign11Title});
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow15.Weight = 0.3766582555298721;
            // 
            // cellSign55Title
            // 
            this.cellSign55Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign55Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign55Title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign55Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign55Title.Name = "cellSign55Title";
            this.cellSign55Title.StylePriority.UseBackColor = false;
            this.cellSign55Title.StylePriority.UseBorderColor = false;
            this.cellSign55Title.StylePriority.UseBorders = false;
            this.cellSign55Title.StylePriority.UseFont = false;
            this.cellSign55Title.StylePriority.UseTextAlignment = false;
            this.cellSign55Title.Text = "cellSign55Title";
            this.cellSign55Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign55Title.Weight = 0.20000001606188322;
            this.cellSign55Title.Dpi = 254F;
            // 
            // cellSign44Title
            // 
            this.cellSign44Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign44Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign44Title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign44Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign44Title.Name = "cellSign44Title";
            this.cellSign44Title.StylePriority.UseBackColor = false;
            this.cellSign44Title.StylePriority.UseBorderColor = false;
            this.cellSign44Title.StylePriority.UseBorders = false;
            this.cellSign44Title.StylePriority.UseFont = false;
            this.cellSign44Title.StylePriority.UseTextAlignment = false;
            this.cellSign44Title.Text = "cellSign44Title";
            this.cellSign44Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign44Title.Weight = 0.20000001606188322;
            this.cellSign44Title.Dpi = 254F;
            // 
            // cellSign33Title
            // 
            this.cellSign33Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign33Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign33Title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign33Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign33Title.Name = "cellSign33Title";
            this.cellSign33Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellSign33Title.Text = "cellSign33Title";
            this.cellSign33Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign33Title.Weight = 0.19999990362870065;
            this.cellSign33Title.Dpi = 254F;
            // 
            // cellSign22Title
            // 
            this.cellSign22Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign22Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign22Title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign22Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign22Title.Name = "cellSign22Title";
            this.cellSign22Title.StylePriority.UseBackColor = false;
            this.cellSign22Title.StylePriority.UseBorderColor = false;
            this.cellSign22Title.StylePriority.UseBorders = false;
            this.cellSign22Title.StylePriority.UseFont = false;
            this.cellSign22Title.StylePriority.UseTextAlignment = false;
            this.cellSign22Title.Text = "cellSign22Title";
            this.cellSign22Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign22Title.Weight = 0.20000012849506577;
            this.cellSign22Title.Dpi = 254F;
            // 
            // cellSign11Title
            // 
            this.cellSign11Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign11Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign11Title.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign11Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign11Title.Name = "cellSign11Title";
            this.cellSign11Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellSign11Title.Text = "cellSign11Title";
            this.cellSign11Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign11Title.Weight = 0.19999993575246722;
            this.cellSign11Title.Dpi = 254F;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSign55,
            this.cellSign44,
            this.cellSign33,
            this.cellSign22,
            this.cellSign11});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow16.Weight = 0.6916814992165929;
            // 
            // cellSign55
            // 
            this.cellSign55.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign55.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign55.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign55.Name = "cellSign55";
            this.cellSign55.StylePriority.UseBorderColor = false;
            this.cellSign55.StylePriority.UseBorders = false;
            this.cellSign55.StylePriority.UseFont = false;
            this.cellSign55.StylePriority.UseTextAlignment = false;
            this.cellSign55.Text = "cellSign55";
            this.cellSign55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign55.Weight = 0.19999999196905843;
            this.cellSign55.Dpi = 254F;
            // 
            // cellSign44
            // 
            this.cellSign44.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign44.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign44.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign44.Name = "cellSign44";
            this.cellSign44.StylePriority.UseBorderColor = false;
            this.cellSign44.StylePriority.UseBorders = false;
            this.cellSign44.StylePriority.UseFont = false;
            this.cellSign44.StylePriority.UseTextAlignment = false;
            this.cellSign44.Text = "cellSign44";
            this.cellSign44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign44.Weight = 0.2000000080309416;
            this.cellSign44.Dpi = 254F;
            // 
            // cellSign33
            // 
            this.cellSign33.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign33.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign33.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign33.Name = "cellSign33";
            this.cellSign33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellSign33.StylePriority.UseBorders = false;
            this.cellSign33.StylePriority.UseTextAlignment = false;
            this.cellSign33.Text = "cellSign33";
            this.cellSign33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign33.Weight = 0.19999999999999998;
            this.cellSign33.Dpi = 254F;
            // 
            // cellSign22
            // 
            this.cellSign22.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign22.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign22.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign22.Name = "cellSign22";
            this.cellSign22.StylePriority.UseBorderColor = false;
            this.cellSign22.StylePriority.UseBorders = false;
            this.cellSign22.StylePriority.UseFont = false;
            this.cellSign22.StylePriority.UseTextAlignment = false;
            this.cellSign22.Text = "cellSign22";
            this.cellSign22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign22.Weight = 0.2;
            this.cellSign22.Dpi = 254F;
            // 
            // cellSign11
            // 
            this.cellSign11.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign11.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign11.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign11.Name = "cellSign11";
            this.cellSign11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellSign11.StylePriority.UseBorders = false;
            this.cellSign11.StylePriority.UseTextAlignment = false;
            this.cellSign11.Text = "cellSign11";
            this.cellSign11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign11.Weight = 0.2000000000000001;
            this.cellSign11.Dpi = 254F;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSignDate55,
            this.cellSignDate44,
            this.cellSignDate33,
            this.cellSignDate22,
            this.cellSignDate11});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.6848331674891102;
            // 
            // cellSignDate55
            // 
            this.cellSignDate55.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate55.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate55.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate55.Name = "cellSignDate55";
            this.cellSignDate55.StylePriority.UseBorderColor = false;
            this.cellSignDate55.StylePriority.UseBorders = false;
            this.cellSignDate55.StylePriority.UseFont = false;
            this.cellSignDate55.StylePriority.UseTextAlignment = false;
            this.cellSignDate55.Text = "cellSignDate55";
            this.cellSignDate55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate55.Weight = 0.19999999196905843;
            this.cellSignDate55.Dpi = 254F;
            // 
            // cellSignDate44
            // 
            this.cellSignDate44.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate44.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate44.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate44.Name = "cellSignDate44";
            this.cellSignDate44.StylePriority.UseBorderColor = false;
            this.cellSignDate44.StylePriority.UseBorders = false;
            this.cellSignDate44.StylePriority.UseFont = false;
            this.cellSignDate44.StylePriority.UseTextAlignment = false;
            this.cellSignDate44.Text = "cellSignDate44";
            this.cellSignDate44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate44.Weight = 0.2000000080309416;
            this.cellSignDate44.Dpi = 254F;
            // 
            // cellSignDate33
            // 
            this.cellSignDate33.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate33.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate33.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate33.Name = "cellSignDate33";
            this.cellSignDate33.StylePriority.UseBorderColor = false;
            this.cellSignDate33.StylePriority.UseBorders = false;
            this.cellSignDate33.StylePriority.UseFont = false;
            this.cellSignDate33.StylePriority.UseTextAlignment = false;
            this.cellSignDate33.Text = "cellSignDate33";
            this.cellSignDate33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate33.Weight = 0.19999999999999998;
            this.cellSignDate33.Dpi = 254F;
            // 
            // cellSignDate22
            // 
            this.cellSignDate22.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate22.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate22.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate22.Name = "cellSignDate22";
            this.cellSignDate22.StylePriority.UseBorderColor = false;
            this.cellSignDate22.StylePriority.UseBorders = false;
            this.cellSignDate22.StylePriority.UseFont = false;
            this.cellSignDate22.StylePriority.UseTextAlignment = false;
            this.cellSignDate22.Text = "cellSignDate22";
            this.cellSignDate22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate22.Weight = 0.2;
            this.cellSignDate22.Dpi = 254F;
            // 
            // cellSignDate11
            // 
            this.cellSignDate11.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate11.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate11.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate11.Name = "cellSignDate11";
            this.cellSignDate11.StylePriority.UseBorderColor = false;
            this.cellSignDate11.StylePriority.UseBorders = false;
            this.cellSignDate11.StylePriority.UseFont = false;
            this.cellSignDate11.StylePriority.UseTextAlignment = false;
            this.cellSignDate11.Text = "cellSignDate11";
            this.cellSignDate11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate11.Weight = 0.2000000000000001;
            this.cellSignDate11.Dpi = 254F;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableStockManager,
            this.xrTable6,
            this.tableReciever,
            this.xrTable2,
            this.tblDirectReceiver,
            this.xrTable1,
            this.tableStock});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupField", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.HeightF = 407F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.GroupHeader2.RepeatEveryPage = true;
            this.GroupHeader2.StylePriority.UseBorderColor = false;
            this.GroupHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableStockManager
            // 
            this.tableStockManager.LocationFloat = new DevExpress.Utils.PointFloat(0F, 128F);
            this.tableStockManager.Name = "tableStockManager";
            this.tableStockManager.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tableStockManager.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow23});
            this.tableStockManager.SizeF = new System.Drawing.SizeF(868F, 65F);
            this.tableStockManager.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableStockManager.Dpi = 254F;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellStockManagerId,
            this.cellStockManagerName,
            this.cellStockManagerTitle});
            this.xrTableRow23.Dpi = 254F;
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow23.Weight = 0.33678756476683935;
            // 
            // cellStockManagerId
            // 
            this.cellStockManagerId.BorderColor = System.Drawing.Color.SlateGray;
            this.cellStockManagerId.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellStockManagerId.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellStockManagerId.Multiline = true;
            this.cellStockManagerId.Name = "cellStockManagerId";
            this.cellStockManagerId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellStockManagerId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellStockManagerId.StylePriority.UseBorderColor = false;
            this.cellStockManagerId.StylePriority.UseBorders = false;
            this.cellStockManagerId.StylePriority.UseTextAlignment = false;
            this.cellStockManagerId.Text = "xrTableCell51";
            this.cellStockManagerId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellStockManagerId.Weight = 0.23156682027649766;
            this.cellStockManagerId.Dpi = 254F;
            // 
            // cellStockManagerName
            // 
            this.cellStockManagerName.BorderColor = System.Drawing.Color.SlateGray;
            this.cellStockManagerName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellStockManagerName.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellStockManagerName.Name = "cellStockManagerName";
            this.cellStockManagerName.StylePriority.UseBorderColor = false;
            this.cellStockManagerName.StylePriority.UseBorders = false;
            this.cellStockManagerName.StylePriority.UseFont = false;
            this.cellStockManagerName.StylePriority.UseTextAlignment = false;
            this.cellStockManagerName.Text = "xrTableCell48";
            this.cellStockManagerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellStockManagerName.Weight = 0.408338133640553;
            this.cellStockManagerName.Dpi = 254F;
            // 
            // cellStockManagerTitle
            // 
            this.cellStockManagerTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.cellStockManagerTitle.BorderColor = System.Drawing.Color.SlateGray;
            this.cellStockManagerTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellStockManagerTitle.Font = new System.Drawing.Font("RAFont3NB", 7.5F);
            this.cellStockManagerTitle.Multiline = true;
            this.cellStockManagerTitle.Name = "cellStockManagerTitle";
            this.cellStockManagerTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellStockManagerTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellStockManagerTitle.StylePriority.UseBorderColor = false;
            this.cellStockManagerTitle.StylePriority.UseBorders = false;
            this.cellStockManagerTitle.StylePriority.UseTextAlignment = false;
            this.cellStockManagerTitle.Text = "مسئول انبار:";
            this.cellStockManagerTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellStockManagerTitle.Weight = 0.36009504608294934;
            this.cellStockManagerTitle.Dpi = 254F;
            // 
            // xrTable6
            // 
            this.xrTable6.BorderColor = System.Drawing.Color.SlateGray;
            this.xrTable6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable6.Name = "xrTable6";
            this.xrTable6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable6.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable6.SizeF = new System.Drawing.SizeF(868F, 64F);
            this.xrTable6.StylePriority.UseBorderColor = false;
            this.xrTable6.StylePriority.UseBorders = false;
            this.xrTable6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable6.Dpi = 254F;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.BorderColor = System.Drawing.Color.SlateGray;
            this.xrTableRow8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDate2,
            this.cellDate2Title,
            this.cellDate1,
            this.cellDate1Title});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow8.Weight = 0.3316062176165803;
            // 
            // cellDate2
            // 
            this.cellDate2.BorderColor = System.Drawing.Color.SlateGray;
            this.cellDate2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDate2.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellDate2.Name = "cellDate2";
            this.cellDate2.StylePriority.UseBorderColor = false;
            this.cellDate2.StylePriority.UseBorders = false;
            this.cellDate2.StylePriority.UseFont = false;
            this.cellDate2.StylePriority.UseTextAlignment = false;
            this.cellDate2.Text = "xrTableCell9";
            this.cellDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDate2.Weight = 0.23156683785574775;
            this.cellDate2.Dpi = 254F;
            // 
            // cellDate2Title
            // 
            this.cellDate2Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellDate2Title.BorderColor = System.Drawing.Color.SlateGray;
            this.cellDate2Title.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDate2Title.Font = new System.Drawing.Font("RAFont3NB", 7F);
            this.cellDate2Title.Name = "cellDate2Title";
            this.cellDate2Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellDate2Title.StylePriority.UseBackColor = false;
            this.cellDate2Title.StylePriority.UseBorderColor = false;
            this.cellDate2Title.StylePriority.UseBorders = false;
            this.cellDate2Title.StylePriority.UseFont = false;
            this.cellDate2Title.StylePriority.UseTextAlignment = false;
            this.cellDate2Title.Text = "xrTableCell35";
            this.cellDate2Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDate2Title.Weight = 0.15920218894009217;
            this.cellDate2Title.Dpi = 254F;
            // 
            // cellDate1
            // 
            this.cellDate1.BorderColor = System.Drawing.Color.SlateGray;
            this.cellDate1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDate1.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellDate1.Name = "cellDate1";
            this.cellDate1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellDate1.StylePriority.UseBorderColor = false;
            this.cellDate1.StylePriority.UseTextAlignment = false;
            this.cellDate1.Text = "xrTableCell3";
            this.cellDate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDate1.Weight = 0.24913592712121074;
            this.cellDate1.Dpi = 254F;
            // 
            // cellDate1Title
            // 
            this.cellDate1Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellDate1Title.BorderColor = System.Drawing.Color.SlateGray;
            this.cellDate1Title.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDate1Title.Font = new System.Drawing.Font("RAFont3NB", 7F);
            this.cellDate1Title.Name = "cellDate1Title";
            this.cellDate1Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellDate1Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellDate1Title.StylePriority.UseBorderColor = false;
            this.cellDate1Title.StylePriority.UseBorders = false;
            this.cellDate1Title.StylePriority.UseFont = false;
            this.cellDate1Title.StylePriority.UseTextAlignment = false;
            this.cellDate1Title.Text = "xrTableCell4";
            this.cellDate1Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDate1Title.Weight = 0.3600950460829493;
            this.cellDate1Title.Dpi = 254F;
            // 
            // tableReciever
            // 
            this.tableReciever.LocationFloat = new DevExpress.Utils.PointFloat(0F, 193F);
            this.tableReciever.Name = "tableReciever";
            this.tableReciever.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tableReciever.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow17});
            this.tableReciever.SizeF = new System.Drawing.SizeF(868F, 65F);
            this.tableReciever.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tableReciever.Dpi = 254F;
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRecieverId,
            this.cellRecieverName,
            this.cellRecieverTitle});
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 0.33678756476683935;
            // 
            // cellRecieverId
            // 
            this.cellRecieverId.BorderColor = System.Drawing.Color.SlateGray;
            this.cellRecieverId.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellRecieverId.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellRecieverId.Name = "cellRecieverId";
            this.cellRecieverId.StylePriority.UseBorderColor = false;
            this.cellRecieverId.StylePriority.UseBorders = false;
            this.cellRecieverId.StylePriority.UseFont = false;
            this.cellRecieverId.StylePriority.UseTextAlignment = false;
            this.cellRecieverId.Text = "xrTableCell11";
            this.cellRecieverId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRecieverId.Weight = 0.23156682027649766;
            this.cellRecieverId.Dpi = 254F;
            // 
            // cellRecieverName
            // 
            this.cellRecieverName.BorderColor = System.Drawing.Color.SlateGray;
            this.cellRecieverName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellRecieverName.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellRecieverName.Name = "cellRecieverName";
            this.cellRecieverName.StylePriority.UseBorderColor = false;
            this.cellRecieverName.StylePriority.UseBorders = false;
            this.cellRecieverName.StylePriority.UseFont = false;
            this.cellRecieverName.StylePriority.UseTextAlignment = false;
            this.cellRecieverName.Text = "xrTableCell14";
            this.cellRecieverName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRecieverName.Weight = 0.408338133640553;
            this.cellRecieverName.Dpi = 254F;
            // 
            // cellRecieverTitle
            // 
            this.cellRecieverTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.cellRecieverTitle.BorderColor = System.Drawing.Color.SlateGray;
            this.cellRecieverTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellRecieverTitle.Font = new System.Drawing.Font("RAFont3NB", 7.5F);
            this.cellRecieverTitle.Name = "cellRecieverTitle";
            this.cellRecieverTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellRecieverTitle.StylePriority.UseBorderColor = false;
            this.cellRecieverTitle.StylePriority.UseBorders = false;
            this.cellRecieverTitle.StylePriority.UseFont = false;
            this.cellRecieverTitle.StylePriority.UseTextAlignment = false;
            this.cellRecieverTitle.Text = "دريافت كننده:";
            this.cellRecieverTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRecieverTitle.Weight = 0.36009504608294934;
            this.cellRecieverTitle.Dpi = 254F;
            // 
            // xrTable2
            // 
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 337F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow20,
            this.xrTableRow7});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1900F, 70F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable2.Dpi = 254F;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellDescription,
            this.cellDescriptionTitle,
            this.cellKindName});
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow20.Weight = 0.9142857142857143;
            // 
            // cellDescription
            // 
            this.cellDescription.BorderColor = System.Drawing.Color.SlateGray;
            this.cellDescription.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDescription.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold);
            this.cellDescription.Name = "cellDescription";
            this.cellDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellDescription.StylePriority.UseTextAlignment = false;
            this.cellDescription.Text = "cellDescription";
            this.cellDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellDescription.Weight = 0.5;
            this.cellDescription.Dpi = 254F;
            // 
            // cellDescriptionTitle
            // 
            this.cellDescriptionTitle.BackColor = System.Drawing.Color.Gainsboro;
            this.cellDescriptionTitle.BorderColor = System.Drawing.Color.SlateGray;
            this.cellDescriptionTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDescriptionTitle.Font = new System.Drawing.Font("RAFont3NB", 8F);
            this.cellDescriptionTitle.Name = "cellDescriptionTitle";
            this.cellDescriptionTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellDescriptionTitle.StylePriority.UseBackColor = false;
            this.cellDescriptionTitle.StylePriority.UseBorderColor = false;
            this.cellDescriptionTitle.StylePriority.UseBorders = false;
            this.cellDescriptionTitle.StylePriority.UseFont = false;
            this.cellDescriptionTitle.StylePriority.UseTextAlignment = false;
            this.cellDescriptionTitle.Text = "cellDescriptionTitle";
            this.cellDescriptionTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellDescriptionTitle.Weight = 0.19486842105263158;
            this.cellDescriptionTitle.Dpi = 254F;
            // 
            // cellKindName
            // 
            this.cellKindName.BackColor = System.Drawing.Color.Gainsboro;
            this.cellKindName.BorderColor = System.Drawing.Color.SlateGray;
            this.cellKindName.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellKindName.Font = new System.Drawing.Font("RAFont3NB", 8F);
            this.cellKindName.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0xd);
            this.cellKindName.Name = "cellKindName";
            this.cellKindName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellKindName.StylePriority.UseBackColor = false;
            this.cellKindName.StylePriority.UseBorders = false;
            this.cellKindName.StylePriority.UseTextAlignment = false;
            this.cellKindName.Text = "cellKindName";
            this.cellKindName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellKindName.Weight = 0.3051315789473684;
            this.cellKindName.Dpi = 254F;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow7.Weight = 0.08571428571428572;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Font = new System.Drawing.Font("Times New Roman", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell27.Weight = 0.63473684210526316;
            this.xrTableCell27.Dpi = 254F;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Font = new System.Drawing.Font("Times New Roman", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell28.Weight = 0.10052631578947369;
            this.xrTableCell28.Dpi = 254F;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Font = new System.Drawing.Font("Times New Roman", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell29.Weight = 0.21368421052631578;
            this.xrTableCell29.Dpi = 254F;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.Font = new System.Drawing.Font("Times New Roman", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell30.Weight = 0.05105263157894737;
            this.xrTableCell30.Dpi = 254F;
            // 
            // tblDirectReceiver
            // 
            this.tblDirectReceiver.LocationFloat = new DevExpress.Utils.PointFloat(890F, 130F);
            this.tblDirectReceiver.Name = "tblDirectReceiver";
            this.tblDirectReceiver.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tblDirectReceiver.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow21});
            this.tblDirectReceiver.SizeF = new System.Drawing.SizeF(1010F, 63F);
            this.tblDirectReceiver.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tblDirectReceiver.Dpi = 254F;
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8});
            this.xrTableRow21.Dpi = 254F;
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow21.Weight = 1;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = System.Drawing.Color.SlateGray;
            this.xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell8.Font = new System.Drawing.Font("RAFONT4_BN", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell8.StylePriority.UseTextAlignment = false;
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell8.Weight = 1;
            this.xrTableCell8.Dpi = 254F;
            // 
            // footer04Last
            // 
            this.footer04Last.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable5,
            this.xrLPage,
            this.xrPageInfo});
            this.footer04Last.Dpi = 254F;
            this.footer04Last.HeightF = 87F;
            this.footer04Last.Level = 3;
            this.footer04Last.Name = "footer04Last";
            this.footer04Last.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.footer04Last.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
            this.footer04Last.RepeatEveryPage = true;
            this.footer04Last.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable5
            // 
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(201F, 24F);
            this.xrTable5.Name = "xrTable5";
            this.xrTable5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable5.SizeF = new System.Drawing.SizeF(1693F, 63F);
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable5.Dpi = 254F;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellId,
            this.xrTableCell10,
            this.xrTableCell15,
            this.xrTableCell13});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow2.Weight = 1;
            // 
            // cellId
            // 
            this.cellId.Font = new System.Drawing.Font("RAFont3H", 8.25F);
            this.cellId.ForeColor = System.Drawing.Color.Maroon;
            this.cellId.Name = "cellId";
            this.cellId.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellId.StylePriority.UseTextAlignment = false;
            this.cellId.Text = "cellId";
            this.cellId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellId.Weight = 0.1748375664500886;
            this.cellId.Dpi = 254F;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Font = new System.Drawing.Font("RAFont3H", 8.25F);
            this.xrTableCell10.ForeColor = System.Drawing.Color.Maroon;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell10.Weight = 0.26757233873740216;
            this.xrTableCell10.Dpi = 254F;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportlblDataText")});
            this.xrTableCell15.Font = new System.Drawing.Font("RAFont3H", 8.25F);
            this.xrTableCell15.ForeColor = System.Drawing.Color.Maroon;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "xrTableCell15";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell15.Weight = 0.2658003544004725;
            this.xrTableCell15.Dpi = 254F;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell13.ForeColor = System.Drawing.Color.Maroon;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = "xrTableCell13";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell13.Weight = 0.2917897404120367;
            this.xrTableCell13.Dpi = 254F;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.Dpi = 254F;
            this.topMarginBand1.HeightF = 89F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Dpi = 254F;
            this.bottomMarginBand1.HeightF = 150F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // footer02Sign1
            // 
            this.footer02Sign1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.footer02Sign1.Dpi = 254F;
            this.footer02Sign1.HeightF = 270F;
            this.footer02Sign1.Level = 1;
            this.footer02Sign1.Name = "footer02Sign1";
            // 
            // xrTable4
            // 
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12,
            this.xrTableRow14,
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1900F, 256F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable4.Dpi = 254F;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.BackColor = System.Drawing.Color.Transparent;
            this.xrTableRow12.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrTableRow12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSign2Title,
            this.cellSign1Title});
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow12.Weight = 0.19784172661870503;
            // 
            // cellSign2Title
            // 
            this.cellSign2Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign2Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign2Title.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign2Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign2Title.Name = "cellSign2Title";
            this.cellSign2Title.StylePriority.UseBackColor = false;
            this.cellSign2Title.StylePriority.UseBorderColor = false;
            this.cellSign2Title.StylePriority.UseBorders = false;
            this.cellSign2Title.StylePriority.UseFont = false;
            this.cellSign2Title.StylePriority.UseTextAlignment = false;
            this.cellSign2Title.Text = "cellSign2Title";
            this.cellSign2Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign2Title.Weight = 0.5000000321237664;
            this.cellSign2Title.Dpi = 254F;
            // 
            // cellSign1Title
            // 
            this.cellSign1Title.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSign1Title.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign1Title.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign1Title.Font = new System.Drawing.Font("RAFont3NB", 6F);
            this.cellSign1Title.Name = "cellSign1Title";
            this.cellSign1Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellSign1Title.Text = "cellSign1Title";
            this.cellSign1Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.cellSign1Title.Weight = 0.4999999678762337;
            this.cellSign1Title.Dpi = 254F;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSign2,
            this.cellSign1});
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow14.Weight = 0.3633093525179856;
            // 
            // cellSign2
            // 
            this.cellSign2.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)
                        | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign2.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign2.Name = "cellSign2";
            this.cellSign2.StylePriority.UseBorderColor = false;
            this.cellSign2.StylePriority.UseBorders = false;
            this.cellSign2.StylePriority.UseFont = false;
            this.cellSign2.StylePriority.UseTextAlignment = false;
            this.cellSign2.Text = "cellSign2";
            this.cellSign2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign2.Weight = 0.5;
            this.cellSign2.Dpi = 254F;
            // 
            // cellSign1
            // 
            this.cellSign1.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSign1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.cellSign1.Font = new System.Drawing.Font("RAFONT4_BN", 8F, System.Drawing.FontStyle.Bold);
            this.cellSign1.Name = "cellSign1";
            this.cellSign1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.cellSign1.StylePriority.UseBorders = false;
            this.cellSign1.StylePriority.UseTextAlignment = false;
            this.cellSign1.Text = "cellSign1";
            this.cellSign1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.cellSign1.Weight = 0.5000000000000001;
            this.cellSign1.Dpi = 254F;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSignDate2,
            this.cellSignDate1});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.3597122302158273;
            // 
            // cellSignDate2
            // 
            this.cellSignDate2.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate2.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate2.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate2.Name = "cellSignDate2";
            this.cellSignDate2.StylePriority.UseBorderColor = false;
            this.cellSignDate2.StylePriority.UseBorders = false;
            this.cellSignDate2.StylePriority.UseFont = false;
            this.cellSignDate2.StylePriority.UseTextAlignment = false;
            this.cellSignDate2.Text = "cellSignDate2";
            this.cellSignDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate2.Weight = 0.5;
            this.cellSignDate2.Dpi = 254F;
            // 
            // cellSignDate1
            // 
            this.cellSignDate1.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSignDate1.Borders = (DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)
                        | DevExpress.XtraPrinting.BorderSide.Left));
            this.cellSignDate1.Font = new System.Drawing.Font("RAFONT4_BN", 7F, System.Drawing.FontStyle.Bold);
            this.cellSignDate1.Name = "cellSignDate1";
            this.cellSignDate1.StylePriority.UseBorderColor = false;
            this.cellSignDate1.StylePriority.UseBorders = false;
            this.cellSignDate1.StylePriority.UseFont = false;
            this.cellSignDate1.StylePriority.UseTextAlignment = false;
            this.cellSignDate1.Text = "cellSignDate1";
            this.cellSignDate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.cellSignDate1.Weight = 0.5000000000000001;
            this.cellSignDate1.Dpi = 254F;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(TORRITRA.BL.Interfaces.STM.IPrintableRow);
            // 
            // footer01Sum
            // 
            this.footer01Sum.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable8});
            this.footer01Sum.Dpi = 254F;
            this.footer01Sum.HeightF = 93F;
            this.footer01Sum.Name = "footer01Sum";
            // 
            // xrTable8
            // 
            this.xrTable8.LocationFloat = new DevExpress.Utils.PointFloat(1.000004F, 10.99997F);
            this.xrTable8.Name = "xrTable8";
            this.xrTable8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable8.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable8.SizeF = new System.Drawing.SizeF(1899F, 68F);
            this.xrTable8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTable8.Dpi = 254F;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSumTotalPrice,
            this.xrTableCell3});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow11.Weight = 0.5267857142857143;
            // 
            // cellSumTotalPrice
            // 
            this.cellSumTotalPrice.BackColor = System.Drawing.Color.Gainsboro;
            this.cellSumTotalPrice.BorderColor = System.Drawing.Color.DarkGray;
            this.cellSumTotalPrice.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.cellSumTotalPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TotalPrice")});
            this.cellSumTotalPrice.Font = new System.Drawing.Font("TKFONT_BCN", 10F);
            this.cellSumTotalPrice.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0x45);
            this.cellSumTotalPrice.Name = "cellSumTotalPrice";
            this.cellSumTotalPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 254F);
            this.cellSumTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cellSumTotalPrice.StylePriority.UseBackColor = false;
            this.cellSumTotalPrice.StylePriority.UseBorderColor = false;
            this.cellSumTotalPrice.StylePriority.UseBorders = false;
            this.cellSumTotalPrice.StylePriority.UseFont = false;
            this.cellSumTotalPrice.StylePriority.UseForeColor = false;
            this.cellSumTotalPrice.StylePriority.UsePadding = false;
            this.cellSumTotalPrice.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n0}  \u200Cريال";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellSumTotalPrice.Summary = xrSummary2;
            this.cellSumTotalPrice.Text = "cellSumTotalPrice";
            this.cellSumTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellSumTotalPrice.Weight = 0.24663367155539023;
            this.cellSumTotalPrice.Dpi = 254F;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.Gainsboro;
            this.xrTableCell3.BorderColor = System.Drawing.Color.DarkGray;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell3.Font = new System.Drawing.Font("RAFont3Tn", 9F);
            this.xrTableCell3.ForeColor = System.Drawing.Color.FromArgb(0x0, 0x0, 0x45);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseBorderColor = false;
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UseForeColor = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.Text = ":جمع کل";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.7533663284446097;
            this.xrTableCell3.Dpi = 254F;
            // 
            // RPT_PrintableWithFee
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.GroupHeader1,
            this.footer03Sign2,
            this.GroupHeader2,
            this.footer04Last,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.footer02Sign1,
            this.footer01Sum});
            this.Dpi = 254F;
            this.DataSource = this.bindingSource1;
            this.Margins = new System.Drawing.Printing.Margins(99, 99, 89, 150);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "10.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this._BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableStockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableReciever)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDirectReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion 
    }
}
