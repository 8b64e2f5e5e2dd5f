using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT.Design
{
    partial class RptAccBooks
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            XRSummary xrSummary9 = new XRSummary();
            this.Detail = new DetailBand();
            this.tbl_RD = new XRTable();
            this.tbl_RD_C = new XRTableRow();
            this.tbl_RD_CC2 = new XRTableCell();
            this.tbl_RD_CC4_F8 = new XRTableCell();
            this.tbl_RD_CC5_F8 = new XRTableCell();
            this.tbl_RD_CC6_F6 = new XRTableCell();
            this.tbl_RD_CC7_F6 = new XRTableCell();
            this.tbl_RD_CC8_F0 = new XRTableCell();
            this.tbl_RD_CC9_F0 = new XRTableCell();
            this.tbl_RD_CC10_F0 = new XRTableCell();
            this.xrPageInfo = new XRPageInfo();
            this.xrLPage = new XRLabel();
            this.PageFooter = new PageFooterBand();
            this.tFooterDate = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.CurrentDateStr = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.lFooterData = new XRLabel();
            this.grpFooter03Sum = new GroupFooterBand();
            this.xrLine5 = new XRLine();
            this.xrLine4 = new XRLine();
            this.tbl_SP = new XRTable();
            this.tbl_SP_C = new XRTableRow();
            this.tbl_SP_CC3 = new XRTableCell();
            this.tbl_SP_CC4_F8 = new XRTableCell();
            this.tbl_SP_CC5_F8 = new XRTableCell();
            this.tbl_SP_CC6_F6 = new XRTableCell();
            this.tbl_SP_CC9_F0 = new XRTableCell();
            this.tbl_SUM = new XRTable();
            this.tbl_SUM_C = new XRTableRow();
            this.tbl_SUM_CC2 = new XRTableCell();
            this.tbl_SUM_CC3 = new XRTableCell();
            this.tbl_SUM_CC4_F8 = new XRTableCell();
            this.tbl_SUM_CC5_F8 = new XRTableCell();
            this.tbl_SUM_CC8_F0 = new XRTableCell();
            this.xrLine2 = new XRLine();
            this.GroupFooter2 = new GroupFooterBand();
            this.grpHeader00 = new GroupHeaderBand();
            this.xrLine1 = new XRLine();
            this.tTitleMonyType = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.tTitleReportName = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.tTitleT3Title = new XRTable();
            this.xrTitleOwnerName = new XRTableRow();
            this.xrTitleOwnerNameCel = new XRTableCell();
            this.grpHeader01Titels = new GroupHeaderBand();
            this.tbl_RowTitles = new XRTable();
            this.tbl_RowTitles_C = new XRTableRow();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell8 = new XRTableCell();
            this.tbl_RowTitles_C0 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.tbl_RowTitles_C1 = new XRTableCell();
            this.grpFooter02PageSum = new GroupFooterBand();
            this.xrStyleEven = new XRControlStyle();
            this.xrStyleOdd = new XRControlStyle();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tFooterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleMonyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleReportName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderColor = Color.Gainsboro;
            this.Detail.Borders = BorderSide.All;
            this.Detail.Controls.AddRange(new XRControl[] { this.tbl_RD });
            this.Detail.Dpi = 254F;
            this.Detail.Height = 50;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.ParentStyleUsing.UseBorderColor = false;
            this.Detail.ParentStyleUsing.UseBorders = false;
            // 
            // tbl_RD
            // 
            this.tbl_RD.BorderColor = Color.Gainsboro;
            this.tbl_RD.Dock = XRDockStyle.Fill;
            this.tbl_RD.Dpi = 254F;
            this.tbl_RD.Location = new Point(0, 0);
            this.tbl_RD.Name = "tbl_RD";
            this.tbl_RD.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD.ParentStyleUsing.UseBorders = false;
            this.tbl_RD.Rows.AddRange(new XRTableRow[] { this.tbl_RD_C });
            this.tbl_RD.Size = new Size(1850, 50);
            // 
            // tbl_RD_C
            // 
            this.tbl_RD_C.Cells.AddRange(new XRTableCell[] {
            this.tbl_RD_CC2,
            this.tbl_RD_CC4_F8,
            this.tbl_RD_CC5_F8,
            this.tbl_RD_CC6_F6,
            this.tbl_RD_CC7_F6,
            this.tbl_RD_CC8_F0,
            this.tbl_RD_CC9_F0,
            this.tbl_RD_CC10_F0});
            this.tbl_RD_C.Dpi = 254F;
            this.tbl_RD_C.EvenStyleName = "xrStyleEven";
            this.tbl_RD_C.Name = "tbl_RD_C";
            this.tbl_RD_C.Size = new Size(1850, 50);
            // 
            // tbl_RD_CC2
            // 
            this.tbl_RD_CC2.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RemainToThisRowABS", "{0:#,#}") });
            this.tbl_RD_CC2.Dpi = 254F;
            this.tbl_RD_CC2.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC2.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC2.Location = new Point(0, 0);
            this.tbl_RD_CC2.Name = "tbl_RD_CC2";
            this.tbl_RD_CC2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC2.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC2.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC2.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC2.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC2.Size = new Size(280, 50);
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Func = SummaryFunc.Custom;
            xrSummary1.IgnoreNullValues = true;
            this.tbl_RD_CC2.Summary = xrSummary1;
            this.tbl_RD_CC2.Text = "tbl_RD_CC2";
            this.tbl_RD_CC2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_RD_CC4_F8
            // 
            this.tbl_RD_CC4_F8.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC4_F8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC4_F8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RemainToThisRowDetector", "") });
            this.tbl_RD_CC4_F8.Dpi = 254F;
            this.tbl_RD_CC4_F8.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC4_F8.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC4_F8.Location = new Point(280, 0);
            this.tbl_RD_CC4_F8.Name = "tbl_RD_CC4_F8";
            this.tbl_RD_CC4_F8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC4_F8.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC4_F8.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC4_F8.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC4_F8.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC4_F8.Size = new Size(75, 50);
            this.tbl_RD_CC4_F8.Text = "tbl_RD_CC4_F8";
            this.tbl_RD_CC4_F8.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_RD_CC5_F8
            // 
            this.tbl_RD_CC5_F8.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC5_F8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC5_F8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "BesChangeToTheEnd", "{0:#,#}") });
            this.tbl_RD_CC5_F8.Dpi = 254F;
            this.tbl_RD_CC5_F8.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC5_F8.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC5_F8.Location = new Point(355, 0);
            this.tbl_RD_CC5_F8.Name = "tbl_RD_CC5_F8";
            this.tbl_RD_CC5_F8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC5_F8.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC5_F8.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC5_F8.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC5_F8.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC5_F8.Size = new Size(260, 50);
            this.tbl_RD_CC5_F8.Text = "tbl_RD_CC5_F8";
            this.tbl_RD_CC5_F8.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_RD_CC6_F6
            // 
            this.tbl_RD_CC6_F6.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC6_F6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC6_F6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "BedChangeToTheEnd", "{0:#,#}") });
            this.tbl_RD_CC6_F6.Dpi = 254F;
            this.tbl_RD_CC6_F6.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC6_F6.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC6_F6.Location = new Point(615, 0);
            this.tbl_RD_CC6_F6.Name = "tbl_RD_CC6_F6";
            this.tbl_RD_CC6_F6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC6_F6.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC6_F6.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC6_F6.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC6_F6.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC6_F6.Size = new Size(260, 50);
            this.tbl_RD_CC6_F6.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_RD_CC7_F6
            // 
            this.tbl_RD_CC7_F6.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC7_F6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC7_F6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "DocDetail", "{0:#,#}") });
            this.tbl_RD_CC7_F6.Dpi = 254F;
            this.tbl_RD_CC7_F6.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbl_RD_CC7_F6.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC7_F6.Location = new Point(875, 0);
            this.tbl_RD_CC7_F6.Name = "tbl_RD_CC7_F6";
            this.tbl_RD_CC7_F6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC7_F6.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC7_F6.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC7_F6.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC7_F6.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC7_F6.Size = new Size(590, 50);
            this.tbl_RD_CC7_F6.Text = " ";
            this.tbl_RD_CC7_F6.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_RD_CC8_F0
            // 
            this.tbl_RD_CC8_F0.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC8_F0.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC8_F0.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "UsableDocDate", "") });
            this.tbl_RD_CC8_F0.Dpi = 254F;
            this.tbl_RD_CC8_F0.Font = new Font("RAFont3H", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_RD_CC8_F0.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC8_F0.Location = new Point(1465, 0);
            this.tbl_RD_CC8_F0.Multiline = true;
            this.tbl_RD_CC8_F0.Name = "tbl_RD_CC8_F0";
            this.tbl_RD_CC8_F0.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC8_F0.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC8_F0.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC8_F0.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC8_F0.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC8_F0.Size = new Size(180, 50);
            this.tbl_RD_CC8_F0.Text = "tbl_RD_CC8_F0";
            this.tbl_RD_CC8_F0.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tbl_RD_CC9_F0
            // 
            this.tbl_RD_CC9_F0.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC9_F0.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RD_CC9_F0.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "DocNo", "") });
            this.tbl_RD_CC9_F0.Dpi = 254F;
            this.tbl_RD_CC9_F0.Font = new Font("RAFont3H", 9F);
            this.tbl_RD_CC9_F0.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC9_F0.Location = new Point(1645, 0);
            this.tbl_RD_CC9_F0.Multiline = true;
            this.tbl_RD_CC9_F0.Name = "tbl_RD_CC9_F0";
            this.tbl_RD_CC9_F0.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC9_F0.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC9_F0.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC9_F0.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC9_F0.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC9_F0.Size = new Size(130, 50);
            this.tbl_RD_CC9_F0.Text = " ";
            this.tbl_RD_CC9_F0.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tbl_RD_CC10_F0
            // 
            this.tbl_RD_CC10_F0.BorderColor = Color.Gainsboro;
            this.tbl_RD_CC10_F0.Borders = BorderSide.All;
            this.tbl_RD_CC10_F0.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RowNo", "") });
            this.tbl_RD_CC10_F0.Dpi = 254F;
            this.tbl_RD_CC10_F0.Font = new Font("RAFont3H", 9F);
            this.tbl_RD_CC10_F0.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_RD_CC10_F0.Location = new Point(1775, 0);
            this.tbl_RD_CC10_F0.Name = "tbl_RD_CC10_F0";
            this.tbl_RD_CC10_F0.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_RD_CC10_F0.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RD_CC10_F0.ParentStyleUsing.UseBorders = false;
            this.tbl_RD_CC10_F0.ParentStyleUsing.UseFont = false;
            this.tbl_RD_CC10_F0.ParentStyleUsing.UseForeColor = false;
            this.tbl_RD_CC10_F0.Size = new Size(75, 50);
            this.tbl_RD_CC10_F0.Text = " ";
            this.tbl_RD_CC10_F0.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrPageInfo
            // 
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Font = new Font("RAFont3Tn", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo.ForeColor = Color.Maroon;
            this.xrPageInfo.Location = new Point(0, 0);
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo.ParentStyleUsing.UseFont = false;
            this.xrPageInfo.ParentStyleUsing.UseForeColor = false;
            this.xrPageInfo.Size = new Size(185, 48);
            this.xrPageInfo.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLPage
            // 
            this.xrLPage.Dpi = 254F;
            this.xrLPage.Font = new Font("RAFont3Tn", 9.75F);
            this.xrLPage.ForeColor = Color.Maroon;
            this.xrLPage.Location = new Point(185, 0);
            this.xrLPage.Name = "xrLPage";
            this.xrLPage.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLPage.ParentStyleUsing.UseFont = false;
            this.xrLPage.ParentStyleUsing.UseForeColor = false;
            this.xrLPage.Size = new Size(100, 48);
            this.xrLPage.Text = ":صفحه";
            this.xrLPage.TextAlignment = TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new XRControl[] {
            this.tFooterDate,
            this.xrLPage,
            this.xrPageInfo,
            this.lFooterData});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Height = 48;
            this.PageFooter.KeepTogether = true;
            this.PageFooter.Name = "PageFooter";
            // 
            // tFooterDate
            // 
            this.tFooterDate.Dpi = 254F;
            this.tFooterDate.Location = new Point(1037, 0);
            this.tFooterDate.Name = "tFooterDate";
            this.tFooterDate.Rows.AddRange(new XRTableRow[] { this.xrTableRow8 });
            this.tFooterDate.Size = new Size(812, 48);
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
            this.CurrentDateStr,
            this.xrTableCell32});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Size = new Size(812, 48);
            // 
            // CurrentDateStr
            // 
            this.CurrentDateStr.CanGrow = false;
            this.CurrentDateStr.Dpi = 254F;
            this.CurrentDateStr.Font = new Font("RAFont3H", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CurrentDateStr.ForeColor = Color.Maroon;
            this.CurrentDateStr.Location = new Point(0, 0);
            this.CurrentDateStr.Name = "CurrentDateStr";
            this.CurrentDateStr.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.CurrentDateStr.ParentStyleUsing.UseFont = false;
            this.CurrentDateStr.ParentStyleUsing.UseForeColor = false;
            this.CurrentDateStr.Size = new Size(536, 48);
            this.CurrentDateStr.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell32.ForeColor = Color.Maroon;
            this.xrTableCell32.Location = new Point(536, 0);
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell32.ParentStyleUsing.UseFont = false;
            this.xrTableCell32.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell32.Size = new Size(276, 48);
            this.xrTableCell32.Text = ":تاريخ اخذ گزارش";
            this.xrTableCell32.TextAlignment = TextAlignment.MiddleRight;
            // 
            // lFooterData
            // 
            this.lFooterData.CanGrow = false;
            this.lFooterData.Dpi = 254F;
            this.lFooterData.Font = new Font("RAFont3H", 8.25F);
            this.lFooterData.ForeColor = Color.Maroon;
            this.lFooterData.Location = new Point(286, 0);
            this.lFooterData.LockedInUserDesigner = true;
            this.lFooterData.Name = "lFooterData";
            this.lFooterData.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.lFooterData.ParentStyleUsing.UseBorderColor = false;
            this.lFooterData.ParentStyleUsing.UseFont = false;
            this.lFooterData.ParentStyleUsing.UseForeColor = false;
            this.lFooterData.Size = new Size(741, 48);
            this.lFooterData.TextAlignment = TextAlignment.MiddleRight;
            this.lFooterData.WordWrap = false;
            // 
            // grpFooter03Sum
            // 
            this.grpFooter03Sum.Controls.AddRange(new XRControl[] {
            this.xrLine5,
            this.xrLine4,
            this.tbl_SP});
            this.grpFooter03Sum.Dpi = 254F;
            this.grpFooter03Sum.Height = 65;
            this.grpFooter03Sum.KeepTogether = true;
            this.grpFooter03Sum.Level = 1;
            this.grpFooter03Sum.Name = "grpFooter03Sum";
            this.grpFooter03Sum.Padding = new PaddingInfo(0, 0, 50, 0, 254F);
            this.grpFooter03Sum.PageBreak = PageBreak.AfterBand;
            this.grpFooter03Sum.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.grpFooter03Sum_BeforePrint);
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.ForeColor = Color.Silver;
            this.xrLine5.LineWidth = 3;
            this.xrLine5.Location = new Point(0, 5);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.ParentStyleUsing.UseForeColor = false;
            this.xrLine5.Size = new Size(1850, 5);
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.ForeColor = Color.Silver;
            this.xrLine4.LineWidth = 3;
            this.xrLine4.Location = new Point(0, 0);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.ParentStyleUsing.UseForeColor = false;
            this.xrLine4.Size = new Size(1850, 5);
            // 
            // tbl_SP
            // 
            this.tbl_SP.BorderColor = Color.Silver;
            this.tbl_SP.Dock = XRDockStyle.Bottom;
            this.tbl_SP.Dpi = 254F;
            this.tbl_SP.Location = new Point(0, 10);
            this.tbl_SP.Name = "tbl_SP";
            this.tbl_SP.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SP.ParentStyleUsing.UseBorders = false;
            this.tbl_SP.Rows.AddRange(new XRTableRow[] { this.tbl_SP_C });
            this.tbl_SP.Size = new Size(1850, 55);
            // 
            // tbl_SP_C
            // 
            this.tbl_SP_C.BackColor = Color.FromArgb(227, 224, 217);
            this.tbl_SP_C.Cells.AddRange(new XRTableCell[] {
            this.tbl_SP_CC3,
            this.tbl_SP_CC4_F8,
            this.tbl_SP_CC5_F8,
            this.tbl_SP_CC6_F6,
            this.tbl_SP_CC9_F0});
            this.tbl_SP_C.Dpi = 254F;
            this.tbl_SP_C.Name = "tbl_SP_C";
            this.tbl_SP_C.ParentStyleUsing.UseBackColor = false;
            this.tbl_SP_C.Size = new Size(1850, 55);
            // 
            // tbl_SP_CC3
            // 
            this.tbl_SP_CC3.BorderColor = Color.LightGray;
            this.tbl_SP_CC3.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SP_CC3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RemainToThisRowABS", "") });
            this.tbl_SP_CC3.Dpi = 254F;
            this.tbl_SP_CC3.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SP_CC3.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_SP_CC3.Location = new Point(0, 0);
            this.tbl_SP_CC3.Name = "tbl_SP_CC3";
            this.tbl_SP_CC3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SP_CC3.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SP_CC3.ParentStyleUsing.UseBorders = false;
            this.tbl_SP_CC3.ParentStyleUsing.UseFont = false;
            this.tbl_SP_CC3.ParentStyleUsing.UseForeColor = false;
            this.tbl_SP_CC3.Size = new Size(280, 55);
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.Func = SummaryFunc.Custom;
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = SummaryRunning.Group;
            this.tbl_SP_CC3.Summary = xrSummary2;
            this.tbl_SP_CC3.Text = "tbl_SP_CC3";
            this.tbl_SP_CC3.TextAlignment = TextAlignment.MiddleRight;
            this.tbl_SP_CC3.SummaryReset += new System.EventHandler(this.tbl_SP_CC3_SummaryReset);
            this.tbl_SP_CC3.SummaryRowChanged += new System.EventHandler(this.tbl_SP_CC3_SummaryRowChanged);
            this.tbl_SP_CC3.SummaryGetResult += new SummaryGetResultHandler(this.tbl_SP_CC3_SummaryGetResult);
            // 
            // tbl_SP_CC4_F8
            // 
            this.tbl_SP_CC4_F8.BorderColor = Color.LightGray;
            this.tbl_SP_CC4_F8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SP_CC4_F8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RemainToThisRowDetector", "") });
            this.tbl_SP_CC4_F8.Dpi = 254F;
            this.tbl_SP_CC4_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SP_CC4_F8.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_SP_CC4_F8.Location = new Point(280, 0);
            this.tbl_SP_CC4_F8.Name = "tbl_SP_CC4_F8";
            this.tbl_SP_CC4_F8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SP_CC4_F8.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SP_CC4_F8.ParentStyleUsing.UseBorders = false;
            this.tbl_SP_CC4_F8.ParentStyleUsing.UseFont = false;
            this.tbl_SP_CC4_F8.ParentStyleUsing.UseForeColor = false;
            this.tbl_SP_CC4_F8.Size = new Size(75, 55);
            xrSummary3.FormatString = "{0:#,#}";
            xrSummary3.Func = SummaryFunc.Custom;
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Group;
            this.tbl_SP_CC4_F8.Summary = xrSummary3;
            this.tbl_SP_CC4_F8.Text = "tbl_SP_CC4_F8";
            this.tbl_SP_CC4_F8.TextAlignment = TextAlignment.MiddleRight;
            this.tbl_SP_CC4_F8.SummaryReset += new System.EventHandler(this.tbl_SP_CC4_F8_SummaryReset);
            this.tbl_SP_CC4_F8.SummaryGetResult += new SummaryGetResultHandler(this.tbl_SP_CC4_F8_SummaryGetResult);
            // 
            // tbl_SP_CC5_F8
            // 
            this.tbl_SP_CC5_F8.BorderColor = Color.LightGray;
            this.tbl_SP_CC5_F8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SP_CC5_F8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "BesChangeToTheEnd", "") });
            this.tbl_SP_CC5_F8.Dpi = 254F;
            this.tbl_SP_CC5_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SP_CC5_F8.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_SP_CC5_F8.Location = new Point(355, 0);
            this.tbl_SP_CC5_F8.Name = "tbl_SP_CC5_F8";
            this.tbl_SP_CC5_F8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SP_CC5_F8.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SP_CC5_F8.ParentStyleUsing.UseBorders = false;
            this.tbl_SP_CC5_F8.ParentStyleUsing.UseFont = false;
            this.tbl_SP_CC5_F8.ParentStyleUsing.UseForeColor = false;
            this.tbl_SP_CC5_F8.Size = new Size(260, 55);
            xrSummary4.FormatString = "{0:#,#}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = SummaryRunning.Group;
            this.tbl_SP_CC5_F8.Summary = xrSummary4;
            this.tbl_SP_CC5_F8.Text = "tbl_SP_CC5_F8";
            this.tbl_SP_CC5_F8.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_SP_CC6_F6
            // 
            this.tbl_SP_CC6_F6.BorderColor = Color.LightGray;
            this.tbl_SP_CC6_F6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SP_CC6_F6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "BedChangeToTheEnd", "") });
            this.tbl_SP_CC6_F6.Dpi = 254F;
            this.tbl_SP_CC6_F6.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SP_CC6_F6.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_SP_CC6_F6.Location = new Point(615, 0);
            this.tbl_SP_CC6_F6.Name = "tbl_SP_CC6_F6";
            this.tbl_SP_CC6_F6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SP_CC6_F6.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SP_CC6_F6.ParentStyleUsing.UseBorders = false;
            this.tbl_SP_CC6_F6.ParentStyleUsing.UseFont = false;
            this.tbl_SP_CC6_F6.ParentStyleUsing.UseForeColor = false;
            this.tbl_SP_CC6_F6.Size = new Size(260, 55);
            xrSummary5.FormatString = "{0:#,#}";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = SummaryRunning.Group;
            this.tbl_SP_CC6_F6.Summary = xrSummary5;
            this.tbl_SP_CC6_F6.Text = "tbl_SP_CC6_F6";
            this.tbl_SP_CC6_F6.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_SP_CC9_F0
            // 
            this.tbl_SP_CC9_F0.BorderColor = Color.LightGray;
            this.tbl_SP_CC9_F0.Borders = BorderSide.All;
            this.tbl_SP_CC9_F0.Dpi = 254F;
            this.tbl_SP_CC9_F0.Font = new Font("RAFont3Tn", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SP_CC9_F0.ForeColor = Color.FromArgb(5, 9, 37);
            this.tbl_SP_CC9_F0.Location = new Point(875, 0);
            this.tbl_SP_CC9_F0.Name = "tbl_SP_CC9_F0";
            this.tbl_SP_CC9_F0.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SP_CC9_F0.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SP_CC9_F0.ParentStyleUsing.UseBorders = false;
            this.tbl_SP_CC9_F0.ParentStyleUsing.UseFont = false;
            this.tbl_SP_CC9_F0.ParentStyleUsing.UseForeColor = false;
            this.tbl_SP_CC9_F0.Size = new Size(975, 55);
            this.tbl_SP_CC9_F0.Text = ":جمع كل";
            this.tbl_SP_CC9_F0.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tbl_SUM
            // 
            this.tbl_SUM.BorderColor = Color.Silver;
            this.tbl_SUM.Dock = XRDockStyle.Bottom;
            this.tbl_SUM.Dpi = 254F;
            this.tbl_SUM.Location = new Point(0, 5);
            this.tbl_SUM.Name = "tbl_SUM";
            this.tbl_SUM.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SUM.ParentStyleUsing.UseBorders = false;
            this.tbl_SUM.Rows.AddRange(new XRTableRow[] { this.tbl_SUM_C });
            this.tbl_SUM.Size = new Size(1850, 55);
            // 
            // tbl_SUM_C
            // 
            this.tbl_SUM_C.BackColor = Color.FromArgb(243, 238, 235);
            this.tbl_SUM_C.Cells.AddRange(new XRTableCell[] {
            this.tbl_SUM_CC2,
            this.tbl_SUM_CC3,
            this.tbl_SUM_CC4_F8,
            this.tbl_SUM_CC5_F8,
            this.tbl_SUM_CC8_F0});
            this.tbl_SUM_C.Dpi = 254F;
            this.tbl_SUM_C.Name = "tbl_SUM_C";
            this.tbl_SUM_C.ParentStyleUsing.UseBackColor = false;
            this.tbl_SUM_C.Size = new Size(1850, 55);
            // 
            // tbl_SUM_CC2
            // 
            this.tbl_SUM_CC2.BorderColor = Color.LightGray;
            this.tbl_SUM_CC2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SUM_CC2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RemainToThisRowABS", "") });
            this.tbl_SUM_CC2.Dpi = 254F;
            this.tbl_SUM_CC2.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SUM_CC2.ForeColor = Color.DarkBlue;
            this.tbl_SUM_CC2.Location = new Point(0, 0);
            this.tbl_SUM_CC2.Name = "tbl_SUM_CC2";
            this.tbl_SUM_CC2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SUM_CC2.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SUM_CC2.ParentStyleUsing.UseBorders = false;
            this.tbl_SUM_CC2.ParentStyleUsing.UseFont = false;
            this.tbl_SUM_CC2.ParentStyleUsing.UseForeColor = false;
            this.tbl_SUM_CC2.Size = new Size(280, 55);
            xrSummary6.FormatString = "{0:#,#}";
            xrSummary6.Func = SummaryFunc.Custom;
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = SummaryRunning.Page;
            this.tbl_SUM_CC2.Summary = xrSummary6;
            this.tbl_SUM_CC2.Text = "tbl_SUM_CC2";
            this.tbl_SUM_CC2.TextAlignment = TextAlignment.MiddleRight;
            this.tbl_SUM_CC2.SummaryReset += new System.EventHandler(this.tbl_SUM_CC2_SummaryReset);
            this.tbl_SUM_CC2.SummaryRowChanged += new System.EventHandler(this.tbl_SUM_CC2_SummaryRowChanged);
            this.tbl_SUM_CC2.SummaryGetResult += new SummaryGetResultHandler(this.tbl_SUM_CC2_SummaryGetResult);
            // 
            // tbl_SUM_CC3
            // 
            this.tbl_SUM_CC3.BorderColor = Color.LightGray;
            this.tbl_SUM_CC3.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SUM_CC3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "RemainToThisRowDetector", "") });
            this.tbl_SUM_CC3.Dpi = 254F;
            this.tbl_SUM_CC3.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SUM_CC3.ForeColor = Color.DarkBlue;
            this.tbl_SUM_CC3.Location = new Point(280, 0);
            this.tbl_SUM_CC3.Name = "tbl_SUM_CC3";
            this.tbl_SUM_CC3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SUM_CC3.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SUM_CC3.ParentStyleUsing.UseBorders = false;
            this.tbl_SUM_CC3.ParentStyleUsing.UseFont = false;
            this.tbl_SUM_CC3.ParentStyleUsing.UseForeColor = false;
            this.tbl_SUM_CC3.Size = new Size(75, 55);
            xrSummary7.Func = SummaryFunc.Custom;
            xrSummary7.IgnoreNullValues = true;
            xrSummary7.Running = SummaryRunning.Page;
            this.tbl_SUM_CC3.Summary = xrSummary7;
            this.tbl_SUM_CC3.Text = "tbl_SUM_CC3";
            this.tbl_SUM_CC3.TextAlignment = TextAlignment.MiddleRight;
            this.tbl_SUM_CC3.SummaryReset += new System.EventHandler(this.tbl_SUM_CC3_SummaryReset);
            this.tbl_SUM_CC3.SummaryGetResult += new SummaryGetResultHandler(this.tbl_SUM_CC3_SummaryGetResult);
            // 
            // tbl_SUM_CC4_F8
            // 
            this.tbl_SUM_CC4_F8.BorderColor = Color.LightGray;
            this.tbl_SUM_CC4_F8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SUM_CC4_F8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "BesChangeToTheEnd", "") });
            this.tbl_SUM_CC4_F8.Dpi = 254F;
            this.tbl_SUM_CC4_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SUM_CC4_F8.ForeColor = Color.DarkBlue;
            this.tbl_SUM_CC4_F8.Location = new Point(355, 0);
            this.tbl_SUM_CC4_F8.Name = "tbl_SUM_CC4_F8";
            this.tbl_SUM_CC4_F8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SUM_CC4_F8.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SUM_CC4_F8.ParentStyleUsing.UseBorders = false;
            this.tbl_SUM_CC4_F8.ParentStyleUsing.UseFont = false;
            this.tbl_SUM_CC4_F8.ParentStyleUsing.UseForeColor = false;
            this.tbl_SUM_CC4_F8.Size = new Size(260, 55);
            xrSummary8.FormatString = "{0:#,#}";
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = SummaryRunning.Page;
            this.tbl_SUM_CC4_F8.Summary = xrSummary8;
            this.tbl_SUM_CC4_F8.Text = "tbl_SUM_CC4_F8";
            this.tbl_SUM_CC4_F8.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_SUM_CC5_F8
            // 
            this.tbl_SUM_CC5_F8.BorderColor = Color.LightGray;
            this.tbl_SUM_CC5_F8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_SUM_CC5_F8.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "BedChangeToTheEnd", "") });
            this.tbl_SUM_CC5_F8.Dpi = 254F;
            this.tbl_SUM_CC5_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SUM_CC5_F8.ForeColor = Color.DarkBlue;
            this.tbl_SUM_CC5_F8.Location = new Point(615, 0);
            this.tbl_SUM_CC5_F8.Name = "tbl_SUM_CC5_F8";
            this.tbl_SUM_CC5_F8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SUM_CC5_F8.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SUM_CC5_F8.ParentStyleUsing.UseBorders = false;
            this.tbl_SUM_CC5_F8.ParentStyleUsing.UseFont = false;
            this.tbl_SUM_CC5_F8.ParentStyleUsing.UseForeColor = false;
            this.tbl_SUM_CC5_F8.Size = new Size(260, 55);
            xrSummary9.FormatString = "{0:#,#}";
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = SummaryRunning.Page;
            this.tbl_SUM_CC5_F8.Summary = xrSummary9;
            this.tbl_SUM_CC5_F8.Text = "tbl_SUM_CC5_F8";
            this.tbl_SUM_CC5_F8.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tbl_SUM_CC8_F0
            // 
            this.tbl_SUM_CC8_F0.BorderColor = Color.LightGray;
            this.tbl_SUM_CC8_F0.Borders = BorderSide.All;
            this.tbl_SUM_CC8_F0.Dpi = 254F;
            this.tbl_SUM_CC8_F0.Font = new Font("RAFont3Tn", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tbl_SUM_CC8_F0.ForeColor = Color.DarkBlue;
            this.tbl_SUM_CC8_F0.Location = new Point(875, 0);
            this.tbl_SUM_CC8_F0.Name = "tbl_SUM_CC8_F0";
            this.tbl_SUM_CC8_F0.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.tbl_SUM_CC8_F0.ParentStyleUsing.UseBorderColor = false;
            this.tbl_SUM_CC8_F0.ParentStyleUsing.UseBorders = false;
            this.tbl_SUM_CC8_F0.ParentStyleUsing.UseFont = false;
            this.tbl_SUM_CC8_F0.ParentStyleUsing.UseForeColor = false;
            this.tbl_SUM_CC8_F0.Size = new Size(975, 55);
            this.tbl_SUM_CC8_F0.Text = ":جمع صفحه";
            this.tbl_SUM_CC8_F0.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Dpi = 254F;
            this.xrLine2.ForeColor = Color.Silver;
            this.xrLine2.LineWidth = 2;
            this.xrLine2.Location = new Point(0, 0);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.ParentStyleUsing.UseForeColor = false;
            this.xrLine2.Size = new Size(1850, 5);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Dpi = 254F;
            this.GroupFooter2.Height = 50;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // grpHeader00
            // 
            this.grpHeader00.Controls.AddRange(new XRControl[] {
            this.xrLine1,
            this.tTitleMonyType,
            this.tTitleReportName,
            this.tTitleT3Title});
            this.grpHeader00.Dpi = 254F;
            this.grpHeader00.GroupFields.AddRange(new GroupField[] { new GroupField("GroupData", XRColumnSortOrder.Ascending) });
            this.grpHeader00.GroupUnion = GroupUnion.WholePage;
            this.grpHeader00.Height = 275;
            this.grpHeader00.KeepTogether = true;
            this.grpHeader00.Level = 1;
            this.grpHeader00.Name = "grpHeader00";
            this.grpHeader00.PageBreak = PageBreak.BeforeBand;
            this.grpHeader00.ParentStyleUsing.UseFont = false;
            this.grpHeader00.RepeatEveryPage = true;
            this.grpHeader00.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.ForeColor = Color.LightGray;
            this.xrLine1.Location = new Point(0, 270);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.ParentStyleUsing.UseForeColor = false;
            this.xrLine1.Size = new Size(1850, 5);
            // 
            // tTitleMonyType
            // 
            this.tTitleMonyType.Dpi = 254F;
            this.tTitleMonyType.Location = new Point(765, 215);
            this.tTitleMonyType.Name = "tTitleMonyType";
            this.tTitleMonyType.Rows.AddRange(new XRTableRow[] { this.xrTableRow16 });
            this.tTitleMonyType.Size = new Size(1085, 55);
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell24,
            this.xrTableCell21,
            this.xrTableCell23,
            this.xrTableCell30,
            this.xrTableCell26});
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Size = new Size(1085, 55);
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.CanGrow = false;
            this.xrTableCell27.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "ToDateSTR", "") });
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Font = new Font("RAFont3H", 9F);
            this.xrTableCell27.ForeColor = Color.FromArgb(1, 5, 56);
            this.xrTableCell27.Location = new Point(0, 0);
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell27.ParentStyleUsing.UseFont = false;
            this.xrTableCell27.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell27.Size = new Size(215, 55);
            this.xrTableCell27.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.CanGrow = false;
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell24.ForeColor = Color.FromArgb(1, 11, 111);
            this.xrTableCell24.Location = new Point(215, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell24.ParentStyleUsing.UseFont = false;
            this.xrTableCell24.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell24.Size = new Size(154, 55);
            this.xrTableCell24.Text = ":تا تاريخ";
            this.xrTableCell24.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "FromDateSTR", "") });
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Font = new Font("RAFont3H", 9F);
            this.xrTableCell21.ForeColor = Color.FromArgb(1, 5, 56);
            this.xrTableCell21.Location = new Point(369, 0);
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell21.ParentStyleUsing.UseFont = false;
            this.xrTableCell21.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell21.Size = new Size(215, 55);
            this.xrTableCell21.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.CanGrow = false;
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell23.ForeColor = Color.FromArgb(1, 11, 111);
            this.xrTableCell23.Location = new Point(584, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell23.ParentStyleUsing.UseFont = false;
            this.xrTableCell23.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell23.Size = new Size(154, 55);
            this.xrTableCell23.Text = ":از تاريخ";
            this.xrTableCell23.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.CanGrow = false;
            this.xrTableCell30.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "MonyName", "") });
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Font = new Font("RAFont3H", 9F);
            this.xrTableCell30.ForeColor = Color.FromArgb(1, 5, 56);
            this.xrTableCell30.Location = new Point(738, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell30.ParentStyleUsing.UseFont = false;
            this.xrTableCell30.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell30.Size = new Size(215, 55);
            this.xrTableCell30.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.CanGrow = false;
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell26.ForeColor = Color.FromArgb(1, 11, 111);
            this.xrTableCell26.Location = new Point(953, 0);
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell26.ParentStyleUsing.UseFont = false;
            this.xrTableCell26.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell26.Size = new Size(132, 55);
            this.xrTableCell26.Text = ":وجوه";
            this.xrTableCell26.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // tTitleReportName
            // 
            this.tTitleReportName.Dpi = 254F;
            this.tTitleReportName.Font = new Font("RAFont4_INH", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tTitleReportName.Location = new Point(0, 125);
            this.tTitleReportName.Name = "tTitleReportName";
            this.tTitleReportName.ParentStyleUsing.UseFont = false;
            this.tTitleReportName.Rows.AddRange(new XRTableRow[] { this.xrTableRow1 });
            this.tTitleReportName.Size = new Size(1850, 90);
            this.tTitleReportName.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell1 });
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new Size(1850, 90);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this.bindingSource1, "Title2", "") });
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.xrTableCell1.ForeColor = Color.FromArgb(1, 11, 111);
            this.xrTableCell1.Location = new Point(0, 0);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableCell1.ParentStyleUsing.UseFont = false;
            this.xrTableCell1.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell1.Size = new Size(1850, 90);
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // tTitleT3Title
            // 
            this.tTitleT3Title.Dpi = 254F;
            this.tTitleT3Title.Location = new Point(765, 0);
            this.tTitleT3Title.Name = "tTitleT3Title";
            this.tTitleT3Title.Rows.AddRange(new XRTableRow[] { this.xrTitleOwnerName });
            this.tTitleT3Title.Size = new Size(1085, 125);
            // 
            // xrTitleOwnerName
            // 
            this.xrTitleOwnerName.Cells.AddRange(new XRTableCell[] { this.xrTitleOwnerNameCel });
            this.xrTitleOwnerName.Dpi = 254F;
            this.xrTitleOwnerName.Name = "xrTitleOwnerName";
            this.xrTitleOwnerName.Size = new Size(1085, 125);
            // 
            // xrTitleOwnerNameCel
            // 
            this.xrTitleOwnerNameCel.BorderColor = Color.Silver;
            this.xrTitleOwnerNameCel.Borders = BorderSide.Bottom;
            this.xrTitleOwnerNameCel.Dpi = 254F;
            this.xrTitleOwnerNameCel.Font = new Font("RAFont4_INH", 18F, FontStyle.Bold);
            this.xrTitleOwnerNameCel.ForeColor = Color.FromArgb(1, 11, 111);
            this.xrTitleOwnerNameCel.Location = new Point(0, 0);
            this.xrTitleOwnerNameCel.Name = "xrTitleOwnerNameCel";
            this.xrTitleOwnerNameCel.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTitleOwnerNameCel.ParentStyleUsing.UseBorderColor = false;
            this.xrTitleOwnerNameCel.ParentStyleUsing.UseBorders = false;
            this.xrTitleOwnerNameCel.ParentStyleUsing.UseFont = false;
            this.xrTitleOwnerNameCel.ParentStyleUsing.UseForeColor = false;
            this.xrTitleOwnerNameCel.Size = new Size(1085, 125);
            this.xrTitleOwnerNameCel.TextAlignment = TextAlignment.TopCenter;
            // 
            // grpHeader01Titels
            // 
            this.grpHeader01Titels.Controls.AddRange(new XRControl[] { this.tbl_RowTitles });
            this.grpHeader01Titels.Dpi = 254F;
            this.grpHeader01Titels.GroupUnion = GroupUnion.WithFirstDetail;
            this.grpHeader01Titels.Height = 50;
            this.grpHeader01Titels.KeepTogether = true;
            this.grpHeader01Titels.Name = "grpHeader01Titels";
            this.grpHeader01Titels.RepeatEveryPage = true;
            // 
            // tbl_RowTitles
            // 
            this.tbl_RowTitles.Dpi = 254F;
            this.tbl_RowTitles.Location = new Point(0, 0);
            this.tbl_RowTitles.Name = "tbl_RowTitles";
            this.tbl_RowTitles.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RowTitles.ParentStyleUsing.UseBorders = false;
            this.tbl_RowTitles.ParentStyleUsing.UseBorderWidth = false;
            this.tbl_RowTitles.Rows.AddRange(new XRTableRow[] { this.tbl_RowTitles_C });
            this.tbl_RowTitles.Size = new Size(1850, 50);
            // 
            // tbl_RowTitles_C
            // 
            this.tbl_RowTitles_C.BackColor = Color.Gainsboro;
            this.tbl_RowTitles_C.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell5,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell8,
            this.tbl_RowTitles_C0,
            this.xrTableCell6,
            this.tbl_RowTitles_C1});
            this.tbl_RowTitles_C.Dpi = 254F;
            this.tbl_RowTitles_C.Name = "tbl_RowTitles_C";
            this.tbl_RowTitles_C.ParentStyleUsing.UseBackColor = false;
            this.tbl_RowTitles_C.ParentStyleUsing.UseBorders = false;
            this.tbl_RowTitles_C.ParentStyleUsing.UseBorderWidth = false;
            this.tbl_RowTitles_C.Size = new Size(1850, 50);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BorderColor = Color.Silver;
            this.xrTableCell7.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Font = new Font("RAFont3Tn", 8.25F);
            this.xrTableCell7.ForeColor = Color.MidnightBlue;
            this.xrTableCell7.Location = new Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell7.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell7.Size = new Size(280, 50);
            this.xrTableCell7.Text = "مانده";
            this.xrTableCell7.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BorderColor = Color.Silver;
            this.xrTableCell5.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Font = new Font("RAFont3Tn", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell5.ForeColor = Color.MidnightBlue;
            this.xrTableCell5.Location = new Point(280, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell5.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell5.ParentStyleUsing.UseBorders = false;
            this.xrTableCell5.ParentStyleUsing.UseFont = false;
            this.xrTableCell5.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell5.Size = new Size(75, 50);
            this.xrTableCell5.Text = "تش";
            this.xrTableCell5.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BorderColor = Color.Silver;
            this.xrTableCell2.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Font = new Font("RAFont3Tn", 8.25F);
            this.xrTableCell2.ForeColor = Color.MidnightBlue;
            this.xrTableCell2.Location = new Point(355, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell2.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell2.ParentStyleUsing.UseBorders = false;
            this.xrTableCell2.ParentStyleUsing.UseFont = false;
            this.xrTableCell2.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell2.Size = new Size(260, 50);
            this.xrTableCell2.Text = "بستانكار";
            this.xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BorderColor = Color.Silver;
            this.xrTableCell3.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Font = new Font("RAFont3Tn", 8.25F);
            this.xrTableCell3.ForeColor = Color.MidnightBlue;
            this.xrTableCell3.Location = new Point(615, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell3.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell3.ParentStyleUsing.UseBorders = false;
            this.xrTableCell3.ParentStyleUsing.UseFont = false;
            this.xrTableCell3.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell3.Size = new Size(260, 50);
            this.xrTableCell3.Text = "بدهكار";
            this.xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = Color.Silver;
            this.xrTableCell8.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new Font("RAFont3Tn", 8.25F);
            this.xrTableCell8.ForeColor = Color.MidnightBlue;
            this.xrTableCell8.Location = new Point(875, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell8.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell8.ParentStyleUsing.UseBorders = false;
            this.xrTableCell8.ParentStyleUsing.UseFont = false;
            this.xrTableCell8.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell8.Size = new Size(590, 50);
            this.xrTableCell8.Text = "شرح ";
            this.xrTableCell8.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tbl_RowTitles_C0
            // 
            this.tbl_RowTitles_C0.BorderColor = Color.Silver;
            this.tbl_RowTitles_C0.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.tbl_RowTitles_C0.Dpi = 254F;
            this.tbl_RowTitles_C0.Font = new Font("RAFont3Tn", 8.25F);
            this.tbl_RowTitles_C0.ForeColor = Color.MidnightBlue;
            this.tbl_RowTitles_C0.Location = new Point(1465, 0);
            this.tbl_RowTitles_C0.Name = "tbl_RowTitles_C0";
            this.tbl_RowTitles_C0.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.tbl_RowTitles_C0.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RowTitles_C0.ParentStyleUsing.UseBorders = false;
            this.tbl_RowTitles_C0.ParentStyleUsing.UseFont = false;
            this.tbl_RowTitles_C0.ParentStyleUsing.UseForeColor = false;
            this.tbl_RowTitles_C0.Size = new Size(180, 50);
            this.tbl_RowTitles_C0.Text = "تاريخ سند";
            this.tbl_RowTitles_C0.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = Color.Silver;
            this.xrTableCell6.Borders = BorderSide.Left | BorderSide.Top | BorderSide.Bottom;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Font = new Font("RAFont3Tn", 8.25F);
            this.xrTableCell6.ForeColor = Color.MidnightBlue;
            this.xrTableCell6.Location = new Point(1645, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.xrTableCell6.ParentStyleUsing.UseBorderColor = false;
            this.xrTableCell6.ParentStyleUsing.UseBorders = false;
            this.xrTableCell6.ParentStyleUsing.UseFont = false;
            this.xrTableCell6.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell6.Size = new Size(130, 50);
            this.xrTableCell6.Text = "شماره سند";
            this.xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // tbl_RowTitles_C1
            // 
            this.tbl_RowTitles_C1.BorderColor = Color.Silver;
            this.tbl_RowTitles_C1.Borders = BorderSide.All;
            this.tbl_RowTitles_C1.Dpi = 254F;
            this.tbl_RowTitles_C1.Font = new Font("RAFont3Tn", 8.25F);
            this.tbl_RowTitles_C1.ForeColor = Color.MidnightBlue;
            this.tbl_RowTitles_C1.Location = new Point(1775, 0);
            this.tbl_RowTitles_C1.Name = "tbl_RowTitles_C1";
            this.tbl_RowTitles_C1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.tbl_RowTitles_C1.ParentStyleUsing.UseBorderColor = false;
            this.tbl_RowTitles_C1.ParentStyleUsing.UseBorders = false;
            this.tbl_RowTitles_C1.ParentStyleUsing.UseBorderWidth = false;
            this.tbl_RowTitles_C1.ParentStyleUsing.UseFont = false;
            this.tbl_RowTitles_C1.ParentStyleUsing.UseForeColor = false;
            this.tbl_RowTitles_C1.Size = new Size(75, 50);
            this.tbl_RowTitles_C1.Text = "رديف";
            this.tbl_RowTitles_C1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // grpFooter02PageSum
            // 
            this.grpFooter02PageSum.Controls.AddRange(new XRControl[] {
            this.tbl_SUM,
            this.xrLine2});
            this.grpFooter02PageSum.Dpi = 254F;
            this.grpFooter02PageSum.GroupUnion = GroupFooterUnion.WithLastDetail;
            this.grpFooter02PageSum.Height = 60;
            this.grpFooter02PageSum.KeepTogether = true;
            this.grpFooter02PageSum.Name = "grpFooter02PageSum";
            this.grpFooter02PageSum.RepeatEveryPage = true;
            // 
            // xrStyleEven
            // 
            this.xrStyleEven.BackColor = Color.FromArgb(239, 243, 250);
            this.xrStyleEven.Font = new Font("RAFONT4_BN", 8.25F);
            this.xrStyleEven.Name = "xrStyleEven";
            this.xrStyleEven.StyleUsing.UseBorderColor = false;
            this.xrStyleEven.StyleUsing.UseBorders = false;
            this.xrStyleEven.StyleUsing.UseBorderWidth = false;
            this.xrStyleEven.StyleUsing.UseFont = false;
            this.xrStyleEven.StyleUsing.UseForeColor = false;
            // 
            // xrStyleOdd
            // 
            this.xrStyleOdd.Name = "xrStyleOdd";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(RATES.BL.RPT.ACC.ACCBalanceRow);
            // 
            // RptAccBooks_01
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.PageFooter,
            this.grpFooter02PageSum,
            this.grpFooter03Sum,
            this.grpHeader00,
            this.grpHeader01Titels});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(99, 150, 109, 140);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.xrStyleEven,
            this.xrStyleOdd});
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tFooterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_SUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleMonyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleReportName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tTitleT3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_RowTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public DevExpress.XtraReports.UI.DetailBand Detail;
        public DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.GroupFooterBand grpFooter03Sum;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        public DevExpress.XtraReports.UI.XRLabel xrLPage;
        public DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        public DevExpress.XtraReports.UI.XRLine xrLine2;
        public DevExpress.XtraReports.UI.XRLabel lFooterData;
        public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader00;
        public DevExpress.XtraReports.UI.XRTable tTitleT3Title;
        public DevExpress.XtraReports.UI.XRTableRow xrTitleOwnerName;
        public DevExpress.XtraReports.UI.XRTableCell xrTitleOwnerNameCel;
        public DevExpress.XtraReports.UI.XRTable tTitleReportName;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        public DevExpress.XtraReports.UI.XRTable tTitleMonyType;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        public DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader01Titels;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        public DevExpress.XtraReports.UI.XRTable tFooterDate;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        public DevExpress.XtraReports.UI.XRTableCell CurrentDateStr;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        public DevExpress.XtraReports.UI.XRTable tbl_RowTitles;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1;
        public DevExpress.XtraReports.UI.XRTable tbl_RD;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RD_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC8_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC9_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC10_F0;
        public DevExpress.XtraReports.UI.XRTable tbl_SUM;
        public DevExpress.XtraReports.UI.XRTableRow tbl_SUM_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC8_F0;
        public System.Windows.Forms.BindingSource bindingSource1;
        public DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.GroupFooterBand grpFooter02PageSum;
        public DevExpress.XtraReports.UI.XRTable tbl_SP;
        public DevExpress.XtraReports.UI.XRTableRow tbl_SP_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC9_F0;
        public DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleEven;
        private DevExpress.XtraReports.UI.XRControlStyle xrStyleOdd;
    }
}
