/*
 * Handles the main form's navigation-bar links for balance reports and a dashboard, its web link
 * labels, and disposal of designer components. Each report handler builds an ACCBalanceCreator for
 * the logged-in user, sets the account code level and code list, and passes it with this form to
 * RptBalanceHelper.CreateBalnaceReport. The five report handlers share one guard, the Enabled
 * state of nbi_BFS_Reports_INS_T1: they clear it before work and set it back afterwards, so a
 * click that arrives while any of them is running returns at once. The three link labels pass
 * their own text to GoToWebLink, which tries one browser and then falls back to another.
 */
using System;

namespace RATES.Forms
{
    public partial class frmMain : TELVEVIO.UI.Forms.BaseForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call; when disposing is false,
            // managed objects are left alone and only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid-shown balance report at the Auxiliary code level for the single code
        /// given, in the merged T2M detail mode.
        /// </summary>
        private void nbi_BFS_Reports_CRDT_Resource_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Returning here drops a repeated click while the shared report item is disabled by
            // this or another report handler.
            if (!this.nbi_BFS_Reports_INS_T1.Enabled) return;
            this.nbi_BFS_Reports_INS_T1.Enabled = false;
            this.StartWaitCu();
            try
            {
                // The logged-in user is cast with as, so a value that is not an ORG.T3 reaches the
                // constructor as null instead of throwing at the cast.
                RATES.BL.RPT.ACC.ACCBalanceCreator bjc = new RATES.BL.RPT.ACC.ACCBalanceCreator(BL.Helper.BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
                bjc.ShowByGrd = true;
                bjc.ReportType = 4;
                bjc.Clevel = (byte)RATES.BL.Acc.Enums.CodeLevels.Auxiliary;
                bjc.Code = "6601";
                bjc.IsMergedT2MDetaildMode = true;
                bjc.IsVbReport = true;
                // The same ReportType of 4, IsVbReport flag and UT3Id of -1 are set by every
                // report handler in this file; only the code level, code string and merge flag
                // vary.
                bjc.UT3Id = -1;
                // The report is created synchronously on the UI thread, so the wait cursor and the
                // disabled item stay in place until this call returns or throws.
                RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateBalnaceReport(this, bjc);
            }
            catch (Exception ex)
            {
                // Errors are passed to CallSendError instead of being rethrown, so execution
                // continues below to restore the cursor and the item.
                this.CallSendError(ex);
            }
            // These two steps come after the try/catch, so they also run when report creation has
            // thrown and the error has been handled.
            this.StopWaitCu();
            this.nbi_BFS_Reports_INS_T1.Enabled = true;
        }

        /// <summary>
        /// Same flow as the other report handlers, but at the Total code level, with seven
        /// comma-separated codes in one string and no merged detail mode.
        /// </summary>
        private void nbi_BFS_Reports_Incomes_Operational_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (!this.nbi_BFS_Reports_INS_T1.Enabled) return;
            this.nbi_BFS_Reports_INS_T1.Enabled = false;
            this.StartWaitCu();
            try
            {
                RATES.BL.RPT.ACC.ACCBalanceCreator bjc = new RATES.BL.RPT.ACC.ACCBalanceCreator(BL.Helper.BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
                bjc.ShowByGrd = true;
                bjc.ReportType = 4;
                bjc.Clevel = (byte)RATES.BL.Acc.Enums.CodeLevels.Total;
                bjc.Code = "69,65,64,63,62,61,60";
                bjc.IsVbReport = true;
                bjc.UT3Id = -1;
                RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateBalnaceReport(this, bjc);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            this.nbi_BFS_Reports_INS_T1.Enabled = true;
        }

        /// <summary>
        /// Uses the Appurtenance code level with a single pattern string, passed through to the
        /// creator unchanged.
        /// </summary>
        private void nbi_BFS_Reports_Incomes_NonOperational_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (!this.nbi_BFS_Reports_INS_T1.Enabled) return;
            this.nbi_BFS_Reports_INS_T1.Enabled = false;
            this.StartWaitCu();
            try
            {
                RATES.BL.RPT.ACC.ACCBalanceCreator bjc = new RATES.BL.RPT.ACC.ACCBalanceCreator(BL.Helper.BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
                bjc.ShowByGrd = true;
                bjc.ReportType = 4;
                bjc.Clevel = (byte)RATES.BL.Acc.Enums.CodeLevels.Appurtenance;
                bjc.Code = "8*";
                bjc.IsVbReport = true;
                bjc.UT3Id = -1;
                RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateBalnaceReport(this, bjc);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            this.nbi_BFS_Reports_INS_T1.Enabled = true;
        }

        /// <summary>
        /// Appurtenance level over eight comma-separated codes, with IsMergedT1DetaildMode set in
        /// place of the T2M mode used in the first handler.
        /// </summary>
        private void nbi_BFS_Reports_Debts_T1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (!this.nbi_BFS_Reports_INS_T1.Enabled) return;
            this.nbi_BFS_Reports_INS_T1.Enabled = false;
            this.StartWaitCu();
            try
            {
                RATES.BL.RPT.ACC.ACCBalanceCreator bjc = new RATES.BL.RPT.ACC.ACCBalanceCreator(BL.Helper.BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
                bjc.ShowByGrd = true;
                bjc.ReportType = 4;
                bjc.Clevel = (byte)RATES.BL.Acc.Enums.CodeLevels.Appurtenance;
                bjc.Code = "300101,301001,301014,301015,301080,301085,301002,380102";
                bjc.IsMergedT1DetaildMode = true;
                bjc.IsVbReport = true;
                bjc.UT3Id = -1;
                RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateBalnaceReport(this, bjc);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            this.nbi_BFS_Reports_INS_T1.Enabled = true;
        }

        /// <summary>
        /// Appurtenance level over two codes, with no merged detail mode.
        /// </summary>
        private void nbi_BFS_Reports_Debts_AccCode_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (!this.nbi_BFS_Reports_INS_T1.Enabled) return;
            this.nbi_BFS_Reports_INS_T1.Enabled = false;
            this.StartWaitCu();
            try
            {
                RATES.BL.RPT.ACC.ACCBalanceCreator bjc = new RATES.BL.RPT.ACC.ACCBalanceCreator(BL.Helper.BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
                bjc.ShowByGrd = true;
                bjc.ReportType = 4;
                bjc.Clevel = (byte)RATES.BL.Acc.Enums.CodeLevels.Appurtenance;
                bjc.Code = "311104,311103";
                bjc.IsVbReport = true;
                bjc.UT3Id = -1;
                RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateBalnaceReport(this, bjc);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            this.nbi_BFS_Reports_INS_T1.Enabled = true;
        }

        /// <summary>
        /// Opens the general dashboard control and captions it with this nav item's caption; this
        /// handler guards on its own item instead of the shared report item.
        /// </summary>
        private void nbi_BFS_Dashboard_Base_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (!this.nbi_BFS_Dashboard_Base.Enabled) return;
            this.nbi_BFS_Dashboard_Base.Enabled = false;
            this.StartWaitCu();
            try
            {
                // A new dashboard control is constructed on every click.
                this.SetlblAndMessageAndActivate(new RATES.UI.ACC.Controls.UC_Acc_VB_GeneralDashboard(), nbi_BFS_Dashboard_Base.Caption);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            this.nbi_BFS_Dashboard_Base.Enabled = true;
        }

        /// <summary>
        /// Opens text as an argument to an external browser, sending a Tab keystroke after each
        /// successful start.
        /// </summary>
        private void GoToWebLink(string text)
        {
            try
            {
                // Any failure to start this process, such as the executable not being found, falls
                // through to the bare catch and the second browser.
                System.Diagnostics.Process.Start("chrome.exe", text);
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            catch
            {
                try
                {
                    System.Diagnostics.Process.Start("IExplore.exe", text);
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
                catch (Exception ex)
                {
                    // Only when both starts fail is the user shown an error, with the link text
                    // and the full exception text.
                    TELVEVIO.UI.Forms.PersianMB.MessageShowError(text, ex.ToString());
                }

            }
        }

        /// <summary>
        /// The label's displayed text is used as the address, so changing the caption changes the
        /// target.
        /// </summary>
        private void lnkWeb_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Disabling the label around the call keeps a second click from starting another
            // launch while this one runs.
            if (!this.lnkWeb.Enabled) return;
            this.lnkWeb.Enabled = false;
            GoToWebLink(this.lnkWeb.Text);
            this.lnkWeb.Enabled = true;
        }

        /// <summary>
        /// Same pattern as lnkWeb, using the support label's text as the target.
        /// </summary>
        private void lnkSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!this.lnkSupport.Enabled) return;
            this.lnkSupport.Enabled = false;
            GoToWebLink(this.lnkSupport.Text);
            this.lnkSupport.Enabled = true;
        }

        /// <summary>
        /// Same pattern again; the file label's text goes to GoToWebLink like a web address.
        /// </summary>
        private void lnkFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (!this.lnkFile.Enabled) return;
            this.lnkFile.Enabled = false;
            GoToWebLink(this.lnkFile.Text);
            this.lnkFile.Enabled = true;
        }

    }
}
