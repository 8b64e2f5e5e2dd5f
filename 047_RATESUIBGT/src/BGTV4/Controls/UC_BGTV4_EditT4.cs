/*
 * Lists BGTV4_T4 records in a grid and edits one record at a time through six selector controls.
 * Data() loads the list once, caches it in _data and binds it to the grid, and RefreshData forces
 * a reload. Add and Edit switch into edit mode, and SetT4ToForm fills the selectors and stores the
 * record being edited in tblEdit.Tag. Save reads that Tag back (null means a new record), checks
 * all six selectors, copies their items into the record, saves it and adds new records to the
 * cached list. CancelEdit then refills the selectors from the focused row and leaves edit mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL.BGT.BGTV4;
using RATES.BL.Helper;

namespace RATES.UI.BGT.BGTV4.Controls {
    public partial class UC_BGTV4_EditT4 : TELVEVIO.UI.Controls.BaseControl {
        /// <summary>
        /// Null means not loaded yet; Data() fills it, and RefreshData sets it back to null to
        /// force a reload.
        /// </summary>
        private List<BGTV4_T4> _data;
        /// <summary>
        /// Set by Add, and cleared by Edit only when a record was loaded. Save refuses to build a
        /// new record when tblEdit.Tag is null and this flag is false.
        /// </summary>
        private bool NewobjectEditing = false;

        public UC_BGTV4_EditT4() {
            InitializeComponent();
        }

        /// <summary>
        /// Loads and rebinds the grid only while _data is null. If loading throws, the error is
        /// reported and an empty list is bound, so callers never receive null.
        /// </summary>
        private List<BGTV4_T4> Data() {
            if(_data == null) {
                try {
                    StartWaitForm();
                    _data = BGTV4_T4.Load(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.CurrenClientYear4Char, BELDEVAN.Client.LogedUserT3Id);
                    StopWaitForm();
                } catch(Exception error) {
                    StopWaitForm();
                    CallSendError(error);
                }
                if(_data == null) _data = new List<BGTV4_T4>();
                grd.DataSource = _data;
                grv.RefreshData();
            }
            return _data;
        }
        private BGTV4_T4 SelecedItem() { return grv.GetSelectedItem<BGTV4_T4>(); }
        private void SelectedItem(BGTV4_T4 value) { Data().SelectRow(value, grv); }

        private void ClearForNew() {
            r0ExecutiveOrg.SelectedItem = null;
            r1Nature.SelectedItem = null;
            r2Kind.SelectedItem = null;
            r3Locality.SelectedItem = null;
            r4Criteria.SelectedItem = null;
            r5Classification.SelectedItem = null;
        }
        /// <summary>
        /// tblEdit.Tag holds the record under edit, and Save reads it back. A null argument starts
        /// a new record: with chkCopyCurrentRow checked the selectors keep their values, so the new
        /// record starts as a copy of the shown one.
        /// </summary>
        private void SetT4ToForm(BGTV4_T4 selected) {
            tblEdit.Tag = selected;
            if(selected == null) {  //for new
                if(!chkCopyCurrentRow.Checked)
                    ClearForNew();
                chkACT.Checked = true;
                return;
            }
            // r0ExecutiveOrg carries OrgClassificationId and r5Classification carries
            // CapitalFinancialId. Save writes them back through the same pairing.
            r0ExecutiveOrg.SelectedId = selected.OrgClassificationId;
            r1Nature.SelectedId = selected.RNatureId;
            r2Kind.SelectedId = selected.RKindId;
            r3Locality.SelectedId = selected.RLocalityId;
            r4Criteria.SelectedId = selected.RCriteriaId;
            r5Classification.SelectedId = selected.CapitalFinancialId;
        }
        private void Add() {
            EditMode(true);
            SetT4ToForm(null);
            NewobjectEditing = true;
        }
        /// <summary>
        /// With no focused row, the Tag becomes null and NewobjectEditing keeps its previous value.
        /// </summary>
        private void Edit() {
            EditMode(true);
            SetSelectedToForm();
            if(tblEdit.Tag is BGTV4_T4) NewobjectEditing = false;
        }

        /// <summary>
        /// Focuses the empty selector and throws with its label text, so Save stops before any
        /// field of the record is written.
        /// </summary>
        private void validate(UC_BGTV4_BaseSelector control) {
            if(control.SelectedItem == null) {
                control.Focus();
                control.Select();
                throw new Exception(control.LableText + " انتخاب نشده است ");
            }
        }
        /// <summary>
        /// A null Tag plus NewobjectEditing creates a record for the user's T3 setad id and the
        /// current year. An existing record is changed in place.
        /// </summary>
        private void Save() {
            var selected = tblEdit.Tag as BGTV4_T4;
            bool newObject = false;
            if(selected == null) {
                if(!NewobjectEditing) throw new Exception("ذخيره امكان پذير نيست");
                selected = new BGTV4_T4(BELDEVAN.Client.LogedUserT3SetadId, BELDEVAN.Client.CurrenClientYear4Char);
                newObject = true;
            }
            // Checked in order r0 to r5, so the first empty selector in that order gets focus.
            validate(r0ExecutiveOrg);
            validate(r1Nature);
            validate(r2Kind);
            validate(r3Locality);
            validate(r4Criteria);
            validate(r5Classification);
            selected.OrgClassification(r0ExecutiveOrg.SelectedItem);
            selected.RNature(r1Nature.SelectedItem);
            selected.RKind(r2Kind.SelectedItem);
            selected.RLocality(r3Locality.SelectedItem);
            selected.RCriteria(r4Criteria.SelectedItem);
            selected.CapitalFinancial(r5Classification.SelectedItem);
            bool needRefresh = false;
            StartWaitForm();
            try {
                // The && means Save runs only when MustSave is true. Otherwise needRefresh stays
                // false and the form just leaves edit mode. The wait form is stopped on both paths
                // before an exception is rethrown.
                needRefresh = (selected.MustSave && selected.Save(BELDEVAN.Client.IDofLogedUser) );
                StopWaitForm();
            } catch {
                StopWaitForm();
                throw;
            }
            if(needRefresh) {
                // Only new records are appended, because an edited record is already in the cached
                // list.
                if(newObject)
                    Data().Add(selected);
                grv.RefreshData();
                CallObjectSaved();
                EV_SendMessage(this, TELVEVIO.DATA.Messages.DataSaved, TELVEVIO.UI.MessageType.Message);
                // SelectOnData fails for an id below 1 or an id missing from the list. The form is
                // then refilled from the focused row by calling the focus handler directly.
                if(!SelectOnData(selected.Id))
                    gridView1_FocusedRowChanged(null, null);
            }
            // Reached only when nothing threw. After a validation or save error the control stays
            // in edit mode, so the user can correct the input.
            CancelEdit();
        }
        private void CancelEdit() {
            SetSelectedToForm();
            Reset();
        }
        /// <summary>
        /// Edit mode disables the grid and the list actions and enables the selectors, and leaving
        /// it does the reverse. iSave, iRefresh and iClose are never toggled. Changing
        /// btnCancel.Visible fires btnCancel_VisibleChanged, which mirrors the state onto btnSave.
        /// DoEvents lets the changes paint at once.
        /// </summary>
        private void EditMode(bool active) {
            iEdit.Enabled = !active;
            iAdd.Enabled = !active;
            iPrintList.Enabled = !active;
            iExcel.Enabled = !active;
            iDel.Enabled = !active;
            grd.Enabled = !active;
            r0ExecutiveOrg.Enabled = active;
            r1Nature.Enabled = active;
            r2Kind.Enabled = active;
            r3Locality.Enabled = active;
            r4Criteria.Enabled = active;
            r5Classification.Enabled = active;
            btnCancel.Enabled = active;
            btnCancel.Visible = active;
            Application.DoEvents();
        }
        private void Reset() { EditMode(false); }
        /// <summary>
        /// Records with Id of 0 or less are removed only from the list, with no server call. If a
        /// delete throws partway, the items already handled stay removed.
        /// </summary>
        private void Delete() {
            if(_data == null) return;
            var selecteds = grv.GetSelectedItems<BGTV4_T4>();
            if(selecteds == null || selecteds.Count < 1) return;
            // The question asks whether to cancel, so the delete goes ahead only on a No answer.
            if(CallQuesstion3Type("اطلاعات پس از حذف شدن قابليت بازيابي ندارند. آيا انصراف مي‌دهيد؟") != DialogResult.No)
                return;
            try {
                StartWaitForm();
                foreach(BGTV4_T4 item in selecteds) {
                    if(item.Id > 0) BGTV4_T4.Delete(BELDEVAN.Client.IDofLogedUser, item);
                    _data.Remove(item);
                    grv.RefreshData();
                }
                StopWaitForm();
                CallObjectDeleted();
            } catch(Exception error) {
                StopWaitForm();
                CallSendError(error);
            }
        }
        /// <summary>
        /// Remembers the focused record, drops the cache, reloads it, and then focuses the same Id
        /// in the fresh list.
        /// </summary>
        private void RefreshData() {
            var last = SelecedItem();
            _data = null;
            Data();
            if(last != null) SelectOnData(last.Id);
        }
        private void SetSelectedToForm() { SetT4ToForm(SelecedItem()); }
        /// <summary>
        /// Toggles IsActive on the focused record and saves it at once. The popup is hidden on
        /// every path except when no row is focused.
        /// </summary>
        private void ChangeActivity() {
            var selected = SelecedItem();
            if(selected == null) return;
            selected.IsActive = !selected.IsActive;
            try {
                StartWaitForm();
                var fDone = selected.Save(BELDEVAN.Client.IDofLogedUser);
                StopWaitForm();
                if(fDone) {
                    CallObjectSaved();
                    grv.RefreshData();
                }
            } catch(Exception error) {
                StopWaitForm();
                CallSendError(error);
            }
            popActivity.Hide();
        }
        /// <summary>
        /// Ids below 1 never match. The search is linear over Data(), and on a match it both
        /// focuses the row and fills the form.
        /// </summary>
        private bool SelectOnData(int id) {
            if(id < 1) return false;
            foreach(var item in Data()) {
                if(item.Id == id) {
                    SelectedItem(item);
                    SetT4ToForm(item);
                    return true;
                }
            }
            return false;
        }
        private void PrintData() { PrintDevIprintableControl(grd, true, true); }

        /// <summary>
        /// At design time BELDEVAN.RUNTIME is false and nothing loads. At runtime the order is:
        /// clear filters, sync the preview checkbox, load data, leave edit mode, then fit the
        /// columns.
        /// </summary>
        private void UC_BGT_CreateResources_Load(object sender, EventArgs e) {
            oloadCaled = true;
            if(!BELDEVAN.RUNTIME) return;
            try {
                grv.ClearColumnsFilter();
                chkShowPrev.Checked = grv.OptionsView.ShowPreview;
                Data();
                Application.DoEvents();
                EditMode(false);
                chkBestFit_CheckedChanged(null, null);
            } catch(Exception error) {
                CallSendError(error);
            }
        }
        private void iAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { DoOnButtonItemClick(iAdd, Add); }
        private void iEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { DoOnButtonItemClick(iEdit, Edit); }
        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { DoOnButtonItemClick(iSave, Save); }
        private void iDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { DoOnButtonItemClick(iDel, Delete); }
        private void iRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { DoOnButtonItemClick(iRefresh, RefreshData); }
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Close(); }
        /// <summary>
        /// Every focus change refills the selectors from the newly focused row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { DoOnButtonControlClick(grd, SetSelectedToForm); }
        private void btnClose_Click(object sender, EventArgs e) { Close(); }
        private void chkShowPrev_CheckedChanged(object sender, EventArgs e) { grv.OptionsView.ShowPreview = chkShowPrev.Checked; }
        /// <summary>
        /// chkACT and chkDisAct are kept opposite. The echo stops because the second handler
        /// assigns a value the first box already has.
        /// </summary>
        private void chkACT_CheckedChanged(object sender, EventArgs e) { chkDisAct.Checked = !chkACT.Checked; }
        private void chkDisAct_CheckedChanged(object sender, EventArgs e) { chkACT.Checked = !chkDisAct.Checked; }
        private void btnActivityOK_Click(object sender, EventArgs e) { DoOnControlClick(popActivity, ChangeActivity); }
        private void btnActivityCancel_Click(object sender, EventArgs e) { popActivity.Hide(); }
        private void iPrintList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { DoOnButtonItemClick(iPrintList, PrintData); }
        private void btnCancel_Click(object sender, EventArgs e) { DoOnButtonControlClick(btnCancel, CancelEdit); }
        /// <summary>
        /// With the box checked, columns stretch to the grid width, and BestFitColumns then sizes
        /// them to their content.
        /// </summary>
        private void chkBestFit_CheckedChanged(object sender, EventArgs e) {
            try {
                grv.OptionsView.ColumnAutoWidth = chkBestFit.Checked;
                grv.BestFitColumns();
            } catch(Exception error) {
                CallSendError(error);
            }
        }
        private void iExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ExcelOuput<BGTV4_T4>(grv, iExcel, true); }
        private void btnSave_Click(object sender, EventArgs e) { DoOnButtonControlClick(btnSave, Save); }
        /// <summary>
        /// btnSave copies btnCancel's state, so EditMode shows and hides both buttons together.
        /// </summary>
        private void btnCancel_VisibleChanged(object sender, EventArgs e) {
            btnSave.Visible = btnCancel.Visible;
            btnSave.Enabled = btnCancel.Enabled;
        }
    }
}
