namespace RATES.UI.ACC.RPT.Design
{
    partial class RptAccDaysBook
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.GroupFooterBand grpFooter03Sum;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        public DevExpress.XtraReports.UI.XRLabel xrLPage;
        public DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        public DevExpress.XtraReports.UI.XRLine xrLine2;
        public DevExpress.XtraReports.UI.XRLabel lFooterData;
        public DevExpress.XtraReports.UI.GroupHeaderBand gHTitle;
        public DevExpress.XtraReports.UI.XRTable tTitleT3Title;
        public DevExpress.XtraReports.UI.XRTableRow xrTitleOwnerName;
        public DevExpress.XtraReports.UI.XRTableCell xrTitleOwnerNameCel;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        public DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.GroupHeaderBand ghColNames;
        public DevExpress.XtraReports.UI.XRTable tFooterDate;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        public DevExpress.XtraReports.UI.XRTableCell CurrentDateStr;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        public DevExpress.XtraReports.UI.XRTable tbl_RowTitles;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_Headers_Codes_C0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_Headers_No_C1;
        public DevExpress.XtraReports.UI.XRTable tbl_RD;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RD_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_Name_CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_Code_CC8_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_Date_CC9_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_RowNum_CC10_F0;
        public DevExpress.XtraReports.UI.XRTable tbl_SUM;
        public DevExpress.XtraReports.UI.XRTableRow tbl_SUM_C;
        public DevExpress.XtraReports.UI.XRTableCell xrEndPageBesSum;
        public DevExpress.XtraReports.UI.XRTableCell xrEndPageBedSum;
        public DevExpress.XtraReports.UI.XRTableCell xrToTheNextRow;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.GroupFooterBand grpFooter02PageSum;
        public DevExpress.XtraReports.UI.XRTable tbl_SP;
        public DevExpress.XtraReports.UI.XRTableRow tbl_SP_C;
        public DevExpress.XtraReports.UI.XRTableCell xrDocDetialOnDocGroup;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC9_F0;
        public DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell tbl_Headers_Name;
        private DevExpress.XtraReports.UI.XRTableCell tbl_Headers_Date;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleEven;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleOdd;
        private DevExpress.XtraReports.UI.GroupFooterBand grpFooterCondistions;
        public DevExpress.XtraReports.UI.XRLine xrLine3;
        public DevExpress.XtraReports.UI.XRLine xrLine6;
        public DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        public DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow tblConditions;
        private DevExpress.XtraReports.UI.XRTableCell xrOnMainGroupCellsCounter;
        private DevExpress.XtraReports.UI.XRTableCell xCellConditions;
        private DevExpress.XtraReports.UI.XRTableCell xCellConditionsTitles;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        public DevExpress.XtraReports.UI.XRTable xrTable4;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell xrHeaderBesSum;
        public DevExpress.XtraReports.UI.XRTableCell xrHeaderBedSum;
        public DevExpress.XtraReports.UI.XRTableCell xrFromLastPage;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;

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
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tbl_RD = new DevExpress.XtraReports.UI.XRTable();
            this.tbl_RD_C = new DevExpress.XtraReports.UI.XRTableRow();
            this.tbl_RD_CC5_F8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_RD_CC6_F6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_RD_Name_CC7_F6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_RD_Code_CC8_F0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_RD_Date_CC9_F0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_RD_RowNum_CC10_F0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.xrPageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLPage = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.tFooterDate = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.CurrentDateStr = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lFooterData = new DevExpress.XtraReports.UI.XRLabel();
            this.grpFooter03Sum = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.tbl_SP = new DevExpress.XtraReports.UI.XRTable();
            this.tbl_SP_C = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrDocDetialOnDocGroup = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_SP_CC9_F0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_SUM = new DevExpress.XtraReports.UI.XRTable();
            this.tbl_SUM_C = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrEndPageBesSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrEndPageBedSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrToTheNextRow = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.gHTitle = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrOnMainGroupCellsCounter = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_RowTitles = new DevExpress.XtraReports.UI.XRTable();
            this.tbl_RowTitles_C = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_Headers_Name = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_Headers_Codes_C0 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_Headers_Date = new DevExpress.XtraReports.UI.XRTableCell();
            this.tbl_Headers_No_C1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tTitleT3Title = new DevExpress.XtraReports.UI.XRTable();
            this.xrTitleOwnerName = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTitleOwnerNameCel = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ghColNames = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrHeaderBesSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrHeaderBedSum = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrFromLastPage = new DevExpress.XtraReports.UI.XRTableCell();
            this.grpFooter02PageSum = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrStyleEven = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrStyleOdd = new DevExpress.XtraReports.UI.XRControlStyle();
            this.grpFooterCondistions = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.tblConditions = new DevExpress.XtraReports.UI.XRTableRow();
            this.xCellConditions = new DevExpress.XtraReports.UI.XRTableCell();
            this.xCellConditionsTitles = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tFooterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderColor = System.Drawing.Color.Gainsboro;
            this.Detail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbl_RD});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("DocNo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending),
            new DevExpress.XtraReports.UI.GroupField("DocDate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_RD
            // 
            this.tbl_RD.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbl_RD.Dpi = 254F;
            this.tbl_RD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbl_RD.Name = "tbl_RD";
            this.tbl_RD.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_RD.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tbl_RD_C});
            this.tbl_RD.SizeF = new System.Drawing.SizeF(1850F, 50F);
            this.tbl_RD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_RD_C
            // 
            this.tbl_RD_C.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tbl_RD_CC5_F8,
            this.tbl_RD_CC6_F6,
            this.tbl_RD_Name_CC7_F6,
            this.tbl_RD_Code_CC8_F0,
            this.tbl_RD_Date_CC9_F0,
            this.tbl_RD_RowNum_CC10_F0});
            this.tbl_RD_C.Dpi = 254F;
            this.tbl_RD_C.EvenStyleName = "xrStyleEven";
            this.tbl_RD_C.Name = "tbl_RD_C";
            this.tbl_RD_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_RD_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tbl_RD_C.Weight = 1D;
            // 
            // tbl_RD_CC5_F8
            // 
            this.tbl_RD_CC5_F8.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD_CC5_F8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_RD_CC5_F8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BesChangeToTheEnd", "{0:#,#}")});
            this.tbl_RD_CC5_F8.Dpi = 254F;
            this.tbl_RD_CC5_F8.Font = new System.Drawing.Font("RAFONT4_BN", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC5_F8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(9)))), ((int)(((byte)(37)))));
            this.tbl_RD_CC5_F8.Name = "tbl_RD_CC5_F8";
            this.tbl_RD_CC5_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC5_F8.Text = "tbl_RD_CC5_F8";
            this.tbl_RD_CC5_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tbl_RD_CC5_F8.Weight = 0.16216216216216217D;
            // 
            // tbl_RD_CC6_F6
            // 
            this.tbl_RD_CC6_F6.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD_CC6_F6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_RD_CC6_F6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BedChangeToTheEnd", "{0:#,#}")});
            this.tbl_RD_CC6_F6.Dpi = 254F;
            this.tbl_RD_CC6_F6.Font = new System.Drawing.Font("RAFONT4_BN", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC6_F6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(9)))), ((int)(((byte)(37)))));
            this.tbl_RD_CC6_F6.Name = "tbl_RD_CC6_F6";
            this.tbl_RD_CC6_F6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC6_F6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.tbl_RD_CC6_F6.Weight = 0.16216216216216217D;
            // 
            // tbl_RD_Name_CC7_F6
            // 
            this.tbl_RD_Name_CC7_F6.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD_Name_CC7_F6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_RD_Name_CC7_F6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Name", "{0:#,#}")});
            this.tbl_RD_Name_CC7_F6.Dpi = 254F;
            this.tbl_RD_Name_CC7_F6.Font = new System.Drawing.Font("RAFONT4_BN", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_Name_CC7_F6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(9)))), ((int)(((byte)(37)))));
            this.tbl_RD_Name_CC7_F6.Multiline = true;
            this.tbl_RD_Name_CC7_F6.Name = "tbl_RD_Name_CC7_F6";
            this.tbl_RD_Name_CC7_F6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_Name_CC7_F6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbl_RD_Name_CC7_F6.Text = "tbl_RD_CC7_F6";
            this.tbl_RD_Name_CC7_F6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.tbl_RD_Name_CC7_F6.Weight = 0.47027027027027029D;
            // 
            // tbl_RD_Code_CC8_F0
            // 
            this.tbl_RD_Code_CC8_F0.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD_Code_CC8_F0.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_RD_Code_CC8_F0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RealCode")});
            this.tbl_RD_Code_CC8_F0.Dpi = 254F;
            this.tbl_RD_Code_CC8_F0.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbl_RD_Code_CC8_F0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(9)))), ((int)(((byte)(37)))));
            this.tbl_RD_Code_CC8_F0.Multiline = true;
            this.tbl_RD_Code_CC8_F0.Name = "tbl_RD_Code_CC8_F0";
            this.tbl_RD_Code_CC8_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_Code_CC8_F0.Text = "tbl_RD_CC8_F0";
            this.tbl_RD_Code_CC8_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_RD_Code_CC8_F0.Weight = 0.06756756756756757D;
            // 
            // tbl_RD_Date_CC9_F0
            // 
            this.tbl_RD_Date_CC9_F0.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD_Date_CC9_F0.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_RD_Date_CC9_F0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExtraUsableDocDate")});
            this.tbl_RD_Date_CC9_F0.Dpi = 254F;
            this.tbl_RD_Date_CC9_F0.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_Date_CC9_F0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbl_RD_Date_CC9_F0.Multiline = true;
            this.tbl_RD_Date_CC9_F0.Name = "tbl_RD_Date_CC9_F0";
            this.tbl_RD_Date_CC9_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 254F);
            this.tbl_RD_Date_CC9_F0.Text = "tbl_RD_CC9_F0";
            this.tbl_RD_Date_CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_RD_Date_CC9_F0.Weight = 0.097297297297297303D;
            // 
            // tbl_RD_RowNum_CC10_F0
            // 
            this.tbl_RD_RowNum_CC10_F0.BorderColor = System.Drawing.Color.Gainsboro;
            this.tbl_RD_RowNum_CC10_F0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tbl_RD_RowNum_CC10_F0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExtraRowNo")});
            this.tbl_RD_RowNum_CC10_F0.Dpi = 254F;
            this.tbl_RD_RowNum_CC10_F0.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbl_RD_RowNum_CC10_F0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbl_RD_RowNum_CC10_F0.Name = "tbl_RD_RowNum_CC10_F0";
            this.tbl_RD_RowNum_CC10_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_RowNum_CC10_F0.Text = "tbl_RD_CC10_F0";
            this.tbl_RD_RowNum_CC10_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_RD_RowNum_CC10_F0.Weight = 0.040540540540540543D;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(RATES.BL.RPT.ACC.ACCBalanceRow);
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Font = new System.Drawing.Font("RAFont3Tn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo.ForeColor = System.Drawing.Color.Maroon;
            this.xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo.SizeF = new System.Drawing.SizeF(185F, 48F);
            this.xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLPage
            // 
            this.xrLPage.Dpi = 254F;
            this.xrLPage.Font = new System.Drawing.Font("RAFont3Tn", 9.75F);
            this.xrLPage.ForeColor = System.Drawing.Color.Maroon;
            this.xrLPage.LocationFloat = new DevExpress.Utils.PointFloat(185F, 0F);
            this.xrLPage.Name = "xrLPage";
            this.xrLPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLPage.SizeF = new System.Drawing.SizeF(100F, 48F);
            this.xrLPage.Text = ":صفحه";
            this.xrLPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tFooterDate,
            this.xrLPage,
            this.xrPageInfo,
            this.lFooterData});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 48F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tFooterDate
            // 
            this.tFooterDate.Dpi = 254F;
            this.tFooterDate.LocationFloat = new DevExpress.Utils.PointFloat(1037F, 0F);
            this.tFooterDate.Name = "tFooterDate";
            this.tFooterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tFooterDate.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.tFooterDate.SizeF = new System.Drawing.SizeF(812F, 48F);
            this.tFooterDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.CurrentDateStr,
            this.xrTableCell32});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow8.Weight = 1D;
            // 
            // CurrentDateStr
            // 
            this.CurrentDateStr.CanGrow = false;
            this.CurrentDateStr.Dpi = 254F;
            this.CurrentDateStr.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentDateStr.ForeColor = System.Drawing.Color.Maroon;
            this.CurrentDateStr.Name = "CurrentDateStr";
            this.CurrentDateStr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.CurrentDateStr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.CurrentDateStr.Weight = 0.66009852216748766D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell32.ForeColor = System.Drawing.Color.Maroon;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell32.Text = ":تاريخ اخذ گزارش";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.Weight = 0.33990147783251229D;
            // 
            // lFooterData
            // 
            this.lFooterData.BorderColor = System.Drawing.SystemColors.ControlText;
            this.lFooterData.CanGrow = false;
            this.lFooterData.Dpi = 254F;
            this.lFooterData.Font = new System.Drawing.Font("RAFont3H", 8.25F);
            this.lFooterData.ForeColor = System.Drawing.Color.Maroon;
            this.lFooterData.LocationFloat = new DevExpress.Utils.PointFloat(286F, 0F);
            this.lFooterData.LockedInUserDesigner = true;
            this.lFooterData.Name = "lFooterData";
            this.lFooterData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lFooterData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lFooterData.SizeF = new System.Drawing.SizeF(741F, 48F);
            this.lFooterData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.lFooterData.WordWrap = false;
            // 
            // grpFooter03Sum
            // 
            this.grpFooter03Sum.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLine4,
            this.tbl_SP});
            this.grpFooter03Sum.Dpi = 254F;
            this.grpFooter03Sum.HeightF = 85F;
            this.grpFooter03Sum.KeepTogether = true;
            this.grpFooter03Sum.Name = "grpFooter03Sum";
            this.grpFooter03Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 50, 0, 254F);
            this.grpFooter03Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine5
            // 
            this.xrLine5.BorderColor = System.Drawing.Color.LightGray;
            this.xrLine5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine5.Dpi = 254F;
            this.xrLine5.ForeColor = System.Drawing.Color.Silver;
            this.xrLine5.LineWidth = 3;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine5.SizeF = new System.Drawing.SizeF(1850F, 5F);
            // 
            // xrLine4
            // 
            this.xrLine4.BorderColor = System.Drawing.Color.LightGray;
            this.xrLine4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine4.Dpi = 254F;
            this.xrLine4.ForeColor = System.Drawing.Color.Silver;
            this.xrLine4.LineWidth = 3;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine4.SizeF = new System.Drawing.SizeF(1850F, 5F);
            // 
            // tbl_SP
            // 
            this.tbl_SP.BorderColor = System.Drawing.Color.Silver;
            this.tbl_SP.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbl_SP.Dpi = 254F;
            this.tbl_SP.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.tbl_SP.Name = "tbl_SP";
            this.tbl_SP.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_SP.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tbl_SP_C});
            this.tbl_SP.SizeF = new System.Drawing.SizeF(1850F, 75F);
            this.tbl_SP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_SP_C
            // 
            this.tbl_SP_C.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(224)))), ((int)(((byte)(217)))));
            this.tbl_SP_C.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrDocDetialOnDocGroup,
            this.xrTableCell7,
            this.xrTableCell4,
            this.tbl_SP_CC9_F0});
            this.tbl_SP_C.Dpi = 254F;
            this.tbl_SP_C.Name = "tbl_SP_C";
            this.tbl_SP_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_SP_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tbl_SP_C.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xrTableCell5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell5.Weight = 0.0032432432432432433D;
            // 
            // xrDocDetialOnDocGroup
            // 
            this.xrDocDetialOnDocGroup.BorderColor = System.Drawing.Color.LightGray;
            this.xrDocDetialOnDocGroup.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrDocDetialOnDocGroup.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocDetail")});
            this.xrDocDetialOnDocGroup.Dpi = 254F;
            this.xrDocDetialOnDocGroup.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xrDocDetialOnDocGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xrDocDetialOnDocGroup.Name = "xrDocDetialOnDocGroup";
            this.xrDocDetialOnDocGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrDocDetialOnDocGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrDocDetialOnDocGroup.Text = "xrDocDetialOnDocGroup";
            this.xrDocDetialOnDocGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrDocDetialOnDocGroup.Weight = 0.72594594594594597D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExtraDocNo")});
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell7.Text = "xrTableCell7";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.13297297297297297D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BorderColor = System.Drawing.Color.LightGray;
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExtraUsableDocDate")});
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.097297297297297303D;
            // 
            // tbl_SP_CC9_F0
            // 
            this.tbl_SP_CC9_F0.BorderColor = System.Drawing.Color.LightGray;
            this.tbl_SP_CC9_F0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tbl_SP_CC9_F0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyData")});
            this.tbl_SP_CC9_F0.Dpi = 254F;
            this.tbl_SP_CC9_F0.Font = new System.Drawing.Font("RAFont3Tn", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SP_CC9_F0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbl_SP_CC9_F0.Name = "tbl_SP_CC9_F0";
            this.tbl_SP_CC9_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SP_CC9_F0.Text = "tbl_SP_CC9_F0";
            this.tbl_SP_CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.tbl_SP_CC9_F0.Weight = 0.040540540540540543D;
            // 
            // tbl_SUM
            // 
            this.tbl_SUM.BorderColor = System.Drawing.Color.Silver;
            this.tbl_SUM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbl_SUM.Dpi = 254F;
            this.tbl_SUM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.tbl_SUM.Name = "tbl_SUM";
            this.tbl_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_SUM.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tbl_SUM_C});
            this.tbl_SUM.SizeF = new System.Drawing.SizeF(1850F, 55F);
            this.tbl_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_SUM_C
            // 
            this.tbl_SUM_C.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(238)))), ((int)(((byte)(235)))));
            this.tbl_SUM_C.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrEndPageBesSum,
            this.xrEndPageBedSum,
            this.xrToTheNextRow});
            this.tbl_SUM_C.Dpi = 254F;
            this.tbl_SUM_C.Name = "tbl_SUM_C";
            this.tbl_SUM_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_SUM_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tbl_SUM_C.Weight = 1D;
            // 
            // xrEndPageBesSum
            // 
            this.xrEndPageBesSum.BorderColor = System.Drawing.Color.LightGray;
            this.xrEndPageBesSum.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrEndPageBesSum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyValue")});
            this.xrEndPageBesSum.Dpi = 254F;
            this.xrEndPageBesSum.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrEndPageBesSum.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrEndPageBesSum.Name = "xrEndPageBesSum";
            this.xrEndPageBesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrEndPageBesSum.Summary = xrSummary1;
            this.xrEndPageBesSum.Text = "xrEndPageBesSum";
            this.xrEndPageBesSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEndPageBesSum.Weight = 0.16216216216216217D;
            this.xrEndPageBesSum.SummaryRowChanged += new System.EventHandler(this.xrEndPageBesSum_SummaryRowChanged);
            this.xrEndPageBesSum.SummaryReset += new System.EventHandler(this.xrEndPageBesSum_SummaryReset);
            this.xrEndPageBesSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrEndPageBesSum_SummaryGetResult);
            // 
            // xrEndPageBedSum
            // 
            this.xrEndPageBedSum.BorderColor = System.Drawing.Color.LightGray;
            this.xrEndPageBedSum.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrEndPageBedSum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyValue")});
            this.xrEndPageBedSum.Dpi = 254F;
            this.xrEndPageBedSum.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrEndPageBedSum.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrEndPageBedSum.Name = "xrEndPageBedSum";
            this.xrEndPageBedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrEndPageBedSum.Summary = xrSummary2;
            this.xrEndPageBedSum.Text = "xrEndPageBedSum";
            this.xrEndPageBedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrEndPageBedSum.Weight = 0.16216216216216217D;
            this.xrEndPageBedSum.SummaryRowChanged += new System.EventHandler(this.xrEndPageBedSum_SummaryRowChanged);
            this.xrEndPageBedSum.SummaryReset += new System.EventHandler(this.xrEndPageBedSum_SummaryReset);
            this.xrEndPageBedSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrEndPageBedSum_SummaryGetResult);
            // 
            // xrToTheNextRow
            // 
            this.xrToTheNextRow.BorderColor = System.Drawing.Color.LightGray;
            this.xrToTheNextRow.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrToTheNextRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyData")});
            this.xrToTheNextRow.Dpi = 254F;
            this.xrToTheNextRow.Font = new System.Drawing.Font("RAFont3Tn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrToTheNextRow.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrToTheNextRow.Name = "xrToTheNextRow";
            this.xrToTheNextRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 5, 0, 0, 254F);
            this.xrToTheNextRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrToTheNextRow.Summary = xrSummary3;
            this.xrToTheNextRow.Text = "xrToTheNextRow";
            this.xrToTheNextRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrToTheNextRow.Weight = 0.6756756756756757D;
            this.xrToTheNextRow.SummaryRowChanged += new System.EventHandler(this.xrToTheNextRow_SummaryRowChanged);
            this.xrToTheNextRow.SummaryReset += new System.EventHandler(this.xrToTheNextRow_SummaryReset);
            this.xrToTheNextRow.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrToTheNextRow_SummaryGetResult);
            // 
            // xrLine2
            // 
            this.xrLine2.BorderColor = System.Drawing.Color.LightGray;
            this.xrLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.ForeColor = System.Drawing.Color.Silver;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine2.SizeF = new System.Drawing.SizeF(1850F, 5F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.HeightF = 50F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // gHTitle
            // 
            this.gHTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.gHTitle.Dpi = 254F;
            this.gHTitle.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.gHTitle.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupData", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.gHTitle.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.gHTitle.HeightF = 166F;
            this.gHTitle.Level = 2;
            this.gHTitle.Name = "gHTitle";
            this.gHTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.gHTitle.RepeatEveryPage = true;
            this.gHTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6,
            this.xrTableRow2,
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1850F, 166F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrOnMainGroupCellsCounter,
            this.xrTableCell1});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow6.Weight = 0.60240963855421692D;
            // 
            // xrOnMainGroupCellsCounter
            // 
            this.xrOnMainGroupCellsCounter.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RowNum")});
            this.xrOnMainGroupCellsCounter.Dpi = 254F;
            this.xrOnMainGroupCellsCounter.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrOnMainGroupCellsCounter.ForeColor = System.Drawing.Color.Gainsboro;
            this.xrOnMainGroupCellsCounter.Name = "xrOnMainGroupCellsCounter";
            this.xrOnMainGroupCellsCounter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrOnMainGroupCellsCounter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrSummary4.FormatString = "{0:#,#}";
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrOnMainGroupCellsCounter.Summary = xrSummary4;
            this.xrOnMainGroupCellsCounter.Text = "xrOnMainGroupCellsCounter";
            this.xrOnMainGroupCellsCounter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrOnMainGroupCellsCounter.Weight = 0.080000000000000016D;
            this.xrOnMainGroupCellsCounter.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrOnMainGroupCellsCounter_SummaryGetResult);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Title2")});
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xrTableCell1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(11)))), ((int)(((byte)(111)))));
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.92000000000000004D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow2.Weight = 0.36144578313253012D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbl_RowTitles});
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell10.Weight = 1D;
            // 
            // tbl_RowTitles
            // 
            this.tbl_RowTitles.BorderColor = System.Drawing.SystemColors.ControlText;
            this.tbl_RowTitles.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbl_RowTitles.BorderWidth = 1;
            this.tbl_RowTitles.Dpi = 254F;
            this.tbl_RowTitles.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tbl_RowTitles.Name = "tbl_RowTitles";
            this.tbl_RowTitles.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_RowTitles.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tbl_RowTitles_C});
            this.tbl_RowTitles.SizeF = new System.Drawing.SizeF(1850F, 60F);
            this.tbl_RowTitles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_RowTitles_C
            // 
            this.tbl_RowTitles_C.BackColor = System.Drawing.Color.Gainsboro;
            this.tbl_RowTitles_C.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tbl_RowTitles_C.BorderWidth = 1;
            this.tbl_RowTitles_C.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell3,
            this.tbl_Headers_Name,
            this.tbl_Headers_Codes_C0,
            this.tbl_Headers_Date,
            this.tbl_Headers_No_C1});
            this.tbl_RowTitles_C.Dpi = 254F;
            this.tbl_RowTitles_C.Name = "tbl_RowTitles_C";
            this.tbl_RowTitles_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tbl_RowTitles_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tbl_RowTitles_C.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BorderColor = System.Drawing.Color.Silver;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new System.Drawing.Font("RAFont3Tn", 8.25F);
            this.xrTableCell2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell2.Text = "بستانكار (ريال)ا";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell2.Weight = 0.16216216216216217D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderColor = System.Drawing.Color.Silver;
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new System.Drawing.Font("RAFont3Tn", 8.25F);
            this.xrTableCell3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell3.Text = "بدهكار (ريال)ا";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell3.Weight = 0.16216216216216217D;
            // 
            // tbl_Headers_Name
            // 
            this.tbl_Headers_Name.BorderColor = System.Drawing.Color.Silver;
            this.tbl_Headers_Name.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_Headers_Name.Dpi = 254F;
            this.tbl_Headers_Name.Font = new System.Drawing.Font("RAFont3Tn", 8.25F);
            this.tbl_Headers_Name.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tbl_Headers_Name.Name = "tbl_Headers_Name";
            this.tbl_Headers_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.tbl_Headers_Name.Text = "شرح ";
            this.tbl_Headers_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_Headers_Name.Weight = 0.47027027027027029D;
            // 
            // tbl_Headers_Codes_C0
            // 
            this.tbl_Headers_Codes_C0.BorderColor = System.Drawing.Color.Silver;
            this.tbl_Headers_Codes_C0.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_Headers_Codes_C0.Dpi = 254F;
            this.tbl_Headers_Codes_C0.Font = new System.Drawing.Font("RAFont3Tn", 8.25F);
            this.tbl_Headers_Codes_C0.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tbl_Headers_Codes_C0.Name = "tbl_Headers_Codes_C0";
            this.tbl_Headers_Codes_C0.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.tbl_Headers_Codes_C0.Text = "كد";
            this.tbl_Headers_Codes_C0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_Headers_Codes_C0.Weight = 0.06756756756756757D;
            // 
            // tbl_Headers_Date
            // 
            this.tbl_Headers_Date.BorderColor = System.Drawing.Color.Silver;
            this.tbl_Headers_Date.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tbl_Headers_Date.Dpi = 254F;
            this.tbl_Headers_Date.Font = new System.Drawing.Font("RAFont3Tn", 8.25F);
            this.tbl_Headers_Date.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tbl_Headers_Date.Name = "tbl_Headers_Date";
            this.tbl_Headers_Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.tbl_Headers_Date.Text = "تاريخ";
            this.tbl_Headers_Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_Headers_Date.Weight = 0.097297297297297303D;
            // 
            // tbl_Headers_No_C1
            // 
            this.tbl_Headers_No_C1.BorderColor = System.Drawing.Color.Silver;
            this.tbl_Headers_No_C1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tbl_Headers_No_C1.BorderWidth = 1;
            this.tbl_Headers_No_C1.CanGrow = false;
            this.tbl_Headers_No_C1.Dpi = 254F;
            this.tbl_Headers_No_C1.Font = new System.Drawing.Font("RAFont3Tn", 8.25F);
            this.tbl_Headers_No_C1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tbl_Headers_No_C1.Name = "tbl_Headers_No_C1";
            this.tbl_Headers_No_C1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.tbl_Headers_No_C1.Text = "شماره";
            this.tbl_Headers_No_C1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.tbl_Headers_No_C1.Weight = 0.040540540540540543D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.BorderWidth = 0;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow5.Weight = 0.036144578313253017D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.Gray;
            this.xrTableCell19.BorderWidth = 0;
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Font = new System.Drawing.Font("Times New Roman", 1F);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell19.Weight = 1D;
            // 
            // tTitleT3Title
            // 
            this.tTitleT3Title.Dpi = 254F;
            this.tTitleT3Title.LocationFloat = new DevExpress.Utils.PointFloat(765F, 0F);
            this.tTitleT3Title.Name = "tTitleT3Title";
            this.tTitleT3Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tTitleT3Title.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTitleOwnerName});
            this.tTitleT3Title.SizeF = new System.Drawing.SizeF(1085F, 125F);
            this.tTitleT3Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTitleOwnerName
            // 
            this.xrTitleOwnerName.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTitleOwnerNameCel});
            this.xrTitleOwnerName.Dpi = 254F;
            this.xrTitleOwnerName.Name = "xrTitleOwnerName";
            this.xrTitleOwnerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTitleOwnerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTitleOwnerName.Weight = 1D;
            // 
            // xrTitleOwnerNameCel
            // 
            this.xrTitleOwnerNameCel.BorderColor = System.Drawing.Color.Silver;
            this.xrTitleOwnerNameCel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTitleOwnerNameCel.Dpi = 254F;
            this.xrTitleOwnerNameCel.Font = new System.Drawing.Font("RAFont4_INH", 18F, System.Drawing.FontStyle.Bold);
            this.xrTitleOwnerNameCel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(11)))), ((int)(((byte)(111)))));
            this.xrTitleOwnerNameCel.Name = "xrTitleOwnerNameCel";
            this.xrTitleOwnerNameCel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTitleOwnerNameCel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xrTitleOwnerNameCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTitleOwnerNameCel.Weight = 1D;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.ForeColor = System.Drawing.Color.LightGray;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1850F, 5F);
            // 
            // ghColNames
            // 
            this.ghColNames.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.ghColNames.Dpi = 254F;
            this.ghColNames.HeightF = 60F;
            this.ghColNames.KeepTogether = true;
            this.ghColNames.Level = 1;
            this.ghColNames.Name = "ghColNames";
            this.ghColNames.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.ghColNames.RepeatEveryPage = true;
            this.ghColNames.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable4
            // 
            this.xrTable4.BorderColor = System.Drawing.Color.Silver;
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1850F, 60F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(238)))), ((int)(((byte)(235)))));
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrHeaderBesSum,
            this.xrHeaderBedSum,
            this.xrFromLastPage});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 1D;
            // 
            // xrHeaderBesSum
            // 
            this.xrHeaderBesSum.BorderColor = System.Drawing.Color.LightGray;
            this.xrHeaderBesSum.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderBesSum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyValue")});
            this.xrHeaderBesSum.Dpi = 254F;
            this.xrHeaderBesSum.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderBesSum.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrHeaderBesSum.Name = "xrHeaderBesSum";
            this.xrHeaderBesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary5.FormatString = "{0:#,#}";
            xrSummary5.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrHeaderBesSum.Summary = xrSummary5;
            this.xrHeaderBesSum.Text = "xrHeaderBesSum";
            this.xrHeaderBesSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrHeaderBesSum.Weight = 0.16216216216216217D;
            this.xrHeaderBesSum.SummaryRowChanged += new System.EventHandler(this.xrHeaderBesSum_SummaryRowChanged);
            this.xrHeaderBesSum.SummaryReset += new System.EventHandler(this.xrHeaderBesSum_SummaryReset);
            this.xrHeaderBesSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrHeaderBesSum_SummaryGetResult);
            // 
            // xrHeaderBedSum
            // 
            this.xrHeaderBedSum.BorderColor = System.Drawing.Color.LightGray;
            this.xrHeaderBedSum.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrHeaderBedSum.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyValue")});
            this.xrHeaderBedSum.Dpi = 254F;
            this.xrHeaderBedSum.Font = new System.Drawing.Font("RAFont3NB", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrHeaderBedSum.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrHeaderBedSum.Name = "xrHeaderBedSum";
            this.xrHeaderBedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary6.FormatString = "{0:#,#}";
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrHeaderBedSum.Summary = xrSummary6;
            this.xrHeaderBedSum.Text = "xrHeaderBedSum";
            this.xrHeaderBedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrHeaderBedSum.Weight = 0.16216216216216217D;
            this.xrHeaderBedSum.SummaryRowChanged += new System.EventHandler(this.xrHeaderBedSum_SummaryRowChanged);
            this.xrHeaderBedSum.SummaryReset += new System.EventHandler(this.xrHeaderBedSum_SummaryReset);
            this.xrHeaderBedSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrHeaderBedSum_SummaryGetResult);
            // 
            // xrFromLastPage
            // 
            this.xrFromLastPage.BorderColor = System.Drawing.Color.LightGray;
            this.xrFromLastPage.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrFromLastPage.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EmptyData")});
            this.xrFromLastPage.Dpi = 254F;
            this.xrFromLastPage.Font = new System.Drawing.Font("RAFont3Tn", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrFromLastPage.ForeColor = System.Drawing.Color.DarkBlue;
            this.xrFromLastPage.Name = "xrFromLastPage";
            this.xrFromLastPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(40, 5, 0, 0, 254F);
            this.xrFromLastPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrSummary7.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrFromLastPage.Summary = xrSummary7;
            this.xrFromLastPage.Text = "xrFromLastPage";
            this.xrFromLastPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrFromLastPage.Weight = 0.6756756756756757D;
            this.xrFromLastPage.SummaryRowChanged += new System.EventHandler(this.xrFromLastPage_SummaryRowChanged);
            this.xrFromLastPage.SummaryReset += new System.EventHandler(this.xrFromLastPage_SummaryReset);
            this.xrFromLastPage.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xrFromLastPage_SummaryGetResult);
            // 
            // grpFooter02PageSum
            // 
            this.grpFooter02PageSum.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tbl_SUM,
            this.xrLine2});
            this.grpFooter02PageSum.Dpi = 254F;
            this.grpFooter02PageSum.HeightF = 60F;
            this.grpFooter02PageSum.Level = 1;
            this.grpFooter02PageSum.Name = "grpFooter02PageSum";
            this.grpFooter02PageSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.grpFooter02PageSum.RepeatEveryPage = true;
            this.grpFooter02PageSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrStyleEven
            // 
            this.xrStyleEven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.xrStyleEven.Name = "xrStyleEven";
            // 
            // xrStyleOdd
            // 
            this.xrStyleOdd.BackColor = System.Drawing.Color.Transparent;
            this.xrStyleOdd.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrStyleOdd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrStyleOdd.BorderWidth = 1;
            this.xrStyleOdd.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.xrStyleOdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xrStyleOdd.Name = "xrStyleOdd";
            // 
            // grpFooterCondistions
            // 
            this.grpFooterCondistions.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1,
            this.xrLine3,
            this.xrLine6});
            this.grpFooterCondistions.Dpi = 254F;
            this.grpFooterCondistions.HeightF = 65F;
            this.grpFooterCondistions.Level = 2;
            this.grpFooterCondistions.Name = "grpFooterCondistions";
            this.grpFooterCondistions.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.grpFooterCondistions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Silver;
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable1.Dpi = 254F;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1850F, 55F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell20.Text = "xrTableCell20";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableCell20.Weight = 1D;
            // 
            // xrTable2
            // 
            this.xrTable2.BorderColor = System.Drawing.Color.Silver;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTable2.Dpi = 254F;
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.tblConditions});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1850F, 55F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblConditions
            // 
            this.tblConditions.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xCellConditions,
            this.xCellConditionsTitles});
            this.tblConditions.Dpi = 254F;
            this.tblConditions.Name = "tblConditions";
            this.tblConditions.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            this.tblConditions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.tblConditions.Weight = 1D;
            // 
            // xCellConditions
            // 
            this.xCellConditions.Dpi = 254F;
            this.xCellConditions.Font = new System.Drawing.Font("RAFont3NB", 8F);
            this.xCellConditions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(5)))), ((int)(((byte)(14)))));
            this.xCellConditions.Multiline = true;
            this.xCellConditions.Name = "xCellConditions";
            this.xCellConditions.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xCellConditions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xCellConditions.Text = "xCellConditions";
            this.xCellConditions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xCellConditions.Weight = 0.90108108108108107D;
            this.xCellConditions.WordWrap = false;
            // 
            // xCellConditionsTitles
            // 
            this.xCellConditionsTitles.Dpi = 254F;
            this.xCellConditionsTitles.Font = new System.Drawing.Font("RAFont3NB", 9F);
            this.xCellConditionsTitles.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(5)))), ((int)(((byte)(14)))));
            this.xCellConditionsTitles.Name = "xCellConditionsTitles";
            this.xCellConditionsTitles.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xCellConditionsTitles.Text = ":شروط";
            this.xCellConditionsTitles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xCellConditionsTitles.Weight = 0.098918918918918922D;
            // 
            // xrLine3
            // 
            this.xrLine3.BorderColor = System.Drawing.Color.LightGray;
            this.xrLine3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine3.Dpi = 254F;
            this.xrLine3.ForeColor = System.Drawing.Color.Silver;
            this.xrLine3.LineWidth = 3;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine3.SizeF = new System.Drawing.SizeF(1850F, 5F);
            // 
            // xrLine6
            // 
            this.xrLine6.BorderColor = System.Drawing.Color.LightGray;
            this.xrLine6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLine6.Dpi = 254F;
            this.xrLine6.ForeColor = System.Drawing.Color.Silver;
            this.xrLine6.LineWidth = 3;
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine6.SizeF = new System.Drawing.SizeF(1850F, 5F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tTitleT3Title});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 125F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupData", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            this.GroupHeader1.HeightF = 1F;
            this.GroupHeader1.Level = 3;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.GroupHeader1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("GroupData3", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.GroupHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RptAccDaysBook
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.PageHeader,
            this.gHTitle,
            this.ghColNames,
            this.Detail,
            this.grpFooter03Sum,
            this.grpFooter02PageSum,
            this.grpFooterCondistions,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupHeader2});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(99, 150, 109, 140);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrStyleEven,
            this.xrStyleOdd});
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tFooterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
