using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RATES.UI.ACC.RPT
{
    /// <summary>
    /// The layout of the voucher print over the rows (AccDocRowDetails) of the documents handed to it
    /// (DocCollection, DataMember DocFullRows): per voucher its unit, title, number, date, control code and
    /// description, the column titles and, when asked, the rows of each كل account under its sums; one line per
    /// voucher row; the voucher's totals (also in words), the attachments and the signatures.
    /// </summary>
    public partial class RptAccDocs2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bc1 = new XRBarCode();
            this.Detail = new DetailBand();
            this.PageHeader = new PageHeaderBand();
            this.PageFooter = new PageFooterBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupFooter1 = new GroupFooterBand();
            this.xlT2 = new XRLabel();
            this.xlT1 = new XRLabel();
            this.xrPageInfo = new XRPageInfo();
            this.xrLPage = new XRLabel();
            this.xrTable2 = new XRTable();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell57 = new XRTableCell();
            this.xrTableCell58 = new XRTableCell();
            this.xrTableCell59 = new XRTableCell();
            this.xrTableCell62 = new XRTableCell();
            this.xrTableRow6 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.xrLine1 = new XRLine();
            this.lblDocSetadNo = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.lblDocDate = new XRLabel();
            this.lblDocNo = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.lblDetail = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.lblT3Code = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrTableRow1 = new XRTableRow();
            this.xrTable16 = new XRTable();
            this.xrTableRow28 = new XRTableRow();
            this.xrTableCell64 = new XRTableCell();
            this.xrTableCell75 = new XRTableCell();
            this.xrTableCell76 = new XRTableCell();
            this.xrTableCell77 = new XRTableCell();
            this.xrTableCell78 = new XRTableCell();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableCell80 = new XRTableCell();
            this.xrTable5 = new XRTable();
            this.xrTableRow7 = new XRTableRow();
            this.xrTbes = new XRTableCell();
            this.xrTbed = new XRTableCell();
            this.xrTBedAlpha = new XRTableCell();
            this.xrTable1 = new XRTable();
            this.xrTableRow9 = new XRTableRow();
            this.xrTableCell74 = new XRTableCell();
            this.xrTable7 = new XRTable();
            this.xrTableRow20 = new XRTableRow();
            this.xrTableCell31 = new XRTableCell();
            this.xrTableRow21 = new XRTableRow();
            this.xrTableCell41 = new XRTableCell();
            this.xrTableCell45 = new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.xrTableCell52 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableCell54 = new XRTableCell();
            this.xrTableCell1 = new XRTableCell();
            this.xTblAccKollData = new XRTable();
            this.xrTableRow12 = new XRTableRow();
            this.xc_KD_Bes = new XRTableCell();
            this.xrTableCell9 = new XRTableCell();
            this.xrTableCell22 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTable6 = new XRTable();
            this.xrTableRow13 = new XRTableRow();
            this.xrTableCell23 = new XRTableCell();
            this.xrTableCell3 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.GroupFooter2 = new GroupFooterBand();
            this.xrLine2 = new XRLine();
            this.xrTableCell8 = new XRTableCell();
            this.xrLabel1 = new XRLabel();
            this.GroupHeader2 = new GroupHeaderBand();
            this.xrLabel5 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrTableCell15 = new XRTableCell();
            this.xrLblDocSetadNo = new XRLabel();
            this.xrTable4 = new XRTable();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell16 = new XRTableCell();
            this.xrTableCell29 = new XRTableCell();
            this.xrTableCell28 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableRow8 = new XRTableRow();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell32 = new XRTableCell();
            this.xrTableCell34 = new XRTableCell();
            this.xrTableCell35 = new XRTableCell();
            this.xrTableCell36 = new XRTableCell();
            this.xrTableCell37 = new XRTableCell();
            this.xrTableCell38 = new XRTableCell();
            this.xrTableRow10 = new XRTableRow();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell40 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell43 = new XRTableCell();
            this.xrTableCell46 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableRow11 = new XRTableRow();
            this.xrTableCell60 = new XRTableCell();
            this.xrTableCell61 = new XRTableCell();
            this.xrTableCell70 = new XRTableCell();
            this.xrTableCell91 = new XRTableCell();
            this.xrTableCell93 = new XRTableCell();
            this.xrTableCell94 = new XRTableCell();
            this.xrTableCell95 = new XRTableCell();
            this.xrTableCell4 = new XRTableCell();
            this.topMarginBand1 = new TopMarginBand();
            this.bottomMarginBand1 = new BottomMarginBand();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrTableCell26 = new XRTableCell();
            this.xrTableCell14 = new XRTableCell();
            this.xrTableCell25 = new XRTableCell();
            this.xrTableCell13 = new XRTableCell();
            this.xrTableCell19 = new XRTableCell();
            this.xrTableCell10 = new XRTableCell();
            this.xrTableCell17 = new XRTableCell();
            this.GroupFooter3 = new GroupFooterBand();
            this.xrLabel12 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.bindingSource1.DataSource = typeof(RATES.UI.ACC.RPT.AccDocRowDetails);
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.BackColor = Color.WhiteSmoke;
            // 
            // GroupHeader2: one voucher's head, again on each of its pages
            // 
            Label(this.xlT1, 0, 0, 1400, 60, "DocTitle1", "", TextAlignment.MiddleCenter);
            this.xlT1.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            Label(this.xlT2, 0, 60, 1400, 55, "DocTitle2", "", TextAlignment.MiddleCenter);
            this.xlT2.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.bc1.Dpi = 254F;
            this.bc1.Location = new Point(1450, 0);
            this.bc1.Size = new Size(400, 115);
            this.bc1.Symbology = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.bc1.DataBindings.Add(new XRBinding("Text", this.bindingSource1, "Bc1"));
            Label(this.lblT3Code, 0, 120, 1650, 45, "DocT3CodeName", "", TextAlignment.MiddleRight);
            Label(this.xrLabel2, 1650, 120, 200, 45, null, ":واحد", TextAlignment.MiddleRight);
            Label(this.lblDocDate, 0, 165, 300, 45, "DocDate", "", TextAlignment.MiddleRight);
            Label(this.xrLabel6, 300, 165, 150, 45, null, ":تاريخ", TextAlignment.MiddleRight);
            Label(this.lblDocSetadNo, 450, 165, 450, 45, "DocNoSetad", "", TextAlignment.MiddleRight);
            Label(this.xrLabel8, 900, 165, 200, 45, null, ":كد كنترل", TextAlignment.MiddleRight);
            Label(this.lblDocNo, 1100, 165, 550, 45, "DocNo", "", TextAlignment.MiddleRight);
            Label(this.xrLabel3, 1650, 165, 200, 45, null, ":شماره سند", TextAlignment.MiddleRight);
            Label(this.lblDetail, 0, 210, 1650, 45, "DocDetail", "", TextAlignment.MiddleRight);
            Label(this.xrLabel11, 1650, 210, 200, 45, null, ":شرح", TextAlignment.MiddleRight);
            this.xrLine1.Dpi = 254F;
            this.xrLine1.Location = new Point(0, 258);
            this.xrLine1.Size = new Size(1850, 6);
            Table(this.xrTable7, 0, 265, 1850, 90,
                Row(this.xrTableRow20, Cell(this.xrTableCell31, 1850, null, "اقلام سند")),
                Row(this.xrTableRow21, Cell(this.xrTableCell1, 200, null, "بستانكار"), Cell(this.xrTableCell54, 200, null, "بدهكار"),
                    Cell(this.xrTableCell53, 250, null, "تفصيل"), Cell(this.xrTableCell52, 400, null, "شرح"),
                    Cell(this.xrTableCell11, 400, "GroupTitle2", ""), Cell(this.xrTableCell2, 180, null, "كد حساب"),
                    Cell(this.xrTableCell45, 120, "GroupTitle0", ""), Cell(this.xrTableCell41, 100, null, "رديف")));
            this.xrTable7.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.GroupHeader2.Controls.AddRange(new XRControl[] { this.xlT1, this.xlT2, this.bc1, this.lblT3Code, this.xrLabel2, this.lblDocDate, this.xrLabel6,
                this.lblDocSetadNo, this.xrLabel8, this.lblDocNo, this.xrLabel3, this.lblDetail, this.xrLabel11, this.xrLine1, this.xrTable7 });
            Band(this.GroupHeader2, 1, 360);
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("DocSeparator", XRColumnSortOrder.None) });
            this.GroupHeader2.PageBreak = PageBreak.BeforeBand;
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // GroupHeader1: a كل account with the sums of its rows
            // 
            Table(this.xTblAccKollData, 0, 0, 1850, 45, Row(this.xrTableRow12,
                Sum(this.xc_KD_Bes, 200, "Bes", SummaryRunning.Group), Sum(this.xrTableCell9, 200, "Bed", SummaryRunning.Group),
                Cell(this.xrTableCell22, 1150, "AccKName", ""), Cell(this.xrTableCell20, 300, "AccKCode", "")));
            this.xTblAccKollData.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xTblAccKollData });
            Band(this.GroupHeader1, 0, 45);
            this.GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("GrupeData", XRColumnSortOrder.None) });
            Band(this.GroupFooter1, 0, 0);
            // 
            // Detail: a row of the voucher
            // 
            Table(this.xrTable16, 0, 0, 1850, 45, Row(this.xrTableRow28,
                Amount(this.xrTableCell80, "Bes"), Amount(this.xrTableCell79, "Bed"),
                Cell(this.xrTableCell78, 250, "MHOrT1Name", ""), Cell(this.xrTableCell77, 400, "RowDetail", ""),
                Cell(this.xrTableCell76, 400, "AccCodeMoPlusJMoName", ""), Cell(this.xrTableCell75, 180, "AccJCode", ""),
                Cell(this.xrTableCell64, 120, "AccKCode", ""), Cell(this.xrTableCell8, 100, "RowNumStr", "")));
            this.xrTableRow28.EvenStyleName = "xrControlStyle1";
            this.Detail.Controls.AddRange(new XRControl[] { this.xrTable16 });
            Band(this.Detail, 0, 45);
            // 
            // GroupFooter2: the voucher's totals and signatures
            // 
            Table(this.xrTable5, 0, 0, 1850, 50, Row(this.xrTableRow7,
                Sum(this.xrTbes, 200, "Bes", SummaryRunning.Group), Sum(this.xrTbed, 200, "Bed", SummaryRunning.Group),
                Sum(this.xrTBedAlpha, 1450, "Bed", SummaryRunning.Group)));
            this.xrTBedAlpha.Summary.Func = SummaryFunc.Custom;
            this.xrTBedAlpha.SummaryGetResult += new SummaryGetResultHandler(this.xrTBedAlpha_SummaryGetResult);
            this.xrTable5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.xrLine2.Dpi = 254F;
            this.xrLine2.Location = new Point(0, 55);
            this.xrLine2.Size = new Size(1850, 6);
            Table(this.xrTable4, 0, 65, 1850, 180,
                Row(this.xrTableRow5, Cell(this.xrTableCell27, 370, "Sign05", ""), Cell(this.xrTableCell16, 370, "Sign04", ""), Cell(this.xrTableCell29, 370, "Sign03", ""),
                    Cell(this.xrTableCell28, 370, "Sign02", ""), Cell(this.xrTableCell18, 370, "Sign01", "")),
                Row(this.xrTableRow8, Cell(this.xrTableCell30, 370, "SignOfARecText", ""), Cell(this.xrTableCell32, 370, "Sign07", ""), Cell(this.xrTableCell34, 370, "Sign06", ""),
                    Cell(this.xrTableCell35, 370, null, ""), Cell(this.xrTableCell36, 370, null, "")),
                Row(this.xrTableRow10, Cell(this.xrTableCell39, 370, null, ""), Cell(this.xrTableCell40, 370, null, ""), Cell(this.xrTableCell42, 370, null, ""),
                    Cell(this.xrTableCell43, 370, null, ""), Cell(this.xrTableCell46, 370, null, "")),
                Row(this.xrTableRow11, Cell(this.xrTableCell60, 370, null, ""), Cell(this.xrTableCell61, 370, null, ""), Cell(this.xrTableCell70, 370, null, ""),
                    Cell(this.xrTableCell91, 370, null, ""), Cell(this.xrTableCell93, 370, null, "")));
            this.xrTable4.Borders = BorderSide.None;
            this.GroupFooter2.Controls.AddRange(new XRControl[] { this.xrTable5, this.xrLine2, this.xrTable4 });
            Band(this.GroupFooter2, 1, 250);
            Label(this.xrLabel10, 1100, 5, 550, 45, "NOfAttached", "", TextAlignment.MiddleRight);
            Label(this.xrLabel12, 1650, 5, 200, 45, null, ":پيوست", TextAlignment.MiddleRight);
            Label(this.xrLabel9, 0, 5, 900, 45, "ExternalId", "", TextAlignment.MiddleRight);
            Label(this.xrLabel7, 900, 5, 200, 45, null, ":شناسه", TextAlignment.MiddleRight);
            this.GroupFooter3.Controls.AddRange(new XRControl[] { this.xrLabel10, this.xrLabel12, this.xrLabel9, this.xrLabel7 });
            Band(this.GroupFooter3, 1, 55);
            // 
            // PageFooter
            // 
            Table(this.xrTable1, 0, 5, 1450, 45, Row(this.xrTableRow9, Cell(this.xrTableCell74, 1450, "ExtraID", "")));
            this.xrTable1.Borders = BorderSide.None;
            this.xrPageInfo.Dpi = 254F;
            this.xrPageInfo.Location = new Point(1450, 5);
            this.xrPageInfo.Size = new Size(250, 45);
            Label(this.xrLPage, 1700, 5, 150, 45, null, ":صفحه", TextAlignment.MiddleRight);
            this.PageFooter.Controls.AddRange(new XRControl[] { this.xrTable1, this.xrPageInfo, this.xrLPage });
            Band(this.PageFooter, 0, 55);
            Band(this.PageHeader, 0, 0);
            Band(this.topMarginBand1, 0, 100);
            Band(this.bottomMarginBand1, 0, 100);
            // 
            // RptAccDocs2
            // 
            this.Bands.AddRange(new Band[] {
            this.topMarginBand1,
            this.PageHeader,
            this.GroupHeader2,
            this.GroupHeader1,
            this.Detail,
            this.GroupFooter1,
            this.GroupFooter2,
            this.GroupFooter3,
            this.PageFooter,
            this.bottomMarginBand1});
            this.DataMember = "DocFullRows";
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.Font = new Font("Tahoma", 8F);
            this.Margins = new System.Drawing.Printing.Margins(99, 150, 100, 100);
            this.PageHeight = 2969;
            this.PageWidth = 2101;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StyleSheet.AddRange(new XRControlStyle[] { this.xrControlStyle1 });
            this.Version = "10.1";
            this.AfterPrint += new System.EventHandler(this.RptAccDocs2_AfterPrint);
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

        private void Label(XRLabel label, int x, int y, int width, int height, string field, string text, TextAlignment alignment)
        {
            label.Dpi = 254F;
            label.Location = new Point(x, y);
            label.Size = new Size(width, height);
            label.TextAlignment = alignment;
            if (field == null)
                label.Text = text;
            else
                label.DataBindings.Add(new XRBinding("Text", this.bindingSource1, field));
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

        private XRTableCell Amount(XRTableCell cell, string field)
        {
            Cell(cell, 200, field, "{0:#,#}");
            cell.TextAlignment = TextAlignment.MiddleLeft;
            return cell;
        }

        private XRTableCell Sum(XRTableCell cell, int width, string field, SummaryRunning running)
        {
            Cell(cell, width, field, "{0:#,#}");
            cell.TextAlignment = TextAlignment.MiddleLeft;
            cell.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = running, FormatString = "{0:#,#}", IgnoreNullValues = true };
            return cell;
        }

        #endregion
    }
}
