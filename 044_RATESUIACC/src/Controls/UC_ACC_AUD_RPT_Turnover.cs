/*
 * Shows the transaction rows of one selected account over a date range in a grid, with print and
 * Excel export. Picking an item in T1Selector runs validateT1 and then SetFindedT1, which loads an
 * ACC_AUD_Remind record into rmnd and enables btLoad only when its AccountNumber is nonzero.
 * btLoad runs LoadData, which checks both dates and calls ACC_AUD_Turnover.Load with
 * rmnd.AccountNumber, passing refreshGrid as a callback that receives growing partial lists while
 * loading. continueLoading is shared by LoadData, refreshGrid and btnStopLoad_Click; refreshGrid
 * hands its negation back to the loader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.RP;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_AUD_RPT_Turnover : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Last record accepted by SetFindedT1; LoadData reads its AccountNumber, so it must be set
        /// before btLoad is enabled.
        /// </summary>
        ACC_AUD_Remind rmnd = new ACC_AUD_Remind();
        /// <summary>
        /// Holds the designer text of lblLoaderCounter, a format string with three placeholders
        /// (total count, loaded count, remaining time) that refreshGrid fills in.
        /// </summary>
        private string defaultLaderLabelText;
        /// <summary>
        /// Set just before the load starts; refreshGrid measures elapsed time from it to estimate
        /// the remaining time.
        /// </summary>
        private DateTime startLoadingTimesyanp;
        private bool continueLoading = true;

        public UC_ACC_AUD_RPT_Turnover()
        {
            this.InitializeComponent();

            // The template is saved before the label is blanked, since the label text itself is
            // overwritten on every progress update.
            this.defaultLaderLabelText = this.lblLoaderCounter.Text;
            this.lblLoaderCounter.Text = "";

            // Loading stays off until SetFindedT1 finds an account record with a nonzero
            // AccountNumber.
            this.btLoad.Enabled = false;
            this.lblRemind.Text = "";
            this.lblRemind.ToolTip = "";
            this.lblValidate.Text = "";
        }

        #region Event Handel

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            this.DoOnControlClick(this.btLoad, LoadData);
        }

        private void btPrint_Click(object sender, EventArgs e)
        {
            this.DoOnControlClick(this.btPrint, PrintGrd);
        }

        #endregion

        #region Functionality

        private void PrintGrd()
        {
            this.PrintDevIprintableControl(this.grd, true, true);
        }

        private void LoadData()
        {
            // The end date is checked first, then the start date, then their order;
            // HSDate.DefaultDateTimeForAPP marks a date that was never validated. Each failure
            // focuses the offending box and throws, so nothing is loaded.
            if (txtEditDateTo.ValidatedDate == HSDate.DefaultDateTimeForAPP)
            {
                this.txtEditDateTo.Focus();
                this.txtEditDateTo.SelectAll();
                this.txtEditDateTo.Select();
                throw new Exception("تاريخ اتمام معتبر نيست. لطفا تاريخ معتبر را وارد نماييد.");
            }

            if (txtEditDateFrom.ValidatedDate == HSDate.DefaultDateTimeForAPP)
            {
                this.txtEditDateFrom.Focus();
                this.txtEditDateFrom.SelectAll();
                this.txtEditDateFrom.Select();
                throw new Exception("تاريخ شروع معتبر نيست. لطفا تاريخ معتبر را وارد نماييد.");
            }

            if (txtEditDateFrom.ValidatedDate > this.txtEditDateTo.ValidatedDate)
            {
                this.txtEditDateFrom.Focus();
                this.txtEditDateFrom.SelectAll();
                this.txtEditDateFrom.Select();
                throw new Exception("تاریخ اتمام نمی\u200Fتواند از تاريخ شروع کوچکتر باشد. لطفا تاريخ معتبر را وارد کنيد");
            }

            this.continueLoading = true;
            this.StartWaitForm();

            try
            {
                this.startLoadingTimesyanp = DateTime.Now;
                // Both dates are formatted by HSDate and parsed to int, so int.Parse throws if the
                // formatted text is not all digits. The loader reports progress through
                // refreshGrid on this same thread.
                List<RATES.BL.RP.ACC_AUD_Turnover> l = ACC_AUD_Turnover.Load(rmnd.AccountNumber, int.Parse(this.txtEditDateFrom.ValidatedDateHS.ToString("YYYYMMDD")), int.Parse(this.txtEditDateTo.ValidatedDateHS.ToString("YYYYMMDD")), new ACC_AUD_Turnover.DataLoadReprter(this.refreshGrid));
                // The final list replaces whatever partial list refreshGrid bound last.
                this.grd.DataSource = l;
                this.grd.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // Errors go on to DoOnControlClick; the finally block still runs first.
                throw ex;
            }
            finally
            {
                // Runs on success and failure alike, so the progress table never stays visible
                // after a load.
                this.StopWaitForm();
                this.continueLoading = false;
               
                tableLoadDataInfo.Visible = false;
                tableLoadDataInfo.Enabled = false;
            }
        }

        /// <summary>
        /// Progress callback: binds the partial list, shows counts and an estimated remaining time,
        /// and returns true once continueLoading is false. A null list returns true without
        /// touching the UI.
        /// </summary>
        private bool refreshGrid(int totalCount, List<BL.RP.ACC_AUD_Turnover> list)
        {
            if (list == null)
            {
                return true;
            }

            this.tableLoadDataInfo.Visible = true;
            tableLoadDataInfo.Enabled = true;
            btnStopLoad.Enabled = true;

            this.grd.DataSource = list;
            this.grv.RefreshData();

            // Average seconds per received row. Example: 200 rows after 10 s gives 0.05; with
            // totalCount 1000 the remaining 800 rows give 40 s, shown as 00:00:40.
            double secondPeerItem = (DateTime.Now - this.startLoadingTimesyanp).TotalSeconds / list.Count;

            int remeindTimeSeconds = TELVEVIO.DATA.Utils.Convertors.GetInt32((totalCount - list.Count) * secondPeerItem, 0);

            // The remaining seconds are added to today's midnight and printed as a time of day, so
            // an estimate of 24 hours or more wraps around.
            this.lblLoaderCounter.Text = string.Format(defaultLaderLabelText, totalCount, list.Count
                , new HSDate(DateTime.Now.Date.AddSeconds(remeindTimeSeconds)).ToString("HH:mm:ss"));

            if (list != null && list.Count > 1)
            {
                try
                {
                    // Focuses the last received row; any exception from setting the focus is
                    // ignored so progress reporting continues.
                    this.grv.FocusedRowHandle = list.Count - 1;
                }
                catch
                {

                }
            }
            // Lets the form handle pending input, including a btnStopLoad click, while the load
            // keeps this thread busy.
            Application.DoEvents();
            return !this.continueLoading;
        }

        private void SetFindedT1(RATES.BL.Acc.T1 t1)
        {
            if (!validateT1(t1))
            {
                return;
            }

            this.StartWaitForm();
            try
            {
                RATES.BL.RP.ACC_AUD_Remind r = RATES.BL.RP.ACC_AUD_Remind.LoadRemindByT1Id(t1.Id);
                // A missing record or a zero AccountNumber disables loading and clears the labels,
                // leaving rmnd unchanged.
                if (r == null || r.AccountNumber == 0)
                {
                    this.btLoad.Enabled = false;
                    this.lblRemind.Text = "";
                    this.lblRemind.ToolTip = "";
                    this.lblValidate.Text = "نامعتبر";
                }
                else
                {
                    rmnd = r;
                    this.btLoad.Enabled = true;
                    SetLblRemind(r);
                }
                StopWaitForm();
            }
            catch (Exception e)
            {

                // The wait form is closed in both paths before the error is reported through
                // CallSendError.
                StopWaitForm();
                this.CallSendError(e);
            }
        }

        private bool validateT1(RATES.BL.Acc.T1 t1)
        {
            // The account number box is filled only for a non-null item, and the grid is cleared
            // on every call, including when a change is later cancelled.
            string accountNumber = T1.getBankAccountNumber(t1);
            if (t1 != null)
            {
                this.txtAccountNumber.Text = accountNumber;
            }

            this.grd.DataSource = new List<BL.RP.ACC_AUD_Turnover>();
            this.grd.RefreshDataSource();
            // Any account number shorter than 5 characters counts as invalid.
            if (t1 == null || string.IsNullOrEmpty(accountNumber) || accountNumber.Length < 5)
            {
                this.lblValidate.Text = "نامعتبر";
                return false;
            }

            this.lblValidate.Text = "معتبر";
            return true;
        }

        #endregion

        private void ab_T1Name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void SetLblRemind(RATES.BL.RP.ACC_AUD_Remind r)
        {
            try
            {
                this.txtAccountNumber.Text = r.AccountNumber.ToString();
                // Builds a three-line summary; a zero Remind is written as "0" because the
                // "###,###" format would produce an empty string for zero.
                this.lblRemind.Text =
                    "آخرين تراکنش: " + r.Bedbesval.ToString("###,###")
                    + " نوع تراکنش: " + r.TranactionType
                     + "   تاريخ آخرين تراکنش: " + r.MaxTransdate
                     + "    موجودی: " + (r.Remind == 0 ? "0" : r.Remind.ToString("###,###"))
                     + "    " + Environment.NewLine

                    + "کد تفصیل: " + r.T1Code + " نام تفصیل: " + r.T1Name + " " + Environment.NewLine

                    + "آخرین اتصال به بانک: " + r.MAXResponseTime
                    + (string.IsNullOrEmpty(r.ErrorMessage) ? "" : "   خطا: " + r.ErrorMessage);

                this.lblRemind.ToolTip = this.lblRemind.Text;
            }
            catch (Exception e)
            {
                // On a formatting failure the exception text is shown in the label instead.
                this.lblRemind.Text = e.ToString();
                this.lblRemind.ToolTip = "";
            }
        }

        private void T1Selector_SelectedItemChanged(ExtraT1Selector control, RATES.BL.Acc.T1 item)
        {
            try
            {
                this.SetFindedT1(this.T1Selector.SelectedItem);
            }
            catch (Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                this.EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Error);
            }
        }

        private void txtEditDateFrom_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void txtEditDateFrom_Leave(object sender, EventArgs e)
        {
            // A start date before a fixed earliest date is raised to that date when the box loses
            // focus.
            if (this.txtEditDateFrom.ValidatedDate < new DateTime(2018, 3, 21))
            {
                this.txtEditDateFrom.ValidatedDate = new DateTime(2018, 3, 21);
            }
        }

        private void txtEditDateTo_Leave(object sender, EventArgs e)
        {
            // An end date in the future is clamped to the current moment.
            if (this.txtEditDateTo.ValidatedDate > DateTime.Now)
            {
                this.txtEditDateTo.ValidatedDate = DateTime.Now;
            }
        }

        private void T1Selector_SelectedItemChanging(ExtraT1Selector control, ExtraT1Selector.ItemChangingEventArgs e)
        {
            try
            {
                // Cancels the selection change when the new item fails validateT1; if validation
                // throws, e.Cancel stays as it was.
                e.Cancel = !this.validateT1(e.NewItem);
            }
            catch
            {
            }
        }


        private void UC_ACC_AUD_RPT_Turnover_Load(object sender, EventArgs e)
        {
            // Default dates are set only when BELDEVAN.RUNTIME is true; otherwise both boxes keep
            // their designer values.
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }

            // Default range is the last 15 days up to now.
            this.txtEditDateFrom.ValidatedDate = DateTime.Now.AddDays(-15);
            this.txtEditDateTo.ValidatedDate = DateTime.Now;
        }

        private void btnStopLoad_Click(object sender, EventArgs e)
        {
            // Read by refreshGrid on its next call, which then returns true to the loader.
            this.continueLoading = false;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Exports the rows of grv, using ACC_AUD_Turnover as the row type.
            this.ExcelOuput<RATES.BL.RP.ACC_AUD_Turnover>(this.grv, this.btnExcel, true);
        }
    }
}
