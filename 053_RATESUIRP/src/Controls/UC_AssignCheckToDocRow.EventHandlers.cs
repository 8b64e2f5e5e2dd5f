/*
 * Event handlers and helper steps for a control that binds a check or document number to an
 * accounting document row. The user can merge other rows' tabs into the current row, which
 * flattens their merged lists and recomputes the value shown. The user can also switch the grid
 * between all loaded document rows and the filtered set, save a number and date for the row, or
 * print a check through a confirm, void and reprint loop. Shared state is currentCheckRow, its
 * merged-row list, currenCheckForCurrentRow and CtrlDocNature. Print is enabled only after
 * iOK_ItemClick sets CtrlDocNature.
 */
namespace RATES.UI.RP.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraTab;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.IO.Helper;
    using TELVEVIO.UI.Forms;
    using TELVEVIO.UI.Controls;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;
    using RATES.BL.Acc;
    using RATES.BL.ORG;
    using RATES.BL.RP;
    using RATES.BL.RP.Enums;
    using static RATES.BL.Helper.BELDEVAN;
    using RATES.UI.ACC.Controls;
    using RATES.UI.RP.RPTDesign;
    using BaseControl = TELVEVIO.UI.Controls.BaseControl;

    public partial class UC_AssignCheckToDocRow : BaseControl
    {
        #region *   Event Handlers  *

        /// <summary>
        /// Only the Plus button acts. It finds the tab whose text equals the chosen list item and
        /// merges that tab's row into currentCheckRow. It then removes the tab, recomputes the
        /// total through GetRowValueForCheck and reloads the form from whichever tab is now
        /// selected.
        /// </summary>
        private void a_bteListForMerge_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (currentCheckRow == null || e == null || e.Button == null) return;
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                if (a_bteListForMerge.SelectedItem == null) return;
                string tabName = a_bteListForMerge.SelectedItem.ToString();
                XtraTabPage pageToMerge = null;
                foreach (XtraTabPage page in this.a_TabPages.TabPages)
                {
                    if (page.Text == tabName)
                    {
                        pageToMerge = page;
                        break;
                    }
                }
                if (pageToMerge == null) return;

                // The tab's Tag holds the AccDocRow it shows, and a tab without one is ignored.
                AccDocRow rowToMerge = pageToMerge.Tag as AccDocRow;
                if (rowToMerge == null) return;

                // The merged row's own merged rows are copied first, then the row itself, so
                // chains flatten: if B already holds C, merging B into A appends C and then B to
                // A's list.
                if (rowToMerge.MergdWithCurrentRow().Count>0)
                {
                    this.currentCheckRow.MergdWithCurrentRow().AddRange(rowToMerge.MergdWithCurrentRow());
                }

                this.currentCheckRow.MergdWithCurrentRow().Add(rowToMerge);
                // IdsMerged gets only the directly merged row's id, not the ids carried over from
                // its list.
                IdsMerged.Add(rowToMerge.Id);
                // With its tab gone, the row can no longer be found by name, so the same tab
                // cannot be merged twice.
                this.a_TabPages.TabPages.Remove(pageToMerge);
                double totalM = this.GetRowValueForCheck(this.currentCheckRow);

                this.a_txtValue.ValueDouble = totalM;
                this.a_txtValueStr.Text = GetDoubleTodetailedStr(totalM);

                this.a_bteListForMerge.SelectedItem = null;
                this.a_TabPages.Refresh();
                this.a_bteListForMerge.Refresh();
                this.SetCheckRowToForm(this.a_TabPages.SelectedTabPage);
            }
        }

        /// <summary>
        /// Checked binds the grid to every row loaded for the document; unchecked restores the
        /// normal source through SetGrdDatasource.
        /// </summary>
        private void chkFullDoc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFullDoc.Checked)
            {
                if (this.Doc() == null) return;
                try
                {
                    this.grdDocMain.DataSource = this.Doc().RowsLoaded;
                    this.grvBandedMaster.RefreshData();
                }
                catch { }
            }
            else
            {
                this.SetGrdDatasource();
            }
        }

        /// <summary>
        /// The button stays disabled while the print flow runs, so its dialogs cannot start a
        /// second run. Errors are reported through CallSendError and the button is enabled again on
        /// both paths.
        /// </summary>
        private void btnCheckPrint_Click(object sender, EventArgs e)
        {
            // This check matters because ichkPrint_ItemClick calls in with null arguments,
            // bypassing the button itself.
            if (btnCheckPrint.Visible == false || btnCheckPrint.Enabled == false) return;
            btnCheckPrint.Enabled = false;
            try
            {
                doOnbtnCheckPrint();
            }
            catch (Exception eee) { this.CallSendError(eee); }
            btnCheckPrint.Enabled = true;
        }

        private void a_bteListForMerge_VisibleChanged(object sender, EventArgs e)
        {
            this.a2_lblMergedTitle.Visible = this.a_bteListForMerge.Visible;
        }

        /// <summary>
        /// Checks in order that the row needs a document, that the date is valid and not the
        /// default date, and that the number is not blank. Each failure throws into the catch,
        /// which reports it, and the date and number failures first select the offending field.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.btnOK.Visible == false || this.btnOK.Enabled == false) return;

            try
            {
                if (currentCheckRow == null || !currentCheckRow.DRNeedToDocument) throw new Exception("رديف جاري به ثبت فيش نياز ندارد");

                if (a_txtDate.ValidatedDateHS == null || a_txtDate.ValidatedDateHS.Miladi == HSDate.DefaultDateTimeForAPP)
                {
                    this.a_txtDate.Select(); this.a_txtDate.SelectAll(); throw new Exception("مطمئن شويد که تاريخ معتبر است");
                }
                if (this.a_txtCheckNo.Text.Trim() == "")
                { this.a_txtCheckNo.Select(); this.a_txtCheckNo.SelectAll(); throw new Exception("شماره فيش وارد نشده است"); }

                // CallCheckOrDocumentSaved runs only on a true result; a false result shows
                // nothing.
                if (currentCheckRow.SaveRowAndMergedDocumentData(this.a_txtCheckNo.Text, a_txtDate.ValidatedDateHS.Miladi, Client.IDofLogedUser))
                {
                    CallCheckOrDocumentSaved();
                }
            }
            catch (Exception e2)
            {
                this.CallSendError(e2);
            }

        }

        /// <summary>
        /// The centre and landscape options and the print menu item follow the print button's
        /// visibility.
        /// </summary>
        private void btnCheckPrint_VisibleChanged(object sender, EventArgs e)
        {
            chkCenter.Visible = chkLanscape.Visible = this.btnCheckPrint.Visible;
            this.ichkPrint.Enabled = btnCheckPrint.Visible;
        }

        private void btnOK_VisibleChanged(object sender, EventArgs e)
        {
            this.iSave.Enabled = btnOK.Visible;
        }

        /// <summary>
        /// DoOnButtonItemClick receives the item itself together with the ReturnDocTAUD delegate to
        /// run.
        /// </summary>
        private void iReturnDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(iReturnDoc, new ButtonItemclickHandeler(ReturnDocTAUD));
        }

        private void ichkPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu items reuse the button handlers with null arguments, and those handlers
            // check visibility and enabled state themselves.
            btnCheckPrint_Click(null, null);
        }

        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnOK_Click(null, null);
        }

        private void iColse_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void iRefreshCheckSerial_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(iRefreshCheckSerial, new ButtonItemclickHandeler(RefreshCheckSerial));
        }
        #endregion

        #region  * Private Processes  *

        /// <summary>
        /// First checks the Sayad id (at least 1000000) and the selected T1's ten-digit code (at
        /// least 6 characters); if either fails, the user must answer No to go on. A null result
        /// from PrintCheck ends the flow. Otherwise the loop either voids the check and may
        /// reprint, or saves it as Used with the row ids.
        /// </summary>
        private void doOnbtnCheckPrint()
        {
            ///چک شناسه صیاد و کد ملی وجوددارد -اگر ندارد سؤال
            if( txtSayadId.ValueInt64 < 1000000 || t1SelectorForSayad.SelectedItem == null
            || String.IsNullOrEmpty(t1SelectorForSayad.SelectedItem.TenDigitCode)
            || t1SelectorForSayad.SelectedItem.TenDigitCode.Length < 6 )
            {
                // Any answer other than No, including cancel, stops before printing.
                if (this.CallQuesstion3Type("به نظر می\u200Cرسد اطلاعات مربوط به سامانه صیاد ثبت نشده یا اطلاعات مورد نیاز (کدملی در تفصيل/شناسه صیاد) شناسايي نشده است. آیا جهت تکميل اطلاعات، انصراف می\u200Cدهید؟ ") != DialogResult.No)
                {
                    return;
                }
            }

            this.StartWaitCu();
            try
            {
                Check check = this.PrintCheck();
                if (check != null)
                {
                    // Each continue re-enters with a freshly printed check, break leaves the loop,
                    // and every return calls StopWaitCu first.
                    while (true)
                    {
                        if (this.CallQuesstion("آيا چک باطل شده است؟") && this.CallQuesstion("آيا از ابطال چک اطمينان داريد؟"))
                        {
                            this.currenCheckForCurrentRow.State = CheckStates.Deleted;
                            bool r = false;
                            this.StartWaitForm();
                            try
                            {
                                // Short-circuit: a replacement check is fetched for the row only
                                // if saving the Deleted state succeeded.
                                r = this.currenCheckForCurrentRow.Save(Client.IDofLogedUser, -1) && this.GetACheckAndSetForThisRow(this.currentCheckRow);
                                this.StopWaitForm();
                            }
                            catch (Exception eaa) { this.StopWaitForm();throw eaa; }

                            if (r)
                            {
                                if (this.CallQuesstion("آيا مجددا براي چاپ چک سعي مي\u200Fکنيد؟"))
                                {
                                    check = this.PrintCheck();
                                    continue;
                                }
                                else
                                {
                                    this.StopWaitCu(); return;
                                }
                            }
                            else
                            {
                                this.StopWaitCu();
                                this.CallSendMessage("خطا در پردازش اطلاعات");
                                return;
                            }
                        }
                        // If neither voiding nor correct issue is confirmed, the break below ends
                        // the loop without saving.
                        if (this.CallQuesstion("آيا چک به درستي صادر شده است؟"))
                        {
                            this.currenCheckForCurrentRow.Combine(check);

                            List<AccDocRow> mergedRows = this.currentCheckRow.MergdWithCurrentRow();
                            this.currenCheckForCurrentRow.State = CheckStates.Used;
                            int n = mergedRows.Count;
                            // Merged row ids come first and the current row's id last; merged rows
                            // 5 and 7 with current row 9 give [5, 7, 9].
                            long[] ids = new long[n + 1];
                            for (int i = 0; i < n; i++)
                            {
                                ids[i] = mergedRows[i].Id;
                            }
                            ids[n] = this.currentCheckRow.Id;
                            try
                            {
                                bool ok = false;
                                StartWaitForm();
                                try
                                {
                                    ok = this.currenCheckForCurrentRow.Save(Client.IDofLogedUser, ids,
                                    txtSayadId.ValueInt64, t1SelectorForSayad.SelectedId);
                                    StopWaitForm();
                                }
                                catch (Exception errrr) { StopWaitForm(); throw errrr; }
                                if (ok)
                                {
                                    try
                                    {
                                        bool def = true;

                                        // def stays true only when the logged-in user is
                                        // Independent, and it is passed to the confirm-and-send
                                        // form.
                                        if (!Client.LogedUserT3.Independent)
                                        {
                                            def = false;
                                        }

                                        CHKConfirmANDSendForm.CreateCHKConfirmANDSendForm(
                                        this.TopLevelControl as BaseForm, this.currenCheckForCurrentRow, def);
                                    }
                                    catch (Exception e55) { this.CallSendError(e55); }

                                    // When CallCheckOrDocumentSaved returns false, control falls
                                    // through to the break and the loop ends.
                                    if (this.CallCheckOrDocumentSaved())
                                        { this.StopWaitCu(); return; }
                                }
                                else break;

                            }
                            catch (Exception eee)
                            {
                                this.StopWaitCu();
                                // Only a server message containing that code, with the user
                                // agreeing, reprints and retries; any other error is rethrown to
                                // the outer catch.
                                if (eee.Message.Contains("SP_Code:1152CH")
                                    && this.CallQuesstion("چک انتخابي در سرور معتبر شناخته نشد. آيا مجددا سعي مي\u200Cکنيد؟."))
                                { check = this.PrintCheck(); continue; }
                                else throw eee;
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception e56) { this.CallSendError(e56); }
            // Reached after a break or a reported error, since the return paths stop the wait
            // themselves.
            this.StopWaitCu();
        }


        private void iAccValue_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.btnShowAccValue.ShowDropDown();
        }

        /// <summary>
        /// Asks the server through Check.CtrlDocNature about docToSet, and the answer decides
        /// whether printing is enabled. On error the print button keeps its previous state.
        /// </summary>
        private void iOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.StartWaitForm();
                this.CtrlDocNature =
                Check.CtrlDocNature(Client.IDofLogedUser, this.docToSet.Id);
                this.StopWaitForm();
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                CallSendError(ex.Message);
                return;
            }
            btnCheckPrint.Enabled = this.CtrlDocNature;
        }

        /// <summary>
        /// Loads the code-value panel with the row currently selected in the grid each time the
        /// popup opens.
        /// </summary>
        private void poupAccCodeValue_Popup(object sender, EventArgs e)
        {
            AccDocRow docRow = this.grvBandedMaster.GetSelectedItem<AccDocRow>();
            this.ucCodeValeu.SetDocRowDataAndGO(docRow);
        }
        #endregion

        /// <summary>
        /// Copies the selected T1's ten-digit code into the national code box; clearing the
        /// selection leaves the box unchanged.
        /// </summary>
        private void t1SelectorForSayad_SelectedItemChanged(ExtraT1Selector control, RATES.BL.Acc.T1 item)
        {
            if (item != null)
            {
                this.a_txtCheckNationalCode.Text = item.TenDigitCode;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer components only when disposing is true, then always calls the base
        /// Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion




    }



}
