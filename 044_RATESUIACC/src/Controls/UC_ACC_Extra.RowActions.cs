/*
 * Handles the row actions of the UC_ACC_Extra control: splitting a selected SegmentedDocRow,
 * confirming the split, deleting an unconfirmed split row, and saving confirmed rows.
 * mi_New_ItemClick sets up a pending pair through SetItem and AddItem, mi_Ok_ItemClick passes the
 * pair in addList to Ok and then clears addList, and mi_Save_ItemClick groups saveList by DRId and
 * persists each group through SegmentedDocRow.Save before closing the control. The handlers share
 * form fields (selectedRow, addList, saveList, rowList, drIdList, source, flg, counter), and
 * mi_New2 is disabled while a split is being made and re-enabled by Ok or delete. CheckNull tests
 * whether a row's T fields are all empty, with the field set chosen by year. Errors in each
 * handler are logged through LogSetting when error logging is enabled for the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Enums;
using static RATES.BL.Helper.BELDEVAN;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.UI.Helper;
using RATES.UI.RP;
using DevExpress.XtraEditors;


namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_Extra : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Returns true when every T field tested for the current year is zero (numeric fields) or
        /// null or empty (string fields); the set of fields depends on the two-digit year field
        /// mapped to four digits.
        /// </summary>
        private bool CheckNull(SegmentedDocRow selectedRow)
        {
            // Values under 80 map to 1400+year and others to 1300+year, e.g. year 2 gives 1402 and
            // year 95 gives 1395; above 1395 every field from T4 to T34 is tested.
            if ((year < 80 ? 1400 + year : 1300 + year) > 1395)
            {
                if (selectedRow.T4 == 0 && string.IsNullOrEmpty(selectedRow.T5) &&
                    selectedRow.T6 == 0 && selectedRow.T7 == 0 && selectedRow.T8 == 0 &&
                    selectedRow.T9 == 0 && selectedRow.T10 == 0 && selectedRow.T11 == 0 &&
                    selectedRow.T12 == 0 && selectedRow.T13 == 0 && selectedRow.T14 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T15) && string.IsNullOrEmpty(selectedRow.T16) &&
                    string.IsNullOrEmpty(selectedRow.T17) && selectedRow.T18 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T19) && selectedRow.T20 == 0 &&
                    selectedRow.T21 == 0 && selectedRow.T22 == 0 && selectedRow.T23 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T24) && selectedRow.T25 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T26) && string.IsNullOrEmpty(selectedRow.T27) &&
                    string.IsNullOrEmpty(selectedRow.T28) && string.IsNullOrEmpty(selectedRow.T29) &&
                    string.IsNullOrEmpty(selectedRow.T30) && selectedRow.T31 == 0 &&
                    selectedRow.T32 == 0 && string.IsNullOrEmpty(selectedRow.T33) &&
                    string.IsNullOrEmpty(selectedRow.T34))
                    return true;
               return false;
            }
            else if ((year < 80 ? 1400 + year : 1300 + year) == 1395)
            {
                // For 1395 the check stops at T31, so T32 to T34 are not looked at.
                if (selectedRow.T4 == 0 && string.IsNullOrEmpty(selectedRow.T5) &&
                    selectedRow.T6 == 0 && selectedRow.T7 == 0 && selectedRow.T8 == 0 &&
                    selectedRow.T9 == 0 && selectedRow.T10 == 0 && selectedRow.T11 == 0 &&
                    selectedRow.T12 == 0 && selectedRow.T13 == 0 && selectedRow.T14 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T15) && string.IsNullOrEmpty(selectedRow.T16) &&
                    string.IsNullOrEmpty(selectedRow.T17) && selectedRow.T18 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T19) && selectedRow.T20 == 0 &&
                    selectedRow.T21 == 0 && selectedRow.T22 == 0 && selectedRow.T23 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T24) && selectedRow.T25 == 0 &&
                    string.IsNullOrEmpty(selectedRow.T26) && string.IsNullOrEmpty(selectedRow.T27) &&
                    string.IsNullOrEmpty(selectedRow.T28) && string.IsNullOrEmpty(selectedRow.T29) &&
                    string.IsNullOrEmpty(selectedRow.T30) && selectedRow.T31 == 0)
                    return true;
                return false;
            }
            else if ((year < 80 ? 1400 + year : 1300 + year) == 1394)
            {
                // For 1394 only a subset is tested; T6, T13 to T24, T26 and T27 are not checked.
                if (selectedRow.T4 == 0 && string.IsNullOrEmpty(selectedRow.T5) &&
                    selectedRow.T7 == 0 && selectedRow.T8 == 0 && selectedRow.T9 == 0 &&
                    selectedRow.T10 == 0 && selectedRow.T11 == 0 && selectedRow.T12 == 0 &&
                    selectedRow.T25 == 0 && string.IsNullOrEmpty(selectedRow.T28) &&
                    string.IsNullOrEmpty(selectedRow.T29) && string.IsNullOrEmpty(selectedRow.T30)
                    && selectedRow.T31 == 0)
                    return true;
                return false;
            }
            // Any year that maps below 1394 counts as empty without looking at the row.
            return true;
            

        }

        /// <summary>
        /// تایید اقلام گزارش
        /// </summary>
        private void mi_Ok_ItemClick(object sender, ItemClickEventArgs e)
        {
            // selectedRow is a shared field that the other handlers also overwrite from the grid
            // selection.
            selectedRow = grvBandedMaster.GetSelectedItem<SegmentedDocRow>();

            SegmentedDocRow newRow = new SegmentedDocRow();
            SegmentedDocRow firstRow = new SegmentedDocRow();
            
            StartWaitForm();
            try
            {
                

                if (selectedRow != null)
                {
                    // With no pending pair the selected row is confirmed alone; otherwise the pair
                    // in addList is passed and the grid selection itself is not.
                    if (addList.Count == 0)
                        Ok(selectedRow, null);
                    else
                    {
                        // The pair is read at indices 0 and 1; index 0 becomes firstRow when its
                        // SDRId is -1, otherwise index 1 becomes firstRow and index 0 the new row.
                        if (addList[0].SDRId == -1)
                        {
                            newRow = addList[1];
                            firstRow = addList[0];
                        }
                        else
                        {
                            newRow = addList[0];
                            firstRow = addList[1];
                        }
                        Ok(firstRow, newRow);
                    }
                }
                else
                {
                    // This path returns before the StopWaitForm at the end, so the wait form is
                    // stopped here.
                    StopWaitForm();
                    CallSendError("سطر انتخابي صحيح نيست");
                    return;

                }
                // When the ok field is false after Ok, the entry at index 1 of addList is taken
                // out of the grid source, whichever of the pair it is.
                if (!ok && addList.Count > 0)
                    source.Remove(addList[1]);

                // Rebinding and refreshing make the grid show any removal from source.
                grdDocMain.DataSource = source;
                grdDocMain.RefreshDataSource();

                // Re-enabling mi_New2 and resetting flg and addList let the next split start from
                // a clean state.
                mi_New2.Enabled = true;

                flg = false;

                addList.Clear();

              
            }
            catch (Exception ex)
            {
                // The failure is logged only when error logging is enabled for the user and year,
                // but it is always saved through ErrorReporter and shown to the user.
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors",
                            (byte)LogOperationType.Error))
                {
                    string errMSG = "تاييد اطلاعات  با مشکل مواجه شد." +Name+ ex.Message;
                    string xml = LogSetting.GetXMLFromObject(errMSG);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false,
                                       (byte)LogOperationType.Error, xml, ((IBaseObject)Client.LogedUser).Id, Client.LogedUser.T3Id, errMSG);
                }
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                StopWaitCu();
                EV_SendMessage(this, ex.Message, TELVEVIO.UI.MessageType.Error);
            }
            // Reached after both success and a caught exception; the invalid-selection path closes
            // the wait form itself.
            StopWaitForm();
        }

        /// <summary>
        /// افزودن رديف جديد
        /// </summary>
        private void mi_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            // mi_New2 stays disabled until Ok or delete re-enables it, so only one split can be
            // pending at a time.
            mi_New2.Enabled = false;
            this.txt_Fr.Enabled = true;
            try
            {
                // Nothing happens when docinForm is null or no grid row is selected; SetItem runs
                // before AddItem on the same selected row.
                if (docinForm != null)
                {
                    selectedRow = grvBandedMaster.GetSelectedItem<SegmentedDocRow>();
                    if (selectedRow != null)
                    {
                        SetItem(selectedRow);
                        AddItem(selectedRow);
                        grdDocMain.RefreshDataSource();
                    }
                }
            }
            catch (Exception exc)
            {
                // Unlike the Ok handler, errors here are not passed to ErrorReporter; the message
                // reaches the user through CallSendError.
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors",
                            (byte)LogOperationType.Error))
                {
                    string errMSG = "افزودن رديف با مشکل مواجه شد." + Name + exc.Message;
                    string xml = LogSetting.GetXMLFromObject(errMSG);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false,
                                       (byte)LogOperationType.Error, xml, ((IBaseObject)Client.LogedUser).Id, Client.LogedUser.T3Id, errMSG);
                }
                CallSendError(exc.Message);

            }

        }

        /// <summary>
        /// ذخيره اطلاعات تائيد شده
        /// </summary>
        private void mi_Save_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // Saving runs only when confirmed rows exist in saveList.
                if (saveList.Count > 0)
                {
                    // These loops leave drIdList holding each distinct DRId of saveList once, in
                    // order of first appearance; e.g. DRIds 7, 7, 9 give 7, 9.
                    drIdList.Add(saveList[0].DRId);
                    for (int i = 0; i < saveList.Count; i++)
                    {
                        for (int k = 0; k < drIdList.Count; k++)
                        {
                            if (drIdList[k] != saveList[i].DRId && !drIdList.Contains(
                                saveList[i].DRId))
                                drIdList.Add(saveList[i].DRId);
                        }
                    }

                    // For each DRId, the first saveList row carrying it goes to rowList as the
                    // head of its group; with 7, 7, 9 rowList gets the first 7 row and the 9 row.
                    // The local row is not used.
                    for (int i = 0; i < drIdList.Count; i++)
                    {
                        SegmentedDocRow row = new SegmentedDocRow();
                        for (int k = 0; k < saveList.Count; k++)
                        {
                            if (drIdList[i] == saveList[k].DRId)
                            {
                                rowList.Add(saveList[k]);
                                break;
                            }
                        }
                    }

                    for (int i = 0; i < rowList.Count; i++)
                    {
                        // A head whose SDRId is zero or negative is saved first, and the returned
                        // id is passed as the second argument when the other rows of its group are
                        // saved; a head with a positive SDRId passes 0.
                        int staffSDRId = 0;
                        if (rowList[i].SDRId <= 0)
                            staffSDRId = SegmentedDocRow.Save(rowList[i], 0, false, -500);
                        for (int k = 0; k < saveList.Count; k++)
                        {
                            // Every other row with the same DRId is saved, with an SDRId of 0
                            // turned into -1 first.
                            if (rowList[i].DRId == saveList[k].DRId && saveList[k] != rowList[i])
                            {
                                if (saveList[k].SDRId == 0)
                                    saveList[k].SDRId = -1;
                                SegmentedDocRow.Save(saveList[k], staffSDRId, false, saveList[k].SDRId);
                            }
                        }
                        // The head is saved again, with the third argument true, after its group
                        // members.
                        SegmentedDocRow.Save(rowList[i], 0, true, -600);
                    }

                    CallSendMessage("با موفقيت ذخيره شد.");
                    // After a successful save all pending lists, counter and flg are reset and the
                    // control closes; source is cleared after CloseThis.
                    saveList.Clear();
                    addList.Clear();
                    rowList.Clear();
                    drIdList.Clear();
                    counter = 0;
                    flg = false;
                    txt_Fr.Enabled = false;
                    CloseThis();
                    source.Clear();
                }

                else
                {

                    CallSendMessage("مورد تأييد شده‌اي براي ذخيره وجود ندارد.");
                }




            }

            catch (Exception ex)
            {
                if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors",
                                (byte)LogOperationType.Error))
                {
                    string errMSG = "ذخيره اطلاعات  با مشکل مواجه شد." + Name + ex.Message;
                    string xml = LogSetting.GetXMLFromObject(errMSG);
                    LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false,
                                       (byte)LogOperationType.Error, xml, ((IBaseObject)Client.LogedUser).Id, Client.LogedUser.T3Id, errMSG);
                }

                CallSendError("ذخيره‌سازي با مشکل مواجه شد." +
                              "\n" + ex.Message);

                // A failed save resets and closes the same way, so pending rows are dropped even
                // when some Save calls already ran.
                saveList.Clear();
                addList.Clear();
                rowList.Clear();
                drIdList.Clear();
                counter = 0;
                flg = false;
                txt_Fr.Enabled = false;

                CloseThis();
                source.Clear();
            }
        }

        /// <summary>
        /// Stores the control's properties through iSaveControlProperty_ItemClick before closing.
        /// </summary>
        void CloseThis()
        {
            iSaveControlProperty_ItemClick(this, null);
            this.Close();
        }
        /// <summary>
        /// Deletes an unsaved split row and gives its amount back to the row it was split from in
        /// the same DRId group.
        /// </summary>
        void mi_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<SegmentedDocRow> deleteList = new List<SegmentedDocRow>();
            SegmentedDocRow staffRow = new SegmentedDocRow();
            selectedRow = grvBandedMaster.GetSelectedItem<SegmentedDocRow>();
            if (selectedRow != null)
            {
                // Only rows with SDRId -1 may be deleted; any other selection shows an error.
                if (selectedRow.SDRId == -1)
                {
                    try
                    {

                        // Pending pairs in addList are checked before confirmed rows in saveList.
                        if (addList.Count != 0)
                        {

                            for (int i = 0; i < addList.Count; i++)
                            {
                                if (selectedRow.DRId == addList[i].DRId)
                                    deleteList.Add(addList[i]);
                            }
                            // staffRow becomes the last matching row whose SDRId is not -1; if
                            // none matches it stays the new empty row created above.
                            for (int i = 0; i < deleteList.Count; i++)
                            {
                                if (deleteList[i].SDRId != -1)
                                    staffRow = deleteList[i];
                            }
                            // When the staff row's TotalfrBed is nonzero, the selected FrBed is
                            // added back to a nonzero FrBed, otherwise FrNBed to FrNBed; failing
                            // that, TotalfrBes chooses between FrBes and FrNBes the same way. E.g.
                            // FrBed 600 plus a split of 400 gives 1000. When no branch applies,
                            // the row stays in the list and the grid.
                            if (staffRow.TotalfrBed != 0)
                            {
                                if (staffRow.FrBed != 0)
                                {
                                    staffRow.FrBed = staffRow.FrBed + selectedRow.FrBed;
                                    addList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                    // The whole addList is cleared, which drops the pending pair
                                    // along with the deleted row.
                                    addList.Clear();
                                }
                                else if (staffRow.FrNBed != 0)
                                {
                                    staffRow.FrNBed = staffRow.FrNBed + selectedRow.FrNBed;
                                    addList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                    addList.Clear();
                                }
                            }
                            else if (staffRow.TotalfrBes != 0)
                            {
                                if (staffRow.FrBes != 0)
                                {
                                    staffRow.FrBes = staffRow.FrBes + selectedRow.FrBes;
                                    addList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                    addList.Clear();
                                }
                                else if (staffRow.FrNBes != 0)
                                {
                                    staffRow.FrNBes = staffRow.FrNBes + selectedRow.FrNBes;
                                    addList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                    addList.Clear();
                                }
                            }

                            mi_New2.Enabled = true;
                        }
                        else if (saveList.Count != 0)
                        {
                            // In the saveList branch only the deleted row is removed; the other
                            // confirmed rows stay for saving.
                            for (int i = 0; i < saveList.Count; i++)
                            {
                                if (selectedRow.DRId == saveList[i].DRId)
                                    deleteList.Add(saveList[i]);
                            }
                            for (int i = 0; i < deleteList.Count; i++)
                            {
                                if (deleteList[i].SDRId != -1)
                                    staffRow = deleteList[i];
                            }
                            if (staffRow.TotalfrBed != 0)
                            {
                                if (staffRow.FrBed != 0)
                                {
                                    staffRow.FrBed = staffRow.FrBed + selectedRow.FrBed;
                                    saveList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                }
                                else if (staffRow.FrNBed != 0)
                                {
                                    staffRow.FrNBed = staffRow.FrNBed + selectedRow.FrNBed;
                                    saveList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                }
                            }
                            else if (staffRow.TotalfrBes != 0)
                            {
                                if (staffRow.FrBes != 0)
                                {
                                    staffRow.FrBes = staffRow.FrBes + selectedRow.FrBes;
                                    saveList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                }
                                else if (staffRow.FrNBes != 0)
                                {
                                    staffRow.FrNBes = staffRow.FrNBes + selectedRow.FrNBes;
                                    saveList.Remove(selectedRow);
                                    grvBandedMaster.DeleteSelectedRows();

                                    grvBandedMaster.RefreshData();
                                }
                            }

                            mi_New2.Enabled = true;

                        }
                        // flg is reset only when no pair is left pending after the delete.
                        if (addList.Count == 0)
                            flg = false;
                    }
                    catch (Exception ex)
                    {
                        if (LogSetting.IsLoggable(Client.LogedUser.T3Id, Client.CurrenClientYear4Char, "Errors",
                                        (byte)LogOperationType.Error))
                        {
                            string errMSG = "حذف اطلاعات  با مشکل مواجه شد." + Name + ex.Message;
                            string xml = LogSetting.GetXMLFromObject(errMSG);
                            LogSetting.SaveLog(Client.CurrenClientYear4Char, "Errors", false,
                                               (byte)LogOperationType.Error, xml, ((IBaseObject)Client.LogedUser).Id, Client.LogedUser.T3Id, errMSG);
                        }
                        // The error is rethrown as a new Exception carrying only the message, so
                        // the caller gets no inner exception or original stack.
                        throw new Exception(ex.Message);
                    }
                }
                else
                {
                    CallSendError("مجاز به حذف رديف انتخابي نمي باشيد");
                    return;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Stores the control's properties when the parent closes, without the list resets done by
        /// save.
        /// </summary>
        private void UC_ACC_Extra_ParentClosed(object sender, ControlEventArgs e)
        {
            iSaveControlProperty_ItemClick(this, null);
         
        }

        /// <summary>
        /// Releases the designer components before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
