/*
 * Shows BgtFolder records as a tree that loads on demand, with a toolbar and context menu to add,
 * edit and delete folders and to add a top-level folder. Load calls Initialize, which appends the
 * top-level folders (parent id -1). Children are fetched by parent id when a node is focused or
 * expanded. Each node carries its folder in Tag, and CurrentFolder reads it back from there. Add
 * and edit use inline popup panels; their confirm buttons save through BgtFolder.Save and then
 * update the tree in place, and each focus change is passed to hosts as SelectedFolderChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TELVEVIO.UI.Controls;

namespace RATES.UI.BGT.Controls
{
	public partial class uc_BGT_FolderBrowser : BaseControl
	{
		/// <summary>
		/// Set by DoAdd and read by DoAddConfirm; both are null when no folder was focused, which
		/// makes the next new folder top-level.
		/// </summary>
		private RATES.BL.BGT.BgtFolder folderSelectedToAdd = null;
		private DevExpress.XtraTreeList.Nodes.TreeListNode nodeSelectedToAdd = null;
		public uc_BGT_FolderBrowser()
		{
			InitializeComponent();
			// Attaches popupMenu1, holding the same add, edit, delete and top-level items as the
			// toolbar, as the tree's right-click menu.
			barManager_1.SetPopupContextMenu(treeList1, popupMenu1);
		}
		public event FolderChangeEventHandler SelectedFolderChanged;

		[DefaultValue(true)]
		[RefreshProperties(RefreshProperties.All)]
		public bool IsBarVisible
		{
			// Reads and writes the toolbar's own Visible flag, so the property holds no separate
			// state.
			get { return bar2FolderMain.Visible; }
			set { bar2FolderMain.Visible = value; }
		}

		/// <summary>
		/// The parent is captured before the panel opens, and the node is kept only when a folder
		/// is focused, so a focused node without a BgtFolder tag still leads to a top-level add.
		/// Hiding the edit panel first keeps the two panels from showing together.
		/// </summary>
		public void DoAdd() {
			folderSelectedToAdd = CurrentFolder();
			nodeSelectedToAdd = folderSelectedToAdd == null ? null : treeList1.FocusedNode;
            pccEditFolder.Hide();
            pccAddFolder.Show();
            txtAFName.Text = "";
            txtAFName.Focus();
            txtAFName.Select();
        }

        /// <summary>
        /// Does nothing without a focused folder; otherwise it fills the edit box with the current
        /// name and selects all of it, so typing replaces the name.
        /// </summary>
        public void DoEdit() {
            RATES.BL.BGT.BgtFolder bgtFolder = CurrentFolder();
            if (bgtFolder == null) return;
            pccAddFolder.Hide();            
            pccEditFolder.Show();
            txtEFName.Text = bgtFolder.Name;
            txtEFName.Focus();            
            txtEFName.Select();
            txtEFName.SelectAll();
        }

        /// <summary>
        /// Both panels close first, then the user must confirm. The folder is deleted from the
        /// store before its node is removed, so if Del throws, the tree is left as it was and only
        /// the exception message goes to CallSendError.
        /// </summary>
        public void DoDel()
        {
            pccAddFolder.Hide();
            pccEditFolder.Hide();
            try
            {
                RATES.BL.BGT.BgtFolder currFolder = CurrentFolder();
                if (currFolder == null)
                    return;
                if (!base.CallQuesstion("آيا مي خواهيد \"" + currFolder.Name + "\" را حذف کنيد؟"))
                    return;
                RATES.BL.BGT.BgtFolder.Del(currFolder);                
                treeList1.DeleteNode(treeList1.FocusedNode);
                treeList1.Refresh();
            }
            catch (System.Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

		/// <summary>
		/// Returns null both when nothing is focused and when the focused node's Tag is not a
		/// BgtFolder.
		/// </summary>
		public RATES.BL.BGT.BgtFolder CurrentFolder()
		{
			if (treeList1.FocusedNode != null)
				return treeList1.FocusedNode.Tag as RATES.BL.BGT.BgtFolder;
			return null;
		}
		/// <summary>
		/// The trimmed name is written back to the box, so a name made only of spaces counts as
		/// empty and focus stays on the box. The folder returned by Save is used for both the
		/// column 0 text and the Tag, so later CurrentFolder calls see the saved object.
		/// </summary>
		private void DoConfirmEdit() {
			txtEFName.Text = txtEFName.Text.Trim();
            if (txtEFName.Text == "")
            {
                txtEFName.Focus();
                return;
            }
            RATES.BL.BGT.BgtFolder bgtFolder = CurrentFolder();
            DevExpress.XtraTreeList.Nodes.TreeListNode trn = treeList1.FocusedNode;
            if (bgtFolder == null && trn == null)
                return;

            bgtFolder.Name = txtEFName.Text;            
            bgtFolder = RATES.BL.BGT.BgtFolder.Save(bgtFolder);
            try
            {
                treeList1.BeginUnboundLoad();
                trn.SetValue(0, bgtFolder.Name);
                trn.Tag = bgtFolder;
            }
            catch { throw; }
            finally { treeList1.EndUnboundLoad(); }
            txtEFName.Text = "";
            pccEditFolder.Hide();
		}

		/// <summary>
		/// Example: with folder Id 7 focused when DoAdd ran, confirming "Q1" saves new BgtFolder(7,
		/// "Q1") and appends it under the captured node. The node gets HasChildren false, because a
		/// new folder has no children, and taking focus raises SelectedFolderChanged for it.
		/// </summary>
		private void DoAddConfirm() {
			txtAFName.Text = txtAFName.Text.Trim();
			if (txtAFName.Text == "")
			{
				txtAFName.Focus();
				return;
			}
            // The new node is appended under the node captured in DoAdd, and the stored parent id
            // comes from folderSelectedToAdd, so both agree even if focus changed after DoAdd.
            RATES.BL.BGT.BgtFolder parentFolder = folderSelectedToAdd;
			RATES.BL.BGT.BgtFolder newBgtFolder = new RATES.BL.BGT.BgtFolder(
                parentFolder == null ? -1 : parentFolder.Id, txtAFName.Text);
            newBgtFolder = RATES.BL.BGT.BgtFolder.Save(newBgtFolder);
            txtAFName.Text = "";
            treeList1.BeginUnboundLoad();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode trn = 
                    treeList1.AppendNode(newBgtFolder.Name, nodeSelectedToAdd, newBgtFolder);
                trn.SetValue(0, newBgtFolder.Name);
                setImageToNode(trn, false);
                treeList1.FocusedNode = trn;
            }
            catch { throw; }
            finally { treeList1.EndUnboundLoad(); }

			pccAddFolder.Hide();
		}

        /// <summary>
        /// Indices 12 and 9 point at the imgListBase entries keyed Folder_Open_BG and
        /// Folder_Close_Y. HasChildren true shows an expand button before any child is loaded,
        /// which lets BeforeExpand fetch children on demand.
        /// </summary>
        private void setImageToNode(
                    DevExpress.XtraTreeList.Nodes.TreeListNode n, bool hasChild)
        {
            n.SelectImageIndex = 12;
            n.ImageIndex = 9;
            n.HasChildren = hasChild;
        }
   
        public void Initialize() {
            // Without RATES.BL.Helper.BELDEVAN.RUNTIME set, the tree stays empty and no store call
            // is made.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                return;
			
	        try
	        {
		        var allRootFolders = RATES.BL.BGT.BgtFolder.GetBgtFolder(-1);
		        if (allRootFolders == null || allRootFolders.Count == 0)
			        return;
		        DevExpress.XtraTreeList.Nodes.TreeListNode trn = null;
		        allRootFolders.ForEach(folder =>
			        {
				        trn = treeList1.AppendNode(folder.Name, null, folder);
				        trn.SetValue(0, folder.Name);
				        setImageToNode(trn, true);
			        });
		        // Focusing the first top-level node runs the focus handler, which loads that
		        // node's children at once; an empty result leaves nothing focused.
		        treeList1.FocusedNode = treeList1.Nodes[0];
	        }
	        catch (System.Exception ex)
	        {
		        CallSendError(ex.Message);
	        }
        }

        private void DoFocusedNodeChanged()
        {
            // StartWaitCu and StopWaitCu bracket the work, and the finally block pairs them even
            // on an early return or an exception.
            base.StartWaitCu();
            try
            {
                DevExpress.XtraTreeList.Nodes.TreeListNode nodeSelected = treeList1.FocusedNode;
                RATES.BL.BGT.BgtFolder folder = CurrentFolder();
                if (folder == null)
                    return;
                // An open edit panel follows the focus, so its box always shows the name of the
                // folder now focused.
                if (pccEditFolder.Visible)
                    txtEFName.Text = folder.Name;

                // A node whose children are already in the tree is not queried again.
                if (nodeSelected.Nodes.Count > 0)
                    return;

                var allChilds =
                    RATES.BL.BGT.BgtFolder.GetBgtFolder(folder.Id);
                if (allChilds == null || allChilds.Count == 0)
	                return;
                DevExpress.XtraTreeList.Nodes.TreeListNode newNode = null;
                allChilds.ForEach(tmp =>
                    {
                        newNode = treeList1.AppendNode(tmp.Name, nodeSelected, tmp);
                        newNode.SetValue(0, tmp.Name);
                        setImageToNode(newNode, true);
                        // Focus stays on the selected node; children load when they are focused
                        // or expanded.
                    });
            }
            catch (System.Exception ex)
            {
                CallSendError(ex.Message);
            }
            finally { base.StopWaitCu(); }
        }

		private void uc_BGT_FolderBrowser_Load(object sender, EventArgs e)
		{
			Initialize();
		}

        /// <summary>
        /// With no subscribers the event is null, so it is raised only when at least one handler is
        /// attached.
        /// </summary>
        private void OnSelectedFolderChanged(FolderEventArgs e)
        {
            if (SelectedFolderChanged != null)
                SelectedFolderChanged(this, e);
        }
        #region ButtonEvent
        /// <summary>
        /// Each button handler passes its action and the clicked control to the base class's
        /// DoOnButtonItemClick or DoOnButtonControlClick and does no work of its own.
        /// </summary>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(btnAdd, this.DoAdd);
        }

        private void btnAFConfirm_Click(object sender, EventArgs e)
        {
            base.DoOnButtonControlClick(btnAFConfirm, this.DoAddConfirm);
        }

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(btnEdit, this.DoEdit);
        }

        private void btnEFConfirm_Click(object sender, EventArgs e)
        {
            base.DoOnButtonControlClick(btnEFConfirm, this.DoConfirmEdit);
        }

        /// <summary>
        /// Cancel only hides the panel; the typed text stays until the next DoAdd clears it.
        /// </summary>
        private void btnAFCancel_Click(object sender, EventArgs e)
        {
            pccAddFolder.Hide();
        }

        private void btnEFCancel_Click(object sender, EventArgs e)
        {
            pccEditFolder.Hide();
        }
        #endregion 

        private void treeList1_FocusedNodeChanged(
                                                    object sender, 
                                                    DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
                    DoFocusedNodeChanged();
                    // Subscribers are told after DoFocusedNodeChanged runs, so they get whatever
                    // node is focused once loading ends.
                    OnSelectedFolderChanged(new FolderEventArgs(CurrentFolder()));
        }

        private void treeList1_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            if (e == null)
                return;
            
            DevExpress.XtraTreeList.Nodes.TreeListNode nodeExpanded = e.Node;
            // Setting the focus raises FocusedNodeChanged, which may already append the node's
            // children; the Nodes.Count check below then skips a second fetch.
            treeList1.FocusedNode = nodeExpanded;
            RATES.BL.BGT.BgtFolder folder = CurrentFolder();
            if (folder == null || nodeExpanded == null)
                return;

            treeList1.FocusedNode = nodeExpanded;
            if (nodeExpanded.Nodes.Count == 0)
            {
                    StartWaitCu();
                    try
                    {
                        var childs = RATES.BL.BGT.BgtFolder.GetBgtFolder(folder.Id);              
                        foreach (var child in childs)
                        {
                            treeList1.BeginUnboundLoad();
                            DevExpress.XtraTreeList.Nodes.TreeListNode trn =
                                treeList1.AppendNode(child.Name, e.Node, child);
                            trn.SetValue(0, child.Name);
                            setImageToNode(trn, true);
                            treeList1.EndUnboundLoad();        
                        }
                    }
                    catch(System.Exception ex)
                    {
                        CallSendError(ex.Message);
                    }
                    finally
                    {
                        StopWaitCu();
                    }
            }
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
           base.DoOnButtonItemClick(btnDelete, this.DoDel);
        }

        private void iDeSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With focus cleared, DoAdd finds no current folder, so the folder added next has
            // parent id -1 and is appended at the top level.
            treeList1.SetFocusedNode(null);
            btnAdd_ItemClick(sender, e);
        }
        #region EventArgs
        /// <summary>
        /// BgtFolder is null when no node is focused or the focused node's Tag is not a folder, so
        /// subscribers must allow for null.
        /// </summary>
        public class FolderEventArgs : EventArgs
        {
            public FolderEventArgs(RATES.BL.BGT.BgtFolder folder)
            {
                BgtFolder = folder;
            }
            public RATES.BL.BGT.BgtFolder BgtFolder { private set; get; }
        }

        public delegate void FolderChangeEventHandler(object sender, FolderEventArgs e);
        #endregion
	}
}
