/*
 * Drives the accounting balance report. A setup dialog collects an ACCBalanceCreator, its rows are
 * loaded for the logged-in user, and the result is shown either as a grid control hosted in a form
 * or as a ribbon print preview of a report chosen by the creator's flags and cell count.
 * CreateBalnaceReport repeats the dialog until a form comes back, the creator is null, ShowByForm
 * is set, or the user cancels. LoadDataOfCreatedReportSetup loads the rows and hands them to
 * ShowCreatedReport. The static _ACCRptHelper holds the last setup and owner, which rpt_Disposed
 * uses to reopen the dialog when a report or balance control is disposed. A separate path previews
 * the account codes list.
 */
using System;
using System.Collections.Generic;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;
using RATES;
using RATES.BL;
using RATES.BL.Acc;
using DevExpress.XtraReports.UI;
using RATES.UI.Helper;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RATES.BL.Helper;
using RATES.UI.ACC.RPT.Forms;
using RATES.UI.ACC.RPT.BL;
using System.Windows.Forms;
using RATES.BL.Acc.Enums;
using RATES.UI.ACC.RPT.Design;
using RATES.UI.ACC.RPT;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.RPT.ACC;
using TELVEVIO.DATA.Types;

namespace RATES.UI.ACC.RPT.Design
{
    public static class RptBalanceHelper
    {
        /// <summary>
        /// Shared between calls and event handlers. It is reset at the start of each
        /// CreateBalnaceReport, set after the dialog returns OK, and replaced by cn_ClosingEvent
        /// with a closing control's Tag. rpt_Disposed reads it to decide whether to reopen the
        /// setup dialog.
        /// </summary>
        private static ACCRptHelper _ACCRptHelper;
        /// <summary>
        /// Opens the setup dialog with the dialog's own default creator.
        /// </summary>
        public static Form CreateBalnaceReport(BaseForm owner)
        {
            return CreateBalnaceReport(owner, null);
        }
        /// <summary>
        /// Pre-fills the dialog with a creator set to the given account code level.
        /// </summary>
        public static Form CreateBalnaceReport(CodeLevels lev, BaseForm owner)
        {
            return CreateBalnaceReport(owner, GetForLevelOfAccCode(lev));
        }

        /// <summary>
        /// Loads the rows for cbc and shows them. It returns the shown form, or null when loading
        /// failed, no rows came back, or the chosen display produced no form. When there is an
        /// owner, a load error's message is reported through it instead of being thrown.
        /// </summary>
        public static Form LoadDataOfCreatedReportSetup(BaseForm owner, ACCBalanceCreator cbc)
        {
            List<ACCBalanceRow> lb = null;
            owner.StartWaitForm();
            Form frm = null;
            try
            {
                // Load receives the logged-in user's id together with the setup.
                lb = ACCBalanceCreator.Load(cbc, BELDEVAN.Client.IDofLogedUser);
            }
            catch (Exception ex)
            {
                if (owner == null)
                {
                    throw ex;
                }
                else
                {
                    string s = ex.Message;
                    owner.CallSendError(s);
                    lb = null;
                }
            }

            if (lb != null)
            {
                // An empty result closes the wait form and tells the user there is nothing to
                // show. Returning null lets CreateBalnaceReport reopen the dialog.
                if (lb.Count == 0)
                {
                    owner.StopWaitForm();
                    owner.StopWaitForm();
                    owner.CallSendMessage("نتيجه‌اي براي نمايش وجود ندارد");
                }
                else
                {
                    frm = ShowCreatedReport(cbc, owner, lb, owner.LookAndFeel.ActiveLookAndFeel);
                }
            }
            else
            {
                owner.StopWaitForm();
            }


            return frm;
        }


        /// <summary>
        /// Shows the setup dialog in a loop. On OK it loads and displays the report and returns its
        /// form. Cancel ends the loop and returns the last result, which is null if nothing was
        /// shown. Any exception is held until the finally block closes the wait form of a step
        /// still in progress (tracked by prg), and is then rethrown.
        /// </summary>
        public static Form CreateBalnaceReport(BaseForm owner, ACCBalanceCreator lstCreator)
        {
            Form rpt = null;
            _ACCRptHelper = null;
            bool prg = false;
            Exception exc = null;
            try
            {
                frmAccBalanceCreator bal = new frmAccBalanceCreator();
                if (lstCreator != null)
                {
                    bal.BalanceCreator = lstCreator;
                }
                // Example: the user picks a range with no rows, so LoadDataOfCreatedReportSetup
                // returns null; because ShowByForm is false, a new dialog opens holding the same
                // cbc so the settings can be adjusted.
                while (true)
                {
                    owner.StopWaitForm();

                    try
                    {
                        owner.StopWaitForm();
                    }
                    catch { }

                    if (bal.ShowDialog(owner) == DialogResult.OK)
                    {
                        prg = true;
                        owner.StartWaitForm();
                        ACCBalanceCreator cbc = bal.BalanceCreator;
                        // Recorded before loading so that rpt_Disposed can later reopen the dialog
                        // with this setup and owner.
                        _ACCRptHelper = new ACCRptHelper(bal.BalanceCreator, owner);
                        owner.StopWaitForm();
                        prg = false;

                        if (cbc == null)
                        {
                            break;
                        }

                        prg = true;
                        owner.StartWaitForm();
                        rpt = LoadDataOfCreatedReportSetup(owner, cbc);
                        owner.StopWaitForm();
                        prg = false;

                        if (rpt != null || cbc.ShowByForm)
                        {
                            bal.Dispose();
                            break;
                        }

                        // The next pass shows a fresh dialog that keeps the user's previous
                        // settings.
                        bal = new frmAccBalanceCreator();
                        bal.BalanceCreator = cbc;
                    }
                    else
                        break;
                }
            }
            catch (Exception ex)
            {
                exc = ex;
            }
            finally
            {
                if (prg)
                {
                    owner.StopWaitForm();
                }
            }
            if (exc != null)
            {
                throw exc;
            }

            return rpt;
        }

        /// <summary>
        /// Runs when a balance control, a report, or a report's printing system is disposed. It
        /// first closes the main form's wait indicator. Unless no helper or creator is stored, or
        /// ShowByForm is set, it then reopens the setup dialog with the stored creator and owner,
        /// returning the user to the settings after closing a report.
        /// </summary>
        private static void rpt_Disposed(object sender, EventArgs e)
        {
            if (BELDEVAN.Client.MainForm != null)
            {
                BELDEVAN.Client.MainForm.StopWaitForm();
            }
            if (_ACCRptHelper == null || _ACCRptHelper.ACCBalanceCreator == null || _ACCRptHelper.ACCBalanceCreator.ShowByForm == true)
            {
                return;
            }

            CreateBalnaceReport(_ACCRptHelper.Owner, _ACCRptHelper.ACCBalanceCreator);
        }

        /// <summary>
        /// Builds a creator for the logged-in user's T3; the cast uses as, so a user object of
        /// another type gives null. Clevel takes the level's numeric value, with Auxiliary as the
        /// fallback.
        /// </summary>
        public static ACCBalanceCreator GetForLevelOfAccCode(CodeLevels lev)
        {
            ACCBalanceCreator cbc = new ACCBalanceCreator(BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
            if (lev == null)
            {
                lev = CodeLevels.Auxiliary;
            }
            cbc.Clevel = (byte)lev;
            return cbc;
        }

        /// <summary>
        /// Shows the account code list in a ribbon preview dialog. If loading fails and there is an
        /// owner, the error is reported and an empty list is shown, so the preview still opens. The
        /// frmAccBalanceCreator instance supplies only the look-and-feel.
        /// </summary>
        public static void CreateCodesReport(BaseForm owner)
        {
            bool prg = false;
            try
            {
                frmAccBalanceCreator fb = new frmAccBalanceCreator();
                RptAccCodeList rpt = new RptAccCodeList();
                rpt._frmOwner = owner;
                rpt.AfterPrint += new EventHandler(rpt.RptAccBase_AfterPrint);
                try
                {
                    rpt.DataSource = ACCCodesReport.LoadData();
                }
                catch (Exception ex)
                {
                    if (owner == null)
                    {
                        throw ex;
                    }
                    owner.CallSendError(ex.Message);
                    rpt.DataSource = new List<ACCCodesReport>();
                }
                rpt.ShowRibbonPreviewDialog(fb.LookAndFeel.ActiveLookAndFeel);

            }
            catch
            {
                throw;
            }
            finally
            {
                if (prg)
                {
                    owner.StopWaitForm();
                }
            }

        }


        /// <summary>
        /// Picks how the loaded rows are displayed. In grid mode, day-book, monthly-document,
        /// per-document and per-row setups become hosted controls, and other balances become a
        /// balance control. Shared-T1 setups still get a print report in grid mode. When no form
        /// was produced, a print report is chosen by the same flag order, shown in a ribbon
        /// preview, and its form is returned.
        /// </summary>
        public static Form ShowCreatedReport(ACCBalanceCreator cbc, BaseForm owner, List<ACCBalanceRow> data, DevExpress.LookAndFeel.UserLookAndFeel lf)
        {
            Form fr = null;
            RptAccBase rpt = null;

            // Flag order decides the outcome. NDayBook or IsMonthDocReport is tested before
            // ISSharedT1, which is tested before NEachDoc or NEachRow, so a setup with several
            // flags takes the first match.
            if (cbc.ShowByGrd)
            {
                if (cbc.NDayBook || cbc.IsMonthDocReport)
                {
                    fr = RATES.UI.Helper.HELPER.ActiveControl(new TORRITRA.UI.ACC.RPT.Controls.UC_ACC_RPT_DaysBook(owner, data, cbc));
                }
                else if (cbc.ISSharedT1)
                {
                    rpt = new RptAccSharedT1();
                }
                else if (cbc.NEachDoc || cbc.NEachRow)
                {
                    fr = RATES.UI.Helper.HELPER.ActiveControl(new TORRITRA.UI.ACC.RPT.Controls.UC_ACC_RPT_ACCBook(owner, data, cbc));
                }
                else
                {
                    // Example: ReportType 8 gives T8Cell, 6 gives T6Cell, and any other value,
                    // such as 4 or 0, keeps T4Cell.
                    RptAccBase.DesignTypes dt = RptAccBase.DesignTypes.T4Cell;
                    if (cbc.ReportType == 8)
                    {
                        dt = RptAccBase.DesignTypes.T8Cell;
                    }
                    else if (cbc.ReportType == 6)
                    {
                        dt = RptAccBase.DesignTypes.T6Cell;
                    }

                    TORRITRA.UI.ACC.RPT.Controls.UC_ACC_RPT_Balance cn = new TORRITRA.UI.ACC.RPT.Controls.UC_ACC_RPT_Balance(owner, data, cbc, dt);
                    // The Tag holds this control's setup and owner, so cn_ClosingEvent can make it
                    // the one that rpt_Disposed reopens.
                    cn.Tag = new ACCRptHelper(cbc, owner);
                    cn.ClosingEvent += new ControlClosingHandler(cn_ClosingEvent);
                    cn.Disposed += rpt_Disposed;
                    fr = RATES.UI.Helper.HELPER.ActiveControl(cn);
                }
            }

            if (fr == null)
            {
                if (cbc.NDayBook || cbc.IsMonthDocReport)
                {
                    rpt = new RptAccDaysBook();
                }
                else if (cbc.ISSharedT1)
                {
                    rpt = new RptAccSharedT1();
                }
                else if (cbc.NEachDoc || cbc.NEachRow)
                {
                    rpt = new RptAccBooks();
                }
                else
                {
                    byte rt = cbc.ReportType;
                    if (cbc.NEachRow || cbc.NEachDoc)
                    {
                        rt = 4;
                    }
                    if (rt == 8)
                    {
                        rpt = new RptAcc_8Cell_Balance();
                    }
                    else if (rt == 6)
                    {
                        rpt = new RptAcc_6Cell_Balance();
                    }
                    else
                    {
                        rpt = new RptAcc_4Cell_Balance();
                    }
                }
            }


            if (rpt == null)
            {
                return fr;
            }
            // The report keeps its creator and owner, and its own rpt_BeforePrint method is
            // attached to BeforePrint.
            rpt._cbc = cbc;
            rpt._frmOwner = owner;
            rpt.BeforePrint += new System.Drawing.Printing.PrintEventHandler(rpt.rpt_BeforePrint);
            rpt.Disposed += rpt_Disposed;
            // DataSource and the report's _data field get the same list.
            rpt.DataSource = rpt._data = data;
            rpt.ShowRibbonPreview(lf);
            // Attached after the preview is shown, so the reopen handler also fires when the
            // preview's printing system is disposed.
            rpt.PrintingSystem.Disposed += rpt_Disposed;

            if ((rpt == null) || (rpt.PrintingSystem == null))
            {
                return null;
            }
            return rpt.GetForm();
        }

        /// <summary>
        /// When a balance control closes, the helper in its Tag becomes the shared _ACCRptHelper.
        /// The following Disposed event then reopens the dialog for that control's own setup rather
        /// than the most recently created one. A null control, a null Tag, or a Tag of another type
        /// leaves the shared value unchanged.
        /// </summary>
        private static void cn_ClosingEvent(Control control, ref bool cancel)
        {
            if (control != null)
            {
                if (control.Tag != null)
                {
                    if (control.Tag is ACCRptHelper)
                    {
                        _ACCRptHelper = control.Tag as ACCRptHelper;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a balance creator with its owning form; the pair cannot be changed after
        /// construction. It serves as a control's Tag and as the shared state used to reopen the
        /// setup dialog.
        /// </summary>
        class ACCRptHelper
        {
            RATES.BL.RPT.ACC.ACCBalanceCreator _ACCBalanceCreator;
            TELVEVIO.UI.Forms.BaseForm owner;
            internal ACCRptHelper(RATES.BL.RPT.ACC.ACCBalanceCreator _ACCBalanceCreator, TELVEVIO.UI.Forms.BaseForm owner)
            {
                this._ACCBalanceCreator = _ACCBalanceCreator;
                this.owner = owner;
            }
            internal RATES.BL.RPT.ACC.ACCBalanceCreator ACCBalanceCreator
            {
                get
                {
                    return _ACCBalanceCreator;
                }

            }

            internal BaseForm Owner
            {
                get
                {
                    return owner;
                }

            }
        }



    }
}
