/*
 * Supplies the event code behind the ledger report laid out in InitializeComponent. Two sets of
 * custom summaries walk the ACCBalanceRow data, one for the page-running total row and one for the
 * group-running grand total row. Each set sums BedChangeToTheEnd minus BesChangeToTheEnd and shows
 * the absolute balance beside a side marker. Each marker cell reads a string field that its
 * neighbouring balance cell's result handler sets, so the two handlers share state. The
 * constructor and rpt_BeforePrint handle the wait form and fill the footer and title text at print
 * time.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using RATES.BL.RPT.ACC;
using RATES.BL.Helper;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;

namespace RATES.UI.ACC.RPT.Design
{
    /**
     * رديف,[0]
     * تاريخ سند,[1]
     * شماره سند,[2]
     * شرح,[3]
     * بدهكار,[4]
     * بستانكار,[5]
     * تشخيص,[6]
     * مانده,[7]
     * TotalForPage (صفحه TotalForPage جمع)
     * TotalForRptSet (جمع كل TotalForRptSet)
     */
    /// <summary>The ledger (books) design RptBalanceHelper prints (RptAccBooks).</summary>
    public partial class RptAccBooks : RptAccBase
    {
        #region 4 SummPage

        #region CC2
        /// <summary>
        /// Running totals for the page summary, cleared by tbl_SUM_CC2_SummaryReset whenever the
        /// page-running summary restarts.
        /// </summary>
        private long bedSum;
        private long besSum;
        private long remainSum;
        private void tbl_SUM_CC2_SummaryReset(object sender, EventArgs e)
        {
            bedSum = 0;
            besSum = 0;
            remainSum = 0;
        }

        /// <summary>
        /// Adds each row's debit and credit changes and writes the running sums back into the row
        /// itself, so BedRemainToThisRow and BesRemainToThisRow hold page-level cumulative values
        /// afterwards.
        /// </summary>
        private void tbl_SUM_CC2_SummaryRowChanged(object sender, EventArgs e)
        {
            var Row = (GetCurrentRow() as ACCBalanceRow);
            if (Row == null) return;

            var bed = Row.BedChangeToTheEnd;
            var bes = Row.BesChangeToTheEnd;
            bedSum += bed;
            Row.BedRemainToThisRow = bedSum;
            besSum += bes;
            Row.BesRemainToThisRow = besSum;
            remainSum = bedSum - besSum;
        }

        private void tbl_SUM_CC2_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // Shows the balance as a positive number and records its side: bed 500 and bes 200
            // give 300 with "بد"; bed 100 and bes 400 give -300, shown as 300 with "بس"; zero
            // gives 0 with "-".
            if (remainSum > 0) { detector = "بد"; e.Result = remainSum; }
            else if (remainSum < 0) { detector = "بس"; e.Result = 0d - remainSum; }
            else { detector = "-"; e.Result = 0d; }
            // Handled keeps the result set here instead of the built-in Custom summary value.
            e.Handled = true;
        }
        #endregion

        #region CC3
        private void tbl_SUM_CC3_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            // Returns the marker that the CC2 result handler last stored, so it matches the
            // balance only when CC2's result is computed first.
            e.Result = detector;
            e.Handled = true;
        }

        private void tbl_SUM_CC3_SummaryReset(object sender, EventArgs e)
        {
            detector = "";
        }
        #endregion
        #endregion

        #region 3G
        #region CC2
        private long GbedSum;
        private long GbesSum;
        private long GremainSum;
        private void tbl_SP_CC3_SummaryReset(object sender, EventArgs e)
        {
            GbedSum = 0;
            GbesSum = 0;
            GremainSum = 0;
        }

        /// <summary>
        /// Same accumulation as the page summary, but for the group-running summary and without
        /// writing into the row.
        /// </summary>
        private void tbl_SP_CC3_SummaryRowChanged(object sender, EventArgs e)
        {
            var Row = (GetCurrentRow() as ACCBalanceRow);
            if (Row == null) return;

            var bed = Row.BedChangeToTheEnd;
            var bes = Row.BesChangeToTheEnd;
            GbedSum += bed;
            GbesSum += bes;
            GremainSum = GbedSum - GbesSum;
        }

        private void tbl_SP_CC3_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (GremainSum > 0) { Gdetector = "بد"; e.Result = GremainSum; }
            else if (GremainSum < 0) { Gdetector = "بس"; e.Result = 0d - GremainSum; }
            else { Gdetector = "-"; e.Result = 0d; }
            e.Handled = true;
        }
        #endregion

        #region CC3
        /// <summary>
        /// Reads Gdetector, which tbl_SP_CC3_SummaryGetResult sets.
        /// </summary>
        private void tbl_SP_CC4_F8_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = Gdetector;
            e.Handled = true;
        }

        private void tbl_SP_CC4_F8_SummaryReset(object sender, EventArgs e)
        {
            Gdetector = "";
        }
        #endregion
        #endregion

        private void grpFooter03Sum_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
        }

        private void tbl_RD_CC2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each field is shared between a balance cell's result handler and its marker cell's
        /// handlers.
        /// </summary>
        string detector = "";
        string Gdetector = "";

        internal RptAccBooks()
        {
            InitializeComponent();

            // At run time only: the wait form started here is stopped once the preview form is
            // shown, or when the report is disposed.
            if (BELDEVAN.RUNTIME)
            {
                BELDEVAN.Client.MainForm.StartWaitForm();
                this.BeforePrint += (sender, e) =>
                {
                    if (GetForm() != null)
                        GetForm().Shown += (sender_, e_) =>
                        {
                            BELDEVAN.Client.MainForm.StopWaitForm();
                            GetForm().Activate(); GetForm().Focus();
                        };
                    this.Disposed += (sender_, e_) => { BELDEVAN.Client.MainForm.StopWaitForm(); };
                };
            }
        }

        public new enum DesignTypes : byte
        {
            T4Cell, T6Cell, T8Cell
        }
        internal void ChangeDesign(DesignTypes DType)
        {
        }

        internal override void rpt_BeforePrint(object sender, PrintEventArgs e)
        {
            // The identifier joins the current tick count with this instance's hash code
            // left-padded with zeros to ten characters, so 12345 becomes 0000012345.
            lFooterData.Text = "كد شناسائی: " + DateTime.Now.Ticks.ToString() + GetHashCode().ToString().PadLeft(10, '0');

            CurrentDateStr.Text = new TELVEVIO.DATA.Types.HSDate(BELDEVAN.DSRealDate).ToString("DF DD MF YYYY  HH:mm:ss");
            if (_cbc != null && _cbc.T3 != null) xrTitleOwnerNameCel.Text = _cbc.T3.Name;

            if (this.Pages.Count == 1)
                this.grpFooter02PageSum.Visible = false;
        }

        internal void rpt_AfterPrint(object sender, EventArgs e)
        {
            // Stops the owner form's wait form when an owner is set.
            if (_frmOwner != null) _frmOwner.StopWaitForm();
        }
    }
}
