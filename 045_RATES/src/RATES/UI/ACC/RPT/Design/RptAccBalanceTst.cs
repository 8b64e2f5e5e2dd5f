/*
 * Lays out an account balance report over a list of ACCBalanceRow items and hides or shows two
 * optional groups of columns, those whose cells carry the F6 and F8 prefixes. The public
 * constructor reads settings only from the first row's _BalanceCreator and decides whether each
 * group stays visible. For each hidden group it adds that group's header width to a running
 * offset. It then moves that offset between the fixed-layout cells and tables so the columns still
 * fill the same total width. Finally it binds the list as the report's data source.
 */
using System.Collections.Generic;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Printing;
using RATES.BL.RPT.ACC;
using RATES.BL.RPT;

namespace RATES.UI.ACC.RPT.Design {
    public partial class RptAccBalanceTst : XtraReport {
        /// <summary>
        /// Band and control fields for the report layout. Only the ones the constructor hides or
        /// resizes below are changed in code here.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLPage;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel lFooterDataLeft;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Title tables. tTitleRowDiviData and tTitleT2Detail are the two the constructor hides
        /// when NEachRow or NEachDoc is set.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tTitleT3Title;
        private DevExpress.XtraReports.UI.XRTableRow xrTitleOwnerName;
        private DevExpress.XtraReports.UI.XRTableCell xrTitleOwnerNameCel;
        private DevExpress.XtraReports.UI.XRTable tTitleReportName;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTable tTitleT3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTT3Code;
        private DevExpress.XtraReports.UI.XRTableCell xrTT3FieldName;
        private DevExpress.XtraReports.UI.XRTableCell xrTT3Name;
        private DevExpress.XtraReports.UI.XRTable tTitleMonyType;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable tTitleT2Detail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTable tTitleRowDiviData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTable tTitleConditionsString;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTable tFooterDate;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable tRowHeaders1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        /// <summary>
        /// Header cells of the two optional column groups. Their current widths are the amounts
        /// added to deltaX when a group is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell F8Header_xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell F6_HeaderxrTableCell37;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTableCell F8_xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell F8_xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell F6_xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell F6_xrTableCell58;
        private DevExpress.XtraReports.UI.XRTable tRowHeaderContainer;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        /// <summary>
        /// FDataMDec and FDataMDown split the header container row. When a group is hidden, the
        /// first loses deltaX and the second gains it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell FDataMDec;
        private DevExpress.XtraReports.UI.XRTableCell FDataMDown;
        /// <summary>
        /// FDetailTable, FHeader, FSum and FCodeHeader are the controls the constructor resizes
        /// when any optional group is hidden.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable FDetailTable;
        private DevExpress.XtraReports.UI.XRTableRow FDetailCell;
        private DevExpress.XtraReports.UI.XRTableCell FHeader;
        private DevExpress.XtraReports.UI.XRTableCell FCodeHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTable tRowData;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell F8_xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell F8_xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell F6_xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell F6_xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell FDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTable tGroupSum;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.XRTableCell F8_xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell F8_xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell F6_xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell F6_xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell FSum;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel lFooterDataRight;
        /// <summary>
        /// Owned by the components container that Dispose releases.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The public constructor chains here through this(), so the designer setup runs before it
        /// reads or changes any control field.
        /// </summary>
        private RptAccBalanceTst() {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the report for the given rows. A null or empty list, or a first row without a
        /// _BalanceCreator, leaves both optional groups visible and skips every resize. The list is
        /// still assigned as DataSource, null included.
        /// </summary>
        public RptAccBalanceTst(List<ACCBalanceRow> data): this() {
            // Both groups start visible and are switched off only by the checks that follow.
            bool vis6 = true, vis8 = true;
            // Only data[0] is inspected, so every row is treated as if it shared the first row's
            // _BalanceCreator settings. The Count check keeps data[0] from throwing on an empty
            // list.
            if (data != null && data.Count > 0 && data[0]._BalanceCreator != null) {
                // Either NEachRow or NEachDoc hides both optional groups and the two title tables.
                // The ReportType checks that follow can only clear the flags further, never set
                // them again.
                if (data[0]._BalanceCreator.NEachRow || data[0]._BalanceCreator.NEachDoc) {
                    vis6 = false;
                    vis8 = false;
                    tTitleRowDiviData.Visible = tTitleT2Detail.Visible = false;
                }
                // ReportType thresholds: a value of 7 hides only the F8 group, 5 or lower hides
                // both, and 8 or higher keeps both, unless the previous check has already cleared
                // them.
                if (data[0]._BalanceCreator.ReportType < 8)
                    vis8 = false;
                if (data[0]._BalanceCreator.ReportType < 6)
                    vis6 = false;
            }
            // deltaX collects the width freed by hidden header cells so it can be handed to the
            // widened cells below. For example, header widths of 100 and 120 with both groups
            // hidden give a deltaX of 220.
            int deltaX = 0;
            // Hides the F6 header cell and its matching cells in the header, data and group-sum
            // tables. Only the header cell's width counts toward deltaX.
            if (!vis6) {
                deltaX += F6_HeaderxrTableCell37.Size.Width;
                F6_HeaderxrTableCell37.Visible = false;
                F6_xrTableCell13.Visible = false;
                F6_xrTableCell22.Visible = false;
                F6_xrTableCell57.Visible = false;
                F6_xrTableCell58.Visible = false;
                F6_xrTableCell61.Visible = false;
                F6_xrTableCell62.Visible = false;

            }
            // Same steps for the F8 group. The width comes from F8Header_xrTableCell39 before it
            // is made invisible.
            if (!vis8) {
                deltaX += F8Header_xrTableCell39.Size.Width;
                F8_xrTableCell25.Visible = false;
                F8_xrTableCell53.Visible = false;
                F8_xrTableCell54.Visible = false;
                F8_xrTableCell59.Visible = false;
                F8_xrTableCell60.Visible = false;
                F8_xrTableCell8.Visible = false;

                F8Header_xrTableCell39.Visible = false;

            }
            // The resize runs only when at least one group is hidden. With both groups visible,
            // deltaX stays 0 and the designer layout is left unchanged.
            if (!vis6 || !vis8) {
                // All original widths are read before any Size is assigned, so each new size is
                // based on the designer value and not on a value already changed here.
                int w1 = FDataMDec.Width;
                int w2 = FDataMDown.Width;
                int w3 = FDetailTable.Width;
                int w5 = FHeader.Width;
                int w7 = FSum.Width;
                int w8 = FCodeHeader.Width;

                // FDataMDec shrinks by deltaX while FDataMDown grows by the same amount, so their
                // combined width stays constant. For example, 500 and 300 with deltaX 220 become
                // 280 and 520.
                FDataMDec.Size      = new Size(w1 - deltaX, FDataMDec.Height);
                FDataMDown.Size     = new Size(w2 + deltaX, FDataMDown.Height);
                // The detail table, its header cell and the group-sum cell each widen by deltaX to
                // take over the space the hidden columns used.
                FDetailTable.Size   = new Size(w3 + deltaX, FDetailTable.Height);
                FHeader.Size        = new Size(w5 + deltaX, FHeader.Height);
                // FCodeHeader keeps its original width; only its height is set again, here taken
                // from FHeader.
                FCodeHeader.Size    = new Size(w8, FHeader.Height);
                FSum.Size           = new Size(w7 + deltaX, FSum.Height);

            }

            // Binding happens after all visibility and size changes. Every row then prints with
            // the layout chosen from the first row.
            this.DataSource = data;
        }

        private void RptAccBalanceTst_BeforePrint(object sender, PrintEventArgs e) {
        }

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose with a non-null
        /// container, then defers to the base report's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
