namespace RATES.UI.ACC.RPT.Design
{
	using System.Drawing;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraReports.UI;

	/// <summary>
	/// The layout of the account-control print over AccountControlRowForPrint rows: per account its company, unit,
	/// level, code, name and year, the column titles, one line per controlled document row with its control
	/// notes, the account's sums and counts, the signatures and the print stamp.
	/// </summary>
	public partial class RptAccControling
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Detail = new DetailBand();
			this.grpFooter03Sum = new GroupFooterBand();
			this.xrPageInfo = new XRPageInfo();
			this.xrLPage = new XRLabel();
			this.GroupFooter2 = new GroupFooterBand();
			this.lFooterDataLeft = new XRLabel();
			this.grpHeader00 = new GroupHeaderBand();
			this.tTitleT3Title = new XRTable();
			this.xrTitleOwnerName = new XRTableRow();
			this.xrTitleOwnerNameCel = new XRTableCell();
			this.tTitleT3 = new XRTable();
			this.xrTableRow2 = new XRTableRow();
			this.xrTT3Code = new XRTableCell();
			this.lblDate = new XRTableCell();
			this.tTitleMonyType = new XRTable();
			this.xrTableRow16 = new XRTableRow();
			this.xrTableCell26 = new XRTableCell();
			this.grpHeader01Titels = new GroupHeaderBand();
			this.xrTableCell24 = new XRTableCell();
			this.xrTableCell21 = new XRTableCell();
			this.xrTableCell23 = new XRTableCell();
			this.tFooterDate = new XRTable();
			this.xrTableRow8 = new XRTableRow();
			this.CurrentDateStr = new XRTableCell();
			this.xrTableCell32 = new XRTableCell();
			this.tbl_RowTitles_C0T = new XRTable();
			this.tbl_RowTitles_C0TC0 = new XRTableRow();
			this.tbl_RowTitles_C0TC0C1 = new XRTableCell();
			this.tbl_RowTitles_C0TC0C2_F8 = new XRTableCell();
			this.tbl_RowTitles_C0TC0C3_F6 = new XRTableCell();
			this.tbl_RowTitles_C0TC1 = new XRTableRow();
			this.tbl_RowTitles_C0TC1C0 = new XRTableCell();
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
			this.xrLine3 = new XRLine();
			this.xrLine4 = new XRLine();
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
			this.tblConditions = new XRTableRow();
			this.xCellConditions = new XRTableCell();
			this.xCellConditionsTitles = new XRTableCell();
			this.xrTableRow3 = new XRTableRow();
			this.xrTableCell4 = new XRTableCell();
			this.xrControlStyle1 = new XRControlStyle();
			this.xrControlStyle2 = new XRControlStyle();
			this.GroupFooter1 = new GroupFooterBand();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.xrShape1 = new XRShape();
			this.xrTable1 = new XRTable();
			this.xrTableRow9 = new XRTableRow();
			this.xrTableCell9 = new XRTableCell();
			this.xrTableCell12 = new XRTableCell();
			this.xrPageInfo1 = new XRPageInfo();
			this.xrLabel1 = new XRLabel();
			this.xrTableCell1 = new XRTableCell();
			this.xrTable2 = new XRTable();
			this.xrTableRow1 = new XRTableRow();
			this.xrTableCell2 = new XRTableCell();
			this.xrTableCell3 = new XRTableCell();
			this.xrTableCell5 = new XRTableCell();
			this.xrTableCell10 = new XRTableCell();
			this.xrTableCell7 = new XRTableCell();
			this.xrTableCell6 = new XRTableCell();
			this.xrTableCell8 = new XRTableCell();
			this.xrTableCell11 = new XRTableCell();
			this.xrTableCell16 = new XRTableCell();
			this.xrTableCell13 = new XRTableCell();
			this.xrTableCell14 = new XRTableCell();
			this.xrTableCell15 = new XRTableCell();
			this.xrTableCell17 = new XRTableCell();
			this.xrLine2 = new XRLine();
			this.xrTable3 = new XRTable();
			this.xrTableRow4 = new XRTableRow();
			this.xrTableCell18 = new XRTableCell();
			this.xrTableCell35 = new XRTableCell();
			this.xrTableRow5 = new XRTableRow();
			this.xrTableCell19 = new XRTableCell();
			this.xrTableCell20 = new XRTableCell();
			this.xrTableCell22 = new XRTableCell();
			this.xrTableCell25 = new XRTableCell();
			this.xrTableRow6 = new XRTableRow();
			this.xrTableCell27 = new XRTableCell();
			this.xrTableCell28 = new XRTableCell();
			this.xrTableCell29 = new XRTableCell();
			this.xrTableCell30 = new XRTableCell();
			this.xrTableRow7 = new XRTableRow();
			this.xrTableCell31 = new XRTableCell();
			this.xrTableCell36 = new XRTableCell();
			this.xrTableCell37 = new XRTableCell();
			this.xrTableCell38 = new XRTableCell();
			this.xrTable5 = new XRTable();
			this.xrTableRow11 = new XRTableRow();
			this.lblCreator = new XRTableCell();
			this.xrTableCell40 = new XRTableCell();
			this.xrTable4 = new XRTable();
			this.xrTableRow10 = new XRTableRow();
			this.lblAuditor = new XRTableCell();
			this.xrTableCell34 = new XRTableCell();
			this.xrTable6 = new XRTable();
			this.xrTableRow12 = new XRTableRow();
			this.xrTableCell33 = new XRTableCell();
			this.xrTableCell39 = new XRTableCell();
			this.xrLine1 = new XRLine();
			this.PageHeader = new PageHeaderBand();
			this.topMarginBand1 = new TopMarginBand();
			this.bottomMarginBand1 = new BottomMarginBand();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.bindingSource1.DataSource = typeof(RATES.BL.Acc.RPT.AccountControlRowForPrint);
			this.xrControlStyle1.Name = "xrControlStyle1";
			this.xrControlStyle1.BackColor = Color.WhiteSmoke;
			this.xrControlStyle2.Name = "xrControlStyle2";
			// 
			// grpHeader00: the account
			// 
			Table(this.tTitleT3Title, 0, 0, 1850, 60, Row(this.xrTitleOwnerName, Cell(this.xrTitleOwnerNameCel, 1850, "CompanyName", "")));
			this.xrTitleOwnerNameCel.Font = new Font("Tahoma", 11F, FontStyle.Bold);
			this.xrTitleOwnerNameCel.TextAlignment = TextAlignment.MiddleCenter;
			Table(this.tTitleT3, 0, 60, 1850, 45, Row(this.xrTableRow2, Cell(this.lblDate, 400, null, ""), Cell(this.xrTT3Code, 1450, "T3Name", "")));
			Table(this.tTitleMonyType, 0, 105, 1850, 45, Row(this.xrTableRow16, Cell(this.xrTableCell23, 250, "Year", ""),
				Cell(this.xrTableCell21, 1000, "AccCodeName", ""), Cell(this.xrTableCell24, 300, "AccCodeCode", ""), Cell(this.xrTableCell26, 300, "AccCodeLevelName", "")));
			this.grpHeader00.Controls.AddRange(new XRControl[] { this.tTitleT3Title, this.tTitleT3, this.tTitleMonyType });
			Band(this.grpHeader00, 1, 160);
			this.grpHeader00.GroupFields.AddRange(new GroupField[] { new GroupField("AccCodeCode", XRColumnSortOrder.None) });
			this.grpHeader00.PageBreak = PageBreak.BeforeBand;
			// 
			// grpHeader01Titels: the column titles
			// 
			Table(this.tbl_RowTitles, 0, 0, 1850, 40, Row(this.tbl_RowTitles_C, Cell(this.tbl_RowTitles_C0, 1050, null, "مبالغ و كنترل"), Cell(this.tbl_RowTitles_C1, 800, null, "سند")));
			Table(this.tbl_RowTitles_C0T, 0, 40, 1050, 90,
				Row(this.tbl_RowTitles_C0TC0, Cell(this.tbl_RowTitles_C0TC0C1, 450, null, "مبالغ"), Cell(this.tbl_RowTitles_C0TC0C2_F8, 300, null, "كنترل"), Cell(this.tbl_RowTitles_C0TC0C3_F6, 300, null, "")),
				Row(this.tbl_RowTitles_C0TC1, Cell(this.tbl_RowTitles_C0TC1C0, 150, null, "مانده"), Cell(this.tbl_RowTitles_C0TC1C2, 150, null, "بستانكار"),
					Cell(this.tbl_RowTitles_C0TC1C3, 150, null, "بدهكار"), Cell(this.tbl_RowTitles_C0TC1C4_F8, 150, null, "1"), Cell(this.tbl_RowTitles_C0TC1C5_F8, 150, null, "2"),
					Cell(this.tbl_RowTitles_C0TC1C6_F6, 150, null, "3"), Cell(this.tbl_RowTitles_C0TC1C7_F6, 150, null, "")));
			Table(this.tbl_RowTitles_C1T, 1050, 40, 800, 90, Row(this.tbl_RowTitles_C1TC0, Cell(this.tbl_RowTitles_C1TC0C2, 800, null, "شرح، تاريخ، شماره و رديف")));
			this.grpHeader01Titels.Controls.AddRange(new XRControl[] { this.tbl_RowTitles, this.tbl_RowTitles_C0T, this.tbl_RowTitles_C1T });
			Band(this.grpHeader01Titels, 1, 130);
			this.grpHeader01Titels.RepeatEveryPage = true;
			// 
			// Detail: a controlled document row
			// 
			Table(this.tbl_RD, 0, 0, 1850, 45, Row(this.tbl_RD_C,
				Cell(this.tbl_RD_CC0, 150, "BedBesRemain", "{0:#,#}"), Cell(this.tbl_RD_CC1, 150, "Bes", "{0:#,#}"), Cell(this.tbl_RD_CC2, 150, "Bed", "{0:#,#}"),
				Cell(this.tbl_RD_CC3, 0, "MoneyName", ""), Cell(this.tbl_RD_CC4_F8, 150, "AccountControlType1StrAndNote", ""), Cell(this.tbl_RD_CC5_F8, 150, "AccountControlType2StrAndNote", ""),
				Cell(this.tbl_RD_CC6_F6, 150, "AccountControlType3StrAndNote", ""), Cell(this.tbl_RD_CC7_F6, 400, "Detail", ""), Cell(this.tbl_RD_CC8_F0, 200, "DocDateStr", ""),
				Cell(this.tbl_RD_CC9_F0, 150, "DocNoStr", ""), Cell(this.tbl_RD_CC10_F0, 100, "RowNum", "")));
			this.tbl_RD_CC3.Visible = false;
			this.tbl_RD_C.EvenStyleName = "xrControlStyle1";
			this.Detail.Controls.AddRange(new XRControl[] { this.tbl_RD });
			Band(this.Detail, 0, 45);
			// 
			// grpFooter03Sum: the account's sums; GroupFooter2: its counts and the signatures
			// 
			Table(this.tbl_SP, 0, 0, 1850, 45, Row(this.tbl_SP_C,
				Sum(this.tbl_SP_CC0, "BedBesRemain"), Sum(this.tbl_SP_CC1, "Bes"), Sum(this.tbl_SP_CC2, "Bed"), Cell(this.tbl_SP_CC3, 0, null, ""),
				Cell(this.tbl_SP_CC4_F8, 150, null, ""), Cell(this.tbl_SP_CC5_F8, 150, null, ""), Cell(this.tbl_SP_CC6_F6, 150, null, ""),
				Cell(this.tbl_SP_CC7_F6, 400, null, ""), Cell(this.tbl_SP_CC9_F0, 450, null, "جمع")));
			this.tbl_SP_CC3.Visible = false;
			this.tbl_SP.Font = new Font("Tahoma", 8F, FontStyle.Bold);
			Line(this.xrLine4, 47);
			Line(this.xrLine5, 53);
			this.grpFooter03Sum.Controls.AddRange(new XRControl[] { this.tbl_SP, this.xrLine4, this.xrLine5 });
			Band(this.grpFooter03Sum, 1, 60);
			Table(this.xrTable3, 0, 0, 1850, 180,
				Row(this.xrTableRow4, Cell(this.xrTableCell35, 925, "AllCount", ""), Cell(this.xrTableCell18, 925, null, ":تعداد كل رديف‌ها")),
				Row(this.xrTableRow5, Cell(this.xrTableCell20, 463, "AllBesData", "{0:#,#}"), Cell(this.xrTableCell25, 462, "AllBedData", "{0:#,#}"), Cell(this.xrTableCell19, 462, null, ""), Cell(this.xrTableCell22, 463, null, ":مبالغ كل رديف‌ها")),
				Row(this.xrTableRow6, Cell(this.xrTableCell28, 925, "AllControledCount", ""), Cell(this.xrTableCell27, 925, null, ":تعداد رديف‌هاي كنترل شده")),
				Row(this.xrTableRow7, Cell(this.xrTableCell36, 463, "AllControledBesData", "{0:#,#}"), Cell(this.xrTableCell38, 462, "AllControledBedData", "{0:#,#}"), Cell(this.xrTableCell29, 462, "ControledPercent", "{0:0.##}%"), Cell(this.xrTableCell31, 463, null, ":مبالغ كنترل شده")));
			this.xrTableCell37.Text = "";
			Table(this.xrTable5, 925, 200, 925, 45, Row(this.xrTableRow11, Cell(this.lblCreator, 625, null, ""), Cell(this.xrTableCell40, 300, null, ":تهيه كننده")));
			Table(this.xrTable4, 0, 200, 925, 45, Row(this.xrTableRow10, Cell(this.lblAuditor, 625, null, ""), Cell(this.xrTableCell34, 300, null, ":كنترل كننده")));
			this.GroupFooter2.Controls.AddRange(new XRControl[] { this.xrTable3, this.xrTable5, this.xrTable4 });
			Band(this.GroupFooter2, 1, 250);
			// 
			// PageHeader: print stamp and page number
			// 
			Table(this.tFooterDate, 1040, 10, 810, 45, Row(this.xrTableRow8, Cell(this.CurrentDateStr, 610, null, ""), Cell(this.xrTableCell32, 200, null, ":كد چاپ")));
			Line(this.xrLine3, 0);
			this.xrPageInfo.Dpi = 254F;
			this.xrPageInfo.Location = new Point(0, 10);
			this.xrPageInfo.Size = new Size(250, 45);
			this.xrLPage.Dpi = 254F;
			this.xrLPage.Location = new Point(250, 10);
			this.xrLPage.Size = new Size(100, 45);
			this.xrLPage.Text = ":صفحه";
			this.PageHeader.Controls.AddRange(new XRControl[] { this.xrLine3, this.tFooterDate, this.xrPageInfo, this.xrLPage });
			Band(this.PageHeader, 0, 60);
			// 
			// RptAccControling
			// 
			this.Bands.AddRange(new Band[] { this.grpHeader00, this.grpHeader01Titels, this.Detail, this.grpFooter03Sum, this.GroupFooter2, this.PageHeader });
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

		private static void Line(XRLine line, int y)
		{
			line.Dpi = 254F;
			line.Location = new Point(0, y);
			line.Size = new Size(1850, 6);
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
