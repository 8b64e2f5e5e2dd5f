/*
 * Lets the user pick a row description template for an accounting document row, or edit the
 * descriptions of the current document's rows. A template can come from four places: the saved
 * templates (by shortcut code or from their grid), the user's recent local entries, or a row of
 * the current document found by text search. Every route ends by setting SelectedItem, which fills
 * the top panel and enables OK, Save and Delete. The find/replace tab rewrites Detail directly on
 * the row objects passed to the constructor and keeps a stack of undo snapshots. Each grid list is
 * created once, bound as its grid's data source, and later cleared and refilled, so the grid keeps
 * the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils ;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RATES.BL.Acc;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// پنجره ابزار ايجاد رديف سند
    /// </summary>
    public partial class UC_ACC_DocRowCreatorTools : TELVEVIO.UI.Controls.BaseControl 
    {
        #region SelectedItem
        /// <summary>
        /// Backing field for SelectedItem. Some callers set it to null directly before assigning
        /// SelectedItem, so that the setter does not return early on the same reference and runs
        /// again in full.
        /// </summary>
        AccDocRowTempSaveObject selectedItem;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal AccDocRowTempSaveObject SelectedItem
        {
            get { return selectedItem; }
            set
            {
                // The early return means that assigning the current item again does not refresh
                // the controls.
                if (selectedItem == value) return;
                selectedItem = value;

                // OK needs any selection. Save is only for items with Id < 1, such as those built
                // from search results. Delete is only for items with Id > 0.
                btnOK.Enabled = (value != null);
                btnSave.Enabled = (value != null && value.Id < 1);
                btnDel.Enabled = (value != null && value.Id > 0);
                
                if (value == null)
                {
                    txtSelected.Text = "";
                    // With nothing selected, the shortcut box shows "0" rather than staying empty.
                    txtShortCutCode.Text = "0";
                    chkAllData.Checked = false;
                    return;
                }

                txtSelected.Text = value.Detail;
                txtShortCutCode.Text = value.ShortCutCode.ToString();
                // The all-data box is ticked only for a persisted item (Id > 0) that was saved
                // with its full data.
                chkAllData.Checked = value.SaveAllData && value.Id > 0;
                // Moves the saved-items grid to this item, except when the change came from that
                // grid. Skipping it then prevents FocusedRowChanged from re-entering this setter.
                if (!selectedIsByGread && value.Id > 0)
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<AccDocRowTempSaveObject>(SavedData(false), value, grvSavedItems);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal bool SelectWithAllData
        {
            get
            {
                // True only when the item holds full data and the user left the all-data box
                // checked. Either condition alone gives false.
                if (SelectedItem == null) return false;
                else return SelectedItem.SaveAllData && chkAllData.Checked ;
            }
        }
        #endregion

        #region SavedData
        List<AccDocRowTempSaveObject> _SavedData = null;
        /// <summary>
        /// On the first call the list is created and bound, and is always loaded even when
        /// byRefresh is false. After that it reloads only when byRefresh is true. Loading filters
        /// by the logged-in user's T3Id and user id.
        /// </summary>
        private List<AccDocRowTempSaveObject> SavedData(bool byRefresh)
        {
            if (_SavedData == null || byRefresh)
            {
                if (_SavedData == null)
                {
                    _SavedData = new List<AccDocRowTempSaveObject>();
                    grdSavedItems.DataSource = _SavedData;
                }
                List<AccDocRowTempSaveObject> tmp =
                    AccDocRowTempSaveObject.LoadAll(
                        RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                        RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                // The list is cleared and refilled in place rather than replaced, so grdSavedItems
                // stays bound to the same instance.
                _SavedData.Clear();
                if (tmp.Count > 0) _SavedData.AddRange(tmp);
                grvSavedItems.RefreshData();
            }
            return _SavedData;
        }
        #endregion

        #region LastUsedData
        List<AccDocRowTempSaveObject> _lastDataForUser = null;
        /// <summary>
        /// Works the same way as SavedData, but reads the user's local recent-entries store and
        /// binds grdLastRows.
        /// </summary>
        private List<AccDocRowTempSaveObject> LastDataForUser(bool byRefresh)
        {
            if (_lastDataForUser == null || byRefresh)
            {
                if (_lastDataForUser == null)
                {
                    _lastDataForUser = new List<AccDocRowTempSaveObject>();
                    grdLastRows.DataSource = _lastDataForUser;
                }
                List<AccDocRowTempSaveObject> tmp =
                    AccDocRowTempSaveObject.LoacalUserDataLoad();
                _lastDataForUser.Clear();
                if (tmp.Count > 0) _lastDataForUser.AddRange(tmp);
                grvLastRows.RefreshData();
            }
            return _lastDataForUser;
        }
        #endregion

        #region SearchResultData
        List<AccDocRow> _SearchResultData = null;
        /// <summary>
        /// Created and bound on first use. Only DoSearch fills it, and nothing reloads it from a
        /// store.
        /// </summary>
        public List<AccDocRow> SearchResultData()
        {
            if (_SearchResultData == null)
            {
                _SearchResultData = new List<AccDocRow>();
                grdFindedList.DataSource = _SearchResultData;
            }
            return _SearchResultData;
        }
        #endregion

        #region SearchResultForReplace
        List<AccDocRow> _SearchResultForReplace = null;
        /// <summary>
        /// نتايج مورد نظر براي جايگزين کردن
        /// </summary>
        public List<AccDocRow> SearchResultForReplace()
        {
            if (_SearchResultForReplace == null)
            {
                _SearchResultForReplace = new List<AccDocRow>();
                grdReplaceRes.DataSource = _SearchResultForReplace;
            }
            return _SearchResultForReplace;
        }
        #endregion

        #region DoSearch
        /// <summary>
        /// Case-sensitive substring match on the trimmed search text. For example, "rent " becomes
        /// "rent", which matches "office rent" but not "Rent".
        /// </summary>
        void DoSearch()
        {
            SearchResultData().Clear();
            // With no document rows, or with empty search text, the results stay cleared.
            if (_CurrentDocAllRows == null) return;
            string searchText = txtSearch.Text.Trim();
            if (searchText == "") return;
            foreach (AccDocRow row in _CurrentDocAllRows)
                if (row.Detail.Contains(searchText))
                    _SearchResultData.Add(row);
            grvFindedList.RefreshData();
        }
        #endregion

        /// <summary>
        /// The document's rows as passed to the constructor, held by reference and possibly null.
        /// Replace and undo change these objects.
        /// </summary>
        List<AccDocRow> _CurrentDocAllRows;

        #region DosearchForReplace
        void DosearchForReplace()
        {
            SearchResultForReplace().Clear();
            if (_CurrentDocAllRows == null) return;
            // Unlike DoSearch, this text is not trimmed, so leading and trailing spaces are part
            // of the match.
            string searchText = txtReplaceSearch.Text;
            if (searchText == "") return;
            foreach (AccDocRow row in _CurrentDocAllRows)
                if (row.Detail.Contains(searchText))
                    _SearchResultForReplace.Add(row);
            grvReplaceRes.RefreshData();
        }
        #endregion

        #region DoReplace
        /// <summary>
        /// Undo stack. Each entry maps a row Id to that row's Detail as it was before one replace
        /// run. The last entry added is undone first.
        /// </summary>
        List<Dictionary<long, string>> _dicsForReplaceUndo = new List<Dictionary<long, string>>();
        void DoReplace()
        {
            string whatText = txtReplaceWhatTxt.Text;
            if (whatText == "" || SearchResultForReplace().Count == 0) return;
            Dictionary<long, string> dic = new Dictionary<long, string>();
            foreach (AccDocRow row in SearchResultForReplace())
            {
                // The replace text may differ from the search text, so rows that no longer contain
                // it are skipped. The Id check records each row only once per run. Example: Detail
                // "cash A A" with "A" replaced by "B" stores "cash A A" and becomes "cash B B",
                // because Replace changes every occurrence.
                if (row.Detail.Contains(whatText) && !dic.ContainsKey(row.Id))
                {
                    dic.Add(row.Id, row.Detail);
                    row.Detail = row.Detail.Replace(txtReplaceWhatTxt.Text, txtReplaceWith.Text);
                }
            }
            grvReplaceRes.RefreshData();
            // Only runs that changed something push a snapshot, so an undo never uses up a no-op.
            if (dic.Count > 0) _dicsForReplaceUndo.Add(dic);
            btnReplaceUndo.Enabled = _dicsForReplaceUndo.Count > 0;
        }
        #endregion

        #region DoUndo
        /// <summary>
        /// Pops the newest snapshot and restores Detail by matching Ids across all document rows.
        /// Rows are therefore restored even if they have left the replace result list. The undo
        /// button is updated by the click handler.
        /// </summary>
        void DoUndo()
        {
            if (_dicsForReplaceUndo.Count == 0 || _CurrentDocAllRows == null)
                return;
            int LastDicIndex = _dicsForReplaceUndo.Count - 1;
            Dictionary<long, string> dicToUndo = _dicsForReplaceUndo[LastDicIndex];
            _dicsForReplaceUndo.RemoveAt(LastDicIndex);
            string prevText = "";
            foreach (AccDocRow row in _CurrentDocAllRows)
            {
                // Rows whose Id is not in the snapshot are left as they are.
                if (dicToUndo.TryGetValue(row.Id, out prevText))
                {
                    row.Detail = prevText;
                }
            }
            grvReplaceRes.RefreshData();
        }
        #endregion

        #region DoDelete
        /// <summary>
        /// Templates with T3Id &lt; 1 or UserId &lt; 1 also need the other-users permission. The
        /// item is removed from the local list only after the user confirms and Delete returns
        /// true.
        /// </summary>
        void DoDelete()
        {
            if (SelectedItem == null) return;
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EDIT_DocRowDetails)
                throw new Exception("شما مجوز ويرايش نمونه\u200Fي رديف اسناد را نداريد");
            if (SelectedItem.T3Id < 1 &&
                !RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EDIT_DocRowDetailsForOtherUsers)
                throw new Exception("شما مجوز ويرايش نمونه\u200Fي رديف اسناد عمومي براي تمام واحدها را نداريد.");
            if (SelectedItem.UserId < 1 &&
                !RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EDIT_DocRowDetailsForOtherUsers)
                throw new Exception("شما مجوز ويرايش نمونه\u200Fي رديف اسناد عمومي واحد را نداريد.");
            if (CallQuesstion("آيا مي\u200Fخواهيد نمونه با شرح: \"" + SelectedItem.Detail + "\" را حذف کنيد؟")
                && SelectedItem.Delete(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser))
            {
                CallObjectDeleted();
                if (SavedData(false).Remove(SelectedItem))
                    grvSavedItems.RefreshData();
            }
        }
        #endregion

        #region DoSave
        /// <summary>
        /// Checks run in this order: edit permission, scope permissions, shortcut validity, then
        /// shortcut uniqueness against the loaded saved list. Only after all of them is the store
        /// written.
        /// </summary>
        void DoSave()
        {
            if (SelectedItem == null) return;
            if (!RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EDIT_DocRowDetails)
                throw new Exception("شما مجوز ويرايش نمونه\u200Fي رديف اسناد را نداريد");
            // Saving for all units needs the logged-in unit's ISSetad flag as well as the
            // other-users permission.
            if (chkSaveAllT3s.Checked)
                if (!RATES.BL.Helper.BELDEVAN.Client.LogedUserT3.ISSetad ||
                    !RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EDIT_DocRowDetailsForOtherUsers)
                    throw new Exception(
                        "شما مجوز ويرايش نمونه\u200Fي رديف اسناد عمومي براي تمام واحدها را نداريد. گزينه\u200Fي  " + chkSaveAllT3s.Text + " را غير فعال کنيد.");
            if (chkSaveOtheUsers.Checked && !RATES.BL.Helper.BELDEVAN.Client.LogedUser.Access().GET_ACC_EDIT_DocRowDetailsForOtherUsers)
                    throw new Exception(
                        "شما مجوز ويرايش نمونه\u200Fي رديف اسناد عمومي واحد را نداريد. گزينه\u200Fي  " + chkSaveOtheUsers.Text + " را غير فعال کنيد.");
            // The mask allows 0, but 0 is rejected here. The text is selected so the user can
            // retype it at once.
            if (txtSaveShortcut.ValueInt32 < 1)
            {
                txtSaveShortcut.Focus();
                txtSaveShortcut.Select();
                txtSaveShortcut.SelectAll();
                throw new Exception("کليد ميانبر وارد نشده يا معتبر نيست");
            }
            // Uniqueness is checked only against the saved list as currently loaded. The store's
            // own index is handled in the catch below.
            foreach (AccDocRowTempSaveObject itm in SavedData(false))
            {
                if (itm.ShortCutCode == txtSaveShortcut.ValueInt32)
                {
                    txtSaveShortcut.Focus();
                    txtSaveShortcut.Select();
                    txtSaveShortcut.SelectAll();
                    throw new Exception("کليد ميانبري که وارد کرده\u200Fايد تکراري است و پيش از اين وجود داشته است");
                }
            }
            AccDocRowTempSaveObject toSave = SelectedItem;
            toSave.ShortCutCode = txtSaveShortcut.ValueInt32;
            try
            {
                if (toSave.Save(chkSaveAllData.Checked, chkSaveAllT3s.Checked, chkSaveOtheUsers.Checked, 
                    RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser))
                {
                    SavedData(false).Add(toSave);
                    CallObjectSaved();
                    // Resets the field so that the setter runs for the same object and updates the
                    // buttons and fields after saving.
                    selectedItem = null;
                    SelectedItem = toSave;
                }
            }
            catch (Exception ex)
            {
                // Turns the store's unique-index errors, for a duplicate detail or a duplicate
                // shortcut, into readable messages. Any other error is rethrown.
                if (ex.Message.Contains("UIX_ACC_RowTempSave_Detail_AtT3ByUser"))
                {
                    throw new Exception("پيش از اين نمونه\u200Fاي از اين شرح رديف را ذخيره کرده\u200Fايد");
                }
                else if (ex.Message.Contains("UIX_ACC_RowTempSave_ShortCutCode_AtT3ByUser"))
                {
                    throw new Exception("کليد ميانبري که وارد کرده\u200Fايد تکراري است و پيش از اين وجود داشته است");
                }
                else throw ex;
            }
        }
        #endregion

        /// <summary>
        /// The shortcut box gets focus with its text selected, so that typing replaces it.
        /// </summary>
        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            txtShortCutCode.Focus();
            txtShortCutCode.Select();
            txtShortCutCode.SelectAll();
        }

        #region CTOR
        /// <summary>
        /// The buttons start disabled until something sets SelectedItem. DocRows is kept by
        /// reference and may be changed by replace and undo.
        /// </summary>
        public UC_ACC_DocRowCreatorTools(List<AccDocRow> DocRows)
            : base()
        {
            InitializeComponent();
            btnOK.Enabled = false;
            btnSave.Enabled = false;
            btnDel.Enabled = false;
            _CurrentDocAllRows = DocRows;
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colSearchBed);
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormatAndSummeryRLS(colSearchBes);
        }
        #endregion

        #region UC_ACC_DocRowCreatorTools_Load
        /// <summary>
        /// Calling SavedData here does the first load. With no saved templates, the recent-data tab
        /// is opened; otherwise the shortcut box gets focus. Errors go to CallSendError.
        /// </summary>
        private void UC_ACC_DocRowCreatorTools_Load(object sender, EventArgs e)
        {
            try
            {
                if (SavedData(false).Count == 0)
                {
                    xtraTabControl1.SelectedTabPage = xtabLastData;
                    grdLastRows.Select();
                    grvLastRows.Focus();
                }
                else
                {
                    txtShortCutCode.Select();
                    txtShortCutCode.Focus();
                    txtShortCutCode.SelectAll();
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }
        #endregion

        #region chk_KeyPress
        /// <summary>
        /// Enter on a check box moves focus onward, like EnterMoveNextControl does on the text
        /// boxes.
        /// </summary>
        private void chk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                SendKeys.Send("{TAB}");
        }
        #endregion
        
        #region txtShortCutCode_Leave
        /// <summary>
        /// Empty input, or input that converts to 0, does nothing. A matching shortcut selects that
        /// saved template. With no match, the text is reselected so the user can correct it.
        /// </summary>
        private void txtShortCutCode_Leave(object sender, EventArgs e)
        {
            if (txtShortCutCode.Text.Trim() == "") return;
            int code = Convertors.GetInt32(txtShortCutCode.Text.Trim(), 0);
            if (code == 0) return;

            StartWaitCu();
            try
            {
                foreach (AccDocRowTempSaveObject itm in SavedData(false))
                {
                    if (itm.ShortCutCode == code)
                    {
                        StopWaitCu();
                        // Resets the field so that the setter runs even if this template is
                        // already selected.
                        selectedItem = null;
                        SelectedItem = itm;
                        grvSavedItems.RefreshData();
                        return;
                    }
                }
            }
            catch
            {
            }
            StopWaitCu();
            txtShortCutCode.Select();
            txtShortCutCode.Focus();
            txtShortCutCode.SelectAll();
        }
        #endregion

        /// <summary>
        /// Set while the saved-items grid itself changes the selection, so that the setter does not
        /// move that grid's focus back.
        /// </summary>
        bool selectedIsByGread = false;
        #region gridView1_FocusedRowChanged
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            selectedIsByGread = true;
            SelectedItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRowTempSaveObject>(grvSavedItems);
            selectedIsByGread = false;
        }
        #endregion

        #region xtraTabControl1_SelectedPageChanged
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Changing tabs always clears the selection. The recent and saved tabs reload from
            // their stores every time they are shown.
            SelectedItem = null;
            if (xtraTabControl1.SelectedTabPage == xtabLastData)
            {
                grdLastRows.DataSource = LastDataForUser(true);
                grvLastRows.RefreshData();
            }
            else if (xtraTabControl1.SelectedTabPage == xTabSavedItems)
            {
                grdSavedItems.DataSource = SavedData(true);
                grvSavedItems.RefreshData();
            }
        }
        #endregion

        #region grvFindedList_FocusedRowChanged
        private void grvFindedList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Wraps the found document row in a new template object for the logged-in unit and
            // user. Because it is a new reference, the setter always runs in full.
            AccDocRow currant = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(grvFindedList);
            if (currant != null)
                SelectedItem = new AccDocRowTempSaveObject(currant, true,
                    RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                    RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
        }
        #endregion

        #region btnSelect_Click
        private void btnSelect_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSearch, DoSearch);
        }
        #endregion

        #region btnOK_Click
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SelectedItem == null) return;
            // Records the choice in the user's local recent data before closing. SelectedItem
            // stays set for whoever reads it after Close.
            _lastDataForUser = AccDocRowTempSaveObject.LoacalUserDataAdd(null ,SelectedItem);
            Close();
        }
        #endregion
        
        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears only the field, without the setter's control updates, so that a reader after
            // Close sees null.
            selectedItem = null;
            Close();
        }
        #endregion
        
        #region btnDel_Click
        private void btnDel_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnDel, DoDelete);
        }
        #endregion

        #region btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, DoSave);
        }
        #endregion
        
        #region btnReplaceSearch_Click
        private void btnReplaceSearch_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnReplaceSearch, DosearchForReplace);
        }
        #endregion
        
        #region txtReplaceSearch_TextChanged
        private void txtReplaceSearch_TextChanged(object sender, EventArgs e)
        {
            // Copies the search text into the replace-what box, so a replace targets the searched
            // text unless the user edits it.
            txtReplaceWhatTxt.Text = txtReplaceSearch.Text;
        }
        #endregion

        #region btnReplce_Click
        private void btnReplce_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnReplce, DoReplace);
        }
        #endregion

        #region btnReplaceUndo_Click
        private void btnReplaceUndo_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnReplaceUndo, DoUndo);
            // DoUndo does not update the button itself, so its state is refreshed here after each
            // undo.
            btnReplaceUndo.Enabled = _dicsForReplaceUndo.Count > 0;
        }
        #endregion
        
        #region grvLastRows_FocusedRowChanged
        private void grvLastRows_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Picking a recent row selects it directly. These rows skip the saved-grid sync in the
            // setter unless their Id is above 0.
            SelectedItem = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRowTempSaveObject>(grvLastRows);
        }
        #endregion

        #region منابع
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; the base class then releases its
            // own resources.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
