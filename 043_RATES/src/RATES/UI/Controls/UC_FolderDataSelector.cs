/*
 * Shows the items of the folder picked in the folder tree in a grid, and reports the grid row the
 * user chooses. A change of folder calls LoadData, which passes the dataList field by reference to
 * NeedToChangeDataSource so the owner can fill or replace it, then binds whatever comes back to
 * the grid. dataList and loadedFolder act as a one-folder cache, so choosing the same folder again
 * does not ask the owner again, while refresh always asks and hands back the current list. Folder
 * loading events of the tree are forwarded unchanged with this control added as the sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RATES.BL;

namespace RATES.UI.Controls
{
    /// <summary>
    /// A folder tree (FolderBrowser) beside a grid of the items of the selected folder: the owner fills the grid's
    /// list in NeedToChangeDataSource and hears the picked item in UserSelectedItem (double click, Enter or the
    /// select button).
    /// </summary>
    public partial class UC_FolderDataSelector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// DataList is passed by reference, so the owner may fill the given list or assign a new
        /// one. forFolder may be null on a refresh with no folder selected.
        /// </summary>
        public delegate void DataFiller(UC_FolderDataSelector sender, ref object DataList, Folders forFolder, bool forRef);
        public delegate void SelectItemHandeler(UC_FolderDataSelector sender, object SelectedItem, Folders SelctedFolder);
        /// <summary>
        /// dataLoaded is forwarded by reference from the tree, so an owner that replaces or edits
        /// it changes what the tree appends.
        /// </summary>
        public delegate void FoldareAppendingHandeler(UC_FolderDataSelector sender, FolderBrowser fSender, ref List<Folders> dataLoaded, TreeNode selectedNode);
        public delegate void FoldareAppendedDataHandeler(UC_FolderDataSelector sender, FolderBrowser fSender, List<Folders> dataLoaded);

        public event DataFiller NeedToChangeDataSource;
        public event SelectItemHandeler UserSelectedItem;
        public event FoldareAppendingHandeler FoldareAppending;
        public event FoldareAppendedDataHandeler FoldareAppended;

        /// <summary>
        /// Last list supplied by the owner, bound to the grid; together with loadedFolder it
        /// decides whether LoadData may skip asking again.
        /// </summary>
        private object dataList;
        private Folders loadedFolder;

        public UC_FolderDataSelector()
        {
            InitializeComponent();
        }

        #region Properties

        public bool CanCreateOnRoot
        {
            get { return folderBrowser1.CanCreateOnRoot; }
            set { folderBrowser1.CanCreateOnRoot = value; }
        }

        public bool HideMenu
        {
            get { return folderBrowser1.HideMenu; }
            set { folderBrowser1.HideMenu = value; }
        }

        public bool SaveT3
        {
            get { return folderBrowser1.SaveT3; }
            set { folderBrowser1.SaveT3 = value; }
        }

        public string TypeName
        {
            get { return folderBrowser1.TypeName; }
            set { folderBrowser1.TypeName = value; }
        }

        [DefaultValue(true)]
        public bool CodeVisible
        {
            get { return colCode.Visible; }
            set { colCode.Visible = value; }
        }

        /// <summary>
        /// Shows the bar of the select, refresh and close buttons.
        /// </summary>
        [DefaultValue(true)]
        public bool VisibleBar
        {
            get { return pnlBar.Visible; }
            set { pnlBar.Visible = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Folders SelectedFolder
        {
            get { return folderBrowser1.SelectedFolder; }
        }

        /// <summary>
        /// The item of the grid's focused row.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObj
        {
            // Null when the grid has no focused row, for example when the list is empty.
            get { return grvData.GetFocusedRow(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Asks the owner for the items of folder (forRef: reload the list given) and shows them.
        /// </summary>
        private void LoadData(Folders folder, bool forRef)
        {
            // Cache hit: no refresh, a list exists and the folder is the one last loaded. If the
            // owner left the list null, every later call for that folder asks again.
            if (!forRef && dataList != null && folder == loadedFolder)
                return;
            // A new folder starts from a null list so the owner never sees the previous folder's
            // items; a refresh keeps the list so the owner can reload it in place.
            if (!forRef)
                dataList = null;
            loadedFolder = folder;
            if (NeedToChangeDataSource != null)
                NeedToChangeDataSource(this, ref dataList, folder, forRef);
            // A null list leaves the grid empty. RefreshDataSource also redraws items changed
            // inside the same list object after a refresh.
            grdData.DataSource = dataList;
            grdData.RefreshDataSource();
        }

        /// <summary>
        /// Reports the focused item with its folder to UserSelectedItem.
        /// </summary>
        public void SelectSelecteditem()
        {
            // SelectedObj may be null here, and the owner receives it as it is.
            if (UserSelectedItem != null)
                UserSelectedItem(this, SelectedObj, SelectedFolder);
        }

        /// <summary>
        /// Puts the focus on the folder tree and shows the items of its selected folder.
        /// </summary>
        public void selectTrv()
        {
            folderBrowser1.Select();
            // Loads without refresh, so a folder already shown is not requested again.
            if (SelectedFolder != null)
                LoadData(SelectedFolder, false);
        }

        public void CallSelectKey()
        {
            SelectSelecteditem();
        }

        public void CallRefreshkey()
        {
            // Always asks the owner, even with no folder selected, in which case the folder passed
            // is null.
            LoadData(SelectedFolder, true);
        }

        public void CallClosekey()
        {
            Close();
        }

        #endregion

        #region UI Events

        private void folderBrowser1_FoldareAppendingDataLoad(FolderBrowser sender, ref List<Folders> dataLoaded, TreeNode selectedNode)
        {
            if (FoldareAppending != null)
                FoldareAppending(this, sender, ref dataLoaded, selectedNode);
        }

        private void folderBrowser1_FoldareAppended(FolderBrowser sender, List<Folders> dataLoaded)
        {
            if (FoldareAppended != null)
                FoldareAppended(this, sender, dataLoaded);
        }

        private void folderBrowser1_SelectedFolderChanged(FolderBrowser folderBrowser, Folders folder)
        {
            // Errors from the owner's fill handler are passed to CallSendError, so they do not
            // leave the tree's event.
            try { LoadData(folder, false); }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void grvData_DoubleClick(object sender, EventArgs e)
        {
            SelectSelecteditem();
        }

        private void grvData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Raises the grid's key presses as this control's own KeyPress, so the owner's
            // handlers see keys typed in the grid.
            OnKeyPress(e);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            CallSelectKey();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only refresh is guarded; errors from UserSelectedItem handlers under the select
            // button are not caught here.
            try { CallRefreshkey(); }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CallClosekey();
        }

        #endregion
    }
}
