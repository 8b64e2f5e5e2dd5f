/*
 * A generic tree browser for items of T that also implement ITrvBrowsabale<T>, with a read-only
 * preview box under the tree. InitControl fills the root level, either from the RefresherMetode
 * delegate or from a static GetSeconedLevelData method on T, retrying up to ten times. Each time
 * the focus moves to a node, the node's children are rebuilt from the item's GetNextLevelData, and
 * the preview shows the node's name. The shared flag trvAppendNodeMod mutes that focus handler
 * while nodes are being appended or focused from code. Select walks an item's ancestor path and
 * focuses each level, which lazily loads the next level. Key presses and double-clicks on the tree
 * or the preview are passed to public delegate fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using static TELVEVIO.UI.Utils;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraBars;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI;
using System.ComponentModel;
using DevExpress.XtraTreeList.Columns;
using System.Drawing;
using TELVEVIO.UI.Resources;
using System.Diagnostics;
namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// Every T placed in the tree is cast to ITrvBrowsabale&lt;T&gt;, and parent and child items
    /// are cast back to T, so T's instances must implement that interface.
    /// </summary>
    public class TreeViewIndividualObject<T> : TELVEVIO.UI.Controls.BaseControl
    {
        #region events
        /// <summary>
        /// InitControl passes its firstLevelData field, which is null at that moment, by reference.
        /// The delegate must assign a list; if it leaves null, another attempt follows.
        /// </summary>
        public delegate void FirstLevelDataRefresher(ref List<T> firstLevelData);
        public delegate void CleareAllCacheCallerHandeler(object sender);
        public delegate void KeyDownOnTrvHandler(object sender, KeyEventArgs e);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public KeyDownOnTrvHandler KeyDownOnTrv;
        public delegate void DoubleClickOnTrvHandler(object sender);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public DoubleClickOnTrvHandler DoubleClickOnTrv;
        public int parentId = 0;
        public delegate void SelecetedDataChanged
            (TreeViewIndividualObject<T> control, ITrvBrowsabale<T> lastOne, ITrvBrowsabale<T> newOne);
        #endregion events

        #region Fields
        /// <summary>
        /// While true, trvAllCodes_FocusedNodeChanged does nothing. This keeps focus changes raised
        /// during node appends, or during the focus reset after loading children, from starting
        /// another child load.
        /// </summary>
        bool trvAppendNodeMod = false;
        /// <summary>
        /// InitControl sets this to true before fetching root data.
        /// NeedToRefreshUntilReadData_CheckChageIfNeed clears it once usable data has arrived.
        /// </summary>
        internal bool needTorefresh = false;

        /// <summary>
        /// When true, an empty root list still counts as a successful load; when false, only a list
        /// with at least one item clears needTorefresh.
        /// </summary>
        bool canBeFreeAtFirstLevel = true;
        [DefaultValue(true)]
        public bool CanBeFreeAtFirstLevel
        {
            get { return canBeFreeAtFirstLevel; }
            set { canBeFreeAtFirstLevel = value; }
        }
        #endregion Fields

        #region Properties
        List<T> firstLevelData = null;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<T> FirstLevelData { get { return firstLevelData; } set { firstLevelData = value; } }
        /// <summary>
        /// The item that the Load handler selects after the tree is first built; it is set by the
        /// constructors.
        /// </summary>
        TELVEVIO.DATA.Interfaces.ITrvBrowsabale<T> forSelect = null;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevExpress.XtraTreeList.Nodes.TreeListNode FocusedNode
        {
            get { return trvAllCodes.FocusedNode; }
        }
        FirstLevelDataRefresher refresherMetode = null;
        public DevExpress.XtraTreeList.TreeList TrvCodes
        {
            get { return trvAllCodes; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FirstLevelDataRefresher RefresherMetode
        {
            get { return refresherMetode; }
            set { refresherMetode = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int PreviewHeight
        {
            get { return txtPreview.Size.Height; }
            set { txtPreview.Size = new System.Drawing.Size(txtPreview.Width, value); }
        }
        System.Windows.Forms.ImageList imageList1;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ITrvBrowsabale<T> SelectedObject
        {
            get
            {
                // Returns null when nothing is focused or the focused node's Tag isn't an
                // ITrvBrowsabale<T>. The setter goes through Select, so assigning null or the item
                // already selected changes nothing.
                if (trvAllCodes.FocusedNode == null) return null;

                return trvAllCodes.FocusedNode.Tag as ITrvBrowsabale<T>;

            }
            set
            {
                Select(value);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ITrvBrowsabale<T>> SelectedObjectFromRoot
        {
            get
            {
                // Climbs ParentNode from the focused node and inserts each item at index 0, so the
                // list runs root first. For C under B under A the result is [A, B, C]. Nodes
                // without a browsable Tag are skipped, and the list is empty when nothing is
                // focused.
                List<ITrvBrowsabale<T>> getList = new List<ITrvBrowsabale<T>>();

                DevExpress.XtraTreeList.Nodes.TreeListNode currentNode = trvAllCodes.FocusedNode;
                while (currentNode != null)
                {
                    ITrvBrowsabale<T> TvItemData = currentNode.Tag as ITrvBrowsabale<T>;
                    if (TvItemData != null)
                        getList.Insert(0, TvItemData);

                    currentNode = currentNode.ParentNode;
                }
                return getList;
            }
        }
        #endregion Properties

        #region DesignedCod
        private System.ComponentModel.IContainer components = null;
        private SplitterControl splitterControl1;
        private MemoEdit txtPreview;
        protected DevExpress.XtraTreeList.TreeList trvAllCodes;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colCode;
        /// <summary>
        /// Docks the tree to fill the panel above a 6-pixel splitter and a 40-pixel read-only
        /// preview, both docked to the bottom. colCode sorts ascending, so siblings appear in Code
        /// order. The placeholder node added here is removed by InitControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.trvAllCodes = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtPreview = new DevExpress.XtraEditors.MemoEdit();
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.trvAllCodes);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.txtPreview);
            this.pnlBase.Size = new System.Drawing.Size(399, 297);
            // 
            // imgListBase
            // 
            this.imgListBase.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListBase.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListBase.ImageStream = null;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 251);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(399, 6);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
           
            // 
            // trvAllCodes
            // 

            this.trvAllCodes.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.TreeLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colCode});
            this.trvAllCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvAllCodes.KeyFieldName = "Id";
            this.trvAllCodes.Location = new System.Drawing.Point(0, 0);
            this.trvAllCodes.Name = "trvAllCodes";
            this.trvAllCodes.BeginUnboundLoad();
            this.trvAllCodes.AppendNode(new object[] {null,
                null}, -1, 0, 1, -1);
            this.trvAllCodes.EndUnboundLoad();
            this.trvAllCodes.OptionsBehavior.AllowIncrementalSearch = true;
            this.trvAllCodes.OptionsBehavior.AutoMoveRowFocus = true;
            this.trvAllCodes.OptionsBehavior.EnableFiltering = true;
            this.trvAllCodes.OptionsBehavior.ShowToolTips = false;
            this.trvAllCodes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trvAllCodes.OptionsView.EnableAppearanceEvenRow = true;
            this.trvAllCodes.OptionsView.EnableAppearanceOddRow = true;
            this.trvAllCodes.OptionsView.ShowHorzLines = false;
            this.trvAllCodes.OptionsView.ShowIndicator = false;
            this.trvAllCodes.OptionsView.ShowVertLines = false;
            this.trvAllCodes.Size = new System.Drawing.Size(399, 251);
            this.trvAllCodes.TabIndex = 0;
            this.trvAllCodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvAllCodes_KeyDown);
            this.trvAllCodes.AfterCollapse += new DevExpress.XtraTreeList.NodeEventHandler(this.trvAllCodes_AfterCollapse);
            this.trvAllCodes.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trvAllCodes_FocusedNodeChanged);
            this.trvAllCodes.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.trvAllCodes_BeforeExpand);
            this.trvAllCodes.DoubleClick += new EventHandler(trvAllCodes_DoubleClick);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 123;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 306;
            // 
            // colCode
            // 
            this.colCode.AllNodesSummary = true;
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.Caption = "كد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 45;
            // 
            // txtPreview
            // 
            this.txtPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPreview.EditValue = "";
            this.txtPreview.Location = new System.Drawing.Point(0, 257);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.Properties.Appearance.Font = new System.Drawing.Font("RAFont3Tn", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreview.Properties.Appearance.Options.UseFont = true;
            this.txtPreview.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.ReadOnly = true;
            this.txtPreview.Size = new System.Drawing.Size(399, 40);
            this.txtPreview.TabIndex = 2;
            this.txtPreview.TabStop = false;
            this.txtPreview.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txtPreview.DoubleClick += new EventHandler(txtPreview_DoubleClick);
            this.txtPreview.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPreview_KeyDown);
            // 
            // TreeViewIndividualObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "TreeViewObject";
            this.Size = new System.Drawing.Size(399, 297);
            this.Load += new System.EventHandler(this.TreeViewIndividualObject_Load);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion DesignedCod
        /// <summary>
        /// The parent item of the last focused node, or null for a root node; RefreshData falls
        /// back on it when nothing is focused.
        /// </summary>
        ITrvBrowsabale<T> lastSelected = null;
        ITrvBrowsabale<T> currentSeelected = null;
        /// <summary>
        /// Loads the focused node's children on demand and updates the preview text. A wait cursor
        /// is shown throughout, and the selection notice is sent only if no exception escaped the
        /// inner block.
        /// </summary>
        void trvAllCodes_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                // Skipped while the control has no top-level host, and during appends or focus
                // changes made from code.
                if (TopLevelControl != null && !trvAppendNodeMod)
                {
                    StartWaitCu(false);
                    bool needSend = false;
                    try
                    {
                        if (e.Node == null)
                        {
                            txtPreview.Text = txtPreview.ToolTip = "";
                        }
                        else
                        {
                            // Raised before the children are cleared and appended and before focus
                            // is reset, so the nested focus events return at once.
                            trvAppendNodeMod = true;
                            currentSeelected = (ITrvBrowsabale<T>)e.Node.Tag;

                            lastSelected = e.Node.ParentNode == null ? null : (ITrvBrowsabale<T>)e.Node.ParentNode.Tag;

                            if (currentSeelected != null)
                            {
                                List<T> nextLevelData = null;
                                try
                                {
                                    // The parent item is null for a root node. If the fetch
                                    // throws, the error is reported but the children are still
                                    // cleared below, so the node is left empty.
                                    nextLevelData = currentSeelected.GetNextLevelData((T)lastSelected, (T)currentSeelected);
                                }
                                catch (Exception excep)
                                {
                                    CallSendError(excep.Message);
                                }
                                // Children are rebuilt on every focus, so revisiting a node
                                // fetches its level again and drops any deeper nodes that were
                                // loaded under it.
                                e.Node.Nodes.Clear();
                                if (nextLevelData != null)
                                    AppendObj(nextLevelData, e.Node);
                            }
                            // Focus is set back to this node after its children are replaced.
                            trvAllCodes.FocusedNode = e.Node;
                            trvAppendNodeMod = false;
                            try
                            {
                                IBaseNameCode namecodeObj = e.Node.Tag as IBaseNameCode;
                                // Uses IBaseNameCode.Name when the Tag provides it; otherwise uses
                                // the Name column text. If either read fails, the preview is
                                // cleared.
                                txtPreview.Text = namecodeObj != null ? namecodeObj.Name : e.Node.GetValue(colName).ToString();
                            }
                            catch (Exception excep)
                            {
                                CallSendError(excep.Message);
                                txtPreview.Text = txtPreview.ToolTip = "";
                            }
                        }
                        needSend = true;
                    }
                    catch (Exception excep)
                    {
                        CallSendError(excep.Message);
                    }

                    StopWaitCu();
                    if (needSend) SendSelecetedNodeChaged();
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// ImageIndex 0 and SelectImageIndex 1, set in AppendObj, index into this folder image
        /// list.
        /// </summary>
        public TreeViewIndividualObject()
        {
            components = null;
            InitializeComponent();
            imageList1 = new TELVEVIO.UI.Resources.frmResources().imgListFolders;
            trvAllCodes.SelectImageList = imageList1;
        }

        public TreeViewIndividualObject(ITrvBrowsabale<T> forSelect)
            : this()
        {
            this.forSelect = forSelect;
        }

        public TreeViewIndividualObject(ITrvBrowsabale<T> forSelect, FirstLevelDataRefresher RefresherMetode)
            : this(forSelect)
        {
            this.refresherMetode = RefresherMetode;
        }

        void SendCleareAllCacheCaller()
        {
        }
        /// <summary>
        /// Builds the tree only when a top-level host exists, then selects the item given to the
        /// constructor, if there is one.
        /// </summary>
        void TreeViewIndividualObject_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (TopLevelControl != null)
            {
                StartWaitCu();
                InitControl();
                if (forSelect != null)
                    Select(forSelect);
                StopWaitCu();
            }
        }
        /// <summary>
        /// Focusing the node before it expands triggers trvAllCodes_FocusedNodeChanged, which loads
        /// its children first; this is how expanding loads data lazily.
        /// </summary>
        void trvAllCodes_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            trvAllCodes.FocusedNode = e.Node;
        }

        /// <summary>
        /// Focuses the collapsed node, which reloads its children, and then passes it to
        /// TRV.CloseOrExpandNodeAndChilds with false. Errors are saved, shown as an Error message,
        /// and the wait cursor is stopped on both paths.
        /// </summary>
        void trvAllCodes_AfterCollapse(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            StartWaitCu();
            try
            {
                trvAllCodes.FocusedNode = e.Node;
                TRV.CloseOrExpandNodeAndChilds(e.Node, false);
                StopWaitCu();
            }
            catch (Exception excep)
            {
                ErrorReporter.SaveError(excep);
                StopWaitCu();
                EV_SendMessage(this, excep.Message, TELVEVIO.UI.MessageType.Error);
            }

        }

        /// <summary>
        /// Appends one node under pNode, or at the root when pNode is null, and stores
        /// obj.GetThis() in Tag. HasChildren is set while LevelId differs from LastLevelId, so the
        /// expand button appears before any children are loaded. Returns null if appending fails.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode AppendObj(ITrvBrowsabale<T> obj, DevExpress.XtraTreeList.Nodes.TreeListNode pNode)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode result = null;
            trvAllCodes.BeginUnboundLoad();
            trvAppendNodeMod = true;
            try
            {
                object[] objSet = new object[] { obj.Name, obj.Code };
                result = trvAllCodes.AppendNode(objSet, pNode);
                result.Tag = obj.GetThis();
                result.ImageIndex = 0;
                result.SelectImageIndex = 1;
                result.HasChildren = obj.LevelId != obj.LastLevelId;
            }
            catch { }
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = false;
            return result;
        }

        /// <summary>
        /// Runs the OnBeforeApendObjList hook first, so a subclass can reorder, add or remove
        /// items; a failure there is reported with the RAUI_TVO160 prefix and the list is used as
        /// it stands. Returns the last node appended, or null for a null or empty list.
        /// </summary>
        DevExpress.XtraTreeList.Nodes.TreeListNode AppendObj(List<T> objList, DevExpress.XtraTreeList.Nodes.TreeListNode pNode)
        {

            StartWaitCu();
            try
            {
                OnBeforeApendObjList(ref objList);
            }
            catch (Exception excep)
            {
                CallSendError(string.Format("RAUI_TVO160:{0}{1}", Environment.NewLine, excep.Message));
            }
            DevExpress.XtraTreeList.Nodes.TreeListNode result = null;
            trvAllCodes.BeginUnboundLoad();
            // The caller's flag value is saved and restored, so a call made from InitControl or
            // the focus handler keeps the guard raised after it returns.
            bool tempOldValue = trvAppendNodeMod;
            trvAppendNodeMod = true;
            if (objList != null)
            {
                foreach (T obj in objList)
                {
                    ITrvBrowsabale<T> rawObj = (ITrvBrowsabale<T>)obj;
                    // Null entries are skipped; a failure while appending one entry drops only
                    // that entry.
                    if (obj != null)
                    {
                        try
                        {
                            object[] objSet = new object[] { rawObj.Name, rawObj.Code };
                            result = trvAllCodes.AppendNode(objSet, pNode);
                            result.Tag = rawObj.GetThis();
                            result.ImageIndex = 0;
                            result.SelectImageIndex = 1;
                            result.HasChildren = rawObj.LevelId != rawObj.LastLevelId;
                        }
                        catch { }
                    }
                }
            }
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = tempOldValue;
            StopWaitCu();
            return result;
        }
        /// <summary>
        /// توسط کاربر باید پر شود و می تواند حابجایی و یا اضافه و حزفی را داشته باشند
        /// </summary>
        public virtual void OnBeforeApendObjList(ref List<T> objList)
        {

        }

        public void AddToCurrentNode(T Object)
        {

        }

        public void RemoveCurrentNode(T ObjectForRemove)
        {

        }

        /// <summary>
        /// Called after each fetch attempt in InitControl that does not throw, before the retry
        /// check runs.
        /// </summary>
        public virtual void AfterFirstLevelLoad()
        {

        }

        /// <summary>
        /// Clears the tree and fetches the root level. It repeats while firstLevelData is still
        /// null, NeedToRefreshUntilReadData returns true, and fewer than 10 attempts have run; any
        /// non-null list is appended and ends the loop. Focus is then cleared under the guard, so
        /// no node's children are loaded.
        /// </summary>
        public void InitControl()
        {
            trvAllCodes.BeginUnboundLoad();
            trvAppendNodeMod = true;
            try
            {
                trvAllCodes.Nodes.Clear();
                firstLevelData = null;

                needTorefresh = true;
                int x = 0;
                while (firstLevelData == null && x < 10 && NeedToRefreshUntilReadData())
                {
                    // Runs before each retry after the first attempt.
                    if (x > 0)
                        SendCleareAllCacheCaller();
                    x++;

                    try
                    {
                        if (refresherMetode == null)
                        {
                            // Without a refresher, a static parameterless GetSeconedLevelData on T
                            // is looked up and invoked with no arguments.
                            object result = typeof(T).GetMethod("GetSeconedLevelData", new Type[] { }).Invoke(null, new object[] { });

                            if (result != null)
                                firstLevelData = result as List<T>;
                        }
                        else
                            refresherMetode(ref firstLevelData);

                        AfterFirstLevelLoad();
                    }
                    catch (Exception excep)
                    {
                        CallSendError(excep);
                    }
                    // Runs after every attempt, including ones that threw, so needTorefresh
                    // reflects whatever data was read.
                    NeedToRefreshUntilReadData_CheckChageIfNeed();

                    if (firstLevelData != null)
                        AppendObj(firstLevelData, null);
                }
            }
            catch (Exception excep)
            {
                ErrorReporter.SaveError(excep);
                string strMessage = excep.Message;
                // The inner exception's message is appended, since reflection calls wrap the
                // thrown exception in one.
                if (excep.InnerException != null)
                    strMessage += Environment.NewLine + excep.InnerException.Message;

                EV_SendMessage(this, strMessage, TELVEVIO.UI.MessageType.Error);
            }
            trvAllCodes.FocusedNode = null;
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = false;
        }

        /// <summary>
        /// Subclasses can override this to end the retry loop in InitControl early.
        /// </summary>
        public virtual bool NeedToRefreshUntilReadData()
        {
            return needTorefresh;
        }

        /// <summary>
        /// For example, with CanBeFreeAtFirstLevel false and an empty list, Count is 0, so
        /// needTorefresh stays true.
        /// </summary>
        public virtual void NeedToRefreshUntilReadData_CheckChageIfNeed()
        {
            if (firstLevelData != null)
                if (CanBeFreeAtFirstLevel || firstLevelData.Count > 0)
                    needTorefresh = false;
        }

        void SendSelecetedNodeChaged()
        {
        }

        void SendKeyDownOnTrv(KeyEventArgs e)
        {
            if (KeyDownOnTrv != null)
                KeyDownOnTrv(this, e);
        }
        void SendDoubleClickOnTrv()
        {
            if (DoubleClickOnTrv != null)
                DoubleClickOnTrv(this);
        }
        /// <summary>
        /// Picks the item to refresh: the focused one, else lastSelected, else the first root
        /// node's item, and calls its Refresh. The tree is rebuilt and the item selected again only
        /// when a node is focused; otherwise the nodes stay as they are. Errors are shown with the
        /// TVO_09 prefix.
        /// </summary>
        public void RefreshData()
        {
            StartWaitCu();
            try
            {
                ITrvBrowsabale<T> lastSel = SelectedObject;
                if (lastSel == null) lastSel = lastSelected;
                if (lastSel == null && trvAllCodes.Nodes.Count > 0)
                    lastSel = trvAllCodes.Nodes[0].Tag as ITrvBrowsabale<T>;
                if (lastSel != null)
                    lastSel.Refresh();
                if (trvAllCodes.FocusedNode != null)
                {
                    InitControl();
                    SelectedObject = lastSel;
                }
            }
            catch (Exception excep)
            {
                EV_SendMessage(this, "TVO_09:\n" + excep.Message, TELVEVIO.UI.MessageType.Error);
            }

            StopWaitCu();
        }



        /// <summary>
        /// Returns false for null or for the item already selected, compared by reference. The list
        /// from GetParentToThis has its first entry dropped, and each remaining entry is searched
        /// for among the nodes of the level found before it. Focusing each match loads its
        /// children, and DoEvents lets the UI process that focus change before the next search. For
        /// the path [X, A, B, C], A is searched among the roots, B among A's children, then C. If B
        /// is missing, A stays focused and the result is false. Any exception also gives false.
        /// </summary>
        public bool Select(ITrvBrowsabale<T> obj)
        {
            if (obj == null) return false;
            if (obj == SelectedObject) return false;

            bool res = false;
            StartWaitForm();
            try
            {
                List<T> lst = obj.GetParentToThis();
                lst.Remove(lst[0]);
                DevExpress.XtraTreeList.Nodes.TreeListNodes ndsLst = trvAllCodes.Nodes;
                foreach (T o in lst)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode found = TRV.FindNode(ndsLst, (ITrvBrowsabale<T>)o, false);
                    if (found == null)
                    {
                        res = false;
                        break;
                    }
                    else
                    {
                        trvAllCodes.FocusedNode = found;
                        System.Windows.Forms.Application.DoEvents();
                        ndsLst = found.Nodes;
                        res = true;
                    }
                }

                StopWaitForm();
            }
            catch { StopWaitForm(); }
            return res;
        }

        /// <summary>
        /// Searches only the direct children of parent, which must not be null, and triggers no
        /// loading before the search. A match is focused, which loads its own children.
        /// </summary>
        public bool Select(ITrvBrowsabale<T> obj, DevExpress.XtraTreeList.Nodes.TreeListNode parent)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode found = TRV.FindNode(parent.Nodes, obj, false);
            if (found == null)
                return false;
            else
            {
                trvAllCodes.FocusedNode = found;
            }
            return true;
        }

        void trvAllCodes_KeyDown(object sender, KeyEventArgs e)
        {
            // TRV.trv_KeyDown handles the key first; the event is then forwarded to KeyDownOnTrv.
            TRV.trv_KeyDown(sender, e);
            try
            {
                SendKeyDownOnTrv(e);
            }
            catch { }
        }

        void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key presses in the preview reach the same KeyDownOnTrv delegate as those in the tree.
        /// </summary>
        void txtPreview_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SendKeyDownOnTrv(e);
            }
            catch { }
        }

        void trvAllCodes_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SendDoubleClickOnTrv();
            }
            catch { }
        }

        /// <summary>
        /// Double-clicks on the preview are reported exactly like double-clicks on the tree.
        /// </summary>
        void txtPreview_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SendDoubleClickOnTrv();
            }
            catch { }
        }
    }
}
