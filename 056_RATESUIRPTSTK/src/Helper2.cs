/*
 * Static entry points that open the stock report dialogs and show their results.
 * ShowArticleExportReport loops: it opens the export dialog, seeded with the last creator, loads
 * rows, and on an empty result or an error reports it and reopens the dialog with the same
 * settings. It returns when the user cancels or when a result control has been handed to the
 * callback and filled. ShowArticleTag runs once: it opens the tag dialog, loads tag pairs and
 * shows them in a report preview. Both use the caller's wait form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.DATA.Interfaces.UI.Forms;
using TELVEVIO.DATA.Types;
using RATES.BL.Acc.RPT;
using RATES.BL.Acc;
using TELVEVIO.DATA;
using RATES.BL.STK.RPT;

namespace RATES.UI.RPT.STK
{
    public static class Helper2
    {
        public static void ShowArticleExportReport(IBaseForm Caller, Deligates.PublicMethodDeligateWithObj methodeToCallWithResultControl)
        {
            if (Caller == null || methodeToCallWithResultControl == null)
                return;

            RATES.BL.STK.RPT.ArticleExportReportCreator ArticleExportReportCreator = null;
            // Each pass creates a new dialog so a retry starts from the creator kept from the
            // previous pass.
            while (true)
            {
                RATES.UI.RPT.STK.Forms.frm_ArticleExportReport aa = new RATES.UI.RPT.STK.Forms.frm_ArticleExportReport(ArticleExportReportCreator);
                if (aa.ShowDialog(Caller as Form) != DialogResult.OK)  return;
                // The form's lazy getter makes sure this is not null.
                ArticleExportReportCreator = aa.ArticleExportReportCreator();

                // DoEvents lets the wait form paint before the load blocks the UI thread.
                Caller.StartWaitForm(); Application.DoEvents();
                try
                {
                    List<BL.STK.RPT.ArticleExportReport> lstDif = ArticleExportReportCreator.Load(BL.Helper.BELDEVAN.Client.LogedUserT3, aa.IsAccrual);
                    // An empty result shows a message and falls through to the next pass, which
                    // reopens the dialog.
                    if (lstDif == null || lstDif.Count == 0)
                    {
                        Caller.CallSendMessage("نتيجه\u200Fاي براي نمايش وجود ندارد");
                        aa.Dispose();
                        Caller.StopWaitForm();
                    }
                    else
                    {
                        try
                        {
                            aa.Dispose();
                            RATES.UI.RPT.STK.Controls.UC_ArticleExportResultShower ShowControl = new Controls.UC_ArticleExportResultShower();
                            // The callback receives the control before SetData fills it with the
                            // loaded rows.
                            methodeToCallWithResultControl(ShowControl);
                            ShowControl.SetData(lstDif);
                            // Leaves the loop; the finally block still stops the wait form.
                            return;
                        }
                        catch (Exception ex)
                        {
                            // A failure while building or filling the result control is reported,
                            // and the loop reopens the dialog.
                            Caller.CallSendError(ex);
                        }
                        finally
                        {
                            Caller.StopWaitForm();
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Catches failures from Load and from the empty-result branch, then starts
                    // another pass.
                    Caller.CallSendError(exc);
                    aa.Dispose();
                    Caller.StopWaitForm();
                }
            }
        }

        public static void ShowArticleTag(IBaseForm Caller)
        {
            if (Caller == null)
                return;

            RATES.UI.RPT.STK.Forms.frm_CreateArticlesTag aa = new RATES.UI.RPT.STK.Forms.frm_CreateArticlesTag();
            if (aa.ShowDialog(Caller as Form) == DialogResult.OK)
            {
                // Runs before the wait form starts and outside the try, so an exception from this
                // load goes straight to the caller.
                List<RATES.BL.STK.RPT.ArticlesTagPair> ResList = RATES.BL.STK.RPT.ArticlesTagColection.Load(aa.ReportType, aa.SelectedStock, BL.Helper.BELDEVAN.Client.LogedUserT3, aa.IsAccrual);
                bool DialogShowing = true; Caller.StartWaitForm();
                try
                {
                    // An empty result is thrown so that it is reported through the same catch as
                    // other errors.
                    if (ResList == null || ResList.Count == 0)
                        throw new Exception("نتيجه\u200Fاي براي نمايش وجود ندارد");

                    RATES.UI.RPT.STK.Design.RPT_ArticlesTag repReport = new Design.RPT_ArticlesTag(Caller, aa.SelectedDateHs);
                    repReport.SetReprtDataSource(ResList);
                    repReport.ShowRibbonPreviewDialog();
                    // Set only after the preview dialog returns.
                    DialogShowing = false;
                }
                catch (Exception exc)
                {
                    Caller.CallSendError("STKRPTHelper7543_Ln36:" + Environment.NewLine + exc.Message);
                }
                // True only when the try failed before the preview returned; only then is the wait
                // form stopped here.
                if (DialogShowing)
                {
                    Caller.StopWaitForm();
                }
            }
        }
    }
}
