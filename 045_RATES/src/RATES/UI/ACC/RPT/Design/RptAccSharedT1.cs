/*
 * Lays out and fills a DevExpress account-balance report whose detail rows are ACCBalanceRow
 * items, grouped by the GroupData, GroupData2 and GroupData3 fields. Most of the arithmetic runs
 * in custom summary events. For each printed row, the RowChanged handlers add BedChangeToTheEnd
 * and BesChangeToTheEnd to private running sums, the Reset handlers clear those sums at group
 * starts, and the GetResult handlers hand a stored value or sign label to the cell. Because the
 * handlers share fields, one cell's RowChanged feeds another cell's GetResult, so the handler
 * wiring in InitializeComponent must stay paired as it is. rpt_BeforePrint fills the page-level
 * texts.
 */
namespace RATES.UI.ACC.RPT.Design
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using TELVEVIO.DATA.Types;
    using RATES.BL.Helper;
    using RATES.BL.Interfaces;
    using TELVEVIO.UI.Controls.XtraEditors;
    using RATES.BL.RPT.ACC;
    using RATES.BL.RPT;

    /// <summary>
    /// _cbc, _data and GetCurrentRow are not declared here and come from RptAccBase; the summary
    /// handlers below depend on them.
    /// </summary>
    public class RptAccSharedT1 : RptAccBase
    {
        /// <summary>
        /// Running debit and credit totals for the page-sum footer table tbl_SUM; they grow in
        /// tbl_SUM_CC3_SummaryRowChanged and are zeroed in tbl_SUM_CC2_SummaryReset.
        /// </summary>
        long GroupBedSum;
        long GroupBesSum;
        /// <summary>
        /// Magnitude of Bed minus Bes, never negative once a row has been processed; the sign lives
        /// in GroupRemainDetector.
        /// </summary>
        long GroupRemain;
        /// <summary>
        /// The same trio for the grpFooter03Sum table tbl_SP; the sums grow in
        /// tbl_SP_CC4_F8_SummaryRowChanged and are zeroed in tbl_SP_CC3_SummaryReset.
        /// </summary>
        long Group2BedSum;
        long Group2BesSum;
        long Group2Remain;
        /// <summary>
        /// Label printed by tbl_SP_CC9_F0; the last row seen decides it.
        /// </summary>
        string SumTitle = "";
        /// <summary>
        /// Sign labels: بد when debits exceed credits, بس when credits exceed debits, and - when
        /// they are equal; Group2RemainDetector is reset to empty at each group start.
        /// </summary>
        string GroupRemainDetector = "";
        string Group2RemainDetector = "";
        public DetailBand Detail;
        public PageFooterBand PageFooter;
        public GroupFooterBand grpFooter03Sum;
        public XRPageInfo xrPageInfo;
        public XRLabel xrLPage;
        public GroupFooterBand GroupFooter2;
        public XRLine xrLine2;
        public XRLabel lFooterData;
        public GroupHeaderBand grpHeader00;
        public XRTable tTitleT3Title;
        public XRTableRow xrTitleOwnerName;
        public XRTableCell xrTitleOwnerNameCel;
        public XRTableCell xrTableCell1;
        public XRTable tTitleMonyType;
        public XRTableRow xrTableRow16;
        public XRLine xrLine1;
        public XRTableCell xrTableCell30;
        public XRTableCell xrTableCell26;
        public GroupHeaderBand grpHeader01Titels;
        public XRTableCell xrTableCell27;
        public XRTableCell xrTableCell24;
        public XRTableCell xrTableCell21;
        public XRTableCell xrTableCell23;
        public XRTable tFooterDate;
        public XRTableRow xrTableRow8;
        public XRTableCell CurrentDateStr;
        public XRTableCell xrTableCell32;
        public XRTable tbl_RowTitles;
        public XRTableRow tbl_RowTitles_C;
        public XRTableCell tbl_RowTitles_C0;
        public XRTableCell tbl_RowTitles_C1;
        public XRTable tbl_RD;
        public XRTableRow tbl_RD_C;
        public XRTableCell tbl_RD_CC2;
        public XRTableCell tbl_RD_CC4_F8;
        public XRTableCell tbl_RD_CC5_F8;
        public XRTableCell tbl_RD_CC6_F6;
        public XRTableCell tbl_RD_CC7_F6;
        public XRTableCell tbl_RD_CC8_F0;
        public XRTableCell tbl_RD_CC9_F0;
        public XRTableCell tbl_RD_CC10_F0;
        public XRTable tbl_SUM;
        public XRTableRow tbl_SUM_C;
        public XRTableCell tbl_SUM_CC2;
        public XRTableCell tbl_SUM_CC3;
        public XRTableCell tbl_SUM_CC4_F8;
        public XRTableCell tbl_SUM_CC5_F8;
        public XRTableCell tbl_SUM_CC8_F0;
        public System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;
        public XRLine xrLine4;
        private GroupFooterBand grpFooter02PageSum;
        public XRTable tbl_SP;
        public XRTableRow tbl_SP_C;
        public XRTableCell tbl_SP_CC3;
        public XRTableCell tbl_SP_CC4_F8;
        public XRTableCell tbl_SP_CC5_F8;
        public XRTableCell tbl_SP_CC6_F6;
        public XRTableCell tbl_SP_CC9_F0;
        public XRLine xrLine5;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell6;
        private XRControlStyle xrStyleEven;
        private XRControlStyle xrStyleOdd;
        private GroupHeaderBand grpHeaderRemainFromLastPage;
        public XRTable tblLastPageSum;
        public XRTableRow xrTableRow2;
        public XRTableCell xrTableCell12;
        private GroupFooterBand grpFooterCondistions;
        public XRLine xrLine3;
        public XRLine xrLine6;
        private XRTableCell xrTableCell9;
        public XRTable xrTable1;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell20;
        public XRTable xrTable2;
        private XRTableRow tblConditions;
        private XRTableCell xrTableCell15;
        private XRTableCell xCellConditions;
        private XRTableCell xCellConditionsTitles;
        private XRTableCell xrTableCell16;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell18;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell19;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell13;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// Every band, control and summary handler is attached inside InitializeComponent, so none
        /// of the handlers below fire until it has run.
        /// </summary>
        internal RptAccSharedT1()
        {
                       InitializeComponent();
        }
        internal void ChangeDesign(RptAccBase.DesignTypes DType)
        {
                    }//
        #region common
        /// <summary>
        /// Sets texts that depend on the moment of printing and on _cbc; a null _cbc leaves the
        /// owner name unset and hides the conditions row.
        /// </summary>
        internal override void rpt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
                        // Joins the current tick count with this instance's hash code left-padded
                        // with zeros to 10 characters, so two prints of the same report instance
                        // differ by the tick part.
                        lFooterData.Text = "كد شناسائي: " + System.DateTime.Now.Ticks.ToString() + GetHashCode().ToString().PadLeft(10, '0');
            CurrentDateStr.Text = new HSDate(BELDEVAN.DSRealDate).ToString("DF DD MF YYYY  HH:mm:ss");
            if (_cbc != null && _cbc.T3 != null)
            {
                xrTitleOwnerNameCel.Text = _cbc.T3.Name;
            }
            string s = _cbc != null ? _cbc.Conditions() : "";
            if (s.Length > 0)
            {
                xCellConditions.Text = s;
            }
            else
            {
                // Hiding the row keeps the designer placeholder text of xCellConditions from
                // printing.
                xrTableRow4.Visible = false;
            }
        }//
        #endregion
        #region First
        /// <summary>
        /// If the trimmed RealCode starts with 9, the control-accounts sum title is chosen;
        /// otherwise the grand-total title is used. An empty code falls through to the grand-total
        /// title.
        /// </summary>
        private void tbl_SP_CC9_F0_SummaryRowChanged(object sender, EventArgs e)
        {
                        ACCBalanceRow row = GetCurrentRow() as ACCBalanceRow;
            if (row == null)
            {
                return;
            }
            string realCode = row.RealCode.Trim();

            if (realCode.Length > 0 && realCode[0] == '9')
            {
                SumTitle = "جمع حساب\u200Cهاي كنترلي";
            }
            else
            {
                SumTitle = "جمع كل";
            }
        }//

        /// <summary>
        /// Handled makes the cell print SumTitle instead of a built-in summary result.
        /// </summary>
        private void tbl_SP_CC9_F0_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
                        e.Result = SumTitle;
            e.Handled = true;
        }//
        #endregion
        #region Detail
        private void tbl_SUM_CC2_SummaryRowChanged(object sender, EventArgs e)
        {
                    }//

        /// <summary>
        /// This cell only reads GroupRemain; its own RowChanged handler is empty, and the value is
        /// computed by tbl_SUM_CC3_SummaryRowChanged.
        /// </summary>
        private void tbl_SUM_CC2_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
                        e.Result = GroupRemain;
            e.Handled = true;
        }//

        /// <summary>
        /// Clears only the two sums; GroupRemain and GroupRemainDetector keep their old values
        /// until the next row is processed.
        /// </summary>
        private void tbl_SUM_CC2_SummaryReset(object sender, EventArgs e)
        {
                        GroupBedSum = 0;
            GroupBesSum = 0;
        }//

        private void tbl_SUM_CC3_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
                        e.Result = GroupRemainDetector;
            e.Handled = true;
        }//

        private void tbl_SUM_CC3_SummaryReset(object sender, EventArgs e)
        {
                    }//

        private void tbl_SP_CC3_SummaryRowChanged(object sender, EventArgs e)
        {
                    }//

        /// <summary>
        /// Prints Group2Remain, which is computed by tbl_SP_CC4_F8_SummaryRowChanged, not by this
        /// cell.
        /// </summary>
        private void tbl_SP_CC3_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
                        e.Result = Group2Remain;
            e.Handled = true;
        }//

        private void tbl_SP_CC3_SummaryReset(object sender, EventArgs e)
        {
                        Group2BedSum = 0;
            Group2BesSum = 0;
        }//

        /// <summary>
        /// Adds the row's movements to the running sums, stores the reached totals on the row, and
        /// then splits the difference into a magnitude and a sign. Example: running Bed 1,000 and
        /// Bes 400 give GroupRemain 600 with بد; Bed 1,000 and Bes 1,200 give -200, stored as 200
        /// with بس.
        /// </summary>
        private void tbl_SUM_CC3_SummaryRowChanged(object sender, EventArgs e)
        {
                        ACCBalanceRow row = GetCurrentRow() as ACCBalanceRow;
            if (row == null)
            {
                return;
            }
            GroupBedSum = GroupBedSum + row.BedChangeToTheEnd;
            GroupBesSum = GroupBesSum + row.BesChangeToTheEnd;
            // Each row keeps the running totals as they stood once that row was added.
            row.BedRemainToThisRow = GroupBedSum;
            row.BesRemainToThisRow = GroupBesSum;
            GroupRemain = (GroupBedSum - GroupBesSum);
            if (GroupRemain < 0)
            {
                GroupRemainDetector = "بس";
                GroupRemain = 0 - GroupRemain;
            }
            else if (GroupRemain > 0)
            {
                GroupRemainDetector = "بد";
            }
            else
            {
                GroupRemainDetector = "-";
            }
        }//

        private void tbl_SP_CC4_F8_SummaryReset(object sender, EventArgs e)
        {
                        Group2RemainDetector = "";
        }//

        /// <summary>
        /// Same calculation as tbl_SUM_CC3_SummaryRowChanged, but for the tbl_SP sums, and it does
        /// not write back to the row.
        /// </summary>
        private void tbl_SP_CC4_F8_SummaryRowChanged(object sender, EventArgs e)
        {
                        ACCBalanceRow row = GetCurrentRow() as ACCBalanceRow;
            if (row == null)
            {
                return;
            }
            Group2BedSum = Group2BedSum + row.BedChangeToTheEnd;
            Group2BesSum = Group2BesSum + row.BesChangeToTheEnd;
            Group2Remain = (Group2BedSum - Group2BesSum);
            if (Group2Remain < 0)
            {
                Group2RemainDetector = "بس";
                Group2Remain = 0 - Group2Remain;
            }
            else if (Group2Remain > 0)
            {
                Group2RemainDetector = "بد";
            }
            else
            {
                Group2RemainDetector = "-";
            }
        }//
        private void tbl_SP_CC4_F8_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
                        e.Result = Group2RemainDetector;//
            e.Handled = true;
        }//

        /// <summary>
        /// Returns five line breaks unless the current row is at index 1 or later in _data and is
        /// either the last item or followed by an item with a different GroupData. Example: with
        /// GroupData A, A, B at indexes 0 to 2, index 1 gives an empty result because the next item
        /// is B; index 0, or a row not found in _data, keeps the line breaks.
        /// </summary>
        private void xrTableCell14_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
                        string res = "\n\n\n\n\n";
            ACCBalanceRow tempRow = GetCurrentRow() as ACCBalanceRow;
            if (tempRow != null && _data != null)
            {
                int index = _data.IndexOf(tempRow);
                if (index > 0)
                {
                    if (index == _data.Count - 1 || _data[index + 1].GroupData != tempRow.GroupData)
                    {
                        res = "";
                    }
                }
            }
            e.Result = res;
            e.Handled = true;
        }//
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Builds the band tree. Detail is sorted by DocNo and then DocDate. Group headers use
        /// GroupData3 at level 0, GroupData2 at level 1 with zero height, GroupData at level 2
        /// repeated on every page, and GroupData again at level 3 with a page break before it.
        /// Units are tenths of a millimetre on A4, so the 1850 table width is 185 mm.
        /// </summary>
        public void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            XRSummary xrSummary6 = new XRSummary();
            XRSummary xrSummary7 = new XRSummary();
            XRSummary xrSummary8 = new XRSummary();
            XRSummary xrSummary9 = new XRSummary();
            XRSummary xrSummary10 = new XRSummary();
            XRSummary xrSummary11 = new XRSummary();
            XRSummary xrSummary12 = new XRSummary();
            XRSummary xrSummary13 = new XRSummary();
            Detail = new DetailBand();
            tbl_RD = new XRTable();
            tbl_RD_C = new XRTableRow();
            tbl_RD_CC4_F8 = new XRTableCell();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            tbl_RD_CC2 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            tbl_RD_CC5_F8 = new XRTableCell();
            tbl_RD_CC6_F6 = new XRTableCell();
            tbl_RD_CC7_F6 = new XRTableCell();
            tbl_RD_CC8_F0 = new XRTableCell();
            tbl_RD_CC9_F0 = new XRTableCell();
            tbl_RD_CC10_F0 = new XRTableCell();
            xrPageInfo = new XRPageInfo();
            xrLPage = new XRLabel();
            PageFooter = new PageFooterBand();
            tFooterDate = new XRTable();
            xrTableRow8 = new XRTableRow();
            CurrentDateStr = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            lFooterData = new XRLabel();
            grpFooter03Sum = new GroupFooterBand();
            xrLine5 = new XRLine();
            xrLine4 = new XRLine();
            tbl_SP = new XRTable();
            tbl_SP_C = new XRTableRow();
            tbl_SP_CC4_F8 = new XRTableCell();
            tbl_SP_CC3 = new XRTableCell();
            xrTableCell13 = new XRTableCell();
            tbl_SP_CC5_F8 = new XRTableCell();
            tbl_SP_CC6_F6 = new XRTableCell();
            tbl_SP_CC9_F0 = new XRTableCell();
            xrTableRow1 = new XRTableRow();
            xrTableCell14 = new XRTableCell();
            tbl_SUM = new XRTable();
            tbl_SUM_C = new XRTableRow();
            tbl_SUM_CC3 = new XRTableCell();
            tbl_SUM_CC2 = new XRTableCell();
            xrTableCell11 = new XRTableCell();
            tbl_SUM_CC4_F8 = new XRTableCell();
            tbl_SUM_CC5_F8 = new XRTableCell();
            tbl_SUM_CC8_F0 = new XRTableCell();
            xrLine2 = new XRLine();
            GroupFooter2 = new GroupFooterBand();
            grpHeader00 = new GroupHeaderBand();
            xrTable3 = new XRTable();
            xrTableRow6 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableRow7 = new XRTableRow();
            xrTableCell18 = new XRTableCell();
            tTitleMonyType = new XRTable();
            xrTableRow16 = new XRTableRow();
            xrTableCell27 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTableCell21 = new XRTableCell();
            xrTableCell23 = new XRTableCell();
            xrTableCell30 = new XRTableCell();
            xrTableCell26 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell19 = new XRTableCell();
            tTitleT3Title = new XRTable();
            xrTitleOwnerName = new XRTableRow();
            xrTitleOwnerNameCel = new XRTableCell();
            xrLine1 = new XRLine();
            grpHeader01Titels = new GroupHeaderBand();
            tblLastPageSum = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            xrTableCell16 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            tbl_RowTitles = new XRTable();
            tbl_RowTitles_C = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            tbl_RowTitles_C0 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            tbl_RowTitles_C1 = new XRTableCell();
            grpFooter02PageSum = new GroupFooterBand();
            xrStyleEven = new XRControlStyle();
            xrStyleOdd = new XRControlStyle();
            grpHeaderRemainFromLastPage = new GroupHeaderBand();
            grpFooterCondistions = new GroupFooterBand();
            xrTable1 = new XRTable();
            xrTableRow4 = new XRTableRow();
            xrTableCell20 = new XRTableCell();
            xrTable2 = new XRTable();
            tblConditions = new XRTableRow();
            xrTableCell15 = new XRTableCell();
            xCellConditions = new XRTableCell();
            xCellConditionsTitles = new XRTableCell();
            xrLine3 = new XRLine();
            xrLine6 = new XRLine();
            GroupHeader1 = new GroupHeaderBand();
            PageHeader = new PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(tbl_RD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tFooterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_SP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_SUM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tTitleMonyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tTitleT3Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tblLastPageSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_RowTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.BorderColor = Color.Gainsboro;
            Detail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            Detail.Controls.AddRange(new XRControl[] { tbl_RD });
            Detail.Dpi = 254F;
            Detail.HeightF = 50F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.SortFields.AddRange(new GroupField[] {
                new GroupField("DocNo", XRColumnSortOrder.Ascending),
                new GroupField("DocDate", XRColumnSortOrder.Ascending)});
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_RD
            // 
            tbl_RD.BorderColor = Color.Gainsboro;
            tbl_RD.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tbl_RD.Dpi = 254F;
            tbl_RD.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tbl_RD.Name = "tbl_RD";
            tbl_RD.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_RD.Rows.AddRange(new XRTableRow[] { tbl_RD_C });
            tbl_RD.SizeF = new SizeF(1850F, 50F);
            tbl_RD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_RD_C
            // 
            tbl_RD_C.Cells.AddRange(new XRTableCell[] {
                tbl_RD_CC4_F8,
                tbl_RD_CC2,
                xrTableCell10,
                tbl_RD_CC5_F8,
                tbl_RD_CC6_F6,
                tbl_RD_CC7_F6,
                tbl_RD_CC8_F0,
                tbl_RD_CC9_F0,
                tbl_RD_CC10_F0});
            tbl_RD_C.Dpi = 254F;
            tbl_RD_C.EvenStyleName = "xrStyleEven";
            tbl_RD_C.Name = "tbl_RD_C";
            tbl_RD_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_RD_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            tbl_RD_C.Weight = 1D;
            // 
            // tbl_RD_CC4_F8
            // 
            tbl_RD_CC4_F8.BorderColor = Color.Gainsboro;
            tbl_RD_CC4_F8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC4_F8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RemainToThisRowDetector")});
            tbl_RD_CC4_F8.Dpi = 254F;
            tbl_RD_CC4_F8.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tbl_RD_CC4_F8.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_RD_CC4_F8.Name = "tbl_RD_CC4_F8";
            tbl_RD_CC4_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC4_F8.Text = "tbl_RD_CC4_F8";
            tbl_RD_CC4_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_RD_CC4_F8.Weight = 0.04054054054054054D;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ACCBalanceRow);
            // 
            // tbl_RD_CC2
            // 
            tbl_RD_CC2.BorderColor = Color.Gainsboro;
            tbl_RD_CC2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC2.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RemainToThisRowABS", "{0:#,#}")});
            tbl_RD_CC2.Dpi = 254F;
            tbl_RD_CC2.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tbl_RD_CC2.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_RD_CC2.Name = "tbl_RD_CC2";
            tbl_RD_CC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.Func = SummaryFunc.Custom;
            xrSummary1.IgnoreNullValues = true;
            tbl_RD_CC2.Summary = xrSummary1;
            tbl_RD_CC2.Text = "tbl_RD_CC2";
            tbl_RD_CC2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_RD_CC2.Weight = 0.14864864864864866D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BorderColor = Color.Gainsboro;
            xrTableCell10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell10.Dpi = 254F;
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell10.Weight = 0.002702702702702703D;
            // 
            // tbl_RD_CC5_F8
            // 
            tbl_RD_CC5_F8.BorderColor = Color.Gainsboro;
            tbl_RD_CC5_F8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC5_F8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "BesChangeToTheEnd", "{0:#,#}")});
            tbl_RD_CC5_F8.Dpi = 254F;
            tbl_RD_CC5_F8.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tbl_RD_CC5_F8.ForeColor = Color.FromArgb(5, 9, 37);
            tbl_RD_CC5_F8.Name = "tbl_RD_CC5_F8";
            tbl_RD_CC5_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC5_F8.Text = "tbl_RD_CC5_F8";
            tbl_RD_CC5_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_RD_CC5_F8.Weight = 0.14054054054054055D;
            // 
            // tbl_RD_CC6_F6
            // 
            tbl_RD_CC6_F6.BorderColor = Color.Gainsboro;
            tbl_RD_CC6_F6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC6_F6.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "BedChangeToTheEnd", "{0:#,#}")});
            tbl_RD_CC6_F6.Dpi = 254F;
            tbl_RD_CC6_F6.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tbl_RD_CC6_F6.ForeColor = Color.FromArgb(5, 9, 37);
            tbl_RD_CC6_F6.Name = "tbl_RD_CC6_F6";
            tbl_RD_CC6_F6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC6_F6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_RD_CC6_F6.Weight = 0.14054054054054055D;
            // 
            // tbl_RD_CC7_F6
            // 
            tbl_RD_CC7_F6.BorderColor = Color.Gainsboro;
            tbl_RD_CC7_F6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC7_F6.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Name", "{0:#,#}")});
            tbl_RD_CC7_F6.Dpi = 254F;
            tbl_RD_CC7_F6.Font = new Font("RAFONT4_BN", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tbl_RD_CC7_F6.ForeColor = Color.FromArgb(5, 9, 37);
            tbl_RD_CC7_F6.Multiline = true;
            tbl_RD_CC7_F6.Name = "tbl_RD_CC7_F6";
            tbl_RD_CC7_F6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC7_F6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            tbl_RD_CC7_F6.Text = "tbl_RD_CC7_F6";
            tbl_RD_CC7_F6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tbl_RD_CC7_F6.Weight = 0.31891891891891894D;
            // 
            // tbl_RD_CC8_F0
            // 
            tbl_RD_CC8_F0.BorderColor = Color.Gainsboro;
            tbl_RD_CC8_F0.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC8_F0.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "UsableDocDate")});
            tbl_RD_CC8_F0.Dpi = 254F;
            tbl_RD_CC8_F0.Font = new Font("RAFont3H", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbl_RD_CC8_F0.ForeColor = Color.FromArgb(5, 9, 37);
            tbl_RD_CC8_F0.Multiline = true;
            tbl_RD_CC8_F0.Name = "tbl_RD_CC8_F0";
            tbl_RD_CC8_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC8_F0.Text = "tbl_RD_CC8_F0";
            tbl_RD_CC8_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_RD_CC8_F0.Weight = 0.0972972972972973D;
            // 
            // tbl_RD_CC9_F0
            // 
            tbl_RD_CC9_F0.BorderColor = Color.Gainsboro;
            tbl_RD_CC9_F0.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RD_CC9_F0.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "DocNo")});
            tbl_RD_CC9_F0.Dpi = 254F;
            tbl_RD_CC9_F0.Font = new Font("RAFont3H", 9F);
            tbl_RD_CC9_F0.ForeColor = Color.FromArgb(5, 9, 37);
            tbl_RD_CC9_F0.Multiline = true;
            tbl_RD_CC9_F0.Name = "tbl_RD_CC9_F0";
            tbl_RD_CC9_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC9_F0.Text = " ";
            tbl_RD_CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_RD_CC9_F0.Weight = 0.07027027027027027D;
            // 
            // tbl_RD_CC10_F0
            // 
            tbl_RD_CC10_F0.BorderColor = Color.Gainsboro;
            tbl_RD_CC10_F0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tbl_RD_CC10_F0.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RowNo")});
            tbl_RD_CC10_F0.Dpi = 254F;
            tbl_RD_CC10_F0.Font = new Font("RAFont3H", 9F);
            tbl_RD_CC10_F0.ForeColor = Color.FromArgb(5, 9, 37);
            tbl_RD_CC10_F0.Name = "tbl_RD_CC10_F0";
            tbl_RD_CC10_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_RD_CC10_F0.Text = " ";
            tbl_RD_CC10_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_RD_CC10_F0.Weight = 0.04054054054054054D;
            // 
            // xrPageInfo
            // 
            xrPageInfo.Dpi = 254F;
            xrPageInfo.Font = new Font("RAFont3Tn", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo.ForeColor = Color.Maroon;
            xrPageInfo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPageInfo.Name = "xrPageInfo";
            xrPageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo.SizeF = new SizeF(185F, 48F);
            xrPageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLPage
            // 
            xrLPage.Dpi = 254F;
            xrLPage.Font = new Font("RAFont3Tn", 9.75F);
            xrLPage.ForeColor = Color.Maroon;
            xrLPage.LocationFloat = new DevExpress.Utils.PointFloat(185F, 0F);
            xrLPage.Name = "xrLPage";
            xrLPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLPage.SizeF = new SizeF(100F, 48F);
            xrLPage.Text = ":صفحه";
            xrLPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] {
                tFooterDate,
                xrLPage,
                xrPageInfo,
                lFooterData});
            PageFooter.Dpi = 254F;
            PageFooter.HeightF = 48F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tFooterDate
            // 
            tFooterDate.Dpi = 254F;
            tFooterDate.LocationFloat = new DevExpress.Utils.PointFloat(1037F, 0F);
            tFooterDate.Name = "tFooterDate";
            tFooterDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tFooterDate.Rows.AddRange(new XRTableRow[] { xrTableRow8 });
            tFooterDate.SizeF = new SizeF(812F, 48F);
            tFooterDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow8
            // 
            xrTableRow8.Cells.AddRange(new XRTableCell[] {
                CurrentDateStr,
                xrTableCell32});
            xrTableRow8.Dpi = 254F;
            xrTableRow8.Name = "xrTableRow8";
            xrTableRow8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow8.Weight = 1D;
            // 
            // CurrentDateStr
            // 
            CurrentDateStr.CanGrow = false;
            CurrentDateStr.Dpi = 254F;
            CurrentDateStr.Font = new Font("RAFont3H", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            CurrentDateStr.ForeColor = Color.Maroon;
            CurrentDateStr.Name = "CurrentDateStr";
            CurrentDateStr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            CurrentDateStr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            CurrentDateStr.Weight = 0.6600985221674877D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Dpi = 254F;
            xrTableCell32.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell32.ForeColor = Color.Maroon;
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell32.Text = ":تاريخ اخذ گزارش";
            xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell32.Weight = 0.3399014778325123D;
            // 
            // lFooterData
            // 
            lFooterData.BorderColor = SystemColors.ControlText;
            lFooterData.CanGrow = false;
            lFooterData.Dpi = 254F;
            lFooterData.Font = new Font("RAFont3H", 8.25F);
            lFooterData.ForeColor = Color.Maroon;
            lFooterData.LocationFloat = new DevExpress.Utils.PointFloat(286F, 0F);
            lFooterData.LockedInUserDesigner = true;
            lFooterData.Name = "lFooterData";
            lFooterData.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lFooterData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lFooterData.SizeF = new SizeF(741F, 48F);
            lFooterData.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            lFooterData.WordWrap = false;
            // 
            // grpFooter03Sum
            // 
            grpFooter03Sum.Controls.AddRange(new XRControl[] {
                xrLine5,
                xrLine4,
                tbl_SP});
            grpFooter03Sum.Dpi = 254F;
            grpFooter03Sum.HeightF = 110F;
            grpFooter03Sum.KeepTogether = true;
            grpFooter03Sum.Level = 1;
            grpFooter03Sum.Name = "grpFooter03Sum";
            grpFooter03Sum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 50, 0, 254F);
            grpFooter03Sum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine5
            // 
            xrLine5.BorderColor = Color.LightGray;
            xrLine5.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
            xrLine5.Dpi = 254F;
            xrLine5.ForeColor = Color.Gray;
            xrLine5.LineWidth = 3;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 26F);
            xrLine5.Name = "xrLine5";
            xrLine5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrLine5.SizeF = new SizeF(1850F, 5F);
            // 
            // xrLine4
            // 
            xrLine4.BorderColor = Color.LightGray;
            xrLine4.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
            xrLine4.Dpi = 254F;
            xrLine4.ForeColor = Color.Gray;
            xrLine4.LineWidth = 3;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 19F);
            xrLine4.Name = "xrLine4";
            xrLine4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrLine4.SizeF = new SizeF(1850F, 5F);
            // 
            // tbl_SP
            // 
            tbl_SP.BorderColor = Color.Silver;
            tbl_SP.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tbl_SP.Dpi = 254F;
            tbl_SP.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            tbl_SP.Name = "tbl_SP";
            tbl_SP.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_SP.Rows.AddRange(new XRTableRow[] {
                tbl_SP_C,
                xrTableRow1});
            tbl_SP.SizeF = new SizeF(1850F, 75F);
            tbl_SP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_SP_C
            // 
            tbl_SP_C.BackColor = Color.FromArgb(227, 224, 217);
            tbl_SP_C.Cells.AddRange(new XRTableCell[] {
                tbl_SP_CC4_F8,
                tbl_SP_CC3,
                xrTableCell13,
                tbl_SP_CC5_F8,
                tbl_SP_CC6_F6,
                tbl_SP_CC9_F0});
            tbl_SP_C.Dpi = 254F;
            tbl_SP_C.Name = "tbl_SP_C";
            tbl_SP_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_SP_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            tbl_SP_C.Weight = 0.8D;
            // 
            // tbl_SP_CC4_F8
            // 
            tbl_SP_CC4_F8.BorderColor = Color.LightGray;
            tbl_SP_CC4_F8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SP_CC4_F8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "EmptyData")});
            tbl_SP_CC4_F8.Dpi = 254F;
            tbl_SP_CC4_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SP_CC4_F8.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SP_CC4_F8.Name = "tbl_SP_CC4_F8";
            tbl_SP_CC4_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary2.Func = SummaryFunc.Custom;
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = SummaryRunning.Group;
            tbl_SP_CC4_F8.Summary = xrSummary2;
            tbl_SP_CC4_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_SP_CC4_F8.Weight = 0.04054054054054054D;
            tbl_SP_CC4_F8.SummaryReset += new System.EventHandler(tbl_SP_CC4_F8_SummaryReset);
            tbl_SP_CC4_F8.SummaryRowChanged += new System.EventHandler(tbl_SP_CC4_F8_SummaryRowChanged);
            tbl_SP_CC4_F8.SummaryGetResult += new SummaryGetResultHandler(tbl_SP_CC4_F8_SummaryGetResult);
            // 
            // tbl_SP_CC3
            // 
            tbl_SP_CC3.BorderColor = Color.LightGray;
            tbl_SP_CC3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SP_CC3.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "EmptyValue")});
            tbl_SP_CC3.Dpi = 254F;
            tbl_SP_CC3.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SP_CC3.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SP_CC3.Name = "tbl_SP_CC3";
            tbl_SP_CC3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary3.FormatString = "{0:#,#}";
            xrSummary3.Func = SummaryFunc.Custom;
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Group;
            tbl_SP_CC3.Summary = xrSummary3;
            tbl_SP_CC3.Text = "tbl_SP_CC3";
            tbl_SP_CC3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SP_CC3.Weight = 0.14864864864864866D;
            tbl_SP_CC3.SummaryReset += new System.EventHandler(tbl_SP_CC3_SummaryReset);
            tbl_SP_CC3.SummaryRowChanged += new System.EventHandler(tbl_SP_CC3_SummaryRowChanged);
            tbl_SP_CC3.SummaryGetResult += new SummaryGetResultHandler(tbl_SP_CC3_SummaryGetResult);
            // 
            // xrTableCell13
            // 
            xrTableCell13.BorderColor = Color.LightGray;
            xrTableCell13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell13.Dpi = 254F;
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell13.Weight = 0.002702702702702703D;
            // 
            // tbl_SP_CC5_F8
            // 
            tbl_SP_CC5_F8.BorderColor = Color.LightGray;
            tbl_SP_CC5_F8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SP_CC5_F8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "BesChangeToTheEnd")});
            tbl_SP_CC5_F8.Dpi = 254F;
            tbl_SP_CC5_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SP_CC5_F8.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SP_CC5_F8.Name = "tbl_SP_CC5_F8";
            tbl_SP_CC5_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary4.FormatString = "{0:#,#}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = SummaryRunning.Group;
            tbl_SP_CC5_F8.Summary = xrSummary4;
            tbl_SP_CC5_F8.Text = "tbl_SP_CC5_F8";
            tbl_SP_CC5_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SP_CC5_F8.Weight = 0.14054054054054055D;
            // 
            // tbl_SP_CC6_F6
            // 
            tbl_SP_CC6_F6.BorderColor = Color.LightGray;
            tbl_SP_CC6_F6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SP_CC6_F6.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "BedChangeToTheEnd")});
            tbl_SP_CC6_F6.Dpi = 254F;
            tbl_SP_CC6_F6.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SP_CC6_F6.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SP_CC6_F6.Name = "tbl_SP_CC6_F6";
            tbl_SP_CC6_F6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary5.FormatString = "{0:#,#}";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = SummaryRunning.Group;
            tbl_SP_CC6_F6.Summary = xrSummary5;
            tbl_SP_CC6_F6.Text = "tbl_SP_CC6_F6";
            tbl_SP_CC6_F6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SP_CC6_F6.Weight = 0.14054054054054055D;
            // 
            // tbl_SP_CC9_F0
            // 
            tbl_SP_CC9_F0.BorderColor = Color.LightGray;
            tbl_SP_CC9_F0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tbl_SP_CC9_F0.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "EmptyData")});
            tbl_SP_CC9_F0.Dpi = 254F;
            tbl_SP_CC9_F0.Font = new Font("RAFont3Tn", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbl_SP_CC9_F0.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SP_CC9_F0.Name = "tbl_SP_CC9_F0";
            tbl_SP_CC9_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(15, 5, 0, 0, 254F);
            tbl_SP_CC9_F0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrSummary6.Func = SummaryFunc.Custom;
            xrSummary6.IgnoreNullValues = true;
            xrSummary6.Running = SummaryRunning.Group;
            tbl_SP_CC9_F0.Summary = xrSummary6;
            tbl_SP_CC9_F0.Text = "tbl_SP_CC9_F0";
            tbl_SP_CC9_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SP_CC9_F0.Weight = 0.527027027027027D;
            tbl_SP_CC9_F0.SummaryRowChanged += new System.EventHandler(tbl_SP_CC9_F0_SummaryRowChanged);
            tbl_SP_CC9_F0.SummaryGetResult += new SummaryGetResultHandler(tbl_SP_CC9_F0_SummaryGetResult);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell14 });
            xrTableRow1.Dpi = 254F;
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Weight = 0.2D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "EmptyData")});
            xrTableCell14.Dpi = 254F;
            xrTableCell14.Multiline = true;
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary7.Func = SummaryFunc.Custom;
            xrSummary7.Running = SummaryRunning.Group;
            xrTableCell14.Summary = xrSummary7;
            xrTableCell14.Text = "xrTableCell14";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell14.Weight = 1D;
            xrTableCell14.SummaryGetResult += new SummaryGetResultHandler(xrTableCell14_SummaryGetResult);
            // 
            // tbl_SUM
            // 
            tbl_SUM.BorderColor = Color.Silver;
            tbl_SUM.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tbl_SUM.Dpi = 254F;
            tbl_SUM.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            tbl_SUM.Name = "tbl_SUM";
            tbl_SUM.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_SUM.Rows.AddRange(new XRTableRow[] { tbl_SUM_C });
            tbl_SUM.SizeF = new SizeF(1850F, 55F);
            tbl_SUM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_SUM_C
            // 
            tbl_SUM_C.BackColor = Color.FromArgb(243, 238, 235);
            tbl_SUM_C.Cells.AddRange(new XRTableCell[] {
                tbl_SUM_CC3,
                tbl_SUM_CC2,
                xrTableCell11,
                tbl_SUM_CC4_F8,
                tbl_SUM_CC5_F8,
                tbl_SUM_CC8_F0});
            tbl_SUM_C.Dpi = 254F;
            tbl_SUM_C.Name = "tbl_SUM_C";
            tbl_SUM_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_SUM_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            tbl_SUM_C.Weight = 1D;
            // 
            // tbl_SUM_CC3
            // 
            tbl_SUM_CC3.BorderColor = Color.LightGray;
            tbl_SUM_CC3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SUM_CC3.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "EmptyData")});
            tbl_SUM_CC3.Dpi = 254F;
            tbl_SUM_CC3.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SUM_CC3.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SUM_CC3.Name = "tbl_SUM_CC3";
            tbl_SUM_CC3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary8.Func = SummaryFunc.Custom;
            xrSummary8.IgnoreNullValues = true;
            xrSummary8.Running = SummaryRunning.Group;
            tbl_SUM_CC3.Summary = xrSummary8;
            tbl_SUM_CC3.Text = "tbl_SUM_CC3";
            tbl_SUM_CC3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_SUM_CC3.Weight = 0.04054054054054054D;
            tbl_SUM_CC3.SummaryReset += new System.EventHandler(tbl_SUM_CC3_SummaryReset);
            tbl_SUM_CC3.SummaryRowChanged += new System.EventHandler(tbl_SUM_CC3_SummaryRowChanged);
            tbl_SUM_CC3.SummaryGetResult += new SummaryGetResultHandler(tbl_SUM_CC3_SummaryGetResult);
            // 
            // tbl_SUM_CC2
            // 
            tbl_SUM_CC2.BorderColor = Color.LightGray;
            tbl_SUM_CC2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SUM_CC2.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "EmptyValue")});
            tbl_SUM_CC2.Dpi = 254F;
            tbl_SUM_CC2.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SUM_CC2.ForeColor = Color.FromArgb(69, 12, 16);
            tbl_SUM_CC2.Name = "tbl_SUM_CC2";
            tbl_SUM_CC2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary9.FormatString = "{0:#,#}";
            xrSummary9.Func = SummaryFunc.Custom;
            xrSummary9.IgnoreNullValues = true;
            xrSummary9.Running = SummaryRunning.Group;
            tbl_SUM_CC2.Summary = xrSummary9;
            tbl_SUM_CC2.Text = "tbl_SUM_CC2";
            tbl_SUM_CC2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SUM_CC2.Weight = 0.14864864864864866D;
            tbl_SUM_CC2.SummaryReset += new System.EventHandler(tbl_SUM_CC2_SummaryReset);
            tbl_SUM_CC2.SummaryRowChanged += new System.EventHandler(tbl_SUM_CC2_SummaryRowChanged);
            tbl_SUM_CC2.SummaryGetResult += new SummaryGetResultHandler(tbl_SUM_CC2_SummaryGetResult);
            // 
            // xrTableCell11
            // 
            xrTableCell11.BorderColor = Color.LightGray;
            xrTableCell11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell11.Dpi = 254F;
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell11.Weight = 0.002702702702702703D;
            // 
            // tbl_SUM_CC4_F8
            // 
            tbl_SUM_CC4_F8.BorderColor = Color.LightGray;
            tbl_SUM_CC4_F8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SUM_CC4_F8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "BesChangeToTheEnd")});
            tbl_SUM_CC4_F8.Dpi = 254F;
            tbl_SUM_CC4_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SUM_CC4_F8.ForeColor = Color.DarkBlue;
            tbl_SUM_CC4_F8.Name = "tbl_SUM_CC4_F8";
            tbl_SUM_CC4_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary10.FormatString = "{0:#,#}";
            xrSummary10.IgnoreNullValues = true;
            xrSummary10.Running = SummaryRunning.Group;
            tbl_SUM_CC4_F8.Summary = xrSummary10;
            tbl_SUM_CC4_F8.Text = "tbl_SUM_CC4_F8";
            tbl_SUM_CC4_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SUM_CC4_F8.Weight = 0.14054054054054055D;
            // 
            // tbl_SUM_CC5_F8
            // 
            tbl_SUM_CC5_F8.BorderColor = Color.LightGray;
            tbl_SUM_CC5_F8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_SUM_CC5_F8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "BedChangeToTheEnd")});
            tbl_SUM_CC5_F8.Dpi = 254F;
            tbl_SUM_CC5_F8.Font = new Font("RAFont3NB", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tbl_SUM_CC5_F8.ForeColor = Color.DarkBlue;
            tbl_SUM_CC5_F8.Name = "tbl_SUM_CC5_F8";
            tbl_SUM_CC5_F8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary11.FormatString = "{0:#,#}";
            xrSummary11.IgnoreNullValues = true;
            xrSummary11.Running = SummaryRunning.Group;
            tbl_SUM_CC5_F8.Summary = xrSummary11;
            tbl_SUM_CC5_F8.Text = "tbl_SUM_CC5_F8";
            tbl_SUM_CC5_F8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            tbl_SUM_CC5_F8.Weight = 0.14054054054054055D;
            // 
            // tbl_SUM_CC8_F0
            // 
            tbl_SUM_CC8_F0.BorderColor = Color.LightGray;
            tbl_SUM_CC8_F0.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tbl_SUM_CC8_F0.Dpi = 254F;
            tbl_SUM_CC8_F0.Font = new Font("RAFont3Tn", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            tbl_SUM_CC8_F0.ForeColor = Color.DarkBlue;
            tbl_SUM_CC8_F0.Name = "tbl_SUM_CC8_F0";
            tbl_SUM_CC8_F0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tbl_SUM_CC8_F0.Text = ":جمع";
            tbl_SUM_CC8_F0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tbl_SUM_CC8_F0.Weight = 0.527027027027027D;
            // 
            // xrLine2
            // 
            xrLine2.BorderColor = Color.LightGray;
            xrLine2.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
            xrLine2.Dpi = 254F;
            xrLine2.ForeColor = Color.DarkGray;
            xrLine2.LineWidth = 2;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrLine2.SizeF = new SizeF(1850F, 5F);
            // 
            // GroupFooter2
            // 
            GroupFooter2.Dpi = 254F;
            GroupFooter2.HeightF = 50F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // grpHeader00
            // 
            grpHeader00.Controls.AddRange(new XRControl[] { xrTable3 });
            grpHeader00.Dpi = 254F;
            grpHeader00.Font = new Font("Times New Roman", 9.75F);
            grpHeader00.GroupFields.AddRange(new GroupField[] {
                new GroupField("GroupData", XRColumnSortOrder.Ascending)});
            grpHeader00.GroupUnion = GroupUnion.WithFirstDetail;
            grpHeader00.HeightF = 150F;
            grpHeader00.KeepTogether = true;
            grpHeader00.Level = 2;
            grpHeader00.Name = "grpHeader00";
            grpHeader00.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            grpHeader00.RepeatEveryPage = true;
            grpHeader00.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable3
            // 
            xrTable3.Dpi = 254F;
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable3.Rows.AddRange(new XRTableRow[] {
                xrTableRow6,
                xrTableRow7,
                xrTableRow5});
            xrTable3.SizeF = new SizeF(1850F, 150F);
            xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrTableCell1 });
            xrTableRow6.Dpi = 254F;
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow6.Weight = 0.6D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Title2")});
            xrTableCell1.Dpi = 254F;
            xrTableCell1.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            xrTableCell1.ForeColor = Color.FromArgb(1, 11, 111);
            xrTableCell1.Multiline = true;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 1D;
            // 
            // xrTableRow7
            // 
            xrTableRow7.Cells.AddRange(new XRTableCell[] { xrTableCell18 });
            xrTableRow7.Dpi = 254F;
            xrTableRow7.Name = "xrTableRow7";
            xrTableRow7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow7.Weight = 0.36666666666666664D;
            // 
            // xrTableCell18
            // 
            xrTableCell18.Controls.AddRange(new XRControl[] { tTitleMonyType });
            xrTableCell18.Dpi = 254F;
            xrTableCell18.Name = "xrTableCell18";
            xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell18.Weight = 1D;
            // 
            // tTitleMonyType
            // 
            tTitleMonyType.Dpi = 254F;
            tTitleMonyType.LocationFloat = new DevExpress.Utils.PointFloat(765F, 0F);
            tTitleMonyType.Name = "tTitleMonyType";
            tTitleMonyType.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tTitleMonyType.Rows.AddRange(new XRTableRow[] { xrTableRow16 });
            tTitleMonyType.SizeF = new SizeF(1085F, 55F);
            tTitleMonyType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow16
            // 
            xrTableRow16.Cells.AddRange(new XRTableCell[] {
                xrTableCell27,
                xrTableCell24,
                xrTableCell21,
                xrTableCell23,
                xrTableCell30,
                xrTableCell26});
            xrTableRow16.Dpi = 254F;
            xrTableRow16.Name = "xrTableRow16";
            xrTableRow16.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow16.Weight = 1D;
            // 
            // xrTableCell27
            // 
            xrTableCell27.CanGrow = false;
            xrTableCell27.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "ToDateSTR")});
            xrTableCell27.Dpi = 254F;
            xrTableCell27.Font = new Font("RAFont3H", 9F);
            xrTableCell27.ForeColor = Color.FromArgb(1, 5, 56);
            xrTableCell27.Name = "xrTableCell27";
            xrTableCell27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell27.Weight = 0.19815668202764977D;
            // 
            // xrTableCell24
            // 
            xrTableCell24.CanGrow = false;
            xrTableCell24.Dpi = 254F;
            xrTableCell24.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell24.ForeColor = Color.FromArgb(1, 11, 111);
            xrTableCell24.Name = "xrTableCell24";
            xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell24.Text = ":تا تاريخ";
            xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell24.Weight = 0.14193548387096774D;
            // 
            // xrTableCell21
            // 
            xrTableCell21.CanGrow = false;
            xrTableCell21.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "FromDateSTR")});
            xrTableCell21.Dpi = 254F;
            xrTableCell21.Font = new Font("RAFont3H", 9F);
            xrTableCell21.ForeColor = Color.FromArgb(1, 5, 56);
            xrTableCell21.Name = "xrTableCell21";
            xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell21.Weight = 0.19815668202764977D;
            // 
            // xrTableCell23
            // 
            xrTableCell23.CanGrow = false;
            xrTableCell23.Dpi = 254F;
            xrTableCell23.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell23.ForeColor = Color.FromArgb(1, 11, 111);
            xrTableCell23.Name = "xrTableCell23";
            xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell23.Text = ":از تاريخ";
            xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell23.Weight = 0.14193548387096774D;
            // 
            // xrTableCell30
            // 
            xrTableCell30.CanGrow = false;
            xrTableCell30.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "MonyName")});
            xrTableCell30.Dpi = 254F;
            xrTableCell30.Font = new Font("RAFont3H", 9F);
            xrTableCell30.ForeColor = Color.FromArgb(1, 5, 56);
            xrTableCell30.Name = "xrTableCell30";
            xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell30.Weight = 0.19815668202764977D;
            // 
            // xrTableCell26
            // 
            xrTableCell26.CanGrow = false;
            xrTableCell26.Dpi = 254F;
            xrTableCell26.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell26.ForeColor = Color.FromArgb(1, 11, 111);
            xrTableCell26.Name = "xrTableCell26";
            xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell26.Text = ":وجوه";
            xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell26.Weight = 0.12165898617511521D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell19 });
            xrTableRow5.Dpi = 254F;
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow5.Weight = 0.03333333333333333D;
            // 
            // xrTableCell19
            // 
            xrTableCell19.Dpi = 254F;
            xrTableCell19.Font = new Font("Times New Roman", 1F);
            xrTableCell19.Name = "xrTableCell19";
            xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell19.Weight = 1D;
            // 
            // tTitleT3Title
            // 
            tTitleT3Title.Dpi = 254F;
            tTitleT3Title.LocationFloat = new DevExpress.Utils.PointFloat(765F, 0F);
            tTitleT3Title.Name = "tTitleT3Title";
            tTitleT3Title.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tTitleT3Title.Rows.AddRange(new XRTableRow[] { xrTitleOwnerName });
            tTitleT3Title.SizeF = new SizeF(1085F, 125F);
            tTitleT3Title.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTitleOwnerName
            // 
            xrTitleOwnerName.Cells.AddRange(new XRTableCell[] { xrTitleOwnerNameCel });
            xrTitleOwnerName.Dpi = 254F;
            xrTitleOwnerName.Name = "xrTitleOwnerName";
            xrTitleOwnerName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTitleOwnerName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTitleOwnerName.Weight = 1D;
            // 
            // xrTitleOwnerNameCel
            // 
            xrTitleOwnerNameCel.BorderColor = Color.Silver;
            xrTitleOwnerNameCel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTitleOwnerNameCel.Dpi = 254F;
            xrTitleOwnerNameCel.Font = new Font("RAFont4_INH", 18F, FontStyle.Bold);
            xrTitleOwnerNameCel.ForeColor = Color.FromArgb(1, 11, 111);
            xrTitleOwnerNameCel.Name = "xrTitleOwnerNameCel";
            xrTitleOwnerNameCel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTitleOwnerNameCel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrTitleOwnerNameCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTitleOwnerNameCel.Weight = 1D;
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 254F;
            xrLine1.ForeColor = Color.LightGray;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(1850F, 5F);
            // 
            // grpHeader01Titels
            // 
            grpHeader01Titels.Controls.AddRange(new XRControl[] {
                tblLastPageSum,
                tbl_RowTitles});
            grpHeader01Titels.Dpi = 254F;
            grpHeader01Titels.GroupFields.AddRange(new GroupField[] {
                new GroupField("GroupData3", XRColumnSortOrder.Ascending)});
            grpHeader01Titels.GroupUnion = GroupUnion.WithFirstDetail;
            grpHeader01Titels.HeightF = 110F;
            grpHeader01Titels.KeepTogether = true;
            grpHeader01Titels.Name = "grpHeader01Titels";
            grpHeader01Titels.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            grpHeader01Titels.RepeatEveryPage = true;
            grpHeader01Titels.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblLastPageSum
            // 
            tblLastPageSum.BorderColor = Color.Silver;
            tblLastPageSum.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tblLastPageSum.Dpi = 254F;
            tblLastPageSum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            tblLastPageSum.Name = "tblLastPageSum";
            tblLastPageSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tblLastPageSum.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            tblLastPageSum.SizeF = new SizeF(1850F, 50F);
            tblLastPageSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.BackColor = Color.Empty;
            xrTableRow2.Cells.AddRange(new XRTableCell[] {
                xrTableCell9,
                xrTableCell16,
                xrTableCell12});
            xrTableRow2.Dpi = 254F;
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BorderColor = Color.LightGray;
            xrTableCell9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell9.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RealName")});
            xrTableCell9.Dpi = 254F;
            xrTableCell9.Font = new Font("RAFONT4_BN", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            xrTableCell9.ForeColor = Color.DarkBlue;
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrTableCell9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrTableCell9.Text = "xrTableCell9";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell9.Weight = 0.8124324324324325D;
            // 
            // xrTableCell16
            // 
            xrTableCell16.BorderColor = Color.LightGray;
            xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell16.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RealCode")});
            xrTableCell16.Dpi = 254F;
            xrTableCell16.Font = new Font("RAFont3H", 9F);
            xrTableCell16.ForeColor = Color.DarkBlue;
            xrTableCell16.Name = "xrTableCell16";
            xrTableCell16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xrTableCell16.Text = "xrTableCell16";
            xrTableCell16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell16.Weight = 0.11351351351351352D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BorderColor = Color.LightGray;
            xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCell12.Dpi = 254F;
            xrTableCell12.Font = new Font("RAFont3Tn", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell12.ForeColor = Color.DarkBlue;
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary12.Func = SummaryFunc.Count;
            xrTableCell12.Summary = xrSummary12;
            xrTableCell12.Text = ":حساب";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell12.Weight = 0.07405405405405406D;
            // 
            // tbl_RowTitles
            // 
            tbl_RowTitles.BorderColor = SystemColors.ControlText;
            tbl_RowTitles.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tbl_RowTitles.BorderWidth = 1;
            tbl_RowTitles.Dpi = 254F;
            tbl_RowTitles.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            tbl_RowTitles.Name = "tbl_RowTitles";
            tbl_RowTitles.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_RowTitles.Rows.AddRange(new XRTableRow[] { tbl_RowTitles_C });
            tbl_RowTitles.SizeF = new SizeF(1850F, 50F);
            tbl_RowTitles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tbl_RowTitles_C
            // 
            tbl_RowTitles_C.BackColor = Color.Gainsboro;
            tbl_RowTitles_C.Borders = DevExpress.XtraPrinting.BorderSide.None;
            tbl_RowTitles_C.BorderWidth = 1;
            tbl_RowTitles_C.Cells.AddRange(new XRTableCell[] {
                xrTableCell5,
                xrTableCell7,
                xrTableCell4,
                xrTableCell2,
                xrTableCell3,
                xrTableCell8,
                tbl_RowTitles_C0,
                xrTableCell6,
                tbl_RowTitles_C1});
            tbl_RowTitles_C.Dpi = 254F;
            tbl_RowTitles_C.Name = "tbl_RowTitles_C";
            tbl_RowTitles_C.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tbl_RowTitles_C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            tbl_RowTitles_C.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BorderColor = Color.Silver;
            xrTableCell5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell5.Dpi = 254F;
            xrTableCell5.Font = new Font("RAFont3Tn", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell5.ForeColor = Color.FromArgb(69, 12, 16);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell5.Text = "تش";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.04054054054054054D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BorderColor = Color.Silver;
            xrTableCell7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell7.Dpi = 254F;
            xrTableCell7.Font = new Font("RAFont3Tn", 8.25F);
            xrTableCell7.ForeColor = Color.FromArgb(69, 12, 16);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell7.Text = "مانده";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.14864864864864866D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BorderColor = Color.Silver;
            xrTableCell4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell4.Dpi = 254F;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell4.Weight = 0.002702702702702703D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BorderColor = Color.Silver;
            xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell2.Dpi = 254F;
            xrTableCell2.Font = new Font("RAFont3Tn", 8.25F);
            xrTableCell2.ForeColor = Color.MidnightBlue;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell2.Text = "بستانكار";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.14054054054054055D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BorderColor = Color.Silver;
            xrTableCell3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell3.Dpi = 254F;
            xrTableCell3.Font = new Font("RAFont3Tn", 8.25F);
            xrTableCell3.ForeColor = Color.MidnightBlue;
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell3.Text = "بدهكار";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.14054054054054055D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BorderColor = Color.Silver;
            xrTableCell8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell8.Dpi = 254F;
            xrTableCell8.Font = new Font("RAFont3Tn", 8.25F);
            xrTableCell8.ForeColor = Color.MidnightBlue;
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell8.Text = "شرح ";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.31891891891891894D;
            // 
            // tbl_RowTitles_C0
            // 
            tbl_RowTitles_C0.BorderColor = Color.Silver;
            tbl_RowTitles_C0.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            tbl_RowTitles_C0.Dpi = 254F;
            tbl_RowTitles_C0.Font = new Font("RAFont3Tn", 8.25F);
            tbl_RowTitles_C0.ForeColor = Color.MidnightBlue;
            tbl_RowTitles_C0.Name = "tbl_RowTitles_C0";
            tbl_RowTitles_C0.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            tbl_RowTitles_C0.Text = "تاريخ سند";
            tbl_RowTitles_C0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_RowTitles_C0.Weight = 0.0972972972972973D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BorderColor = Color.Silver;
            xrTableCell6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) | DevExpress.XtraPrinting.BorderSide.Bottom));
            xrTableCell6.Dpi = 254F;
            xrTableCell6.Font = new Font("RAFont3Tn", 8.25F);
            xrTableCell6.ForeColor = Color.MidnightBlue;
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrTableCell6.Text = "شماره سند";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.07027027027027027D;
            // 
            // tbl_RowTitles_C1
            // 
            tbl_RowTitles_C1.BorderColor = Color.Silver;
            tbl_RowTitles_C1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tbl_RowTitles_C1.BorderWidth = 1;
            tbl_RowTitles_C1.CanGrow = false;
            tbl_RowTitles_C1.Dpi = 254F;
            tbl_RowTitles_C1.Font = new Font("RAFont3Tn", 8.25F);
            tbl_RowTitles_C1.ForeColor = Color.MidnightBlue;
            tbl_RowTitles_C1.Name = "tbl_RowTitles_C1";
            tbl_RowTitles_C1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            tbl_RowTitles_C1.Text = "رديف";
            tbl_RowTitles_C1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tbl_RowTitles_C1.Weight = 0.04054054054054054D;
            // 
            // grpFooter02PageSum
            // 
            grpFooter02PageSum.Controls.AddRange(new XRControl[] {
                tbl_SUM,
                xrLine2});
            grpFooter02PageSum.Dpi = 254F;
            grpFooter02PageSum.GroupUnion = GroupFooterUnion.WithLastDetail;
            grpFooter02PageSum.HeightF = 60F;
            grpFooter02PageSum.KeepTogether = true;
            grpFooter02PageSum.Name = "grpFooter02PageSum";
            grpFooter02PageSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            grpFooter02PageSum.RepeatEveryPage = true;
            grpFooter02PageSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrStyleEven
            // 
            xrStyleEven.BackColor = Color.FromArgb(239, 243, 250);
            xrStyleEven.Name = "xrStyleEven";
            // 
            // xrStyleOdd
            // 
            xrStyleOdd.BackColor = Color.Transparent;
            xrStyleOdd.BorderColor = SystemColors.ControlText;
            xrStyleOdd.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrStyleOdd.BorderWidth = 1;
            xrStyleOdd.Font = new Font("Times New Roman", 9.75F);
            xrStyleOdd.ForeColor = SystemColors.ControlText;
            xrStyleOdd.Name = "xrStyleOdd";
            // 
            // grpHeaderRemainFromLastPage
            // 
            grpHeaderRemainFromLastPage.Dpi = 254F;
            grpHeaderRemainFromLastPage.GroupFields.AddRange(new GroupField[] {
                new GroupField("GroupData2", XRColumnSortOrder.Ascending)});
            grpHeaderRemainFromLastPage.GroupUnion = GroupUnion.WithFirstDetail;
            grpHeaderRemainFromLastPage.HeightF = 0F;
            grpHeaderRemainFromLastPage.KeepTogether = true;
            grpHeaderRemainFromLastPage.Level = 1;
            grpHeaderRemainFromLastPage.Name = "grpHeaderRemainFromLastPage";
            grpHeaderRemainFromLastPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            grpHeaderRemainFromLastPage.RepeatEveryPage = true;
            grpHeaderRemainFromLastPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // grpFooterCondistions
            // 
            grpFooterCondistions.Controls.AddRange(new XRControl[] {
                xrTable1,
                xrLine3,
                xrLine6});
            grpFooterCondistions.Dpi = 254F;
            grpFooterCondistions.HeightF = 65F;
            grpFooterCondistions.KeepTogether = true;
            grpFooterCondistions.Level = 3;
            grpFooterCondistions.Name = "grpFooterCondistions";
            grpFooterCondistions.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            grpFooterCondistions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.BorderColor = Color.Silver;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable1.Dpi = 254F;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow4 });
            xrTable1.SizeF = new SizeF(1850F, 55F);
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow4
            // 
            xrTableRow4.Cells.AddRange(new XRTableCell[] { xrTableCell20 });
            xrTableRow4.Dpi = 254F;
            xrTableRow4.Name = "xrTableRow4";
            xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow4.Weight = 1D;
            // 
            // xrTableCell20
            // 
            xrTableCell20.Controls.AddRange(new XRControl[] { xrTable2 });
            xrTableCell20.Dpi = 254F;
            xrTableCell20.Name = "xrTableCell20";
            xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrTableCell20.Text = "xrTableCell20";
            xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableCell20.Weight = 1D;
            // 
            // xrTable2
            // 
            xrTable2.BorderColor = Color.Silver;
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrTable2.Dpi = 254F;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            xrTable2.Rows.AddRange(new XRTableRow[] { tblConditions });
            xrTable2.SizeF = new SizeF(1850F, 55F);
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblConditions
            // 
            tblConditions.Cells.AddRange(new XRTableCell[] {
                xrTableCell15,
                xCellConditions,
                xCellConditionsTitles});
            tblConditions.Dpi = 254F;
            tblConditions.Name = "tblConditions";
            tblConditions.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 96F);
            tblConditions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            tblConditions.Weight = 1D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RowNum")});
            xrTableCell15.Dpi = 254F;
            xrTableCell15.Font = new Font("RAFont3NB", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrTableCell15.ForeColor = Color.Gainsboro;
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrSummary13.FormatString = "{0:#,#}";
            xrSummary13.Func = SummaryFunc.Count;
            xrSummary13.IgnoreNullValues = true;
            xrSummary13.Running = SummaryRunning.Group;
            xrTableCell15.Summary = xrSummary13;
            xrTableCell15.Text = "xrTableCell4";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell15.Weight = 0.08D;
            // 
            // xCellConditions
            // 
            xCellConditions.Dpi = 254F;
            xCellConditions.Font = new Font("RAFont3NB", 8F);
            xCellConditions.ForeColor = Color.FromArgb(44, 5, 14);
            xCellConditions.Multiline = true;
            xCellConditions.Name = "xCellConditions";
            xCellConditions.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xCellConditions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xCellConditions.Text = "xCellConditions";
            xCellConditions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xCellConditions.Weight = 0.8210810810810811D;
            xCellConditions.WordWrap = false;
            // 
            // xCellConditionsTitles
            // 
            xCellConditionsTitles.Dpi = 254F;
            xCellConditionsTitles.Font = new Font("RAFont3NB", 9F);
            xCellConditionsTitles.ForeColor = Color.FromArgb(44, 5, 14);
            xCellConditionsTitles.Name = "xCellConditionsTitles";
            xCellConditionsTitles.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xCellConditionsTitles.Text = ":شروط";
            xCellConditionsTitles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xCellConditionsTitles.Weight = 0.09891891891891892D;
            // 
            // xrLine3
            // 
            xrLine3.BorderColor = Color.LightGray;
            xrLine3.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
            xrLine3.Dpi = 254F;
            xrLine3.ForeColor = Color.Silver;
            xrLine3.LineWidth = 3;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrLine3.SizeF = new SizeF(1850F, 5F);
            // 
            // xrLine6
            // 
            xrLine6.BorderColor = Color.LightGray;
            xrLine6.Borders = ((DevExpress.XtraPrinting.BorderSide)(DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right));
            xrLine6.Dpi = 254F;
            xrLine6.ForeColor = Color.Silver;
            xrLine6.LineWidth = 3;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            xrLine6.Name = "xrLine6";
            xrLine6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            xrLine6.SizeF = new SizeF(1850F, 5F);
            // 
            // GroupHeader1
            // 
            GroupHeader1.Dpi = 254F;
            GroupHeader1.GroupFields.AddRange(new GroupField[] {
                new GroupField("GroupData", XRColumnSortOrder.Ascending)});
            GroupHeader1.GroupUnion = GroupUnion.WithFirstDetail;
            GroupHeader1.HeightF = 1F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.Level = 3;
            GroupHeader1.Name = "GroupHeader1";
            GroupHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            GroupHeader1.PageBreak = PageBreak.BeforeBand;
            GroupHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new XRControl[] { tTitleT3Title });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 125F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // RptAccSharedT1
            // 
            Bands.AddRange(new Band[] {
                grpHeader00,
                grpHeader01Titels,
                grpHeaderRemainFromLastPage,
                Detail,
                PageFooter,
                grpFooter02PageSum,
                grpFooter03Sum,
                grpFooterCondistions,
                GroupHeader1,
                PageHeader});
            DataSource = bindingSource1;
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(99, 150, 109, 140);
            PageHeight = 2969;
            PageWidth = 2101;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            StyleSheet.AddRange(new XRControlStyle[] {
                xrStyleEven,
                xrStyleOdd});
            Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(tbl_RD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tFooterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_SP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_SUM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tTitleMonyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tTitleT3Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tblLastPageSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbl_RowTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
