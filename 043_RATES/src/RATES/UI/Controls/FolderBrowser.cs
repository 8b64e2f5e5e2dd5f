/*
 * A tree of Folders records with a menu to add, rename and delete them. Load fetches the first
 * level for TypeName and the logged-in user. AppendNode rebuilds one level, one TreeNode per
 * folder with the Folders object in Tag, after FoldareAppendingDataLoad subscribers have had the
 * chance to change the list. Selecting a node, which expanding it also does, reloads that node's
 * children and raises SelectedFolderChanged. Each menu action first asks its Before* subscribers,
 * which can cancel it, then saves and reloads the level that changed; appendigMode keeps
 * AfterSelect quiet while a level is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELVEVIO.DATA.Interfaces;
using TELVEVIO.UI;
using static TELVEVIO.UI.Utils;

using RATES.BL;
using RATES.BL.Helper;

namespace RATES.UI.Controls
{
    public partial class FolderBrowser : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Handler type shared by BeforeAddFolder, BeforeEditFolder and BeforeDeleteFolder.
        /// </summary>
        public delegate void FBF_EventHandeler(FolderBrowserEventArgs e);
        /// <summary>
        /// One instance is built per raise and passed to every handler, so each handler sees what
        /// earlier ones wrote to Cancel.
        /// </summary>
        public class FolderBrowserEventArgs
        {
            private bool cancel;
            private Folders folder;
            private FolderBrowser folderBrowser;
            private TreeNode node;
            public FolderBrowserEventArgs(
                bool cancel,
                Folders selectedFolder,
                FolderBrowser sender,
                TreeNode selectedNode
                )
            {
                this.cancel = cancel;
                this.folder = selectedFolder;
                this.folderBrowser = sender;
                this.node = selectedNode;
            }
            /// <summary>
            /// The only settable member; the Send* methods read it back once all handlers have run.
            /// </summary>
            public bool Cancel
            {
                get { return this.cancel; }
                set { this.cancel = value; }
            }
            public Folders SelectedFolder
            {
                get { return this.folder; }
            }
            public FolderBrowser Sender
            {
                get { return this.folderBrowser; }
            }
            public TreeNode SelectedNode
            {
                get { return this.node; }
            }
        }

        /// <summary>
        /// The list is passed by ref, so a handler may filter it, add to it or replace it before
        /// any node is built from it.
        /// </summary>
        public delegate void FoldareAppendingDataLoadHandeler(FolderBrowser sender, ref List<Folders> dataLoaded, TreeNode selectedNode);
        private FoldareAppendingDataLoadHandeler foldareAppendingDataLoad;
        /// <summary>
        /// Occur before datas are appending
        /// </summary>
        public event FoldareAppendingDataLoadHandeler FoldareAppendingDataLoad
        {
            add { foldareAppendingDataLoad += value; }
            remove { foldareAppendingDataLoad -= value; }
        }
        public void OnFoldareAppendingDataLoadHandeler(
            ref List<Folders> dataLoaded,
            TreeNode selectedNode
            )
        {
            // The cast makes this a plain reference check: with no subscribers nothing is raised
            // and the list is left as it was.
            if ((object)foldareAppendingDataLoad == null)
            {
                return;
            }
            foldareAppendingDataLoad(this, ref dataLoaded, selectedNode);
        }

        public delegate void FoldareAppendedDataHandeler(FolderBrowser sender, List<Folders> dataLoaded);
        private FoldareAppendedDataHandeler foldareAppended;
        /// <summary>
        /// Occur after datas are appended
        /// </summary>
        public event FoldareAppendedDataHandeler FoldareAppended
        {
            add { foldareAppended += value; }
            remove { foldareAppended -= value; }
        }
        public void OnFoldareAppended(List<Folders> dataLoaded)
        {
            if ((object)foldareAppended == null)
            {
                return;
            }
            foldareAppended(this, dataLoaded);
        }

        public delegate void FBFolderChangedEventHandele(FolderBrowser folderBrowser, Folders folder);
        private FBFolderChangedEventHandele SelectedFolderChangedEventHandele;
        public event FBFolderChangedEventHandele SelectedFolderChanged
        {
            add { SelectedFolderChangedEventHandele += value; }
            remove { SelectedFolderChangedEventHandele -= value; }
        }
        /// <summary>
        /// Handler exceptions are saved through ErrorReporter.SaveError and not shown, so a failing
        /// subscriber never stops the selection that raised this.
        /// </summary>
        private void SendSelectedChanged(Folders selected)
        {
            try
            {
                if (SelectedFolderChangedEventHandele == null)
                    return;
                SelectedFolderChangedEventHandele(this, selected);
            }
            catch (Exception exp)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
            }
        }

        /// <summary>
        /// The sample nodes the designer adds are replaced at runtime, because the first AppendNode
        /// call on Load clears trvFolders.Nodes.
        /// </summary>
        public FolderBrowser()
        {
            InitializeComponent();
        }
        private FBF_EventHandeler beforeAddFolder;
        public event FBF_EventHandeler BeforeAddFolder
        {
            add { beforeAddFolder += value; }
            remove { beforeAddFolder -= value; }
        }
        /// <summary>
        /// Returns true to cancel the add. With no subscribers it returns false; if a handler
        /// throws, the error is sent on and true is returned, so the add is cancelled. With two
        /// handlers, where the first sets Cancel = true and the second sets it to false, the add
        /// goes ahead.
        /// </summary>
        private bool SendBeforeAddFolder()
        {
            bool retValue = false;
            if (beforeAddFolder != null)
            {
                try
                {
                    // SelectedFolder is null when no node is selected or the selected node's Tag
                    // is not a Folders object.
                    FolderBrowserEventArgs evArgs = new FolderBrowserEventArgs(
                        false,
                        this.SelectedFolder,
                        this,
                        this.trvFolders.SelectedNode

                        );
                    beforeAddFolder(evArgs);
                    retValue = evArgs.Cancel;
                }
                catch (Exception exp)
                {
                    CallSendError(exp);
                    retValue = true;
                }
            }
            return retValue;
        }

        private FBF_EventHandeler beforeEditFolder;
        public event FBF_EventHandeler BeforeEditFolder
        {
            add { beforeEditFolder += value; }
            remove { beforeEditFolder -= value; }
        }
        /// <summary>
        /// Same pattern as SendBeforeAddFolder: a true return or an exception in a handler cancels
        /// the rename.
        /// </summary>
        private bool SendBeforeEditFolder()
        {
            bool retValue = false;
            if (beforeEditFolder != null)
            {
                try
                {
                    FolderBrowserEventArgs evArgs = new FolderBrowserEventArgs(
                        false,
                        this.SelectedFolder,
                        this,
                        this.trvFolders.SelectedNode

                        );
                    beforeEditFolder(evArgs);
                    retValue = evArgs.Cancel;
                }
                catch (Exception exp)
                {
                    CallSendError(exp);
                    retValue = true;
                }
            }
            return retValue;
        }

        private FBF_EventHandeler beforeDeleteFolder;
        public event FBF_EventHandeler BeforeDeleteFolder
        {
            add { beforeDeleteFolder += value; }
            remove { beforeDeleteFolder -= value; }
        }
        /// <summary>
        /// Same pattern again: a true return or an exception in a handler cancels the delete.
        /// </summary>
        private bool SendBeforeDeleteFolder()
        {
            bool retValue = false;
            if (beforeDeleteFolder != null)
            {
                try
                {
                    FolderBrowserEventArgs evArgs = new FolderBrowserEventArgs(
                        false,
                        this.SelectedFolder,
                        this,
                        this.trvFolders.SelectedNode

                        );
                    beforeDeleteFolder(evArgs);
                    retValue = evArgs.Cancel;
                }
                catch (Exception exp)
                {
                    CallSendError(exp);
                    retValue = true;
                }
            }
            return retValue;
        }

        /// <summary>
        /// True by default. When true, new folders get LogedUserT3Id; when false they get -1 (see
        /// mi_AddFolder_ItemClick).
        /// </summary>
        private bool saveT3 = true; 
        public bool SaveT3
        {
            get { return saveT3; }
            set { saveT3 = value; }
        }

        /// <summary>
        /// False by default. When true, Add works with nothing selected, or on a node whose Tag is
        /// not a Folders object, and creates the folder with parent id -1.
        /// </summary>
        private bool canCreateOnRoot = false;
        public bool CanCreateOnRoot
        {
            get { return canCreateOnRoot; }
            set { canCreateOnRoot = value; }
        }

        /// <summary>
        /// Used by the first-level loads and stamped on new folders. Setting it does not reload the
        /// tree, so it has to be set before Load to affect the first fetch.
        /// </summary>
        private string typeName;
        public string TypeName
        {
            get { return typeName; }
            set
            {
                if (typeName != value)
                {
                    typeName = value;
                }
            }
        }

        public override void DoDefaultSelection()
        {
        }

        /// <summary>
        /// Shows or hides the docked main menu bar as the inverse of its Visible flag.
        /// </summary>
        public bool HideMenu
        {
            get { return !this.bar2.Visible; }
            set { bar2.Visible = !value; }
        }

        /// <summary>
        /// True while AppendNode clears and refills a level. AfterSelect returns at once while it
        /// is set, so selection changes caused by the rebuild do not trigger further loads.
        /// </summary>
        private bool appendigMode;
        /// <summary>
        /// Holds the list last loaded by AppendNode(TreeNode, bool) before it is handed to the list
        /// overload.
        /// </summary>
        private List<Folders> listToAppend = null;
        /// <summary>
        /// Loads the children of parent, or the first level when parent is null, and rebuilds that
        /// level of the tree. FROMST picks the Reload calls over the Load calls. The return value
        /// is the folder stored on parent, so it is null for the first level, outside runtime, or
        /// when the node's Tag is not a Folders. appendigMode is set here and cleared again in the
        /// finally block.
        /// </summary>
        private Folders AppendNode(TreeNode parent, bool FROMST)
        {
            if (!BELDEVAN.RUNTIME)
                return null;
            Folders sel = null;
            appendigMode = true;
            StartWaitCu();
            try
            {
                if (parent == null)//load first lvel
                {
                    if (FROMST)
                        listToAppend = Folders.ReLoadFirsLevelFor(TypeName, BELDEVAN.Client.LogedUserT3Id);
                    else
                        listToAppend = Folders.LoadFirsLevelFor(TypeName, BELDEVAN.Client.LogedUserT3Id);
                }
                else
                {
                    // If the Tag is not a Folders object, the method returns null and leaves the
                    // children as they are; the finally block still clears appendigMode and stops
                    // the wait cursor.
                    sel = parent.Tag as Folders;
                    if (sel == null)
                        return null;
                    if (FROMST)
                        listToAppend = Folders.ReLoadByParentId(sel.Id, BELDEVAN.Client.LogedUserT3Id);
                    else
                        listToAppend = Folders.LoadByParentId(sel.Id, BELDEVAN.Client.LogedUserT3Id);
                }
                // The list overload does the rebuild. For a null parent it also raises
                // FoldareAppended.
                AppendNode(listToAppend, parent);
            }
            catch (Exception ex) { CallSendError(String.Format("FB5234Ln299:{0}{1}", Environment.NewLine, ex.Message));}
            finally { StopWaitCu(); appendigMode = false; }
            // If the load throws after sel was read from the Tag, the error is sent and sel is
            // still returned. AfterSelect then raises SelectedFolderChanged with it even though
            // the children were not reloaded.
            return sel;
        }
        /// <summary>
        /// Replaces the nodes under parent, or the root nodes when parent is null, with one node
        /// per item of data.
        /// </summary>
        private void AppendNode(List<Folders> data, TreeNode parent)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            appendigMode = true;
            StartWaitCu();
            try
            {
                TreeNodeCollection childs = null;
                if (parent == null)
                {
                    childs = this.trvFolders.Nodes;
                }
                else
                {
                    childs = parent.Nodes;
                }
                // Subscribers run before the old nodes are cleared. If one sets data to null, the
                // level is cleared, the loop throws, and the error is sent through CallSendError.
                OnFoldareAppendingDataLoadHandeler(ref data, parent);
                // The level is rebuilt, not merged. Any children already loaded under the old
                // nodes are dropped. For example, after a rename the parent level is rebuilt, and
                // every sibling comes back collapsed and without children until it is selected
                // again.
                childs.Clear();
                TreeNode newNode;
                foreach (Folders dat in data)
                {
                    newNode = new TreeNode(dat.Name);
                    // SelectedFolder, AppendNode and the menu handlers all read the Folders object
                    // back from Tag.
                    newNode.Tag = dat;
                    newNode.ToolTipText = dat.Name;
                    childs.Add(newNode);
                }
            }
            catch (Exception ex) { CallSendError(String.Format("FB5244Ln331:{0}{1}", Environment.NewLine, ex.Message)); }
            finally { StopWaitCu(); appendigMode = false; }
            // Raised for the first level only, once appendigMode is cleared: a folder a handler selects loads its
            // children as a user's choice does. Under AfterSelect, its reselect would undo the handler's choice and
            // start the selection over without end.
            if (parent == null)
                OnFoldareAppended(data);
        }

        /// <summary>
        /// Hidden from designer serialization, so InitializeComponent never stores a selection.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Folders SelectedFolder
        {
            get
            {
                // Also null, through the as cast, when the selected node's Tag is not a Folders
                // object.
                if(this.trvFolders.SelectedNode==null)
                    return null;
                return this.trvFolders.SelectedNode.Tag as Folders;
            }
            set
            {
                TreeNode sel = this.trvFolders.SelectedNode;
                // Searches the tree for the node that carries value. If none is found, the current
                // selection is assigned again and stays as it was. If a different node is found,
                // AfterSelect loads its children.
                TreeNode s = TELVEVIO.UI.Utils.TRV.FindNode(trvFolders, trvFolders.Nodes, value as IBaseObject, true);
                trvFolders.SelectedNode = s == null ? sel : s;
            }
        }

        #region UI Events
        private void mi_AddFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;//Without this extraLine DesignTime goes to unsuable Condition
            // A true return from a BeforeAddFolder subscriber ends the add before anything is
            // asked.
            if (SendBeforeAddFolder())
                return;
            try
            {
                TreeNode node = trvFolders.SelectedNode;
                Folders folder = null;
                // Without CanCreateOnRoot a folder is always added under a selected Folders node.
                // With it, a missing node or a missing Folders Tag leads to a new root folder.
                if (!CanCreateOnRoot && node == null)
                {
                    return;
                }
                if (node != null)
                    folder = node.Tag as Folders;
                if (!CanCreateOnRoot && folder == null)
                {
                    return;
                }
                // For a root folder the name in the question is empty.
                DialogResult result =
                    EV_SendMessage(this, "آيا مي‌خواهيد به پوشه\" " + ((folder == null) ? "" : folder.Name) + " \" يك پوشه جديد اضافه كنيد؟", MessageType.Question);

                if (result == DialogResult.Yes)
                {
                    this.StartWaitCu();
                    try
                    {
                        int t3;
                        if (SaveT3)
                        {
                            t3 = BELDEVAN.Client.LogedUserT3Id;
                        }
                        else
                        {
                            t3 = -1;
                        }
                        string FolderName = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this, "ايجاد پوشه جديد براي " + ((folder == null) ? "" : folder.Name), "", "", true);
                        // A cancelled dialog (null) or a blank name stops here. The wait cursor is
                        // stopped first because the return skips the call further down.
                        if (FolderName == null || FolderName.Trim().Length < 1)
                        {
                            this.StopWaitCu();
                            return;
                        }
                        // Parent id and the IndexForCodingObjects value come from the selected
                        // folder. With no folder they are -1 and 0.
                        Folders newFolder = new Folders(
                            t3,
                            (folder == null) ? -1 : folder.Id,
                            TypeName,
                            (folder == null) ? (byte)0 : folder.IndexForCodingObjects)
                        {
                            Name = FolderName
                        };
                        if (newFolder.Save(BELDEVAN.Client.LogedUser.Id))
                        {
                            // Reloads the children of the selected node from the source. When node
                            // is null, the first level is reloaded.
                            AppendNode(node, true);
                        }
                        this.StopWaitCu();
                    }
                    catch (Exception exp)
                    {
                        TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
                        this.StopWaitCu();
                        EV_SendMessage(this, exp.Message, MessageType.Error);
                    }
                }
            }
            catch (Exception exp)
            {
                CallSendError(exp.Message);
            }
        }

        /// <summary>
        /// Renames the selected folder and rebuilds its level, so the renamed node is replaced by a
        /// new one.
        /// </summary>
        private void mi_EditFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SendBeforeEditFolder())
                return;
            try
            {
                TreeNode node = trvFolders.SelectedNode;
                if (node == null)
                {
                    return;
                }
                Folders folder = node.Tag as Folders;
                if (folder == null)
                {
                    return;
                }
                string newFolderName = TELVEVIO.UI.Forms.frmGetSingleData.GetData(this, "ويرايش نام پوشه", folder.Name, "", true);
                // Nothing is saved when the dialog is cancelled or when the trimmed text equals
                // the current name; otherwise the text is stored as entered.
                if (newFolderName == null || newFolderName.Trim() == folder.Name)
                {
                    return;
                }
                else
                {
                    folder.Name = newFolderName;
                    if (folder.Save(BELDEVAN.Client.LogedUser.Id))
                    {
                        // Rebuilds the siblings of the renamed node. For a root folder node.Parent
                        // is null, so the first level is reloaded.
                        AppendNode(node.Parent, true);
                    }
                }
            }
            catch (Exception exp)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
                EV_SendMessage(this, exp.Message, MessageType.Error);
            }
        }

        private void mi_DeleteFolder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SendBeforeDeleteFolder())
                return;
            try
            {
                TreeNode node = trvFolders.SelectedNode;
                if (node == null)
                {
                    return;
                }
                Folders folder = node.Tag as Folders;
                if (folder == null)
                {
                    return;
                }
                // The question warns that a folder that is not empty cannot be deleted. Delete's
                // result decides whether the level is reloaded.
                DialogResult result = EV_SendMessage(this, "توجه: پوشه‌اي كه خالي نباشد، قابل حذف شدن نيست," + Environment.NewLine + "آيا مي‌خواهيد پوشه\" " + folder.Name + " \" را حذف كنيد؟", MessageType.Question);
                if (result == DialogResult.Yes)
                {
                    if (folder.Delete(BELDEVAN.Client.LogedUser.Id))
                    {
                        // The level is rebuilt only when Delete returns true, so after a refused
                        // delete the tree is left unchanged.
                        AppendNode(node.Parent, true);
                    }
                }
            }
            catch (Exception exp)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
                EV_SendMessage(this, exp.Message, MessageType.Error);
            }
        }

        private void trvFolders_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Expanding a node first selects it. AfterSelect then reloads that node's children, so
            // what the user sees expand is freshly loaded.
            this.trvFolders.SelectedNode = e.Node;
        }

        private void trvFolders_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }
            // Selection changes made while a level is cleared and refilled are ignored here.
            if (appendigMode)
            {
                return;
            }
            if (e == null || e.Node == null)
            {
                return;
            }
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                // Reloads the children of the selected node with the Load calls, not the Reload
                // ones. The folder AppendNode returns is the one passed on, which is null outside
                // runtime or for a Tag that is not a Folders object.
                SendSelectedChanged(AppendNode(e.Node, false));
                // Puts the selection back on e.Node after the SelectedFolderChanged handlers have
                // run.
                this.trvFolders.SelectedNode = e.Node;
            }
            catch (Exception exp)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
                EV_SendMessage(this, exp.Message, MessageType.Error);
            }
        }

        /// <summary>
        /// Makes the body of FolderBrowser_Load run once. It is set before the runtime check, so at
        /// design time no load is ever tried.
        /// </summary>
        private bool loadCalled = false;

        private void FolderBrowser_Load(object sender, EventArgs e)
        {
            // Set on every Load call, before the guard below.
            oloadCaled = true;
            if (loadCalled)
            {
                return;
            }
            loadCalled = true;
            if (!BELDEVAN.RUNTIME)
            {
                return;
            }
            StartWaitCu();
            List<Folders> data = null;
            try
            {
                // On failure the error is shown and data stays null. The empty list below then
                // clears the designer's sample nodes and raises FoldareAppended with no items.
                data = Folders.LoadFirsLevelFor(this.TypeName, BELDEVAN.Client.LogedUserT3Id);
            }
            catch (Exception exp)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(exp);
                EV_SendMessage(this, exp.Message, MessageType.Error);
            }
            if (data == null)
            {
                data = new List<Folders>();
            }
            this.StopWaitCu();
            // A null parent targets the root nodes, so the first level is built and
            // FoldareAppended is raised once.
            AppendNode(data, null);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
