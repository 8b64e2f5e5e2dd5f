/*
 * A generic WinForms user control that shows ITrvBrowsabale<T> objects in a DevExpress TreeList
 * and loads the tree one level at a time. InitControl fills the root level from a refresher
 * delegate, or by reflection on T, and retries up to ten times. Focusing a node asks its object
 * for the next level and rebuilds that node's children; Select walks an object's ancestor chain by
 * focusing each level in turn so the next level gets loaded. While trvAppendNodeMod is true, focus
 * changes raised by programmatic appends are ignored so loading does not re-enter itself.
 * Selection changes, key presses and double clicks are passed on to subscribers through events,
 * and a read-only preview box shows the focused object's name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.DATA.Interfaces;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TELVEVIO.DATA.Utils;
using static TELVEVIO.UI.Utils;
using System.ComponentModel;
using TELVEVIO.DATA;

namespace TELVEVIO.UI.Controls
{
    /// <summary>
    /// Items of T are cast directly to ITrvBrowsabale&lt;T&gt; and IBaseNameCode when nodes are
    /// built, so T must be convertible to both interfaces.
    /// </summary>
    public class TreeViewObject<T> : BaseControl
    {
        /// <summary>
        /// Guard read by trvAllCodes_FocusedNodeChanged. While it is true, focus changes are not
        /// handled as navigation and do not load children or raise SelecetedDataChageReporter.
        /// </summary>
        bool trvAppendNodeMod = false;

        /// <summary>
        /// The ref parameter lets the refresher replace the list object; InitControl passes
        /// firstLevelData itself and then checks it for null to decide whether to retry.
        /// </summary>
        public delegate void FirstLevelDataRefresher(ref List<T> firstLevelData);
        /// <summary>
        /// Set to true at the start of each InitControl;
        /// NeedToRefreshUntilReadData_CheckChageIfNeed clears it once acceptable root data has been
        /// read.
        /// </summary>
        internal bool needTorefresh;
        /// <summary>
        /// Root-level objects from the last InitControl; reset to null at the start of every
        /// reload.
        /// </summary>
        List<T> firstLevelData;
        /// <summary>
        /// Object selected once the control loads, after the root level is built.
        /// </summary>
        ITrvBrowsabale<T> forSelect;
        /// <summary>
        /// When null, InitControl falls back to a reflection call on T.
        /// </summary>
        FirstLevelDataRefresher refresherMetode;
        ImageList imageList1;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.MemoEdit txtPreview;
        protected DevExpress.XtraTreeList.TreeList trvAllCodes;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        public DevExpress.XtraTreeList.Columns.TreeListColumn colCode;

        public TreeViewObject()
        {
            InitializeComponent();

            // AppendObj sets ImageIndex 0 and SelectImageIndex 1 on each node, which index into
            // this list.
            imageList1 = new TELVEVIO.UI.Resources.frmResources().imgListFolders;
            trvAllCodes.SelectImageList = imageList1;
        }
        /// <summary>
        /// Every constructor chains to the parameterless one, so InitializeComponent and the image
        /// setup always run first.
        /// </summary>
        public TreeViewObject(ITrvBrowsabale<T> forSelect)
            : this()
        {
            this.forSelect = forSelect;
        }
        public TreeViewObject(ITrvBrowsabale<T> forSelect, FirstLevelDataRefresher RefresherMetode) :
            this(forSelect)
        {
            refresherMetode = RefresherMetode;
        }

        /// <summary>
        /// lastOne is the parent object of the newly focused node, or null at root level, not the
        /// previously focused object; see how the focus handler fills lastSelected.
        /// </summary>
        public delegate void SelecetedDataChanged(TELVEVIO.UI.Controls.TreeViewObject<T> control, TELVEVIO.DATA.Interfaces.ITrvBrowsabale<T> lastOne, TELVEVIO.DATA.Interfaces.ITrvBrowsabale<T> newOne);
        public delegate void CleareAllCacheCallerHandeler(object sender);
        public delegate void KeyDownOnTrvHandler(object sender, KeyEventArgs e);
        public delegate void DoubleClickOnTrvHandler(object sender);
        /// <summary>
        /// Written only by trvAllCodes_FocusedNodeChanged and read when the selection event is
        /// raised; RefreshData also falls back to lastSelected.
        /// </summary>
        ITrvBrowsabale<T> lastSelected, currentSeelected;

        public event SelecetedDataChanged SelecetedDataChageReporter;
        public event KeyDownOnTrvHandler KeyDownOnTrv;
        public event DoubleClickOnTrvHandler DoubleClickOnTrv;
        public event CleareAllCacheCallerHandeler CleareAllCacheCaller;

        /// <summary>
        /// Raised only at the end of a focus change that was handled without an exception.
        /// </summary>
        void SendSelecetedNodeChaged()
        {
            if (SelecetedDataChageReporter != null)
            {
                SelecetedDataChageReporter(this, this.lastSelected, this.currentSeelected);
            }
        }
        private void SendKeyDownOnTrv(KeyEventArgs e)
        {
            if (KeyDownOnTrv != null)
            {
                KeyDownOnTrv(this, e);
            }
        }
        private void SendDoubleClickOnTrv()
        {
            if (DoubleClickOnTrv != null)
                DoubleClickOnTrv(this);
        }
        private void SendCleareAllCacheCaller()
        {
            if (CleareAllCacheCaller != null)
                CleareAllCacheCaller(this);
        }


        #region Methods
        /// <summary>
        /// Hook run by the list overload of AppendObj before any node is built. Overrides may
        /// filter or replace the list through ref; if one throws, the error is reported and
        /// appending goes on with whatever objList then holds.
        /// </summary>
        public virtual void OnBeforeApendObjList(ref List<T> objList)
        { }

        #region CurNodeMethod
        /// <summary>
        /// به روز رسانی داده های تازه در کنترل
        /// </summary>
        public void RefreshData()
        {
            // Order matters: the focused object is taken first, then the parent recorded at the
            // last focus change, then the first root. The object is refreshed, and only if a node
            // is focused is the whole tree rebuilt. InitControl leaves focus cleared, so the
            // following SelectedObject assignment reaches Select and walks back down to obj.
            StartWaitCu();
            try
            {
                ITrvBrowsabale<T> obj = this.SelectedObject;
                if (obj == null)
                    obj = lastSelected;
                // With no node focused and no parent recorded, the first root node is the one
                // refreshed and reselected.
                if (obj == null && trvAllCodes.Nodes.Count > 0)
                {
                    obj = trvAllCodes.Nodes[0].Tag as ITrvBrowsabale<T>;
                }
                if (obj != null)
                    obj.Refresh();

                if (trvAllCodes.FocusedNode != null)
                {
                    this.InitControl();
                    this.SelectedObject = obj;
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after reporting, so StopWaitCu below still runs.
                this.EV_SendMessage(this, "TVO_09:\n" + ex.Message, MessageType.Error);
            }
            StopWaitCu();
        }
        /// <summary>
        /// اضافه کردن شئ ارسال شده زیر شاخه ریشه
        /// </summary>
        public void AddToRoot(ITrvBrowsabale<T> item)
        {
            AddToCurrentNode(item, true);
        }
        /// <summary>
        /// اضافه کردن شئ ارسال شده زیر شاخه فعال
        /// </summary>
        public void AddToCurrentNode(ITrvBrowsabale<T> item)
        {
            AddToCurrentNode(item, false);
        }
        /// <summary>
        /// Three targets are possible. With addToRoot true, pN stays null and the item goes under
        /// the root. If the item is at its last level and the selected object is also at that
        /// level, the item is a sibling and goes under the focused node's parent, or under the root
        /// when that node has no parent. Otherwise it goes under the focused node, or under the
        /// root when nothing is focused.
        /// </summary>
        public void AddToCurrentNode(ITrvBrowsabale<T> item, bool addToRoot)
        {
            if (item == null)
                return;
            TreeListNode pN = null;

            if (!addToRoot)
            {
                if (item.LastLevelId == item.LevelId &&
                    SelectedObject != null &&
                    SelectedObject.LevelId == item.LastLevelId)
                {//زمائی که آخرین تقطه ارگانی اضافه می کنیم
                    if (this.FocusedNode.ParentNode != null)
                        pN = this.FocusedNode.ParentNode;
                }
                else
                {//برای همه یغیر از حالت بالا
                    pN = FocusedNode;
                }
            }
            AppendObj(item, pN);
            // This overload searches only the direct children of pN, which is where AppendObj has
            // just put the item.
            Select(item, pN);
        }
        /// <summary>
        /// حذف شاخه فعال
        /// </summary>
        public void RemoveCurrentNode()
        {
            try
            {
                // Any exception is swallowed, such as when no node is focused.
                trvAllCodes.DeleteNode(trvAllCodes.FocusedNode);
            }
            catch { }
        }
        /// <summary>
        ///حذف شاخه انتخابی از طریق شئ 
        /// </summary>
        public void RemoveObjectNode(T ObjectForRemove)
        {
            try
            {
                // If T does not implement ITrvBrowsabale<T>, the cast gives null and nothing is
                // removed.
                ITrvBrowsabale<T> obj = ObjectForRemove as ITrvBrowsabale<T>;
                if (obj == null)
                    return;
                // وضعیت جمع و باز شدگی ممکن است عوض شود لذا نود مورد نظر را حتما انتخاب می کنیم
                this.Select(obj);
                // The node is deleted only when focus really reached obj (a reference comparison).
                // If obj was already selected, Select returns false at once but this check still
                // passes.
                if (SelectedObject == obj)
                    trvAllCodes.DeleteNode(trvAllCodes.FocusedNode);
            }
            catch { }
        }
        /// <summary>
        ///اضافه کردن شئ به شاخه های لیست به نود داده شده
        /// </summary>
        private TreeListNode AppendObj(ITrvBrowsabale<T> obj, TreeListNode pNode)
        {
            // This overload sets the flag back to false afterwards, while the list overload
            // restores the previous value.
            trvAppendNodeMod = true;
            TreeListNode node = null;
            try
            {
                // The object returned by GetThis becomes the node's Tag, which SelectedObject and
                // the focus handler read back as ITrvBrowsabale<T>.
                node = trvAllCodes.AppendNode
                    (new object[]{obj.Name,obj.Code,obj.Id,obj.ParentId}
                    , pNode, ((IBaseNameCode)obj).GetThis());
                node.ImageIndex = 0;
                node.SelectImageIndex = 1;
                // Objects below their last level get an expand button before any children exist;
                // the children are only fetched when the node gets focus.
                if (obj.LevelId == obj.LastLevelId)
                    node.HasChildren = false;
                else
                    node.HasChildren = true;
            }
            catch { }
            trvAppendNodeMod = false;
            // Returns null if AppendNode threw.
            return node;
        }
        /// <summary>
        ///اضافه کردن شئ به شاخه های لیست به نود داده شده
        /// </summary>
        private TreeListNode AppendObj(List<T> objList, TreeListNode pNode)
        {
            StartWaitCu();

            try
            {
                this.OnBeforeApendObjList(ref objList);
            }
            catch (Exception ex)
            {
                this.CallSendError(string.Format("RAUI_TVO160:{0}{1}", Environment.NewLine, ex.Message));
            }
            TreeListNode node = null;
            trvAllCodes.BeginUnboundLoad();

            // The previous value is saved so that calls made from InitControl or the focus
            // handler, which have already set the flag, leave it true on return.
            bool lastMode = trvAppendNodeMod;
            trvAppendNodeMod = true;
            if (objList != null)
                foreach (T item in objList)
                {
                    ITrvBrowsabale<T> obj = (ITrvBrowsabale<T>)item;
                    // Null entries are skipped, and a throwing entry is skipped silently while the
                    // rest are still appended.
                    if (item != null)
                        try
                        {
                            node = trvAllCodes.AppendNode(new object[] { obj.Name, obj.Code }, pNode);
                            node.Tag = ((IBaseNameCode)obj).GetThis(); // T Already Is Object;  
                            node.ImageIndex = 0;
                            node.SelectImageIndex = 1;
                            if (obj.LevelId == obj.LastLevelId)
                                node.HasChildren = false;
                            else
                                node.HasChildren = true;
                        }
                        catch { }
                }
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = lastMode;

            StopWaitCu();
            // Returns the last node appended, or null for a null or empty list or when every
            // append failed.
            return node;
        }
        #endregion
        #region First-Node-Methods
        /// <summary>
        /// مشخص کننده دوبراده خواند دادن اطلاعات
        /// </summary>
        public virtual bool NeedToRefreshUntilReadData()
        {
            // Virtual, so subclasses can override it to end InitControl's retry loop early or
            // change when it stops.
            return needTorefresh;
        }
        /// <summary>
        /// در سمت کد بزرگتر نوشته شود
        /// آماده سازی برای خواندن مجدد اطلاعات
        /// </summary>
        public virtual void NeedToRefreshUntilReadData_CheckChageIfNeed()
        {
            // Clears the flag only once data is non-null and either an empty root level is allowed
            // or at least one item was read. Null data leaves it set, so InitControl tries again.
            if (firstLevelData != null)
            {
                if (CanBeFreeAtFirstLevel || firstLevelData.Count > 0)
                {
                    needTorefresh = false;
                }
            }
        }
        private bool canBeFreeAtFirstLevel = true;
        [DefaultValue(true)]
        public bool CanBeFreeAtFirstLevel
        {
            get { return canBeFreeAtFirstLevel; }
            set { canBeFreeAtFirstLevel = value; }
        }


        #endregion
        #region General-Methods
        public void InitControl()
        {
            trvAllCodes.BeginUnboundLoad();
            trvAppendNodeMod = true;
            try
            {
                trvAllCodes.Nodes.Clear();
                firstLevelData = null;
                needTorefresh = true;
                int cuonter = 0;
                // The loop ends on non-null data (even an empty list), after ten attempts, or when
                // NeedToRefreshUntilReadData returns false. Example: if the first two reads give
                // null and the third gives a list, CleareAllCacheCaller is raised before attempts
                // two and three, and the nodes are appended after the third.
                while (firstLevelData == null && cuonter < 10 && NeedToRefreshUntilReadData())
                {
                    if (cuonter > 0)
                        SendCleareAllCacheCaller();
                    cuonter++;

                    object objResult = null;
                    try
                    {
                        if (refresherMetode == null)
                        {
                            // Needs a public static parameterless GetFirstLevelData on T. If there
                            // is none, GetMethod gives null and Invoke throws; the catch reports
                            // it and the loop retries. A result that is not a List<T> becomes null
                            // through the as cast.
                            objResult = typeof(T).GetMethod("GetFirstLevelData", new Type[] { }).Invoke(null, null);
                            if (objResult != null)
                                firstLevelData = objResult as List<T>;
                        }
                        else
                        {
                            refresherMetode(ref firstLevelData);
                        }
                        // Runs after every attempt that did not throw, even one that returned
                        // null.
                        AfterFirstLevelLoad();
                    }
                    catch (System.Exception ex)
                    {
                        this.CallSendError(ex);
                    }
                    NeedToRefreshUntilReadData_CheckChageIfNeed();
                    if (firstLevelData != null)
                        AppendObj(firstLevelData, null);
                }
            }
            catch (System.Exception ex)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                string msg = ex.Message;
                if (ex.InnerException != null)
                    msg += Environment.NewLine + ex.InnerException.Message;
                EV_SendMessage(this, msg, MessageType.Error);
            }
            // Leaves nothing focused after a reload. The flag is still true here, so the focus
            // handler ignores this change.
            trvAllCodes.FocusedNode = null;
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = false;
        }
        /// <summary>
        /// انجام اعمالی که بعد از پر شدن نود های اولیه باید انجام بشود
        /// </summary>
        public virtual void AfterFirstLevelLoad()
        {

        }
        #endregion
        #region Select-Method
        /// <summary>
        ///انتخاب نود زیر مربوط به اطلاعات ارسال شده 
        /// </summary>
        public bool Select(ITrvBrowsabale<T> obj)
        {
            #region Selection By Mode for No waIT
            // Passing null or the already-selected object returns false with no work. This lets
            // the SelectedObject setter skip reselecting.
            if (obj == null) return false;
            if (obj == SelectedObject) return false;
            #endregion
            #region Selection By Mode for Wait on Cursor Mode
            bool res = false;
            StartWaitForm();

            try
            {
                // Each ancestor is found among the current level's nodes and focused. The focus
                // handler then loads that node's children, so the next item can be found beneath
                // it. Example: for parents A, B, C, the code finds A among the roots, focuses it,
                // then finds B among A's new children, and so on. DoEvents lets pending messages
                // run between levels.
                List<T> parents = obj.GetParentToThis();
                TreeListNodes cNodes = trvAllCodes.Nodes;
                foreach (T item in parents)
                {

                    TreeListNode node = TELVEVIO.UI.Utils.TRV.FindNode<T>(cNodes, (ITrvBrowsabale<T>)item, false);

                    if (node == null)
                    {
                        // A missing ancestor stops the walk with false, and focus stays on the
                        // last ancestor that was found. An empty parent list also returns false.
                        res = false;
                        break;
                    }
                    trvAllCodes.FocusedNode = node;
                    Application.DoEvents();
                    cNodes = node.Nodes;
                    res = true;
                }

                StopWaitForm();
            }
            catch
            {
                // Exceptions are swallowed, and the method returns whatever res held when the
                // exception happened.
                StopWaitForm();
            }

            return res;
            #endregion
        }
        /// <summary>
        ///انتخاب نود زیر مربوط به اطلاعات ارسال شده در سطح نود مقصد
        /// </summary>
        public bool Select(ITrvBrowsabale<T> obj, TreeListNode parent)
        {
            // No lazy loading here: only the nodes already under parent (or the roots) are
            // searched.
            TreeListNode node;
            node = TELVEVIO.UI.Utils.TRV.FindNode<T>(parent == null ? trvAllCodes.Nodes : parent.Nodes, obj, false);
            if (node == null) return false;
            trvAllCodes.FocusedNode = node;
            return true;
        }
        #endregion
        #region Propirties
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public TreeListNode FocusedNode
        {
            get { return trvAllCodes.FocusedNode; }
        }
        public TreeList TrvCodes
        {
            get { return trvAllCodes; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public FirstLevelDataRefresher RefresherMetode
        {
            get { return refresherMetode; }
            set { refresherMetode = value; }
        }
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public int PreviewHeight
        {
            get { return txtPreview.Size.Height; }
            // Only the height changes; the preview box is docked at the bottom and keeps its
            // width.
            set { txtPreview.Size = new System.Drawing.Size(txtPreview.Width, value); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public ITrvBrowsabale<T> SelectedObject
        {
            get
            {
                // Returns null when nothing is focused or when the focused node's Tag is not
                // ITrvBrowsabale<T>.
                if (trvAllCodes.FocusedNode == null)
                    return null;
                else
                    return (trvAllCodes.FocusedNode.Tag) as ITrvBrowsabale<T>;
            }
            // Assignment goes through Select, so null or the current object is ignored and other
            // objects trigger the ancestor walk.
            set { this.Select(value); }
        }
        public T SelectedItem()
        {
            if (SelectedObject == null)
                return default(T);
            try
            {
                // A failed conversion to T returns default(T) rather than throwing.
                return (T)SelectedObject;
            }
            catch
            {
                return default(T);
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public List<ITrvBrowsabale<T>> SelectedObjectFromRoot
        {
            get
            {
                // Walks up through ParentNode and inserts at index 0, so the list runs root first.
                // Example: with C focused under B under A, the result is [A, B, C]. Nodes whose
                // Tag is not ITrvBrowsabale<T> are left out.
                List<ITrvBrowsabale<T>> list = new List<ITrvBrowsabale<T>>();
                TreeListNode tempNode = trvAllCodes.FocusedNode;
                while (tempNode != null)
                {
                    ITrvBrowsabale<T> obj = tempNode.Tag as ITrvBrowsabale<T>;
                    if (obj != null)
                        list.Insert(0, obj);
                    tempNode = tempNode.ParentNode;
                }
                return list;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public List<T> FirstLevelData { get => firstLevelData; set => firstLevelData = value; }
        #endregion
        #endregion
        #region Control Events
        private void trvAllCodes_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // Ignored before the control is hosted in a top-level control, and during
                // programmatic appends.
                if (this.TopLevelControl == null) return;
                if (trvAppendNodeMod) return;
                StartWaitCu(false);
                bool sendMessage = false;
                try
                {
                    if (e.Node != null)
                    {
                        // The flag stays set while children are rebuilt and focus is reassigned,
                        // so those changes do not re-enter this handler.
                        trvAppendNodeMod = true;
                        currentSeelected = (ITrvBrowsabale<T>)e.Node.Tag;
                        if (e.Node.ParentNode != null)
                            lastSelected = (ITrvBrowsabale<T>)e.Node.ParentNode.Tag;
                        else
                            lastSelected = null;
                        if (currentSeelected != null)
                        {
                            List<T> lsObi = null;
                            try
                            {
                                // The node's parent object and the node's own object, both cast to
                                // T, decide which children are fetched.
                                lsObi = currentSeelected.GetNextLevelData((T)lastSelected, (T)currentSeelected);
                            }
                            catch (Exception ex)
                            {
                                CallSendError(ex.Message);
                            }
                            // Children are cleared every time the node gets focus, even when
                            // fetching failed. They are rebuilt only from a non-null result, so
                            // the subtree always reflects the latest GetNextLevelData call.
                            e.Node.Nodes.Clear();
                            if (lsObi != null)
                            {
                                AppendObj(lsObi, e.Node);
                            }
                        }
                        // Focus is put back on e.Node after clearing and appending its children.
                        trvAllCodes.FocusedNode = e.Node;
                        trvAppendNodeMod = false;
                        try
                        {
                            IBaseNameCode obj = e.Node.Tag as IBaseNameCode;
                            // When the Tag is not IBaseNameCode, the preview shows the node's Name
                            // column value instead.
                            if (obj == null)
                                txtPreview.Text = e.Node.GetValue(colName).ToString();
                            else
                                txtPreview.Text = obj.Name;
                        }
                        catch (Exception ex)
                        {
                            CallSendError(ex.Message);
                            txtPreview.Text = txtPreview.ToolTip = "";
                        }
                    }
                    else
                    {
                        txtPreview.Text = txtPreview.ToolTip = "";
                    }
                    // Also reached when the focus moved to no node, so subscribers are told about
                    // a cleared selection too.
                    sendMessage = true;
                }
                catch (Exception ex)
                {
                    CallSendError(ex.Message);
                }

                StopWaitCu();
                // The selection event is raised after the wait cursor stops, and only if nothing
                // above threw.
                if (sendMessage)
                    SendSelecetedNodeChaged();

            }
            catch
            { }

        }
        private void trvAllCodes_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Focusing the node before it expands makes the focus handler load the children that
            // the expansion will show.
            trvAllCodes.FocusedNode = e.Node;
        }
        private void trvAllCodes_KeyDown(object sender, KeyEventArgs e)
        {
            // The shared TRV key handler runs first; exceptions thrown by subscribers are
            // swallowed.
            TRV.trv_KeyDown(sender, e);
            try
            {
                SendKeyDownOnTrv(e);
            }
            catch
            { }
        }
        private void trvAllCodes_AfterCollapse(object sender, NodeEventArgs e)
        {
            this.StartWaitCu();
            try
            {
                // After a collapse, focus moves to the collapsed node, which reloads its children,
                // and then TRV.CloseOrExpandNodeAndChilds is called on it with false.
                trvAllCodes.FocusedNode = e.Node;
                TRV.CloseOrExpandNodeAndChilds(e.Node, false);
                this.StopWaitCu();
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                this.StopWaitCu();
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }
        }
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }
        private void TreeViewObject_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // The root level is loaded only once the control sits inside a top-level control;
            // forSelect is selected after that load.
            if (this.TopLevelControl == null) return;
            this.StartWaitCu();
            InitControl();
            if (forSelect != null)
                Select(forSelect);
            this.StopWaitCu();
        }
        private void trvAllCodes_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SendDoubleClickOnTrv();
            }
            catch { }
        }
        private void txtPreview_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // The preview box forwards the same events as the tree, and in both cases the
                // sender is this control.
                SendKeyDownOnTrv(e);
            }
            catch
            { }
        }
        private void txtPreview_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                SendDoubleClickOnTrv();
            }
            catch
            { }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// The designer component container is disposed only when disposing is true and the
        /// container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree fills the panel, with a splitter and a read-only preview box
        /// docked at the bottom. Sibling nodes are sorted by ascending Code. The single empty node
        /// added here is removed by InitControl's Nodes.Clear.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.trvAllCodes = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtPreview = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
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
            this.splitterControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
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
            this.trvAllCodes.Appearance.CustomizationFormHint.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.Empty.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FixedLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FocusedCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FocusedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.HideSelectionRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.HorzLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.SelectedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.TreeLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.TreeLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Appearance.VertLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.Lines.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.trvAllCodes.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.trvAllCodes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colCode});
            this.trvAllCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvAllCodes.KeyFieldName = "Id";
            this.trvAllCodes.Location = new System.Drawing.Point(0, 0);
            this.trvAllCodes.Name = "trvAllCodes";
            this.trvAllCodes.BeginUnboundLoad();
            this.trvAllCodes.AppendNode(new object[] {
            null,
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
            this.trvAllCodes.DoubleClick += new System.EventHandler(this.trvAllCodes_DoubleClick);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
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
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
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
            this.txtPreview.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtPreview.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtPreview.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtPreview.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtPreview.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtPreview.Properties.ReadOnly = true;
            this.txtPreview.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreview.Size = new System.Drawing.Size(399, 40);
            this.txtPreview.TabIndex = 2;
            this.txtPreview.TabStop = false;
            this.txtPreview.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txtPreview.DoubleClick += new System.EventHandler(this.txtPreview_DoubleClick);
            this.txtPreview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPreview_KeyDown);
            // 
            // TreeViewObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "TreeViewObject";
            this.Size = new System.Drawing.Size(399, 297);
            this.Load += new System.EventHandler(this.TreeViewObject_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
