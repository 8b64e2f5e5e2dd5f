using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT.Design
{
    /// <summary>
    /// The layout of the balance test design: the titles, the breakdown and conditions of the group, the column
    /// titles (remain, turnover to the end, the period's turnover F8, the opening remain F6), one row per account
    /// and the group's sums.
    /// </summary>
    public partial class RptAccBalanceTst
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.PageFooter = new PageFooterBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.xrPageInfo = new XRPageInfo();
            this.xrLPage = new XRLabel();
            this.GroupFooter2 = new GroupFooterBand();
            this.xrLine2 = new XRLine();
            this.lFooterDataLeft = new XRLabel();
            this.GroupHeader2 = new GroupHeaderBand();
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
            this.GroupHeader1 = new GroupHeaderBand();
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
            this.tTitleConditionsString = new XRTable();
            this.xrTableRow23 = new XRTableRow();
            this.xrTableCell92 = new XRTableCell();
            this.xrTableCell93 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.tFooterDate = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.tRowHeaders1 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.F8Header_xrTableCell39 = new XRTableCell();
            this.F6_HeaderxrTableCell37 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell44 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            this.F8_xrTableCell53 = new XRTableCell();
            this.F8_xrTableCell54 = new XRTableCell();
            this.F6_xrTableCell57 = new XRTableCell();
            this.F6_xrTableCell58 = new XRTableCell();
            this.tRowHeaderContainer = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.FDataMDec = new XRTableCell();
            this.FDataMDown = new XRTableCell();
            this.FDetailTable = new XRTable();
            this.FDetailCell = new XRTableRow();
            this.FHeader = new XRTableCell();
            this.FCodeHeader = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.tRowData = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.F8_xrTableCell25 = new XRTableCell();
            this.F8_xrTableCell8 = new XRTableCell();
            this.F6_xrTableCell22 = new XRTableCell();
            this.F6_xrTableCell13 = new XRTableCell();
            this.FDetail = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.tGroupSum = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell56 = new XRTableCell();
            this.F8_xrTableCell59 = new XRTableCell();
            this.F8_xrTableCell60 = new XRTableCell();
            this.F6_xrTableCell61 = new XRTableCell();
            this.F6_xrTableCell62 = new XRTableCell();
            this.FSum = new XRTableCell();
            this.xrLine3 = new XRLine();
            this.lFooterDataRight = new XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.bindingSource1.DataSource = typeof(RATES.BL.RPT.ACC.ACCBalanceRow);
            // 
            // GroupHeader2: the titles of a group of rows
            // 
            Table(this.tTitleT3Title, 0, 0, 1850, 60, Row(this.xrTitleOwnerName, Cell(this.xrTitleOwnerNameCel, 1850, "T3Title", "")));
            Table(this.tTitleReportName, 0, 60, 1850, 60, Row(this.xrTableRow1, Cell(this.xrTableCell1, 1850, "Title2", "")));
            Table(this.tTitleT3, 0, 120, 1850, 45, Row(this.xrTableRow2, Cell(this.xrTT3Name, 1300, "T3Name", ""), Cell(this.xrTT3Code, 350, "T3Code", ""), Cell(this.xrTT3FieldName, 200, null, ":واحد")));
            Table(this.tTitleMonyType, 0, 165, 1850, 45, Row(this.xrTableRow16, Cell(this.xrTableCell27, 300, "ToDateSTR", ""), Cell(this.xrTableCell24, 150, null, ":تا تاريخ"),
                Cell(this.xrTableCell21, 300, "FromDateSTR", ""), Cell(this.xrTableCell23, 150, null, ":از تاريخ"), Cell(this.xrTableCell30, 750, "MonyName", ""), Cell(this.xrTableCell26, 200, null, ":واحد پول")));
            this.xrLine1.Dpi = 254F;
            this.xrLine1.Location = new Point(0, 212);
            this.xrLine1.Size = new Size(1850, 6);
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.tTitleT3Title, this.tTitleReportName, this.tTitleT3, this.tTitleMonyType, this.xrLine1 });
            Band(this.GroupHeader2, 1, 220);
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("GroupData", XRColumnSortOrder.None) });
            // 
            // GroupHeader1: the group's breakdown, conditions and the column titles
            // 
            Table(this.tTitleT2Detail, 0, 0, 1850, 315,
                Row(this.xrTableRow4, Cell(this.xrTableCell2, 1300, "T1Name", ""), Cell(this.xrTableCell3, 350, "T1Code", ""), Cell(this.xrTableCell5, 200, null, ":تفصيل 1")),
                Row(this.xrTableRow5, Cell(this.xrTableCell6, 1300, "T2Name", ""), Cell(this.xrTableCell7, 350, "T2Code", ""), Cell(this.xrTableCell11, 200, null, ":تفصيل 2")),
                Row(this.xrTableRow6, Cell(this.xrTableCell15, 1300, "T2MName", ""), Cell(this.xrTableCell16, 350, "T2MCode", ""), Cell(this.xrTableCell17, 200, null, ":منبع")),
                Row(this.xrTableRow17, Cell(this.xrTableCell42, 1300, "T2BName", ""), Cell(this.xrTableCell47, 350, "T2BCode", ""), Cell(this.xrTableCell49, 200, null, ":برنامه")),
                Row(this.xrTableRow7, Cell(this.xrTableCell18, 1300, "T2RName", ""), Cell(this.xrTableCell19, 350, "T2RCode", ""), Cell(this.xrTableCell38, 200, null, ":رديف")),
                Row(this.xrTableRow21, Cell(this.xrTableCell50, 1300, "T2RHName", ""), Cell(this.xrTableCell52, 350, "T2RHCode", ""), Cell(this.xrTableCell77, 200, null, ":ابلاغ دهنده")),
                Row(this.xrTableRow22, Cell(this.xrTableCell89, 1300, "T2AZName", ""), Cell(this.xrTableCell90, 350, "T2AZCode", ""), Cell(this.xrTableCell91, 200, null, ":از محل")));
            Table(this.tTitleRowDiviData, 0, 315, 1850, 270,
                Row(this.xrTableRow24, Cell(this.xrTableCell95, 1300, "CCName", ""), Cell(this.xrTableCell96, 350, "CCCode", ""), Cell(this.xrTableCell97, 200, null, ":مركز هزينه")),
                Row(this.xrTableRow25, Cell(this.xrTableCell98, 1300, "CCGName", ""), Cell(this.xrTableCell99, 350, "CCGCode", ""), Cell(this.xrTableCell100, 200, null, ":گروه فرعي م.ه")),
                Row(this.xrTableRow26, Cell(this.xrTableCell101, 1300, "CCMGName", ""), Cell(this.xrTableCell102, 350, "CCMGCode", ""), Cell(this.xrTableCell103, 200, null, ":گروه اصلي م.ه")),
                Row(this.xrTableRow27, Cell(this.xrTableCell104, 1300, "UnitName", ""), Cell(this.xrTableCell105, 350, "UnitCode", ""), Cell(this.xrTableCell106, 200, null, ":واحد سازماني")),
                Row(this.xrTableRow28, Cell(this.xrTableCell107, 1300, "PrName", ""), Cell(this.xrTableCell108, 350, "PrCode", ""), Cell(this.xrTableCell109, 200, null, ":پروژه")),
                Row(this.xrTableRow29, Cell(this.xrTableCell110, 1300, "DT3Name", ""), Cell(this.xrTableCell111, 350, "DT3Code", ""), Cell(this.xrTableCell112, 200, null, ":ارسال كننده")));
            Table(this.tTitleConditionsString, 0, 585, 1850, 45, Row(this.xrTableRow23, Cell(this.xrTableCell92, 1650, null, ""), Cell(this.xrTableCell93, 200, null, ":شرايط")));
            Table(this.tRowHeaderContainer, 0, 630, 1850, 40, Row(this.xrTableRow11, Cell(this.FDataMDec, 1200, null, "مبالغ"), Cell(this.FDataMDown, 650, null, "حساب")));
            Table(this.tRowHeaders1, 0, 670, 1200, 90,
                Row(this.xrTableRow9, Cell(this.xrTableCell36, 300, null, "مانده"), Cell(this.xrTableCell35, 300, null, "گردش تا پايان دوره"),
                    Cell(this.F8Header_xrTableCell39, 300, null, "گردش طي دوره"), Cell(this.F6_HeaderxrTableCell37, 300, null, "مانده ابتداي دوره")),
                Row(this.xrTableRow10, Cell(this.xrTableCell41, 150, null, "بستانكار"), Cell(this.xrTableCell43, 150, null, "بدهكار"), Cell(this.xrTableCell44, 150, null, "بستانكار"),
                    Cell(this.xrTableCell45, 150, null, "بدهكار"), Cell(this.F8_xrTableCell53, 150, null, "بستانكار"), Cell(this.F8_xrTableCell54, 150, null, "بدهكار"),
                    Cell(this.F6_xrTableCell57, 150, null, "بستانكار"), Cell(this.F6_xrTableCell58, 150, null, "بدهكار")));
            Table(this.FDetailTable, 1200, 670, 650, 90, Row(this.FDetailCell, Cell(this.FHeader, 400, null, "نام حساب"), Cell(this.FCodeHeader, 170, null, "كد حساب"), Cell(this.xrTableCell40, 80, null, "رديف")));
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.tTitleT2Detail, this.tTitleRowDiviData, this.tTitleConditionsString, this.tRowHeaderContainer, this.tRowHeaders1, this.FDetailTable });
            Band(this.GroupHeader1, 0, 760);
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // Detail: one account
            // 
            Table(this.tRowData, 0, 0, 1850, 45, Row(this.xrTableRow3,
                Cell(this.xrTableCell10, 150, "BesRemain", "{0:#,#}"), Cell(this.xrTableCell4, 150, "BedRemain", "{0:#,#}"),
                Cell(this.xrTableCell34, 150, "BesChangeToTheEnd", "{0:#,#}"), Cell(this.xrTableCell12, 150, "BedChangeToTheEnd", "{0:#,#}"),
                Cell(this.F8_xrTableCell25, 150, "BesChanges", "{0:#,#}"), Cell(this.F8_xrTableCell8, 150, "BedChanges", "{0:#,#}"),
                Cell(this.F6_xrTableCell22, 150, "BesAtFirst", "{0:#,#}"), Cell(this.F6_xrTableCell13, 150, "BedAtFirst", "{0:#,#}"),
                Cell(this.FDetail, 400, "Name", ""), Cell(this.xrTableCell46, 170, "Code", ""), Cell(this.xrTableCell9, 80, "RowNo", "")));
            this.Detail.Controls.AddRange(new XRControl[] { this.tRowData });
            Band(this.Detail, 0, 45);
            // 
            // GroupFooter1: the group's sums
            // 
            Table(this.tGroupSum, 0, 0, 1850, 45, Row(this.xrTableRow12,
                Sum(this.xrTableCell48, "BesRemain"), Sum(this.xrTableCell51, "BedRemain"), Sum(this.xrTableCell55, "BesChangeToTheEnd"), Sum(this.xrTableCell56, "BedChangeToTheEnd"),
                Sum(this.F8_xrTableCell59, "BesChanges"), Sum(this.F8_xrTableCell60, "BedChanges"), Sum(this.F6_xrTableCell61, "BesAtFirst"), Sum(this.F6_xrTableCell62, "BedAtFirst"),
                Cell(this.FSum, 650, null, "جمع")));
            this.xrLine2.Dpi = 254F;
            this.xrLine2.Location = new Point(0, 47);
            this.xrLine2.Size = new Size(1850, 6);
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.tGroupSum, this.xrLine2 });
            Band(this.GroupFooter1, 0, 55);
            Band(this.GroupFooter2, 1, 0);
            // 
            // PageFooter
            // 
            Table(this.tFooterDate, 1040, 10, 810, 45, Row(this.xrTableRow8, Cell(this.xrTableCell31, 610, "CreateDateSTR", ""), Cell(this.xrTableCell32, 200, null, ":تاريخ")));
            this.xrLine3.Dpi = 254F;
            this.xrLine3.Location = new Point(0, 0);
            this.xrLine3.Size = new Size(1850, 6);
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Location = new Point(0, 10);
            this.xrPageInfo.Size = new Size(250, 45);
            this.xrLPage.Dpi = 254F;
            this.xrLPage.Location = new Point(250, 10);
            this.xrLPage.Size = new Size(100, 45);
            this.xrLPage.Text = ":صفحه";
            this.lFooterDataLeft.Dpi = 254F;
            this.lFooterDataLeft.Location = new Point(0, 60);
            this.lFooterDataLeft.Size = new Size(925, 40);
            this.lFooterDataRight.Dpi = 254F;
            this.lFooterDataRight.Location = new Point(925, 60);
            this.lFooterDataRight.Size = new Size(925, 40);
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrLine3, this.tFooterDate, this.xrPageInfo, this.xrLPage, this.lFooterDataLeft, this.lFooterDataRight });
            Band(this.PageFooter, 0, 100);
            // 
            // RptAccBalanceTst
            // 
            this.Bands.AddRange(new Band[] { this.GroupHeader2, this.GroupHeader1, this.Detail, this.GroupFooter1, this.GroupFooter2, this.PageFooter });
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new Font("Tahoma", 8F);
            this.Margins = new System.Drawing.Printing.Margins(99, 150, 109, 140);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Version = "10.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.RptAccBalanceTst_BeforePrint);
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
                cell.DataBindings.Add(new XRBinding("Text", this.bindingSource1, field, text));
            return cell;
        }

        private XRTableCell Sum(XRTableCell cell, string field)
        {
            Cell(cell, 150, field, "{0:#,#}");
            cell.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Group, FormatString = "{0:#,#}", IgnoreNullValues = true };
            return cell;
        }

        #endregion
    }
}
