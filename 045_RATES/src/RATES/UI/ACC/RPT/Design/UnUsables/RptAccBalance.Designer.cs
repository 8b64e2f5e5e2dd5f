using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT.Design.UnUsables
{
    /// <summary>
    /// The layout of the balance reports (4, 6 and 8 columns): per group of rows (GroupData) the owner, title,
    /// unit, currency and period, the breakdown of the group and the column titles; one row per account with the
    /// remain, the turnover to the end of the period, the period's turnover (8 columns) and the opening remain (6
    /// and 8 columns); sums per account of the upper levels (Code2, Code4), per page and per group; the print date
    /// and page number at the foot.
    /// </summary>
    public partial class RptAccBalance
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.grpFooter03Sum = new GroupFooterBand();
            this.xrPageInfo = new XRPageInfo();
            this.xrLPage = new XRLabel();
            this.GroupFooter2 = new GroupFooterBand();
            this.xrLine2 = new XRLine();
            this.lFooterDataLeft = new XRLabel();
            this.grpHeader00 = new GroupHeaderBand();
            this.tTitleT3Title = new XRTable();
            this.xrTitleOwnerName = new XRTableRow();
            this.xrTitleOwnerNameCel = new XRTableCell();
            this.tTitleReportName = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.tTitleT3 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTT3Code = new XRTableCell();
            this.xrTT3FieldName = new XRTableCell();
            this.xrTT3Name = new XRTableCell();
            this.tTitleMonyType = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrLine1 = new XRLine();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.grpHeader01Titels = new GroupHeaderBand();
            this.tTitleT2Detail = new XRTable();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableRow17 = new XRTableRow();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableRow22 = new XRTableRow();
            this.xrTableCell89 = new XRTableCell();
            this.xrTableCell90 = new XRTableCell();
            this.xrTableCell91 = new XRTableCell();
            this.tTitleRowDiviData = new XRTable();
            this.xrTableRow24 = new XRTableRow();
            this.xrTableCell95 = new XRTableCell();
            this.xrTableCell96 = new XRTableCell();
            this.xrTableCell97 = new XRTableCell();
            this.xrTableRow25 = new XRTableRow();
            this.xrTableCell98 = new XRTableCell();
            this.xrTableCell99 = new XRTableCell();
            this.xrTableCell100 = new XRTableCell();
            this.xrTableRow26 = new XRTableRow();
            this.xrTableCell101 = new XRTableCell();
            this.xrTableCell102 = new XRTableCell();
            this.xrTableCell103 = new XRTableCell();
            this.xrTableRow27 = new XRTableRow();
            this.xrTableCell104 = new XRTableCell();
            this.xrTableCell105 = new XRTableCell();
            this.xrTableCell106 = new XRTableCell();
            this.xrTableRow28 = new XRTableRow();
            this.xrTableCell107 = new XRTableCell();
            this.xrTableCell108 = new XRTableCell();
            this.xrTableCell109 = new XRTableCell();
            this.xrTableRow29 = new XRTableRow();
            this.xrTableCell110 = new XRTableCell();
            this.xrTableCell111 = new XRTableCell();
            this.xrTableCell112 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.tFooterDate = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.CurrentDateStr = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.tbl_RowTitles_C0T = new XRTable();
            this.tbl_RowTitles_C0TC0 = new XRTableRow();
            this.tbl_RowTitles_C0TC0C0 = new XRTableCell();
            this.tbl_RowTitles_C0TC0C1 = new XRTableCell();
            this.tbl_RowTitles_C0TC0C2_F8 = new XRTableCell();
            this.tbl_RowTitles_C0TC0C3_F6 = new XRTableCell();
            this.tbl_RowTitles_C0TC1 = new XRTableRow();
            this.tbl_RowTitles_C0TC1C0 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C1 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C2 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C3 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C4_F8 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C5_F8 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C6_F6 = new XRTableCell();
            this.tbl_RowTitles_C0TC1C7_F6 = new XRTableCell();
            this.tbl_RowTitles = new XRTable();
            this.tbl_RowTitles_C = new XRTableRow();
            this.tbl_RowTitles_C0 = new XRTableCell();
            this.tbl_RowTitles_C1 = new XRTableCell();
            this.tbl_RowTitles_C1T = new XRTable();
            this.tbl_RowTitles_C1TC0 = new XRTableRow();
            this.tbl_RowTitles_C1TC0C0 = new XRTableCell();
            this.tbl_RowTitles_C1TC0C1 = new XRTableCell();
            this.tbl_RowTitles_C1TC0C2 = new XRTableCell();
            this.tbl_RD = new XRTable();
            this.tbl_RD_C = new XRTableRow();
            this.tbl_RD_CC0 = new XRTableCell();
            this.tbl_RD_CC1 = new XRTableCell();
            this.tbl_RD_CC2 = new XRTableCell();
            this.tbl_RD_CC3 = new XRTableCell();
            this.tbl_RD_CC4_F8 = new XRTableCell();
            this.tbl_RD_CC5_F8 = new XRTableCell();
            this.tbl_RD_CC6_F6 = new XRTableCell();
            this.tbl_RD_CC7_F6 = new XRTableCell();
            this.tbl_RD_CC8_F0 = new XRTableCell();
            this.tbl_RD_CC9_F0 = new XRTableCell();
            this.tbl_RD_CC10_F0 = new XRTableCell();
            this.tbl_SUM = new XRTable();
            this.tbl_SUM_C = new XRTableRow();
            this.tbl_SUM_CC0 = new XRTableCell();
            this.tbl_SUM_CC1 = new XRTableCell();
            this.tbl_SUM_CC2 = new XRTableCell();
            this.tbl_SUM_CC3 = new XRTableCell();
            this.tbl_SUM_CC4_F8 = new XRTableCell();
            this.tbl_SUM_CC5_F8 = new XRTableCell();
            this.tbl_SUM_CC6_F6 = new XRTableCell();
            this.tbl_SUM_CC7_F6 = new XRTableCell();
            this.tbl_SUM_CC8_F0 = new XRTableCell();
            this.xrLine3 = new XRLine();
            this.lFooterDataRight = new XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.tbl_S2 = new XRTable();
            this.tbl_S2C = new XRTableRow();
            this.tbl_S2CC0 = new XRTableCell();
            this.tbl_S2CC1 = new XRTableCell();
            this.tbl_S2CC2 = new XRTableCell();
            this.tbl_S2CC3 = new XRTableCell();
            this.tbl_S2CC4_F8 = new XRTableCell();
            this.tbl_S2CC5_F8 = new XRTableCell();
            this.tbl_S2CC6_F6 = new XRTableCell();
            this.tbl_S2CC7_F6 = new XRTableCell();
            this.tbl_S2CC8_F0 = new XRTableCell();
            this.tbl_S2CC9_F0 = new XRTableCell();
            this.grpHeder02Code2 = new GroupHeaderBand();
            this.tbl_S4 = new XRTable();
            this.tbl_S4C = new XRTableRow();
            this.tbl_S4CC0 = new XRTableCell();
            this.tbl_S4CC1 = new XRTableCell();
            this.tbl_S4CC2 = new XRTableCell();
            this.tbl_S4CC3 = new XRTableCell();
            this.tbl_S4CC4_F8 = new XRTableCell();
            this.tbl_S4CC5_F8 = new XRTableCell();
            this.tbl_S4CC6_F6 = new XRTableCell();
            this.tbl_S4CC7_F6 = new XRTableCell();
            this.tbl_S4CC8_F0 = new XRTableCell();
            this.tbl_S4CC9_F0 = new XRTableCell();
            this.xrLine4 = new XRLine();
            this.grpFooter02PageSum = new GroupFooterBand();
            this.tbl_SP = new XRTable();
            this.tbl_SP_C = new XRTableRow();
            this.tbl_SP_CC0 = new XRTableCell();
            this.tbl_SP_CC1 = new XRTableCell();
            this.tbl_SP_CC2 = new XRTableCell();
            this.tbl_SP_CC3 = new XRTableCell();
            this.tbl_SP_CC4_F8 = new XRTableCell();
            this.tbl_SP_CC5_F8 = new XRTableCell();
            this.tbl_SP_CC6_F6 = new XRTableCell();
            this.tbl_SP_CC7_F6 = new XRTableCell();
            this.tbl_SP_CC9_F0 = new XRTableCell();
            this.xrLine5 = new XRLine();
            this.grpFooter00 = new GroupFooterBand();
            this.grpFooter01 = new GroupFooterBand();
            this.tblConditions = new XRTableRow();
            this.xCellConditions = new XRTableCell();
            this.xCellConditionsTitles = new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrControlStyle2 = new XRControlStyle();
            this.ReportFooter = new ReportFooterBand();
            this.xrTable1 = new XRTable();
            this.xrLine6 = new XRLine();
            this.grpHeader03Code4 = new GroupHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.bindingSource1.DataSource = typeof(RATES.BL.RPT.ACC.ACCBalanceRow);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.BackColor = Color.WhiteSmoke;
            this.xrControlStyle2.Name = "xrControlStyle2";
            // 
            // grpHeader00: the group's titles
            // 
            Table(this.tTitleT3Title, 0, 0, 1850, 60, Row(this.xrTitleOwnerName, Cell(this.xrTitleOwnerNameCel, 1850, null, "")));
            this.xrTitleOwnerNameCel.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.xrTitleOwnerNameCel.TextAlignment = TextAlignment.MiddleCenter;
            Table(this.tTitleReportName, 0, 60, 1850, 60, Row(this.xrTableRow1, Cell(this.xrTableCell1, 1850, "Title2", "")));
            this.xrTableCell1.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;
            Table(this.tTitleT3, 0, 120, 1850, 45, Row(this.xrTableRow2,
                Cell(this.xrTT3Name, 1300, "T3FullLine", ""), Cell(this.xrTT3Code, 350, null, ""), Cell(this.xrTT3FieldName, 200, null, ":واحد")));
            Table(this.tTitleMonyType, 0, 165, 1850, 45, Row(this.xrTableRow16,
                Cell(this.xrTableCell27, 300, "ToDateSTR", ""), Cell(this.xrTableCell24, 150, null, ":تا تاريخ"),
                Cell(this.xrTableCell21, 300, "FromDateSTR", ""), Cell(this.xrTableCell23, 150, null, ":از تاريخ"),
                Cell(this.xrTableCell30, 750, "MonyName", ""), Cell(this.xrTableCell26, 200, null, ":واحد پول")));
            this.xrLine1.Location = new Point(0, 212);
            this.xrLine1.Size = new Size(1850, 8);
            Table(this.tTitleT2Detail, 0, 220, 1850, 360,
                Row(this.xrTableRow4, Cell(this.xrTableCell2, 1300, "T1Name", ""), Cell(this.xrTableCell3, 350, "T1Code", ""), Cell(this.xrTableCell5, 200, null, ":تفصيل 1")),
                Row(this.xrTableRow5, Cell(this.xrTableCell6, 1300, "T2Name", ""), Cell(this.xrTableCell7, 350, "T2Code", ""), Cell(this.xrTableCell11, 200, null, ":تفصيل 2")),
                Row(this.xrTableRow6, Cell(this.xrTableCell15, 1300, "T2MName", ""), Cell(this.xrTableCell16, 350, "T2MCode", ""), Cell(this.xrTableCell17, 200, null, ":منبع")),
                Row(this.xrTableRow17, Cell(this.xrTableCell42, 1300, "T2BName", ""), Cell(this.xrTableCell47, 350, "T2BCode", ""), Cell(this.xrTableCell49, 200, null, ":برنامه")),
                Row(this.xrTableRow7, Cell(this.xrTableCell18, 1300, "T2RName", ""), Cell(this.xrTableCell19, 350, "T2RCode", ""), Cell(this.xrTableCell38, 200, null, ":رديف")),
                Row(this.xrTableRow21, Cell(this.xrTableCell50, 1300, "T2RHName", ""), Cell(this.xrTableCell52, 350, "T2RHCode", ""), Cell(this.xrTableCell77, 200, null, ":ابلاغ دهنده")),
                Row(this.xrTableRow22, Cell(this.xrTableCell89, 1300, "T2AZName", ""), Cell(this.xrTableCell90, 350, "T2AZCode", ""), Cell(this.xrTableCell91, 200, null, ":از محل")),
                Row(this.tblConditions, Cell(this.xCellConditions, 1650, null, ""), Cell(this.xCellConditionsTitles, 200, null, ":شرايط")));
            Table(this.tTitleRowDiviData, 0, 580, 1850, 315,
                Row(this.xrTableRow24, Cell(this.xrTableCell95, 1300, "CCName", ""), Cell(this.xrTableCell96, 350, "CCCode", ""), Cell(this.xrTableCell97, 200, null, ":مركز هزينه")),
                Row(this.xrTableRow25, Cell(this.xrTableCell98, 1300, "CCGName", ""), Cell(this.xrTableCell99, 350, "CCGCode", ""), Cell(this.xrTableCell100, 200, null, ":گروه فرعي م.ه")),
                Row(this.xrTableRow26, Cell(this.xrTableCell101, 1300, "CCMGName", ""), Cell(this.xrTableCell102, 350, "CCMGCode", ""), Cell(this.xrTableCell103, 200, null, ":گروه اصلي م.ه")),
                Row(this.xrTableRow27, Cell(this.xrTableCell104, 1300, "UnitName", ""), Cell(this.xrTableCell105, 350, "UnitCode", ""), Cell(this.xrTableCell106, 200, null, ":واحد سازماني")),
                Row(this.xrTableRow28, Cell(this.xrTableCell107, 1300, "PrName", ""), Cell(this.xrTableCell108, 350, "PrCode", ""), Cell(this.xrTableCell109, 200, null, ":پروژه")),
                Row(this.xrTableRow29, Cell(this.xrTableCell110, 1300, "DT3Name", ""), Cell(this.xrTableCell111, 350, "DT3Code", ""), Cell(this.xrTableCell112, 200, null, ":ارسال كننده")),
                Row(this.xrTableRow3, Cell(this.xrTableCell4, 1850, "T3Name", "{0} :شناسه در رديف")));
            this.grpHeader00.Controls.AddRange(new XRControl[] { this.tTitleT3Title, this.tTitleReportName, this.tTitleT3, this.tTitleMonyType, this.xrLine1, this.tTitleT2Detail, this.tTitleRowDiviData });
            Band(this.grpHeader00, 2, 900);
            this.grpHeader00.GroupFields.AddRange(new GroupField[] { new GroupField("GroupData", XRColumnSortOrder.None) });
            this.grpHeader00.PageBreak = PageBreak.BeforeBand;
            // 
            // grpHeader01Titels: the column titles, again on every page
            // 
            Table(this.tbl_RowTitles, 0, 0, 1850, 40, Row(this.tbl_RowTitles_C, Cell(this.tbl_RowTitles_C0, 1200, null, "مبالغ"), Cell(this.tbl_RowTitles_C1, 650, null, "حساب")));
            Table(this.tbl_RowTitles_C0T, 0, 40, 1200, 90,
                Row(this.tbl_RowTitles_C0TC0, Cell(this.tbl_RowTitles_C0TC0C0, 300, null, "مانده"), Cell(this.tbl_RowTitles_C0TC0C1, 300, null, "گردش تا پايان دوره"),
                    Cell(this.tbl_RowTitles_C0TC0C2_F8, 300, null, "گردش طي دوره"), Cell(this.tbl_RowTitles_C0TC0C3_F6, 300, null, "مانده ابتداي دوره")),
                Row(this.tbl_RowTitles_C0TC1, Cell(this.tbl_RowTitles_C0TC1C0, 150, null, "بستانكار"), Cell(this.tbl_RowTitles_C0TC1C1, 150, null, "بدهكار"),
                    Cell(this.tbl_RowTitles_C0TC1C2, 150, null, "بستانكار"), Cell(this.tbl_RowTitles_C0TC1C3, 150, null, "بدهكار"),
                    Cell(this.tbl_RowTitles_C0TC1C4_F8, 150, null, "بستانكار"), Cell(this.tbl_RowTitles_C0TC1C5_F8, 150, null, "بدهكار"),
                    Cell(this.tbl_RowTitles_C0TC1C6_F6, 150, null, "بستانكار"), Cell(this.tbl_RowTitles_C0TC1C7_F6, 150, null, "بدهكار")));
            Table(this.tbl_RowTitles_C1T, 1200, 40, 650, 90, Row(this.tbl_RowTitles_C1TC0,
                Cell(this.tbl_RowTitles_C1TC0C0, 400, null, "نام حساب"), Cell(this.tbl_RowTitles_C1TC0C1, 170, null, "كد حساب"), Cell(this.tbl_RowTitles_C1TC0C2, 80, null, "رديف")));
            this.grpHeader01Titels.Controls.AddRange(new XRControl[] { this.tbl_RowTitles, this.tbl_RowTitles_C0T, this.tbl_RowTitles_C1T });
            Band(this.grpHeader01Titels, 2, 130);
            this.grpHeader01Titels.RepeatEveryPage = true;
            this.grpHeader01Titels.GroupUnion = GroupUnion.WithFirstDetail;
            // 
            // Groups of the upper levels of the accounts (Code2, Code4), without a header of their own
            // 
            Band(this.grpHeder02Code2, 1, 0);
            this.grpHeder02Code2.GroupFields.AddRange(new GroupField[] { new GroupField("Code2", XRColumnSortOrder.None) });
            Band(this.grpHeader03Code4, 0, 0);
            this.grpHeader03Code4.GroupFields.AddRange(new GroupField[] { new GroupField("Code4", XRColumnSortOrder.None) });
            Band(this.GroupHeader1, 0, 0);
            // 
            // Detail: one account
            // 
            Table(this.tbl_RD, 0, 0, 1850, 45, Row(this.tbl_RD_C,
                Amount(this.tbl_RD_CC0, "BesRemain", SummaryRunning.None), Amount(this.tbl_RD_CC1, "BedRemain", SummaryRunning.None),
                Amount(this.tbl_RD_CC2, "BesChangeToTheEnd", SummaryRunning.None), Amount(this.tbl_RD_CC3, "BedChangeToTheEnd", SummaryRunning.None),
                Amount(this.tbl_RD_CC4_F8, "BesChanges", SummaryRunning.None), Amount(this.tbl_RD_CC5_F8, "BedChanges", SummaryRunning.None),
                Amount(this.tbl_RD_CC6_F6, "BesAtFirst", SummaryRunning.None), Amount(this.tbl_RD_CC7_F6, "BedAtFirst", SummaryRunning.None),
                Cell(this.tbl_RD_CC8_F0, 400, "Name", ""), Cell(this.tbl_RD_CC9_F0, 170, "Code", ""), Cell(this.tbl_RD_CC10_F0, 80, "RowNo", "")));
            this.tbl_RD_C.EvenStyleName = "xrControlStyle1";
            this.Detail.Controls.AddRange(new XRControl[] { this.tbl_RD });
            Band(this.Detail, 0, 45);
            // 
            // Sums: of an account of level 4 (Code4), of level 2 (Code2), of the page and of the group
            // 
            Sums(this.tbl_S4, this.tbl_S4C, SummaryRunning.Group, this.tbl_S4CC0, this.tbl_S4CC1, this.tbl_S4CC2, this.tbl_S4CC3, this.tbl_S4CC4_F8, this.tbl_S4CC5_F8, this.tbl_S4CC6_F6, this.tbl_S4CC7_F6,
                Cell(this.tbl_S4CC8_F0, 480, "Name4", "{0} :جمع"), Cell(this.tbl_S4CC9_F0, 170, "Code4", ""));
            this.grpFooter00.Controls.AddRange(new XRControl[] { this.tbl_S4 });
            Band(this.grpFooter00, 0, 45);
            Sums(this.tbl_S2, this.tbl_S2C, SummaryRunning.Group, this.tbl_S2CC0, this.tbl_S2CC1, this.tbl_S2CC2, this.tbl_S2CC3, this.tbl_S2CC4_F8, this.tbl_S2CC5_F8, this.tbl_S2CC6_F6, this.tbl_S2CC7_F6,
                Cell(this.tbl_S2CC8_F0, 480, "Name2", "{0} :جمع"), Cell(this.tbl_S2CC9_F0, 170, "Code2", ""));
            this.grpFooter01.Controls.AddRange(new XRControl[] { this.tbl_S2 });
            Band(this.grpFooter01, 1, 45);
            Sums(this.tbl_SUM, this.tbl_SUM_C, SummaryRunning.Page, this.tbl_SUM_CC0, this.tbl_SUM_CC1, this.tbl_SUM_CC2, this.tbl_SUM_CC3, this.tbl_SUM_CC4_F8, this.tbl_SUM_CC5_F8, this.tbl_SUM_CC6_F6, this.tbl_SUM_CC7_F6,
                Cell(this.tbl_SUM_CC8_F0, 650, null, "جمع صفحه"));
            this.xrLine2.Location = new Point(0, 47);
            this.xrLine2.Size = new Size(1850, 6);
            this.grpFooter02PageSum.Controls.AddRange(new XRControl[] { this.tbl_SUM, this.xrLine2 });
            Band(this.grpFooter02PageSum, 2, 55);
            this.grpFooter02PageSum.RepeatEveryPage = true;
            Sums(this.tbl_SP, this.tbl_SP_C, SummaryRunning.Group, this.tbl_SP_CC0, this.tbl_SP_CC1, this.tbl_SP_CC2, this.tbl_SP_CC3, this.tbl_SP_CC4_F8, this.tbl_SP_CC5_F8, this.tbl_SP_CC6_F6, this.tbl_SP_CC7_F6,
                Cell(this.tbl_SP_CC9_F0, 650, null, "جمع كل"));
            this.xrLine4.Location = new Point(0, 47);
            this.xrLine4.Size = new Size(1850, 6);
            this.xrLine5.Location = new Point(0, 53);
            this.xrLine5.Size = new Size(1850, 6);
            this.grpFooter03Sum.Controls.AddRange(new XRControl[] { this.tbl_SP, this.xrLine4, this.xrLine5 });
            Band(this.grpFooter03Sum, 2, 60);
            Band(this.GroupFooter2, 2, 0);
            // 
            // ReportFooter: the signatures
            // 
            Table(this.xrTable1, 0, 20, 1850, 100,
                Row(this.xrTableRow9, Cell(this.xrTableCell8, 925, null, "تاييد كننده"), Cell(this.xrTableCell9, 925, null, "تهيه كننده")),
                Row(this.xrTableRow10, Cell(this.xrTableCell12, 463, null, ""), Cell(this.xrTableCell13, 462, null, ""), Cell(this.xrTableCell14, 463, null, ""), Cell(this.xrTableCell10, 462, null, "")));
            this.xrLine6.Location = new Point(0, 10);
            this.xrLine6.Size = new Size(1850, 6);
            this.ReportFooter.Controls.AddRange(new XRControl[] { this.xrLine6, this.xrTable1 });
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.Height = 130;
            // 
            // PageFooter: print date, page number and the report's code
            // 
            Table(this.tFooterDate, 1040, 10, 810, 45, Row(this.xrTableRow8, Cell(this.CurrentDateStr, 610, null, ""), Cell(this.xrTableCell32, 200, null, ":تاريخ چاپ")));
            this.xrLine3.Location = new Point(0, 0);
            this.xrLine3.Size = new Size(1850, 6);
            this.xrPageInfo.Location = new Point(0, 10);
            this.xrPageInfo.Size = new Size(250, 45);
            this.xrLPage.Location = new Point(250, 10);
            this.xrLPage.Size = new Size(100, 45);
            this.xrLPage.Text = ":صفحه";
            this.lFooterDataLeft.Location = new Point(0, 60);
            this.lFooterDataLeft.Size = new Size(925, 40);
            this.lFooterDataRight.Location = new Point(925, 60);
            this.lFooterDataRight.Size = new Size(925, 40);
            this.lFooterDataRight.TextAlignment = TextAlignment.MiddleRight;
            foreach (XRControl c in new XRControl[] { this.xrLine3, this.xrPageInfo, this.xrLPage, this.lFooterDataLeft, this.lFooterDataRight })
                c.Dpi = 254F;
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLine3, this.tFooterDate, this.xrPageInfo, this.xrLPage, this.lFooterDataLeft, this.lFooterDataRight });
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Height = 100;
            // 
            // RptAccBalance
            // 
            this.Bands.AddRange(new Band[] {
            this.grpHeader00,
            this.grpHeader01Titels,
            this.grpHeder02Code2,
            this.grpHeader03Code4,
            this.GroupHeader1,
            this.Detail,
            this.grpFooter00,
            this.grpFooter01,
            this.grpFooter02PageSum,
            this.grpFooter03Sum,
            this.GroupFooter2,
            this.ReportFooter,
            this.PageFooter});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new Font("Tahoma", 8F);
            this.Margins = new System.Drawing.Printing.Margins(99, 150, 109, 140);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StyleSheet.AddRange(new XRControlStyle[] { this.xrControlStyle1, this.xrControlStyle2 });
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region Layout helpers

        private static void Band(Band band, int level, int height)
        {
            band.Dpi = 254F;
            band.Height = height;
            GroupBand group = band as GroupBand;
            if (group != null)
                group.Level = level;
        }

        private static void Table(XRTable table, int x, int y, int width, int height, params XRTableRow[] rows)
        {
            table.Dpi = 254F;
            table.Location = new Point(x, y);
            table.Size = new Size(width, height);
            table.Borders = BorderSide.All;
            table.BorderColor = Color.Gainsboro;
            table.Rows.AddRange(rows);
        }

        private static XRTableRow Row(XRTableRow row, params XRTableCell[] cells)
        {
            row.Dpi = 254F;
            row.Weight = 1;
            row.Cells.AddRange(cells);
            return row;
        }

        /// <summary>A cell bound to a field of the row (with text as its format) or, without a field, showing text.</summary>
        private XRTableCell Cell(XRTableCell cell, int width, string field, string text)
        {
            cell.Dpi = 254F;
            cell.Size = new Size(width, 45);
            cell.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            cell.TextAlignment = TextAlignment.MiddleRight;
            if (field == null)
                cell.Text = text;
            else
                cell.DataBindings.Add(new XRBinding("Text", this.bindingSource1, field, string.IsNullOrEmpty(text) ? "" : text));
            return cell;
        }

        /// <summary>An amount column (150 wide), summed over the range when running is not None.</summary>
        private XRTableCell Amount(XRTableCell cell, string field, SummaryRunning running)
        {
            Cell(cell, 150, field, "{0:#,#}");
            cell.TextAlignment = TextAlignment.MiddleLeft;
            if (running != SummaryRunning.None)
                cell.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = running, FormatString = "{0:#,#}", IgnoreNullValues = true };
            return cell;
        }

        /// <summary>A sum row: the eight amount cells over the detail's fields, then the title cells.</summary>
        private void Sums(XRTable table, XRTableRow row, SummaryRunning running, XRTableCell bes, XRTableCell bed, XRTableCell besToEnd, XRTableCell bedToEnd,
            XRTableCell besChanges, XRTableCell bedChanges, XRTableCell besAtFirst, XRTableCell bedAtFirst, params XRTableCell[] titles)
        {
            var cells = new System.Collections.Generic.List<XRTableCell> {
                Amount(bes, "BesRemain", running), Amount(bed, "BedRemain", running), Amount(besToEnd, "BesChangeToTheEnd", running), Amount(bedToEnd, "BedChangeToTheEnd", running),
                Amount(besChanges, "BesChanges", running), Amount(bedChanges, "BedChanges", running), Amount(besAtFirst, "BesAtFirst", running), Amount(bedAtFirst, "BedAtFirst", running) };
            cells.AddRange(titles);
            Table(table, 0, 0, 1850, 45, Row(row, cells.ToArray()));
            table.Font = new Font("Tahoma", 8F, FontStyle.Bold);
        }

        #endregion

        /// <summary>
        /// The 4- and 6-column layouts: the period's turnover (F8) and, for 4 columns, the opening remain (F6) are
        /// left out, and the account's name takes their width.
        /// </summary>
        internal void ChangeDesign(DesignTypes DType)
        {
            if (DType == DesignTypes.T8Cell)
                return;
            var hidden = new System.Collections.Generic.List<XRTableCell> {
                this.tbl_RD_CC4_F8, this.tbl_RD_CC5_F8, this.tbl_SUM_CC4_F8, this.tbl_SUM_CC5_F8, this.tbl_S2CC4_F8, this.tbl_S2CC5_F8,
                this.tbl_S4CC4_F8, this.tbl_S4CC5_F8, this.tbl_SP_CC4_F8, this.tbl_SP_CC5_F8,
                this.tbl_RowTitles_C0TC0C2_F8, this.tbl_RowTitles_C0TC1C4_F8, this.tbl_RowTitles_C0TC1C5_F8 };
            if (DType != DesignTypes.T6Cell)
                hidden.AddRange(new[] {
                    this.tbl_RD_CC6_F6, this.tbl_RD_CC7_F6, this.tbl_SUM_CC6_F6, this.tbl_SUM_CC7_F6, this.tbl_S2CC6_F6, this.tbl_S2CC7_F6,
                    this.tbl_S4CC6_F6, this.tbl_S4CC7_F6, this.tbl_SP_CC6_F6, this.tbl_SP_CC7_F6,
                    this.tbl_RowTitles_C0TC0C3_F6, this.tbl_RowTitles_C0TC1C6_F6, this.tbl_RowTitles_C0TC1C7_F6 });
            foreach (XRTableCell cell in hidden)
            {
                cell.Visible = false;
                cell.Width = 0;
            }
            int gone = DType == DesignTypes.T6Cell ? 300 : 600;
            // The first cell after the amounts (the account's name, a sum's title) takes the width left free.
            foreach (XRTableCell cell in new[] { this.tbl_RD_CC8_F0, this.tbl_SUM_CC8_F0, this.tbl_S2CC8_F0, this.tbl_S4CC8_F0, this.tbl_SP_CC9_F0, this.tbl_RowTitles_C1 })
                cell.Width += gone;
            this.tbl_RowTitles_C0.Width -= gone;
            this.tbl_RowTitles_C0T.Width -= gone;
            this.tbl_RowTitles_C1T.Location = new Point(this.tbl_RowTitles_C1T.Location.X - gone, this.tbl_RowTitles_C1T.Location.Y);
            this.tbl_RowTitles_C1T.Width += gone;
            this.tbl_RowTitles_C1TC0C0.Width += gone;
        }
    }
}
