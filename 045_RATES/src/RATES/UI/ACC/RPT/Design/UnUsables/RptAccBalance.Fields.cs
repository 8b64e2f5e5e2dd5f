/*
 * Declares the controls of RptAccBalance, a DevExpress report that derives from RptAccBase: its
 * bands, tables, rows, cells, lines, labels, page info, control styles and a WinForms
 * BindingSource. The fields are only declared here, so each one holds null until something assigns
 * it, and the internal constructor calls InitializeComponent before returning. The data tables
 * tbl_RD, tbl_SUM, tbl_S2, tbl_S4 and tbl_SP number their cells by the same CCn pattern, and each
 * index carries the same suffix in every table. Most fields are public so code outside the class
 * can reach a control directly; some bands, styles and condition cells are private.
 */
namespace RATES.UI.ACC.RPT.Design.UnUsables {
    public partial class RptAccBalance : RptAccBase {
        /// <summary>
        /// In DevExpress the detail band prints once for each row of the report's data source, so
        /// controls placed on it repeat per record.
        /// </summary>
        public DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// A group footer band prints after each group of its group header, and GroupFooter2 below
        /// is another band of the same kind; which group each one closes is decided by the band
        /// settings, not by these names.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupFooterBand grpFooter03Sum;
        /// <summary>
        /// XRPageInfo prints page numbers or dates at print time, so its text does not come from
        /// the data rows.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo;
        public DevExpress.XtraReports.UI.XRLabel xrLPage;
        public DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        public DevExpress.XtraReports.UI.XRLine xrLine2;
        public DevExpress.XtraReports.UI.XRLabel lFooterDataLeft;
        /// <summary>
        /// Group header bands print at the start of each group of their grouping; grpHeader00 is
        /// one of five such bands in this class, with grpHeader01Titels, grpHeder02Code2,
        /// grpHeader03Code4 and GroupHeader1.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader00;
        /// <summary>
        /// DevExpress tables nest three levels: an XRTable holds XRTableRow objects, and each row
        /// holds XRTableCell objects. The fields that follow each table are grouped that way by
        /// their types, not by any link that this code sets.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tTitleT3Title;
        public DevExpress.XtraReports.UI.XRTableRow xrTitleOwnerName;
        public DevExpress.XtraReports.UI.XRTableCell xrTitleOwnerNameCel;
        public DevExpress.XtraReports.UI.XRTable tTitleReportName;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        public DevExpress.XtraReports.UI.XRTable tTitleT3;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        public DevExpress.XtraReports.UI.XRTableCell xrTT3Code;
        public DevExpress.XtraReports.UI.XRTableCell xrTT3FieldName;
        public DevExpress.XtraReports.UI.XRTableCell xrTT3Name;
        /// <summary>
        /// The table field tTitleMonyType is followed by one row, a line and two cells; the name is
        /// kept exactly as spelled.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tTitleMonyType;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        public DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        /// <summary>
        /// The group header grpHeader01Titels is followed by tTitleT2Detail, whose fields run
        /// across several rows of three cells each.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader01Titels;
        public DevExpress.XtraReports.UI.XRTable tTitleT2Detail;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        /// <summary>
        /// Another three-cells-per-row table, with six rows from xrTableRow24 through xrTableRow29.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tTitleRowDiviData;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell96;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell111;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        /// <summary>
        /// These four cells follow row 29 but are declared apart from the three cells listed under
        /// it, so their place in a row cannot be read from this list.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        /// <summary>
        /// A small table of one row with two cells, one of them named CurrentDateStr.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tFooterDate;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        public DevExpress.XtraReports.UI.XRTableCell CurrentDateStr;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        /// <summary>
        /// Inner title table: row C0TC0 has four cells, and row C0TC1 has eight cells whose
        /// suffixes for indexes 4 to 7 (_F8, _F8, _F6, _F6) match cells CC4 to CC7 of tbl_RD. A
        /// change to a suffixed column therefore has a title cell here to match.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_RowTitles_C0T;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C0TC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C2_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC0C3_F6;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C0TC1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0TC1C7_F6;
        /// <summary>
        /// The outer title table has one row with two cells, C0 and C1; tbl_RowTitles_C0T and
        /// tbl_RowTitles_C1T share those prefixes, and C1T has one row of three cells.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_RowTitles;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1;
        public DevExpress.XtraReports.UI.XRTable tbl_RowTitles_C1T;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RowTitles_C1TC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1TC0C0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1TC0C1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RowTitles_C1TC0C2;
        /// <summary>
        /// The per-record table has eleven cells, CC0 to CC10, the widest of the CCn tables; CC8,
        /// CC9 and CC10 all carry the _F0 suffix.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_RD;
        public DevExpress.XtraReports.UI.XRTableRow tbl_RD_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC8_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC9_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_RD_CC10_F0;
        /// <summary>
        /// tbl_SUM has nine cells and stops at CC8_F0, so it has no CC9 or CC10 to match tbl_RD.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_SUM;
        public DevExpress.XtraReports.UI.XRTableRow tbl_SUM_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SUM_CC8_F0;
        public DevExpress.XtraReports.UI.XRLine xrLine3;
        public DevExpress.XtraReports.UI.XRLabel lFooterDataRight;

        /// <summary>
        /// BindingSource is the WinForms component that wraps a data source for binding; it is
        /// public, so callers can set its data from outside the report.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// The only private field of interface type here; code that uses it has to allow for null,
        /// because nothing in this class assigns it outside InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// tbl_S2 has ten cells, CC0 to CC9, with the same suffix at each index as tbl_RD.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_S2;
        public DevExpress.XtraReports.UI.XRTableRow tbl_S2C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC8_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S2CC9_F0;
        /// <summary>
        /// The header name grpHeder02Code2 keeps its own spelling, and code that refers to this
        /// field must use it as written.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand grpHeder02Code2;
        /// <summary>
        /// tbl_S4 has the same ten-cell layout as tbl_S2, so a column change in one usually has a
        /// matching cell in the other.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_S4;
        public DevExpress.XtraReports.UI.XRTableRow tbl_S4C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC8_F0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_S4CC9_F0;
        public DevExpress.XtraReports.UI.XRLine xrLine4;
        /// <summary>
        /// This page-sum footer is private, unlike grpFooter03Sum, so only code inside
        /// RptAccBalance can reach it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand grpFooter02PageSum;
        /// <summary>
        /// tbl_SP has nine cells but skips CC8: CC9_F0 follows CC7_F6 directly. Code that walks
        /// indexes 0 to 9 across all the sum tables must not expect a CC8 cell here.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTable tbl_SP;
        public DevExpress.XtraReports.UI.XRTableRow tbl_SP_C;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC0;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC1;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC2;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC3;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC4_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC5_F8;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC6_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC7_F6;
        public DevExpress.XtraReports.UI.XRTableCell tbl_SP_CC9_F0;
        public DevExpress.XtraReports.UI.XRLine xrLine5;
        /// <summary>
        /// Two more private group footers; the private members can be reached from any part of this
        /// partial class, but not from outside it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand grpFooter00;
        private DevExpress.XtraReports.UI.GroupFooterBand grpFooter01;
        /// <summary>
        /// tblConditions is typed as a table row, not a table, despite its prefix, and it is paired
        /// with the cells xCellConditions and xCellConditionsTitles.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow tblConditions;
        private DevExpress.XtraReports.UI.XRTableCell xCellConditions;
        private DevExpress.XtraReports.UI.XRTableCell xCellConditionsTitles;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        /// <summary>
        /// XRControlStyle objects are named styles that controls can share, so one change to a
        /// style restyles every control that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        /// <summary>
        /// A report footer band prints once, after all the data, unlike the page footer below,
        /// which prints on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        /// <summary>
        /// Public group headers, declared apart from the other headers in this list; their print
        /// order is set by band levels, not by the order of these fields.
        /// </summary>
        public DevExpress.XtraReports.UI.GroupHeaderBand grpHeader03Code4;
        public DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Two rows of cells, xrTableRow9 with two cells and xrTableRow10 with four; they are
        /// declared after all the bands.
        /// </summary>
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        public DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        public DevExpress.XtraReports.UI.XRTableCell xrTableCell10;

        /// <summary>
        /// Internal, so only code in the same assembly can create the report; it calls
        /// InitializeComponent before returning, and every control field stays null until that call
        /// assigns it.
        /// </summary>
        internal RptAccBalance() {
            InitializeComponent();
        }
    }
}
