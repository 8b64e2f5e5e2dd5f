/*
 * Handles the account-code selectors, grid export, drill-down dialogs and grid-layout persistence
 * for the amortization report control. Three selectors (daraeCode, hazineEstehlakCode,
 * estehlakAnbashteCode) act as alternative filters: a valid six-character choice in one is parsed
 * into its matching integer field, the other two fields are zeroed and their selectors disabled,
 * and the report buttons and iRefresh are enabled; an invalid or cleared choice reverses that. An
 * export menu item calls Export, which asks for a target file through ShowSaveFileDialog, writes
 * gridView1 through ExportTo while Export_Progress drives progressBarControl1, and then offers
 * OpenFile. chkCards switches which of the two grids (gridControl1/gridView1 or grd/grv) is
 * visible. The layout of grv is saved to or deleted from a versioned settings file.
 */
namespace RATES.UI.AST.Controls
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraExport;
    using DevExpress.XtraGrid.Export;
    using DevExpress.XtraGrid.Views.Base;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.UI.Controls;
    using BaseControl = TELVEVIO.UI.Controls.BaseControl;
    using TELVEVIO.UI.Controls.XtraGrid;
    using static TELVEVIO.UI.Utils;
    using RATES.BL;
    using RATES.BL.Acc;
    using RATES.BL.AST;
    using RATES.BL.Enums;
    using static RATES.BL.Helper.BELDEVAN;
    using RATES.UI.AST.Forms;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public partial class UC_AST_GeneralAmorReport : BaseControl
    {
        /// <summary>
        /// A selection counts only when its Code is exactly six characters long; it is then parsed
        /// with Convert.ToInt32, so "123456" becomes 123456, and a six-character code containing
        /// non-digits would throw a FormatException.
        /// </summary>
        private void estehlakAnbashteCode_Leave(object sender, EventArgs e)
        {
            if ((this.estehlakAnbashteCode.SelectedItem != null) && (this.estehlakAnbashteCode.SelectedItem.Code.Length == 6))
            {
                this.estehlakAnbashte_Code = Convert.ToInt32(this.estehlakAnbashteCode.SelectedItem.Code);
                // Zeroing the other two code fields and disabling their selectors means this path
                // leaves estehlakAnbashte_Code as the only non-zero filter.
                this.hazineEstehlak_Code = 0;
                this.darae_Code = 0;
                this.hazineEstehlakCode.Enabled = false;
                this.daraeCode.Enabled = false;
                this.btnShowGeneral.Enabled = true;
                this.btnShowDeletedCards.Enabled = true;
                this.btnShowDropedCards.Enabled = true;
                this.btnShowGiftCards.Enabled = true;
                this.btnShowSoldCards.Enabled = true;
                this.btnShowTransferredCards.Enabled = true;
                this.iRefresh.Enabled = true;
            }
            else
            {
                // With no selection or a code of the wrong length, the filter is cleared, the
                // other selectors are re-enabled and the report buttons and iRefresh stay disabled
                // until a valid code is chosen.
                this.estehlakAnbashte_Code = 0;
                this.hazineEstehlakCode.Enabled = true;
                this.daraeCode.Enabled = true;
                this.btnShowGeneral.Enabled = false;
                this.btnShowDeletedCards.Enabled = false;
                this.btnShowDropedCards.Enabled = false;
                this.btnShowGiftCards.Enabled = false;
                this.btnShowSoldCards.Enabled = false;
                this.btnShowTransferredCards.Enabled = false;
                this.iRefresh.Enabled = false;
            }
        }

        private void daraeCode_Leave(object sender, EventArgs e)
        {
            // With no selection at all, this handler changes nothing and the fields and buttons
            // keep their current state.
            if (this.daraeCode.SelectedItem != null)
            {
                if (this.daraeCode.SelectedItem.Code.Length == 6)
                {
                    this.darae_Code = Convert.ToInt32(this.daraeCode.SelectedItem.Code);
                    // The second character of the code decides acceptance; only "0" or "5" pass.
                    // For example, "105123" yields "0" and is accepted, while "123456" yields "2"
                    // and is rejected.
                    string str = this.daraeCode.SelectedItem.Code.Substring(1, 1);
                    if ((str == "0") || (str == "5"))
                    {
                        this.hazineEstehlak_Code = 0;
                        this.estehlakAnbashte_Code = 0;
                        this.hazineEstehlakCode.Enabled = false;
                        this.estehlakAnbashteCode.Enabled = false;
                        this.btnShowGeneral.Enabled = true;
                        this.btnShowDeletedCards.Enabled = true;
                        this.btnShowDropedCards.Enabled = true;
                        this.btnShowGiftCards.Enabled = true;
                        this.btnShowSoldCards.Enabled = true;
                        this.btnShowTransferredCards.Enabled = true;
                        this.iRefresh.Enabled = true;
                        return;
                    }
                    // A rejected code is cleared, and the selection is removed further down so the
                    // selector no longer shows a code that the report would not use.
                    this.darae_Code = 0;
                    this.hazineEstehlakCode.Enabled = true;
                    this.estehlakAnbashteCode.Enabled = true;
                    this.btnShowGeneral.Enabled = false;
                    this.btnShowDeletedCards.Enabled = false;
                    this.btnShowDropedCards.Enabled = false;
                    this.btnShowGiftCards.Enabled = false;
                    this.btnShowSoldCards.Enabled = false;
                    this.btnShowTransferredCards.Enabled = false;
                    this.iRefresh.Enabled = false;
                    this.daraeCode.SelectedItem = null;
                    return;
                }
                // A code of the wrong length resets the filter and buttons but, unlike the
                // rejected-character case, leaves the selection visible in the selector.
                this.darae_Code = 0;
                this.hazineEstehlakCode.Enabled = true;
                this.estehlakAnbashteCode.Enabled = true;
                this.btnShowGeneral.Enabled = false;
                this.btnShowDeletedCards.Enabled = false;
                this.btnShowDropedCards.Enabled = false;
                this.btnShowGiftCards.Enabled = false;
                this.btnShowSoldCards.Enabled = false;
                this.btnShowTransferredCards.Enabled = false;
                this.iRefresh.Enabled = false;
            }
        }

        private void hazineEstehlakCode_Leave(object sender, EventArgs e)
        {
            // Same six-character rule as the other selectors; a valid code makes
            // hazineEstehlak_Code the only filter set on this path.
            if ((this.hazineEstehlakCode.SelectedItem != null) && (this.hazineEstehlakCode.SelectedItem.Code.Length == 6))
            {
                this.hazineEstehlak_Code = Convert.ToInt32(this.hazineEstehlakCode.SelectedItem.Code);
                this.darae_Code = 0;
                this.estehlakAnbashte_Code = 0;
                this.daraeCode.Enabled = false;
                this.estehlakAnbashteCode.Enabled = false;
                this.btnShowGeneral.Enabled = true;
                this.btnShowDeletedCards.Enabled = true;
                this.btnShowDropedCards.Enabled = true;
                this.btnShowGiftCards.Enabled = true;
                this.btnShowSoldCards.Enabled = true;
                this.btnShowTransferredCards.Enabled = true;
                this.iRefresh.Enabled = true;
            }
            else
            {
                // The other two selectors are re-enabled so the user can pick a different filter
                // instead.
                this.hazineEstehlak_Code = 0;
                this.daraeCode.Enabled = true;
                this.estehlakAnbashteCode.Enabled = true;
                this.btnShowGeneral.Enabled = false;
                this.btnShowDeletedCards.Enabled = false;
                this.btnShowDropedCards.Enabled = false;
                this.btnShowGiftCards.Enabled = false;
                this.btnShowSoldCards.Enabled = false;
                this.btnShowTransferredCards.Enabled = false;
                this.iRefresh.Enabled = false;
            }
        }

        private void OpenFile(string fileName)
        {
            // Asks for confirmation, then launches the saved file with the "Open" verb so the
            // operating system opens it with the program associated with its extension.
            if (XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                new Process { StartInfo = { FileName = fileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
            }
        }

        private void ExportTo(IExportProvider provider)
        {
            // Refresh repaints the control before the export begins, because the export runs on
            // this thread and blocks further painting until it finishes.
            this.Refresh();
            // The link is always created from gridView1. Setting ExpandAll to false stops group
            // rows from being forced open in the output.
            BaseExportLink link = this.gridView1.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = false;
            // The progress handler is attached only for this export and detached afterwards, so
            // repeated exports do not stack duplicate handlers on Export_Progress.
            link.Progress += new ProgressEventHandler(this.Export_Progress);
            link.ExportTo(true);
            // The provider is disposed once the link has written the file, before Export goes on
            // to offer opening that file.
            provider.Dispose();
            link.Progress -= new ProgressEventHandler(this.Export_Progress);
        }

        private void Export(ExportType type)
        {
            // Resets and shows the progress bar, writes the chosen format, and hides the bar
            // again. Errors raised during the export are reported through the inner catch so the
            // bar is still hidden; failures outside it are logged by the outer catch when logging
            // allows and are then reported.
            base.StartWaitCu();
            try
            {
                this.progressBarControl1.Position = 0;
                this.progressBarControl1.Visible = true;
                base.StartWaitCu();
                try
                {
                    string str;
                    switch (type)
                    {
                        case ExportType.Excel:
                            str = this.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                            // An empty string from ShowSaveFileDialog means the dialog was
                            // cancelled, so nothing is written or opened.
                            if (str != "")
                            {
                                this.ExportTo(new ExportXlsProvider(str));
                                this.OpenFile(str);
                            }
                            break;

                        case ExportType.HTML:
                            str = this.ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                            if (str != "")
                            {
                                this.ExportTo(new ExportHtmlProvider(str));
                                this.OpenFile(str);
                            }
                            break;

                        case ExportType.XML:
                            str = this.ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                            if (str != "")
                            {
                                this.ExportTo(new ExportXmlProvider(str));
                                this.OpenFile(str);
                            }
                            break;

                        case ExportType.Text:
                            str = this.ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                            if (str != "")
                            {
                                this.ExportTo(new ExportTxtProvider(str));
                                this.OpenFile(str);
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Export failures are shown to the user here and not rethrown, so the cleanup
                    // lines after this block still run.
                    base.CallSendError(exception);
                }
                base.StopWaitCu();
                this.progressBarControl1.Position = 0;
                this.progressBarControl1.Visible = false;
            }
            catch (Exception exception2)
            {
                // The error is written to the log only when LogSetting allows the "Errors"
                // category for the logged-in user's T3Id and the current client year.
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors", (byte)LogOperationType.Error))
                {
                    // The message is prefixed with a fixed window caption, converted to XML and
                    // saved with the user's ids and the same plain text.
                    string s = "پنجره گزارش تجميعي استهلاک:" + exception2.Message;
                    string xMLFromObject = LogSetting.GetXMLFromObject(s);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false, (byte)LogOperationType.Error, xMLFromObject, Client.LogedUser.Id, Client.LogedUser.T3Id, s);
                }
                base.CallSendError(exception2);
            }
            base.StopWaitCu();
        }

        /// <summary>
        /// Builds a save dialog whose default file name is the last dot-separated part of
        /// Application.ProductName. For "A.B.Report", LastIndexOf returns 3 and the name becomes
        /// "Report". With no dot, LastIndexOf returns -1, startIndex becomes 0 and the whole name
        /// is used. It returns "" when the user cancels, which callers treat as no file.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            string productName = Application.ProductName;
            int startIndex = productName.LastIndexOf(".") + 1;
            if (startIndex > 0)
            {
                productName = productName.Substring(startIndex, productName.Length - startIndex);
            }
            dialog.Title = "ذخيره به عنوان  " + title;
            dialog.FileName = productName;
            dialog.Filter = filter;
            return ((dialog.ShowDialog() != DialogResult.OK) ? "" : dialog.FileName);
        }

        private void Export_Progress(object sender, ProgressEventArgs e)
        {
            // Only progress from the Link phase moves the bar. Update forces an immediate repaint
            // because no messages are processed while the export is running.
            if (e.Phase == ExportPhase.Link)
            {
                this.progressBarControl1.Position = e.Position;
                this.Update();
            }
        }

        private void iSaveToHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item is disabled while its export runs, so a repeated click during the export is
            // ignored. Exporting happens only when AllValueReturned is true.
            if (this.iSaveToHTML.Enabled && AllValueReturned)
            {
                this.iSaveToHTML.Enabled = false;
                this.Export(ExportType.HTML);
                this.iSaveToHTML.Enabled = true;
            }
        }

        private void iSaveToXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard and disable/re-enable pattern as the HTML export, producing an .xls file.
            if (this.iSaveToXLS.Enabled && AllValueReturned)
            {
                this.iSaveToXLS.Enabled = false;
                this.Export(ExportType.Excel);
                this.iSaveToXLS.Enabled = true;
            }
        }

        private void iSaveToXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard and disable/re-enable pattern, producing an .xml file.
            if (this.iSaveToXML.Enabled && AllValueReturned)
            {
                this.iSaveToXML.Enabled = false;
                this.Export(ExportType.XML);
                this.iSaveToXML.Enabled = true;
            }
        }

        private void iSaveToTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same guard and disable/re-enable pattern, producing a .txt file.
            if (this.iSaveToTXT.Enabled && AllValueReturned)
            {
                this.iSaveToTXT.Enabled = false;
                this.Export(ExportType.Text);
                this.iSaveToTXT.Enabled = true;
            }
        }

        private void chkCards_CheckedChanged(object sender, EventArgs e)
        {
            int num;
            // When checked, gridView1 gets its year-based captions and gridControl1 is shown;
            // otherwise grv gets captions for five consecutive years and grd is shown. Both
            // branches set DataSource to null, so the newly shown grid stays empty until the
            // report is loaded again.
            if (this.chkCards.Checked)
            {
                num = Client.CurrenClientYear4Char;
                this.gridView1.Columns.ColumnByFieldName("Y_5").Caption = num.ToString();
                DevExpress.XtraGrid.Columns.GridColumn local1 = this.gridView1.Columns.ColumnByFieldName("HLastYearState");
                // num keeps the current year here, so the YR_5 and YA_5 captions below also end
                // with the current year.
                num = Client.CurrenClientYear4Char;
                local1.Caption = " وضعيت در سال " + num.ToString();
                this.gridView1.Columns.ColumnByFieldName("YR_5").Caption = " هزینه استهلاک بعد از تجدید ارزیابی " + num.ToString();
                this.gridView1.Columns.ColumnByFieldName("YA_5").Caption = " استهلاک  مازاد تجديد ارزيابي " + num.ToString();
                this.gridControl1.Dock = DockStyle.Fill;
                this.grd.Visible = false;
                this.gridControl1.Visible = true;
                this.gridControl1.DataSource = null;
            }
            else
            {
                // The five year columns count back from the current year. With a year of 1400, Y_5
                // becomes 1400, Y_4 1399, Y_3 1398, Y_2 1397 and Y_1 1396.
                num = Client.CurrenClientYear4Char;
                this.grv.Columns.ColumnByFieldName("Y_5").Caption = num.ToString();
                DevExpress.XtraGrid.Columns.GridColumn local2 = this.grv.Columns.ColumnByFieldName("Y_4");
                num = Client.CurrenClientYear4Char - 1;
                local2.Caption = num.ToString();
                DevExpress.XtraGrid.Columns.GridColumn local3 = this.grv.Columns.ColumnByFieldName("Y_3");
                num = Client.CurrenClientYear4Char - 2;
                local3.Caption = num.ToString();
                DevExpress.XtraGrid.Columns.GridColumn local4 = this.grv.Columns.ColumnByFieldName("Y_2");
                num = Client.CurrenClientYear4Char - 3;
                local4.Caption = num.ToString();
                DevExpress.XtraGrid.Columns.GridColumn local5 = this.grv.Columns.ColumnByFieldName("Y_1");
                num = Client.CurrenClientYear4Char - 4;
                local5.Caption = num.ToString();
                this.grd.Dock = DockStyle.Fill;
                this.gridControl1.Visible = false;
                this.grd.Visible = true;
                this.grd.DataSource = null;
            }
        }

        private void daraeCode_SelectedItemChanged(RATES.UI.ACC.Controls.ExtraIndividualCodeSelector control, RATES.BL.Acc.AccCode item)
        {
            // This reacts only while the selector is enabled. The other handlers disable a
            // selector before clearing its SelectedItem, so if clearing raises this event, the
            // handler returns here instead of reporting an error for the now-empty selection.
            if (this.daraeCode.Enabled)
            {
                if (this.daraeCode.SelectedItem != null)
                {
                    if (this.daraeCode.SelectedItem.Code.Length == 6)
                    {
                        this.darae_Code = Convert.ToInt32(this.daraeCode.SelectedItem.Code);
                        string str = this.daraeCode.SelectedItem.Code.Substring(1, 1);
                        // Applies the same second-character rule as daraeCode_Leave ("0" or "5"),
                        // but also clears the other two selectors so that only the asset code
                        // remains on screen.
                        if ((str == "0") || (str == "5"))
                        {
                            this.darae_Code = Convert.ToInt32(this.daraeCode.SelectedItem.Code);
                            this.hazineEstehlak_Code = 0;
                            this.estehlakAnbashte_Code = 0;
                            // The other selectors are disabled before their selections are
                            // cleared, so any change events that clearing raises stop at those
                            // handlers' Enabled checks.
                            this.hazineEstehlakCode.Enabled = false;
                            this.estehlakAnbashteCode.Enabled = false;
                            this.estehlakAnbashteCode.SelectedItem = null;
                            this.hazineEstehlakCode.SelectedItem = null;
                            this.btnShowGeneral.Enabled = true;
                            this.btnShowDeletedCards.Enabled = true;
                            this.btnShowDropedCards.Enabled = true;
                            this.btnShowGiftCards.Enabled = true;
                            this.btnShowSoldCards.Enabled = true;
                            this.btnShowTransferredCards.Enabled = true;
                            this.iRefresh.Enabled = true;
                        }
                        else
                        {
                            // A six-character code with a different second character is reported
                            // as an error, the filter is cleared and the report buttons are
                            // disabled.
                            base.CallSendError("کد حساب دارايي انتخاب شده صحيح نيست.");
                            this.darae_Code = 0;
                            this.hazineEstehlakCode.Enabled = true;
                            this.estehlakAnbashteCode.Enabled = true;
                            this.btnShowGeneral.Enabled = false;
                            this.btnShowDeletedCards.Enabled = false;
                            this.btnShowDropedCards.Enabled = false;
                            this.btnShowGiftCards.Enabled = false;
                            this.btnShowSoldCards.Enabled = false;
                            this.btnShowTransferredCards.Enabled = false;
                            this.iRefresh.Enabled = false;
                        }
                    }
                    else
                    {
                        // A code that is not six characters long is reported as an error, and the
                        // other selectors are re-enabled so another filter can be chosen.
                        base.CallSendError("کد حساب دارايي بايد در سطح جزء معين تعريف شود.");
                        this.hazineEstehlakCode.Enabled = true;
                        this.estehlakAnbashteCode.Enabled = true;
                        this.btnShowGeneral.Enabled = false;
                        this.btnShowDeletedCards.Enabled = false;
                        this.btnShowDropedCards.Enabled = false;
                        this.btnShowGiftCards.Enabled = false;
                        this.btnShowSoldCards.Enabled = false;
                        this.btnShowTransferredCards.Enabled = false;
                        this.iRefresh.Enabled = false;
                    }
                }
            }
        }

        private void hazineEstehlakCode_SelectedItemChanged(RATES.UI.ACC.Controls.ExtraIndividualCodeSelector control, RATES.BL.Acc.AccCode item)
        {
            // Reacts only while enabled. Unlike the Leave handler, it also clears the other two
            // selectors' selections; it disables them first so their change handlers return early.
            if (this.hazineEstehlakCode.Enabled)
            {
                if ((this.hazineEstehlakCode.SelectedItem != null) && (this.hazineEstehlakCode.SelectedItem.Code.Length == 6))
                {
                    this.hazineEstehlak_Code = Convert.ToInt32(this.hazineEstehlakCode.SelectedItem.Code);
                    this.darae_Code = 0;
                    this.estehlakAnbashte_Code = 0;
                    this.daraeCode.Enabled = false;
                    this.estehlakAnbashteCode.Enabled = false;
                    this.estehlakAnbashteCode.SelectedItem = null;
                    this.daraeCode.SelectedItem = null;
                    this.btnShowGeneral.Enabled = true;
                    this.btnShowDeletedCards.Enabled = true;
                    this.btnShowDropedCards.Enabled = true;
                    this.btnShowGiftCards.Enabled = true;
                    this.btnShowSoldCards.Enabled = true;
                    this.btnShowTransferredCards.Enabled = true;
                    this.iRefresh.Enabled = true;
                }
                else
                {
                    // A missing or wrong-length selection is reported as an error, and the other
                    // two selectors are re-enabled.
                    base.CallSendError("کد حساب هزينه استهلاک بايد در سطح جزء معين تعريف شود.");
                    this.daraeCode.Enabled = true;
                    this.estehlakAnbashteCode.Enabled = true;
                    this.btnShowGeneral.Enabled = false;
                    this.btnShowDeletedCards.Enabled = false;
                    this.btnShowDropedCards.Enabled = false;
                    this.btnShowGiftCards.Enabled = false;
                    this.btnShowSoldCards.Enabled = false;
                    this.btnShowTransferredCards.Enabled = false;
                    this.iRefresh.Enabled = false;
                }
            }
        }

        private void estehlakAnbashteCode_SelectedItemChanged(RATES.UI.ACC.Controls.ExtraIndividualCodeSelector control, RATES.BL.Acc.AccCode item)
        {
            // Reacts only while enabled. A valid six-character code becomes the only filter set on
            // this path, and the other selectors are disabled before they are cleared.
            if (this.estehlakAnbashteCode.Enabled)
            {
                if ((this.estehlakAnbashteCode.SelectedItem != null) && (this.estehlakAnbashteCode.SelectedItem.Code.Length == 6))
                {
                    this.estehlakAnbashte_Code = Convert.ToInt32(this.estehlakAnbashteCode.SelectedItem.Code);
                    this.darae_Code = 0;
                    this.hazineEstehlak_Code = 0;
                    this.hazineEstehlakCode.Enabled = false;
                    this.daraeCode.Enabled = false;
                    this.daraeCode.SelectedItem = null;
                    this.hazineEstehlakCode.SelectedItem = null;
                    this.btnShowGeneral.Enabled = true;
                    this.btnShowDeletedCards.Enabled = true;
                    this.btnShowDropedCards.Enabled = true;
                    this.btnShowGiftCards.Enabled = true;
                    this.btnShowSoldCards.Enabled = true;
                    this.btnShowTransferredCards.Enabled = true;
                    this.iRefresh.Enabled = true;
                }
                else
                {
                    // A missing or wrong-length selection is reported as an error, and the report
                    // buttons stay disabled.
                    base.CallSendError("کد حساب استهلاک انباشته بايد در سطح جزء معين تعريف شود.");
                    this.hazineEstehlakCode.Enabled = true;
                    this.daraeCode.Enabled = true;
                    this.btnShowGeneral.Enabled = false;
                    this.btnShowDeletedCards.Enabled = false;
                    this.btnShowDropedCards.Enabled = false;
                    this.btnShowGiftCards.Enabled = false;
                    this.btnShowSoldCards.Enabled = false;
                    this.btnShowTransferredCards.Enabled = false;
                    this.iRefresh.Enabled = false;
                }
            }
        }

        private void SelectiveAmorY_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each drill-down handler uses the selected gridView1 row and does nothing if no row
            // is selected. The T3 id passed to the dialog is the t3Selector1 selection when that
            // selector is enabled and has one; otherwise it is the logged-in user's T3Id. The
            // handlers differ only in the second argument: 5 here, 7 for YR, 6 for YA, 8 for
            // caardCode and 4 for cardBuy.
            AST_CardRPTBaseAmor selectedItem = this.gridView1.GetSelectedItem<AST_CardRPTBaseAmor>();
            if (selectedItem != null)
            {
                // The details form is shown modally, so this control waits until the form is
                // closed.
                new frm_AST_CardsAmorDetails(this.t3Selector1.Enabled ? ((this.t3Selector1.SelectedItem == null) ? Client.LogedUserT3Id : this.t3Selector1.SelectedItem.Id) : Client.LogedUserT3Id, 5, this.typeindex, selectedItem).ShowDialog();
            }
        }

        private void SelectiveAmorYR_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AST_CardRPTBaseAmor selectedItem = this.gridView1.GetSelectedItem<AST_CardRPTBaseAmor>();
            if (selectedItem != null)
            {
                new frm_AST_CardsAmorDetails(this.t3Selector1.Enabled ? ((this.t3Selector1.SelectedItem == null) ? Client.LogedUserT3Id : this.t3Selector1.SelectedItem.Id) : Client.LogedUserT3Id, 7, this.typeindex, selectedItem).ShowDialog();
            }
        }

        private void SelectiveAmorYA_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AST_CardRPTBaseAmor selectedItem = this.gridView1.GetSelectedItem<AST_CardRPTBaseAmor>();
            if (selectedItem != null)
            {
                new frm_AST_CardsAmorDetails(this.t3Selector1.Enabled ? ((this.t3Selector1.SelectedItem == null) ? Client.LogedUserT3Id : this.t3Selector1.SelectedItem.Id) : Client.LogedUserT3Id, 6, this.typeindex, selectedItem).ShowDialog();
            }
        }

        private void caardCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AST_CardRPTBaseAmor selectedItem = this.gridView1.GetSelectedItem<AST_CardRPTBaseAmor>();
            if (selectedItem != null)
            {
                new frm_AST_CardsAmorDetails(this.t3Selector1.Enabled ? ((this.t3Selector1.SelectedItem == null) ? Client.LogedUserT3Id : this.t3Selector1.SelectedItem.Id) : Client.LogedUserT3Id, 8, this.typeindex, selectedItem).ShowDialog();
            }
        }

        private void cardBuy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AST_CardRPTBaseAmor selectedItem = this.gridView1.GetSelectedItem<AST_CardRPTBaseAmor>();
            if (selectedItem != null)
            {
                new frm_AST_CardsAmorDetails(this.t3Selector1.Enabled ? ((this.t3Selector1.SelectedItem == null) ? Client.LogedUserT3Id : this.t3Selector1.SelectedItem.Id) : Client.LogedUserT3Id, 4, this.typeindex, selectedItem).ShowDialog();
            }
        }

        /// <summary>
        /// Writes the current grv layout to the file named by FormPropertiesFileFullName_Grv;
        /// DeleteFormSettings removes that same file.
        /// </summary>
        private void SaveFormSettings()
        {
            FRTPro.SaveData(FRTPro.FileType.GridView, this.grv, this.FormPropertiesFileFullName_Grv());
        }

        private void DeleteFormSettings()
        {
            // Deletes the grv layout file if it exists, then has FRTPro clear the files kept under
            // this control's Name. Setting FRTProDataCleared and asking the user to close and
            // reopen the window follow from the layout no longer being saved. Any failure is shown
            // to the user and not rethrown.
            try
            {
                if (File.Exists(this.FormPropertiesFileFullName_Grv()))
                {
                    File.Delete(this.FormPropertiesFileFullName_Grv());
                }
                FRTPro.CleareFiles(base.Name);
                this.FRTProDataCleared = true;
                base.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception exception)
            {
                base.CallSendError(exception);
            }
        }

        private string FormPropertiesFileFullName_Grv()
        {
            // The name is built as FRTPro.Path, control Name, "_", grv.Name, "_", FRTPROFilesVer()
            // and ".ini". For Name "ucX", grid "grv" and version "3", the result is Path +
            // "ucX_grv_3.ini". No separator is inserted after Path, so the file lands inside that
            // folder only if Path ends with one.
            return (FRTPro.Path + base.Name + "_" + this.grv.Name + "_" + this.FRTPROFilesVer() + ".ini");
        }
    }
}
