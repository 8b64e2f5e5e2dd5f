/*
 * Handles the events of the document list form. On load it restores the saved grid and form
 * layout, sets up columns and, in audit mode, shows which units the user may review, then binds
 * the grid. On first show it sets the buttons for the list type, starts the periodic refresh timer
 * and reselects a document. Most button and toolbar handlers pass a method of this form to
 * base.DoOnButtonItemClick or DoOnButtonControlClick. Grid focus changes go through
 * SetIbtnsAndDocDetailDataSource, and choosing a document stores the selection in
 * selectedAccDocListItem and selectedListOfAccDocListItem, then closes with OK.
 */
namespace RATES.UI.ACC.Forms
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using TELVEVIO.DATA;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.DATA.Utils;
    using TELVEVIO.UI;
    using TELVEVIO.UI.Controls;
    using static TELVEVIO.UI.Controls.BaseControl;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;
    using TELVEVIO.UI.Forms;
    using static TELVEVIO.UI.Utils;
    using RATES.BL.Acc;
    using RATES.BL.Acc.Enums;
    using RATES.BL.Helper;
    using RATES.UI.ACC;
    using TORRITRA.UI.Search;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class frmAccDocList : BaseForm
    {
        /// <summary>
        /// Any change to the refresh-interval editor goes through SetTimerInterval, which clamps
        /// the value and restarts the timer.
        /// </summary>
        private void barEditItem1_EditValueChanged(object sender, EventArgs e)
        {
            base.DoOnButtonItemClick(this.barEditItem1, new ButtonItemclickHandeler(this.SetTimerInterval));
        }

        private void brnSaveDocToExcel_Click(object sender, EventArgs e)
        {
            base.DoOnButtonControlClick(this.brnSaveDocToExcel, new ButtonItemclickHandeler(this.SaveDataToExcel));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Refresh from the button is routed through the toolbar item handler, so both take the
        /// same DoOnButtonItemClick path.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.iRefresh_ItemClick(null, null);
        }

        private void btnselectVahed_Click(object sender, EventArgs e)
        {
            try
            {
                new frmAccSelectT3(base.TopLevelControl, frmAccSelectT3.selectType.vahedDoc).Show();
            }
            catch (Exception exception)
            {
                base.CallSendError(exception);
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.iSelect_ItemClick(null, null);
        }

        /// <summary>
        /// Hides the column and removes it from the customization form when the logged-in unit is
        /// not setad, so the user cannot bring it back through the column chooser.
        /// </summary>
        public override void DoDefaultSelection()
        {
            this.SetIbtnsAndDocDetailDataSource();
            this.gridView1.Focus();
            if (!BELDEVAN.Client.LogedUserT3IsSetad)
            {
                this.colDocIdAtOrg.Visible = false;
                this.colDocIdAtOrg.OptionsColumn.ShowInCustomizationForm = false;
            }
        }

        /// <summary>
        /// Only at runtime, stops and disposes the timer so no refresh tick fires during closing,
        /// then saves the control properties. A failure while stopping the timer is only reported,
        /// so the properties are still saved.
        /// </summary>
        private void frmAccDocList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                try
                {
                    this.timer1.Stop();
                    this.timer1.Dispose();
                }
                catch (Exception exception)
                {
                    this.EV_SendMessage(this, exception.Message, MessageType.ERROR);
                }
                this.iSaveControlProperty_ItemClick(null, null);
            }
        }

        private void frmAccDocList_Load(object sender, EventArgs e)
        {
            // loadCalled keeps the body below from running more than once, even if the Load event
            // is raised again.
            this.oloadCaled = true;
            if (!this.loadCalled)
            {
                this.loadCalled = true;
                if (BELDEVAN.RUNTIME)
                {
                    FRTPro.LoadData(FRTPro.FileType.GridView, this.gridView1, this.GrvPropertiesFileFullName);
                    FRTPro.LoadData(FRTPro.FileType.FormState, this, this.FormPropertiesFileFullName);
                    // Substring(1) drops the leading dot, so the default extension becomes "RAD".
                    this.saveFileDialog1.DefaultExt = ".RAD".Substring(1);
                    this.saveFileDialog1.Filter = "اسناد نظام نوين مالي|*.BMD|RAD|*.RAD";
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SetGrvoddedAndEvenRows(this.gridView1);
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(this.colNBedBes);
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(this.colTotalBedBesNNbedNbes);
                    // The detail memo starts hidden and is shown only when the audit-access lookup
                    // below succeeds.
                    this.setForColsForType();
                    this.memT3AccessDetail.Visible = false;
                    if (this.frmIsForAuditory)
                    {
                        try
                        {
                            // GetFor fills UserAccessT3List through the ref argument. Its result
                            // decides whether the memo is shown at all.
                            if (RATES.BL.ORG.UserAUDTForT3AccessItems.GetFor(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, ref this.UserAccessT3List))
                            {
                                this.memT3AccessDetail.Visible = true;
                                // Commas are removed before the length test, so a list such as
                                // ",," counts as empty and gets the second message.
                                if (this.UserAccessT3List.Replace(",", "").Trim().Length > 0)
                                {
                                    this.memT3AccessDetail.Text = "شما مجاز به مشاهده و بررسي واحدها با اين کدها هستيد: " + Environment.NewLine + this.UserAccessT3List;
                                }
                                else
                                {
                                    this.memT3AccessDetail.Text = "شما مجاز به بررسي اسناد هيچ واحدي نيستيد";
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            base.CallSendError("FM_ADL_8534Ln876:" + Environment.NewLine + exception.Message);
                        }
                    }
                    // The grid is bound and filled last, and only then is the panel enabled and
                    // the cursor reset.
                    this.setDataSource();
                    this.pnlBase.Enabled = true;
                    base.Cursor = Cursors.Default;
                }
            }
        }

        private void frmAccDocList_Shown(object sender, EventArgs e)
        {
            if (BELDEVAN.RUNTIME)
            {
                // Audit mode allows multi-selection and shows the merge item; in other modes the
                // merge item is hidden and disabled.
                if (this.frmIsForAuditory)
                {
                    this.gridView1.OptionsSelection.MultiSelect = true;
                    this.iMergeForAudit.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    this.iMergeForAudit.Visibility = BarItemVisibility.Never;
                }
                this.iMergeForAudit.Enabled = this.frmIsForAuditory;
                this.timer1.Enabled = true;
                this.timer1.Start();
                BELDEVAN.Client.MainForm.StopWaitForm();
                base.Cursor = Cursors.Default;
                // canSelectByGrd is set before any reselection, so focus changes from SelectOnGrid
                // already refresh the buttons and the detail.
                this.canSelectByGrd = true;
                // The FinishTime list shows the finish item and allows multiple rows, since
                // iFinish_ItemClick works on every selected row.
                if (this.listType.Index == RATES.BL.Acc.Enums.DocStateTypes.FinishTime.Index)
                {
                    this.iFinish.Visibility = BarItemVisibility.Always;
                    this.gridView1.OptionsSelection.MultiSelect = true;
                }
                if (this.listType.Index == RATES.BL.Acc.Enums.DocStateTypes.SavedForVahed.Index)
                {
                    this.iselectVahed.Visibility = BarItemVisibility.Always;
                    this.iSaveDocToFile.Visibility = BarItemVisibility.Never;
                    this.barSubItem2.Visibility = BarItemVisibility.Never;
                    this.btnselectVahed.Visible = true;
                }
                this.gridView1.Focus();
                if (this.listType.Index == RATES.BL.Acc.Enums.DocStateTypes.NeedCheckOrBankDocument.Index)
                {
                    this.colNeedBankTransfer.Visible = true;
                    this.colNeedBankTransfer.VisibleIndex = 1;
                }
                // If selectByLoad cannot be selected, the id stored by SelectAndClose for this
                // list type ("LstId_" plus the index) is read back and selected.
                if (!this.SelectOnGrid(this.selectByLoad))
                {
                    DocIdSaver data = base.DeSerializeObject<DocIdSaver>(this, "LstId_" + this.listType.Index);
                    if (data != null)
                    {
                        this.SelectOnGrid(data.Id);
                    }
                }
                // Called again so the buttons and detail match the final focused row, even when no
                // row changed focus.
                this.SetIbtnsAndDocDetailDataSource();
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.iSelect_ItemClick(null, null);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Ignored until the form has been shown, so row changes during loading and binding do
            // not recompute the buttons.
            if (this.canSelectByGrd)
            {
                this.SetIbtnsAndDocDetailDataSource();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which acts like double-click and the select button.
            if (e.KeyValue == 13)
            {
                this.iSelect_ItemClick(null, null);
            }
        }

        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selectedRowsCount = this.gridView1.SelectedRowsCount;
            // In the FinishTime list, selecting more than one row disables the single-document
            // actions (select and save to file). Any other selection enables them again.
            if ((this.listType.Index == RATES.BL.Acc.Enums.DocStateTypes.FinishTime.Index) && (selectedRowsCount > 1))
            {
                this.iSelect.Enabled = false;
                this.btnSelect.Enabled = false;
                this.iSaveDocToFile.Enabled = false;
            }
            else
            {
                this.iSelect.Enabled = true;
                this.btnSelect.Enabled = true;
                this.iSaveDocToFile.Enabled = true;
            }
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.btnClose_Click(sender, e);
        }

        private void iDelASTCardDoc_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.iDelASTCardDoc, new ButtonItemclickHandeler(this.DeleteASTDoc));
        }

        private void iExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.ExcelOuput<BL.Acc.DocListItem>(this.gridView1, this.btnClose, true, null);
        }

        private void iFinish_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An empty selection does nothing, and more than 50 selected documents are refused
            // before any prompt.
            List<BL.Acc.DocListItem> selectedItems = this.gridView1.GetSelectedItems<BL.Acc.DocListItem>();
            if (selectedItems.Count != 0)
            {
                if (selectedItems.Count > 50)
                {
                    base.CallSendError("امکان تایید بیش از 50 سند وجود ندارد.");
                }
                else
                {
                    // docFinalized starts at 6 and is overwritten by FinishDoc for each document.
                    // The final message therefore reflects the state returned for the last
                    // processed document, where 8 selects the first wording.
                    byte docFinalized = 6;
                    byte asset = 0;
                    // The attachment count defaults to asset (0), which is both the initial text
                    // of the prompt and the fallback if the entry cannot be converted to a byte.
                    // The same count is used for every selected document.
                    byte num2 = TELVEVIO.DATA.Utils.Convertors.Getbyte(frmGetSingleData.GetData(base.TopLevelControl, "لطفا تعداد ضمائم را ثبت کنيد.", asset.ToString(), "([1][0-9]?[0-9]?)|([2][0-4]?[0-9]?)|([2][5]?[0-5]?)|([1-9][0-9]?)", false), asset);
                    if (base.CallQuesstion("آيا تعداد ضمائم \"" + num2.ToString() + "\" را تاييد مي\u200Fکنيد."))
                    {
                        try
                        {
                            base.StartWaitForm();
                            using (List<BL.Acc.DocListItem>.Enumerator enumerator = selectedItems.GetEnumerator())
                            {
                                while (enumerator.MoveNext())
                                {
                                    // Documents are finished in order. If one is already finished,
                                    // the exception stops the loop; the documents before it have
                                    // already been sent to FinishDoc, and the catch shows only a
                                    // generic message.
                                    if (enumerator.Current.Finishd)
                                    {
                                        throw new Exception("مستندات اين سند پيش از اين توسط دفترداري تاييد وصول شده است");
                                    }
                                    docFinalized = BL.Acc.AccDoc.FinishDoc(BELDEVAN.Client.LogedUserT3Id, enumerator.Current.Id, BELDEVAN.Client.IDofLogedUser, num2);
                                }
                            }
                            // The list is reloaded only when every document succeeded; on failure
                            // the catch skips the reload.
                            this.ReLoadAndSetData();
                            base.CallSendMessage("وضعيت جديد: " + ((docFinalized == 8) ? "نهايي شده" : "آماده ارسال"));
                            // The wait form is stopped here on the success path. If the loop
                            // throws, the catch below stops it instead.
                            base.StopWaitForm();
                        }
                        catch
                        {
                            base.StopWaitForm();
                            base.CallSendMessage("مشکلي در تاييد اسناد وجود دارد. ");
                        }
                    }
                }
            }
        }

        private void iMergeForAudit_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.iMergeForAudit, new ButtonItemclickHandeler(this.MergeForAudit));
        }

        private void iRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.iRefresh, new ButtonItemclickHandeler(this.RefreshData));
        }

        private void iReturnDocToT3Sender_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.iReturnDocToT3Sender, new ButtonItemclickHandeler(this.ReturnDocToT3Sender));
        }

        private void iSaveDocToExecl_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.brnSaveDocToExcel_Click(null, null);
        }

        private void iSaveDocToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.iSaveDocToFile, new ButtonItemclickHandeler(this.SaveDocToFile));
        }

        private void iselectVahed_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.btnselectVahed_Click(null, null);
        }

        private void iSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.iSelect, new ButtonItemclickHandeler(this.SelectAndClose));
        }

        private void iResetForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.iDeleteProperties_ItemClick(null, null);
        }

        private void MergeForAudit()
        {
            // Without the merge permission nothing is selected and the form stays open.
            if (!BELDEVAN.Client.LogedUser.Access().GET_AUD_MERGE_ACCDOCS)
            {
                base.CallSendError("شما مجوز تجميع اسناد حسابداري را نداريد");
            }
            else
            {
                this.selectedAccDocListItem = this.gridView1.GetSelectedItem<BL.Acc.DocListItem>();
                this.selectedListOfAccDocListItem = this.gridView1.GetSelectedItems<BL.Acc.DocListItem>();
                // A merge needs at least one selected row. The form closes with OK and leaves both
                // the focused item and the full selection in the fields for the code that opened
                // it.
                if ((this.selectedListOfAccDocListItem != null) && (this.selectedListOfAccDocListItem.Count >= 1))
                {
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                else
                {
                    base.CallSendError("هيچ سندي جهت تجميع انتخاب نشده است");
                }
            }
        }

        private void SelectAndClose()
        {
            this.selectedAccDocListItem = this.gridView1.GetSelectedItem<BL.Acc.DocListItem>();
            this.selectedListOfAccDocListItem = this.gridView1.GetSelectedItems<BL.Acc.DocListItem>();
            // With no focused document nothing happens. Otherwise its id is saved under a key per
            // list type so frmAccDocList_Shown can reselect it next time.
            if (this.selectedAccDocListItem != null)
            {
                base.SerializeObject<DocIdSaver>(this, "LstId_" + this.listType.Index, new DocIdSaver(this.selectedAccDocListItem.Id));
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private BL.Acc.DocListItem SetIbtnsAndDocDetailDataSource()
        {
            try
            {
                this.selectedAccDocListItem = this.gridView1.GetSelectedItem<BL.Acc.DocListItem>();
                // With no selected row, the method returns null and leaves the button states and
                // the detail binding as they were.
                if (this.selectedAccDocListItem == null)
                {
                    return this.selectedAccDocListItem;
                }
                // Deleting an asset card document requires an Initial_Asset document with DocNo 0
                // (not yet numbered) whose state is NeedAudit or NeedLastAudit.
                this.iDelASTCardDoc.Enabled = ((this.selectedAccDocListItem.GetTypeType() == DocTypes.Initial_Asset) && (this.selectedAccDocListItem.DocNo == 0)) && ((this.selectedAccDocListItem.DocStateTypes == RATES.BL.Acc.Enums.DocStateTypes.NeedAudit) || (this.selectedAccDocListItem.DocStateTypes == RATES.BL.Acc.Enums.DocStateTypes.NeedLastAudit));
                // Returning to the sender requires a document whose T3Id differs from T3IdOrg, a
                // setad user unit, DocNo 0, state NeedAudit or NeedLastAudit, and type SendedDoc.
                this.iReturnDocToT3Sender.Enabled = (((this.selectedAccDocListItem.T3Id != this.selectedAccDocListItem.T3IdOrg) && BELDEVAN.Client.LogedUserT3.ISSetad) && (this.selectedAccDocListItem.DocNo == 0)) && ((((this.selectedAccDocListItem.DocStateTypes == RATES.BL.Acc.Enums.DocStateTypes.NeedAudit) || (this.selectedAccDocListItem.DocStateTypes == RATES.BL.Acc.Enums.DocStateTypes.NeedLastAudit)) && (this.selectedAccDocListItem.DocTypeType == RATES.BL.Acc.DocTypes.SendedDoc)));
            }
            catch
            {
                // Any failure while evaluating the conditions leaves both actions disabled.
                this.iReturnDocToT3Sender.Enabled = false;
                this.iDelASTCardDoc.Enabled = false;
            }
            try
            {
                // The detail panel is bound to the single selected document, and errors from
                // binding are ignored.
                this.docListItemBindingSource.DataSource = this.selectedAccDocListItem;
            }
            catch
            {
            }
            return this.selectedAccDocListItem;
        }

        private void SetTimerInterval()
        {
            // The editor value is read in seconds, with 180 passed to the converter as the
            // fallback, then clamped to 100 through 9999 (0x270f).
            int num = TELVEVIO.DATA.Utils.Convertors.GetInt32(this.barEditItem1.EditValue, 180);
            if (num < 100)
            {
                num = 100;
            }
            if (num > 0x270f)
            {
                num = 0x270f;
            }
            // Converts seconds to milliseconds. For example, an entry of 50 is raised to 100 and
            // becomes 100000 ms.
            num *= 1000;
            // The timer restarts only when the interval really changes, so re-entering the same
            // value does not reset the countdown.
            if (this.timer1.Interval != num)
            {
                this.timer1.Interval = num;
                this.timer1.Stop();
                this.timer1.Start();
            }
        }

        private void setDataSource()
        {
            if (BELDEVAN.RUNTIME)
            {
                // The grid is attached to the data collection before ReLoadAndSetData fills it.
                this.gridControl1.DataSource = this.data;
                this.ReLoadAndSetData();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Timer ticks call RefreshData directly, not through DoOnButtonItemClick as the
            // refresh button does.
            this.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container before the base form cleanup.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
