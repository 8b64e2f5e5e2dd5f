/*
 * Shows an article activity report in a ribbon preview. The rows either come from
 * ArticleActivity.LoadRPTData, driven by a stock, an IT3 value and active-year dates, or arrive as
 * a ready list from the caller. Each ShowReport path starts the caller's wait form, builds the
 * report with the caller as owner, trims the layout for the fee and grouping flags, assigns the
 * rows and opens the preview. A failure, including the empty-data exception thrown by the
 * DataForReport setter, goes to CallSendError, and the method then closes the wait form itself. On
 * success the static AfterPrint handler closes it through the stored owner, and a one-shot
 * AfterPrint handler repeats the page-setup command after the first print.
 */
using TELVEVIO.UI.Forms;
using TELVEVIO.DATA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using TELVEVIO.DATA.Interfaces.UI.Forms;
using RATES.BL.STK;
using System.Drawing.Printing;
using RATES.BL.Helper;
using RATES.BL.Acc;
using TELVEVIO.UI;
using DevExpress.XtraPrinting;
using RATES.BL.Interfaces.ORG;
using System.ComponentModel;

namespace RATES.UI.RPT.STK.Design
{
    /// <summary>
    /// گردش کالا
    /// </summary>
    public partial class RPT_ArticleActivity : XtraReport
    {
        /// <summary>
        /// ماتریس گردش کالا
        /// </summary>
        private List<RATES.BL.STK.RPT.ArticleActivity> _DataForReport;
        /// <summary>
        /// Owner form set by the constructor; the static AfterPrint handler reads it to stop the
        /// wait form that ShowReport started, and does nothing when it is null.
        /// </summary>
        private IBaseForm frmOwner;
        /// <summary>
        /// Container for designer components, disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable3;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell17;
        /// <summary>
        /// Detail table; without fees its xrTableRow4 is removed and its height halved.
        /// </summary>
        private XRTable xrTable7;
        /// <summary>
        /// Main detail row of xrTable7; when fees are hidden it is given half of the table's
        /// original height.
        /// </summary>
        private XRTableRow xrTableRow13;
        private XRTableCell CelDetail;
        private XRTableCell xrTableCell32;
        private XRTableCell CelFeeTotal;
        private XRTableCell CelFee;
        private XRTableCell cellMeasure;
        private XRTableCell celQuan;
        private XRTableCell xrTableCell33;
        private BindingSource bindingSource1;
        public XRPageInfo xrPageInfo;
        public XRLabel xrLPage;
        private XRTable xrTable11;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell9;
        private XRTableCell celLocalCode;
        private XRTableRow xrTableRow2;
        /// <summary>
        /// Title cell; ShowReport overwrites its designer text only when WithFee is true.
        /// </summary>
        private XRTableCell CellReportName;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell50;
        private XRTableCell xrStkName;
        private XRTableCell xrTableCell53;
        private XRTable xrTable12;
        private XRTableRow xrTableRow9;
        private XRTableCell CelGoodsTitle;
        private XRTableCell celFeeTitleTop;
        private XRTableRow xrTableRow10;
        private XRTableCell cellMeasureTitle;
        private XRTableCell CelDetailTitle;
        private XRTableCell celLocalCodeTitle;
        private XRTableCell xrTableCell23;
        private XRTableCell CellFeeTotalTitle;
        private XRTableCell celFeeTitle;
        private XRTableCell celQuanTitle;
        private XRControlStyle xrControlStyle1;
        /// <summary>
        /// Label filled by _BeforePrint with text built by the shared helper from this report.
        /// </summary>
        public XRLabel lblBtnData;
        private GroupHeaderBand GroupHeader2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell13;
        private GroupHeaderBand GroupHeader3;
        /// <summary>
        /// xrTable5, xrTable4 and xrTable2 hold the level name cells CellL1Name, CellL2Name and
        /// CellL3Name; all three tables are hidden when WithGroups is false.
        /// </summary>
        private XRTable xrTable5;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell CellL1Name;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell67;
        private GroupHeaderBand GroupHeader4;
        private XRTable xrTable4;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell51;
        private XRTableCell CellL2Name;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell57;
        private GroupHeaderBand GroupHeader5;
        private XRTable xrTable2;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell CellL3Name;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell35;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private PageFooterBand PageFooter;
        private GroupFooterBand GroupFooter1;
        private GroupFooterBand GroupFooter2;
        /// <summary>
        /// Its page break is turned off when WithGroups is false.
        /// </summary>
        private GroupFooterBand GroupFooter3;
        private XRLine xrLine4;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Second row of xrTable7; when fees are off it is removed from the table, not just hidden,
        /// so the table height can be halved.
        /// </summary>
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell24;
        private XRTable xrTable6;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell42;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell66;
        private XRLine xrLine5;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable8;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell68;
        private XRTable xrTable9;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTable xrTable10;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        /// <summary>
        /// Shrunk to 3 units in the list-based overload when fees or groups are off.
        /// </summary>
        private GroupHeaderBand GroupHeader6;
        /// <summary>
        /// نمایش گزارش گردش کالا
        /// </summary>
        public static void ShowReport(BaseForm Caller
            , RATES.BL.STK.Stock stk, RATES.BL.Interfaces.ORG.IT3 t3
            , bool useSysDate
            , bool withZeroRemain, bool WithFee)
        {
            // A null caller returns before the wait form starts, so nothing is shown and no error
            // is reported.
            if (Caller == null)
                return;
            // Stays true unless the preview opened, so the wait form is closed below after any
            // failure; after success the AfterPrint handler closes it instead.
            bool _StopWait = true;
            Caller.StartWaitForm();
            try
            {
                RPT_ArticleActivity rpt = new RPT_ArticleActivity(Caller);

                // With fees the designer layout is kept and only the title changes; without fees
                // the fee row is dropped.
                if (WithFee)
                    rpt.CellReportName.Text = "گردش ريالي کالا";
                else
                {
                    // Halving assumes the two rows share the table height equally: a 50-high table
                    // becomes 25 high with xrTableRow13 set to 25, while the width stays the same.
                    // In this overload the Detail band height is left as designed.
                    float H = rpt.xrTable7.SizeF.Height;
                    float w = rpt.xrTable7.SizeF.Width;
                    rpt.xrTableRow4.Visible = false;
                    rpt.xrTable7.Rows.Remove(rpt.xrTableRow4);
                    rpt.xrTable7.SizeF = new SizeF(w, H / 2f); 
                    rpt.xrTableRow13.HeightF = 
                        H / 2f;
                }
                // Added after the constructor's own AfterPrint handler; it stops the owner's wait
                // form once printing is done.
                rpt.AfterPrint += new EventHandler(RPT_ArticleActivity_AfterPrint);

                // Passes the current client year, the active year's first day and the real-date
                // setting, with IsAccrual fixed to false. The setter throws if the result is
                // empty, which skips both the preview and the _StopWait reset.
                rpt.DataForReport =
                    RATES.BL.STK.RPT.ArticleActivity.LoadRPTData(t3, stk
                    , BELDEVAN.Client.CurrenClientYear
                    , ActiceYears.GetFirstDayOfActiveYear
                    , BELDEVAN.DSRealDateOnActiveYear, useSysDate, withZeroRemain, WithFee, false );
                // The preview uses the caller's active look and feel.
                rpt.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);

                _StopWait = false;
            }
            catch (Exception exc)
            {
                // Errors go to the caller rather than propagating, and execution continues to the
                // wait-form check below.
                Caller.CallSendError(exc);
            }
            if (_StopWait)
                Caller.StopWaitForm();
        }
        /// <summary>
        /// نمایش گزارش گردش کالا
        /// </summary>
        public static void ShowReport(bool WithGroups, IBaseForm Caller
            , List<RATES.BL.STK.RPT.ArticleActivity> data)
        { ShowReport(WithGroups, Caller, data, false); }

        /// <summary>
        /// نمایش گزارش گردش کالا
        /// </summary>
        public static void ShowReport(bool WithGroups, IBaseForm Caller
            , List<RATES.BL.STK.RPT.ArticleActivity> data, bool WithFee)
        {
            // Same flow as the first overload, but the rows come from the caller and two flags
            // shape the layout.
            if (Caller == null)
                return;
            bool _StopWait = true;
            Caller.StartWaitForm();
            try
            {
                RPT_ArticleActivity rpt = new RPT_ArticleActivity(Caller);

                if (WithFee)
                    rpt.CellReportName.Text = "گردش ريالي کالا";
                else
                {
                    float H = rpt.xrTable7.SizeF.Height;
                    float w = rpt.xrTable7.SizeF.Width;
                    rpt.xrTableRow4.Visible = false;
                    rpt.xrTable7.Rows.Remove(rpt.xrTableRow4);
                    rpt.xrTable7.SizeF = new SizeF(w, H / 2f); 
                    // Here the Detail band shrinks together with the row, so H = 50 gives a row
                    // and a band of 25 each.
                    rpt.xrTableRow13.HeightF =
                        rpt.Detail.HeightF = 
                        H / 2f;

                    // Without fees, the footer tables and their separator lines are hidden as
                    // well.
                    rpt.xrTable8.Visible =
                    rpt.xrTable9.Visible =
                    rpt.xrTable10.Visible =
                    rpt.xrTable6.Visible =

                    rpt.xrLine4.Visible =
                    rpt.xrLine5.Visible = false;

                    // Emptied bands are set to 3 rather than 0, which leaves a thin strip for each
                    // one.
                    rpt.GroupFooter1.HeightF =
                    rpt.GroupFooter2.HeightF =
                    rpt.GroupFooter3.HeightF =
                    rpt.GroupHeader6.HeightF =
                    rpt.ReportFooter.HeightF = 3;
                }

                // Runs after the fee block, so both blocks may hide the same tables; setting them
                // false again has no further effect.
                if (!WithGroups)
                {
                    // Without groups, the break after GroupFooter3 is cleared so that ungrouped
                    // rows are not split onto new pages.
                    rpt.GroupFooter3.PageBreak = PageBreak.None;
                    rpt.xrTable8.Visible =
                    rpt.xrTable9.Visible =
                    rpt.xrTable10.Visible =
                    rpt.xrTable6.Visible =
                    rpt.xrTable5.Visible = 
                    rpt.xrTable4.Visible =
                    rpt.xrTable2.Visible =
                    rpt.xrTable6.Visible =

                    rpt.xrLine4.Visible =
                    rpt.xrLine5.Visible =
                        rpt.xrLine1.Visible =
                        rpt.xrLine2.Visible =
                        rpt.xrLine3.Visible = false;

                    // The group headers whose tables were just hidden keep only 3 units of height.
                    rpt.GroupHeader3.HeightF =
                        rpt.GroupHeader4.HeightF =
                        rpt.GroupHeader5.HeightF =

                    rpt.GroupHeader6.HeightF =

                    rpt.GroupFooter1.HeightF =
                    rpt.GroupFooter2.HeightF =
                    rpt.GroupFooter3.HeightF =
                    rpt.ReportFooter.HeightF =
                        3;
                }

                rpt.AfterPrint += new EventHandler(RPT_ArticleActivity_AfterPrint);

                // The list is used as given; a null or empty list makes the setter throw before
                // the preview opens.
                rpt.DataForReport =
                  data;
                // Opened without a look-and-feel argument, unlike the overloads that take a
                // BaseForm.
                rpt.ShowRibbonPreviewDialog();

                _StopWait = false;
            }
            catch (Exception exc)
            {
                Caller.CallSendError(exc);
            }
            if (_StopWait)
                Caller.StopWaitForm();
        }

        public static void ShowReport(TELVEVIO.UI.Forms.BaseForm Caller
            , RATES.BL.STK.Stock stk, RATES.BL.Interfaces.ORG.IT3 t3
            , bool useSysDate, bool withZeroRemain
            , bool WithFee, bool IsAccrual)
        {
            // Same flow as the first overload, with the null check wrapped around the whole body
            // instead of returning early.
            if (!ReferenceEquals(Caller, null))
            {
                bool _StopWait = true;
                Caller.StartWaitForm();
                try
                {
                    RPT_ArticleActivity rpt = new RPT_ArticleActivity(Caller);

                    if (WithFee)
                        rpt.CellReportName.Text = "گردش ريالي کالا";
                    else
                    {
                        float H = rpt.xrTable7.SizeF.Height;
                        float w = rpt.xrTable7.SizeF.Width;
                        rpt.xrTableRow4.Visible = false;
                        rpt.xrTable7.Rows.Remove(rpt.xrTableRow4);
                        rpt.xrTable7.SizeF = new SizeF(w, H / 2f);
                        rpt.xrTableRow13.HeightF = H / 2f;
                    }
                    rpt.AfterPrint += new EventHandler(RPT_ArticleActivity_AfterPrint);

                    // Unlike the first overload, this passes the Miladi value of the active year's
                    // first day and the caller's IsAccrual flag.
                    rpt.DataForReport =
                        RATES.BL.STK.RPT.ArticleActivity.LoadRPTData(
                            t3, stk, BELDEVAN.Client.CurrenClientYear
                                                , ActiceYears.GetFirstDayOfActiveYear.Miladi
                                                , BELDEVAN.DSRealDateOnActiveYear
                                                , useSysDate, withZeroRemain, WithFee, IsAccrual);
                    rpt.ShowRibbonPreviewDialog(Caller.LookAndFeel.ActiveLookAndFeel);

                    _StopWait = false;
                }
                catch (Exception exc)
                {
                    Caller.CallSendError(exc);
                }
                if (_StopWait)
                    Caller.StopWaitForm();
            }
        }
        /// <summary>
        /// سازنده گزارش 
        /// </summary>
        public RPT_ArticleActivity(IBaseForm owner)
        {
            // Builds the designer controls before anything touches the bands or cells.
            InitializeComponent();

            // This is attached before any caller handler. After the first print it runs the page-setup
            // command once more, as the constructor does.
            this.AfterPrint += new EventHandler(RPT_ArticleActivity_AfterPrint2);

            // Stored before any ShowReport overload subscribes AfterPrint, so that handler finds
            // the owner passed here.
            frmOwner = owner;
            // Runs the printing system's page-setup command as soon as the report is built.
            this.PrintingSystem.ExecCommand(PrintingSystemCommand.PageSetup);
        }

        #region CallBacks
        /// <summary>
        /// ست کردن داده های گزارش
        /// قبل از نمایش
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<RATES.BL.STK.RPT.ArticleActivity> DataForReport
        {
            get { return _DataForReport; }
            set
            {
                // Stored before validation, so a rejected list still stays in the field while
                // DataSource keeps its earlier value.
                _DataForReport = value;
                // Null and zero-count lists both fail, and the ShowReport overloads catch the
                // thrown exception.
                if (_DataForReport == null || _DataForReport.Count < 1)
                    throw new Exception("نتيجه‏اي براي نمايش وجود ندارد");
                // The list becomes the report's data source directly.
                this.DataSource = _DataForReport;
            }
        }

        #endregion
        private string CreatelblDataText()
        {
            // Delegates to the shared helper, passing this report.
            return TORRITRA.UI.STM.Design.Helper.CreatelblDataText(this);
        } 
        private void _BeforePrint(object sender, PrintEventArgs e)
        {
            // Refreshes the label each time the handler runs, so it shows the helper's output at
            // print time.
            lblBtnData.Text = CreatelblDataText();
        }
        private static void RPT_ArticleActivity_AfterPrint(object sender, EventArgs e)
        {
            // The sender is cast with as, so a sender of another type, or a report without an
            // owner, is ignored.
            RPT_ArticleActivity rpt = sender as RPT_ArticleActivity;
            if (rpt != null && rpt.frmOwner != null)
                rpt.frmOwner.StopWaitForm();
        }

        private void RPT_ArticleActivity_AfterPrint2(object sender, EventArgs e)
        {
            // Removing a new delegate for the same instance and method detaches the one added in
            // the constructor, because delegates compare by target and method; the extra
            // page-setup therefore runs only once.
            this.AfterPrint -= new EventHandler(RPT_ArticleActivity_AfterPrint2);
            this.PrintingSystem.ExecCommand(PrintingSystemCommand.PageSetup);
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null when the designer added none.
            if (disposing && components != null)
                components.Dispose();
            // Base disposal runs in every case.
            base.Dispose(disposing);
        }
    }
}
