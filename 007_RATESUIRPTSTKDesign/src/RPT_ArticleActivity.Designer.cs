using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// The layout of گردش کالا: a page header (report name, stock, dates, column captions), group headers by T3, stock and
    /// the three goods levels, one detail row per good (row, code, local code, name, measure, quantity at the start,
    /// received, issued and remaining; under it, with fees, the same values in rials), the rial totals of each level
    /// and of the report, and the page footer.
    /// </summary>
    partial class RPT_ArticleActivity
    {
        const float Width = 750f;
        static readonly float[] Columns = { 35f, 80f, 70f, 195f, 50f, 80f, 80f, 80f, 80f };

        /// <summary>A row of cells over the nine columns (the first cell at the right): each (cell, field, text, format).</summary>
        static XRTableRow Row(XRTableRow row, string name, params object[] cells)
        {
            row.Name = name;
            for (int i = 0; i < cells.Length; i += 4)
            {
                var cell = (XRTableCell)cells[i];
                cell.Borders = BorderSide.All;
                cell.TextAlignment = TextAlignment.MiddleCenter;
                cell.Weight = 1;
                if (cells[i + 1] is string field)
                    cell.DataBindings.Add(new XRBinding("Text", null, field, (string)cells[i + 3] ?? ""));
                if (cells[i + 2] is string text)
                    cell.Text = text;
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>Weights the cells of a row by the column widths, spanning the last cell over the rest.</summary>
        static void Weigh(XRTableRow row)
        {
            for (int i = 0; i < row.Cells.Count; i++)
            {
                float w = 0;
                if (i < row.Cells.Count - 1) w = Columns[i];
                else for (int j = i; j < Columns.Length; j++) w += Columns[j];
                row.Cells[i].Weight = w;
            }
        }

        static XRTable Table(XRTable table, string name, float top, params XRTableRow[] rows)
        {
            table.Name = name;
            table.LocationFloat = new PointFloat(0f, top);
            table.SizeF = new SizeF(Width, 22f * rows.Length);
            foreach (XRTableRow row in rows)
            {
                Weigh(row);
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>A sum of a field over a group (or the report).</summary>
        static XRTableCell Sum(XRTableCell cell, string field, SummaryRunning running)
        {
            cell.DataBindings.Add(new XRBinding("Text", null, field, "{0:###,###}"));
            cell.Summary = new XRSummary { Running = running, Func = SummaryFunc.Sum, FormatString = "{0:###,###}" };
            return cell;
        }

        static XRLine Line(XRLine line, string name, float top)
        {
            line.Name = name;
            line.LocationFloat = new PointFloat(0f, top);
            line.SizeF = new SizeF(Width, 2f);
            return line;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.xrControlStyle1 = new XRControlStyle();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.GroupHeader3 = new GroupHeaderBand();
            this.GroupHeader4 = new GroupHeaderBand();
            this.GroupHeader5 = new GroupHeaderBand();
            this.GroupHeader6 = new GroupHeaderBand();
            this.Detail = new DetailBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.GroupFooter2 = new GroupFooterBand();
            this.GroupFooter3 = new GroupFooterBand();
            this.ReportFooter = new ReportFooterBand();
            this.PageFooter = new PageFooterBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell2 = new XRTableCell();
            this.xrTable3 = new XRTable();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.xrTable7 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.CelDetail = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.CelFeeTotal = new XRTableCell();
            this.CelFee = new XRTableCell();
            this.cellMeasure = new XRTableCell();
            this.celQuan = new XRTableCell();
            this.xrTableCell33 = new XRTableCell();
            this.xrPageInfo = new XRPageInfo();
            this.xrLPage = new XRLabel();
            this.xrTable11 = new XRTable();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.xrTableCell12 = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.celLocalCode = new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.CellReportName = new XRTableCell();
            this.xrTableCell48 = new XRTableCell();
            this.xrTableRow18 = new XRTableRow();
            this.xrTableCell50 = new XRTableCell();
            this.xrStkName = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTable12 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.CelGoodsTitle = new XRTableCell();
            this.celFeeTitleTop = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.cellMeasureTitle = new XRTableCell();
            this.CelDetailTitle = new XRTableCell();
            this.celLocalCodeTitle = new XRTableCell();
            this.xrTableCell23 = new XRTableCell();
            this.CellFeeTotalTitle = new XRTableCell();
            this.celFeeTitle = new XRTableCell();
            this.celQuanTitle = new XRTableCell();
            this.lblBtnData = new XRLabel();
            this.xrTableCell8 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell58 = new XRTableCell();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableCell63 = new XRTableCell();
            this.CellL1Name = new XRTableCell();
            this.xrTableCell65 = new XRTableCell();
            this.xrTableCell67 = new XRTableCell();
            this.xrTable4 = new XRTable();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell49 = new XRTableCell();
            this.xrTableCell51 = new XRTableCell();
            this.CellL2Name = new XRTableCell();
            this.xrTableCell55 = new XRTableCell();
            this.xrTableCell57 = new XRTableCell();
            this.xrTable2 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.CellL3Name = new XRTableCell();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrLine1 = new XRLine();
            this.xrLine2 = new XRLine();
            this.xrLine3 = new XRLine();
            this.xrLine4 = new XRLine();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrTableCell15 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableRow12 = new XRTableRow();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell66 = new XRTableCell();
            this.xrLine5 = new XRLine();
            this.xrTable8 = new XRTable();
            this.xrTableRow14 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell56 = new XRTableCell();
            this.xrTableCell59 = new XRTableCell();
            this.xrTableCell64 = new XRTableCell();
            this.xrTableCell68 = new XRTableCell();
            this.xrTable9 = new XRTable();
            this.xrTableRow15 = new XRTableRow();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableCell70 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableCell72 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell74 = new XRTableCell();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableCell76 = new XRTableCell();
            this.xrTable10 = new XRTable();
            this.xrTableRow16 = new XRTableRow();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableCell80 = new XRTableCell();
            this.xrTableCell81 = new XRTableCell();
            this.xrTableCell82 = new XRTableCell();
            this.xrTableCell83 = new XRTableCell();
            this.xrTableCell84 = new XRTableCell();
            // 
            // GroupHeader1: the report's head on every page
            // 
            this.CellReportName.Text = "گردش کالا";
            this.CellReportName.Font = new Font("RAFont3TAH", 12f, FontStyle.Bold);
            this.xrTable11 = Table(this.xrTable11, "xrTable11", 0f,
                Row(this.xrTableRow2, "xrTableRow2", this.CellReportName, null, null, null, this.xrTableCell48, "T3Name", null, null),
                Row(this.xrTableRow18, "xrTableRow18", this.xrTableCell50, null, "انبار:", null, this.xrStkName, "StkName", null, null, this.xrTableCell53, "StkCode", null, null),
                Row(this.xrTableRow3, "xrTableRow3", this.xrTableCell3, null, "از تاريخ:", null, this.xrTableCell4, "FromDate", null, null,
                    this.xrTableCell12, null, "تا تاريخ:", null, this.xrTableCell9, "ToDate", null, null));
            this.xrTable12 = Table(this.xrTable12, "xrTable12", 70f,
                Row(this.xrTableRow9, "xrTableRow9", this.CelGoodsTitle, null, "كالا", null, this.celFeeTitleTop, null, "مقدار", null),
                Row(this.xrTableRow10, "xrTableRow10", this.xrTableCell23, null, "رديف", null, this.xrTableCell8, null, "كد كالا", null,
                    this.celLocalCodeTitle, null, "كد محلي", null, this.CelDetailTitle, null, "شرح كالا", null, this.cellMeasureTitle, null, "واحد", null,
                    this.celQuanTitle, null, "اول دوره", null, this.celFeeTitle, null, "وارده", null, this.CellFeeTotalTitle, null, "صادره", null,
                    this.xrTableCell10, null, "مانده", null));
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Level = 5;
            this.GroupHeader1.RepeatEveryPage = true;
            this.GroupHeader1.HeightF = 116f;
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable11, this.xrTable12 });
            // 
            // GroupHeader6, GroupHeader2: the T3 and the stock
            // 
            this.xrTable1 = Table(this.xrTable1, "xrTable1", 0f, Row(this.xrTableRow1, "xrTableRow1", this.xrTableCell11, null, "واحد:", null, this.xrTableCell2, "T3Name", null, null));
            this.GroupHeader6.Name = "GroupHeader6";
            this.GroupHeader6.Level = 4;
            this.GroupHeader6.GroupFields.Add(new GroupField("T3Code", XRColumnSortOrder.Ascending));
            this.GroupHeader6.HeightF = 22f;
            this.GroupHeader6.Controls.Add(this.xrTable1);
            this.xrTable3 = Table(this.xrTable3, "xrTable3", 0f, Row(this.xrTableRow6, "xrTableRow6", this.xrTableCell18, null, "انبار:", null, this.xrTableCell17, "StkName", null, null));
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.Level = 3;
            this.GroupHeader2.GroupFields.Add(new GroupField("StkCode", XRColumnSortOrder.Ascending));
            this.GroupHeader2.HeightF = 22f;
            this.GroupHeader2.Controls.Add(this.xrTable3);
            // 
            // GroupHeader3, 4, 5: the goods levels 1, 2 and 3
            // 
            this.xrTable5 = Table(this.xrTable5, "xrTable5", 0f, Row(this.xrTableRow11, "xrTableRow11", this.xrTableCell58, null, "سطح 1", null,
                this.xrTableCell60, "L1Code", null, null, this.CellL1Name, "L1Name", null, null));
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.GroupFields.Add(new GroupField("L1Code", XRColumnSortOrder.Ascending));
            this.GroupHeader3.HeightF = 26f;
            this.GroupHeader3.Controls.AddRange(new XRControl[] { this.xrTable5, Line(this.xrLine1, "xrLine1", 23f) });
            this.xrTable4 = Table(this.xrTable4, "xrTable4", 0f, Row(this.xrTableRow8, "xrTableRow8", this.xrTableCell36, null, "سطح 2", null,
                this.xrTableCell38, "L2Code", null, null, this.CellL2Name, "L2Name", null, null));
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.Level = 1;
            this.GroupHeader4.GroupFields.Add(new GroupField("L2Code", XRColumnSortOrder.Ascending));
            this.GroupHeader4.HeightF = 26f;
            this.GroupHeader4.Controls.AddRange(new XRControl[] { this.xrTable4, Line(this.xrLine2, "xrLine2", 23f) });
            this.xrTable2 = Table(this.xrTable2, "xrTable2", 0f, Row(this.xrTableRow7, "xrTableRow7", this.xrTableCell14, null, "سطح 3", null,
                this.xrTableCell21, "L3Code", null, null, this.CellL3Name, "L3Name", null, null));
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.Level = 0;
            this.GroupHeader5.GroupFields.Add(new GroupField("L3Code", XRColumnSortOrder.Ascending));
            this.GroupHeader5.HeightF = 26f;
            this.GroupHeader5.Controls.AddRange(new XRControl[] { this.xrTable2, Line(this.xrLine3, "xrLine3", 23f) });
            // 
            // Detail: the quantities of a good, and under them its values in rials
            // 
            this.xrTable7 = Table(this.xrTable7, "xrTable7", 0f,
                Row(this.xrTableRow13, "xrTableRow13", this.xrTableCell33, "AllRowNum", null, null, this.xrTableCell32, "Code", null, null,
                    this.celLocalCode, "LocalCode", null, null, this.CelDetail, "Name", null, null, this.cellMeasure, "MeasureName", null, null,
                    this.celQuan, "Pre", null, "{0:###,##0.###}", this.CelFee, "Import", null, "{0:###,##0.###}",
                    this.CelFeeTotal, "Export", null, "{0:###,##0.###}", this.xrTableCell13, "AllSum", null, "{0:###,##0.###}"),
                Row(this.xrTableRow4, "xrTableRow4", this.xrTableCell5, null, "", null, this.xrTableCell6, null, "", null, this.xrTableCell7, null, "", null,
                    this.xrTableCell15, null, "", null, this.xrTableCell16, null, "ريال", null, this.xrTableCell19, "PreTOTALVAL", null, "{0:###,###}",
                    this.xrTableCell20, "ImportTOTALVAL", null, "{0:###,###}", this.xrTableCell22, "ExportTOTALVAL", null, "{0:###,###}",
                    this.xrTableCell24, "AllSumTOALVAL", null, "{0:###,###}"));
            this.Detail.Name = "Detail";
            this.Detail.HeightF = 44f;
            this.Detail.Controls.Add(this.xrTable7);
            // 
            // GroupFooter1, 2, 3: the rial totals of the levels 3, 2 and 1; a new page after each level 1
            // 
            this.xrTable8 = Table(this.xrTable8, "xrTable8", 0f, Row(this.xrTableRow14, "xrTableRow14", this.xrTableCell1, null, "جمع سطح 3", null,
                this.xrTableCell39, null, "", null, this.xrTableCell40, null, "", null, this.xrTableCell41, null, "", null, this.xrTableCell56, null, "", null,
                Sum(this.xrTableCell59, "PreTOTALVAL", SummaryRunning.Group), null, null, null, Sum(this.xrTableCell64, "ImportTOTALVAL", SummaryRunning.Group), null, null, null,
                Sum(this.xrTableCell68, "ExportTOTALVAL", SummaryRunning.Group), null, null, null, Sum(this.xrTableCell76, "AllSumTOALVAL", SummaryRunning.Group), null, null, null));
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Level = 0;
            this.GroupFooter1.HeightF = 26f;
            this.GroupFooter1.Controls.AddRange(new XRControl[] { this.xrTable8, Line(this.xrLine4, "xrLine4", 23f) });
            this.xrTable9 = Table(this.xrTable9, "xrTable9", 0f, Row(this.xrTableRow15, "xrTableRow15", this.xrTableCell69, null, "جمع سطح 2", null,
                this.xrTableCell70, null, "", null, this.xrTableCell71, null, "", null, this.xrTableCell72, null, "", null, this.xrTableCell73, null, "", null,
                Sum(this.xrTableCell74, "PreTOTALVAL", SummaryRunning.Group), null, null, null, Sum(this.xrTableCell75, "ImportTOTALVAL", SummaryRunning.Group), null, null, null,
                Sum(this.xrTableCell77, "ExportTOTALVAL", SummaryRunning.Group), null, null, null, Sum(this.xrTableCell78, "AllSumTOALVAL", SummaryRunning.Group), null, null, null));
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.HeightF = 22f;
            this.GroupFooter2.Controls.Add(this.xrTable9);
            this.xrTable10 = Table(this.xrTable10, "xrTable10", 0f, Row(this.xrTableRow16, "xrTableRow16", this.xrTableCell79, null, "جمع سطح 1", null,
                this.xrTableCell80, null, "", null, this.xrTableCell81, null, "", null, this.xrTableCell82, null, "", null, this.xrTableCell83, null, "", null,
                Sum(this.xrTableCell84, "PreTOTALVAL", SummaryRunning.Group), null, null, null, Sum(this.xrTableCell65, "ImportTOTALVAL", SummaryRunning.Group), null, null, null,
                Sum(this.xrTableCell67, "ExportTOTALVAL", SummaryRunning.Group), null, null, null, Sum(this.xrTableCell55, "AllSumTOALVAL", SummaryRunning.Group), null, null, null));
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.HeightF = 22f;
            this.GroupFooter3.PageBreak = PageBreak.AfterBand;
            this.GroupFooter3.Controls.Add(this.xrTable10);
            // 
            // ReportFooter: the rial totals of the report
            // 
            this.xrTable6 = Table(this.xrTable6, "xrTable6", 4f, Row(this.xrTableRow5, "xrTableRow5", this.xrTableCell25, null, "جمع كل", null,
                this.xrTableCell26, null, "", null, this.xrTableCell30, null, "", null, this.xrTableCell34, null, "", null, this.xrTableCell37, null, "", null,
                Sum(this.xrTableCell42, "PreTOTALVAL", SummaryRunning.Report), null, null, null, Sum(this.xrTableCell43, "ImportTOTALVAL", SummaryRunning.Report), null, null, null,
                Sum(this.xrTableCell45, "ExportTOTALVAL", SummaryRunning.Report), null, null, null, Sum(this.xrTableCell66, "AllSumTOALVAL", SummaryRunning.Report), null, null, null));
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.HeightF = 28f;
            this.ReportFooter.Controls.AddRange(new XRControl[] { Line(this.xrLine5, "xrLine5", 0f), this.xrTable6 });
            // 
            // PageFooter: the page number and the print's identification
            // 
            this.xrPageInfo.Name = "xrPageInfo";
            this.xrPageInfo.LocationFloat = new PointFloat(0f, 0f);
            this.xrPageInfo.SizeF = new SizeF(80f, 20f);
            this.xrLPage.Name = "xrLPage";
            this.xrLPage.Text = "صفحه";
            this.xrLPage.LocationFloat = new PointFloat(80f, 0f);
            this.xrLPage.SizeF = new SizeF(40f, 20f);
            this.lblBtnData.Name = "lblBtnData";
            this.lblBtnData.LocationFloat = new PointFloat(300f, 0f);
            this.lblBtnData.SizeF = new SizeF(450f, 20f);
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.HeightF = 22f;
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrPageInfo, this.xrLPage, this.lblBtnData });
            this.topMarginBand1.Name = "topMarginBand1";
            this.topMarginBand1.HeightF = 40f;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            this.bottomMarginBand1.HeightF = 40f;
            // 
            // RPT_ArticleActivity
            // 
            this.bindingSource1.DataSource = typeof(RATES.BL.STK.RPT.ArticleActivity);
            this.Bands.AddRange(new Band[] { this.topMarginBand1, this.GroupHeader1, this.GroupHeader6, this.GroupHeader2, this.GroupHeader3,
                this.GroupHeader4, this.GroupHeader5, this.Detail, this.GroupFooter1, this.GroupFooter2, this.GroupFooter3, this.ReportFooter,
                this.PageFooter, this.bottomMarginBand1 });
            this.DataSource = this.bindingSource1;
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this._BeforePrint);
        }
    }
}
