/*
 * Shows a tree of PMA items and, for the focused item, a grid of the UsersWithPMA rows tied to it,
 * where rows can be added or removed. Load fills the first tree level; each focus change rebuilds
 * that node's children through AppendCode and then calls SetGrvBySelected, which loads the user
 * list once per PMA Id and caches it in LoadedData. Add and delete act on the focused node's PMA
 * and the grid selection, call the UsersWithPMA static methods, then edit currentData in place so
 * the cache and the grid stay in step. The trvAppendNodeMod flag stops the focus handler from
 * running while code itself appends nodes or sets focus. Grid layout is restored on Load and saved
 * on Close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using static TELVEVIO.UI.Utils;
using RATES.BL.Helper;
using RATES.BL.ORG;

namespace RATES.UI.ORG.Controls
{
    public partial class US_PMA_UserInfo : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// True while code is appending nodes or moving focus itself;
        /// trvAllCodes_FocusedNodeChanged returns at once while it is set, so those changes do not
        /// trigger another reload.
        /// </summary>
        private bool trvAppendNodeMod;
        /// <summary>
        /// First-level PMA list, filled on first use by DataOnFirstLevelForm.
        /// </summary>
        private List<PMA> _DataOnForm;
        /// <summary>
        /// Tags of the focused node and its parent node; currentSeelected decides which user list
        /// the grid shows.
        /// </summary>
        private PMA lastSelected, currentSeelected;
        /// <summary>
        /// User lists keyed by PMA Id, so returning to a node reuses its list without loading
        /// again; entries are only changed in place by add and delete.
        /// </summary>
        private Dictionary<int, List<UsersWithPMA>> LoadedData = new Dictionary<int, List<UsersWithPMA>>();
        /// <summary>
        /// Bound to the grid and, after a successful load, the same object stored in LoadedData, so
        /// Add and Remove on it update the cache too.
        /// </summary>
        private List<UsersWithPMA> currentData;
        public US_PMA_UserInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With Name "US_PMA_UserInfo" this gives FRTPro.Path followed by "US_PMA_UserInfo
        /// GRV0.ini"; Load and Close must build the same name for the saved layout to be found
        /// again.
        /// </summary>
        private string GrvPropertiesFileFullName()
        {
            return FRTPro.Path + this.Name + " GRV0.ini";
        }
        /// <summary>
        /// Calls PMA.StaticListFirstLevel only while the stored list is null; once it returns a
        /// list, even an empty one, later calls reuse it.
        /// </summary>
        private List<PMA> DataOnFirstLevelForm()
        {
            if (_DataOnForm == null)
            {
                _DataOnForm = PMA.StaticListFirstLevel();
            }
            return _DataOnForm;
        }
        #region funcs
        /// <summary>
        /// Appends one node per non-null PMA under pNode, or replaces all root nodes when pNode is
        /// null. Each node shows FName, keeps the PMA in Tag, and gets HasChildren from whether
        /// LoadNextLevelFree returns any items, which costs one extra load per item. A failing item
        /// is reported and the loop goes on. Returns the last node appended, or null if none was.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode AppendCode(List<PMA> objList, TreeListNode pNode)
        {
            StartWaitCu();
            TreeListNode NewNode = null;
            trvAllCodes.BeginUnboundLoad();
            // The old value is saved and restored rather than cleared, because
            // trvAllCodes_FocusedNodeChanged calls this with the flag already set and needs it to
            // stay set afterward.
            bool tempATN = trvAppendNodeMod;
            trvAppendNodeMod = true;
            if (pNode == null)
                trvAllCodes.Nodes.Clear();
            try
            {
                foreach (PMA tmp in objList)
                {
                    if (tmp == null)
                        continue;
                    try
                    {
                        NewNode = trvAllCodes.AppendNode(new Object[] { tmp.FName }, pNode);
                        NewNode.Tag = tmp;
                        NewNode.ImageIndex = 8;
                        NewNode.SelectImageIndex = 7;
                        if (tmp.LoadNextLevelFree().Count == 0)
                        {
                            NewNode.HasChildren = false;
                        }
                        else
                        {
                            NewNode.HasChildren = true;
                        }
                    }
                    catch (Exception ex) { CallSendError(ex); }
                }
            }
            catch (Exception ex) { CallSendError(ex); }
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = tempATN;
            StopWaitCu();
            return NewNode;
        }
        /// <summary>
        /// A cache hit reuses the stored list; a miss loads through UsersWithPMA.LOAD and caches a
        /// non-null result. With no selection or no loaded list, the grid gets a new empty list
        /// that is not cached, so a later visit to that node tries loading again.
        /// </summary>
        private void SetGrvBySelected()
        {
            currentData = null;
            
            if (currentSeelected != null && !LoadedData.TryGetValue(currentSeelected.Id, out currentData))
            {
                StartWaitForm();
                try
                {
                    currentData = UsersWithPMA.LOAD(currentSeelected.Id, BELDEVAN.Client.LogedUserT3Id);
                    if (currentData != null)
                    {
                        LoadedData.Add(currentSeelected.Id, currentData);
                    }
                }
                catch { }
                finally { StopWaitForm(); }
            }
            if (currentData == null)
            {
                currentData = new List<UsersWithPMA>();
            }
            grd.DataSource = currentData;
            grv.RefreshData();
        }

        #endregion

        #region Events
        /// <summary>
        /// Removes the one selected grid user from the focused node's PMA; wired to the delete
        /// popup's confirm button. Returns without action when there is no focused node, no PMA in
        /// its Tag, or no selected user.
        /// </summary>
        private void DelUser()
        {
            if (trvAllCodes.FocusedNode == null)
                return;
            PMA CurrentPMA = trvAllCodes.FocusedNode.Tag as PMA;
            if (CurrentPMA == null)
                return;
            UsersWithPMA CurrentUser = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<UsersWithPMA>(grv);
            if (CurrentUser == null)
                return;
            StartWaitForm();
            try
            {
                UsersWithPMA.DELFromUserPMA(CurrentPMA.Id, CurrentUser.UserId, BELDEVAN.Client.LogedUserT3Id);
                // Reached only if the server call did not throw, so the list changes only after
                // the removal went through.
                currentData.Remove(CurrentUser);
                popDelUser.Hide();
                grv.RefreshData();
            }
            catch { };
            StopWaitForm();
        }

        /// <summary>
        /// Grants the focused node's PMA to the personnel chosen in pUserAdd, with the same early
        /// returns as DelUser.
        /// </summary>
        private void DoOkAddUser()
        {
            if (trvAllCodes.FocusedNode == null)
                return;
            PMA CurrentPMA = trvAllCodes.FocusedNode.Tag as PMA;
            if (CurrentPMA == null)
                return;
            Personnel CurrentUser = pUserAdd.SelectedItem;
            if (CurrentUser == null)
                return;
            // PMAString is read as a comma-separated Id list; padding both sides with commas makes
            // the match whole-token, e.g. Id 12 against "3,112,7" searches ",3,112,7," for ",12,"
            // and finds nothing. A user who already holds the PMA returns here with no call.
            if (("," + CurrentUser.PMAString + ",").Contains("," + CurrentPMA.Id.ToString() + ","))
                return;
            StartWaitForm();
            try
            {
                // The grid row is added only when AddUserToPMA returns a positive number, but the
                // popup still closes and the success message still shows whenever the call does
                // not throw.
                if (UsersWithPMA.AddUserToPMA(CurrentPMA.Id, CurrentUser.Id, CurrentUser.T3Id) > 0)
                {
                    UsersWithPMA NewUser = new UsersWithPMA(CurrentUser);
                    currentData.Add(NewUser);
                    grv.RefreshData();
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(currentData, NewUser, grv);
                }
                popAddUser.Hide();
                CallSendMessage("اطلاعات با موفقیت ذخیره شد");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }

            StopWaitForm();
        }
        public override bool Close()
        {
            // Counterpart of FRTPro.LoadData in the Load handler, using the same file name.
            FRTPro.SaveData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName());
            return base.Close();
        }
        public override void DoDefaultSelection()
        {
            grv.BestFitColumns();
            base.DoDefaultSelection();
            // Leaves keyboard focus on the tree after the base selection runs.
            trvAllCodes.Select();
            trvAllCodes.Focus();
        }
        private void US_PMA_UserInfo_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // Nothing else runs while BELDEVAN.RUNTIME is false, so no data or layout is loaded
            // then.
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                if (DataOnFirstLevelForm() != null && DataOnFirstLevelForm().Count > 0)
                {
                    AppendCode(DataOnFirstLevelForm(), null);
                }
            }
            catch (Exception ex) { CallSendError(ex.Message); }
            try
            {
                if (trvAllCodes.Nodes.Count > 0)
                {
                    // Focuses the last root node, which routes through
                    // trvAllCodes_FocusedNodeChanged to build its children and fill the grid when
                    // that handler's own checks pass.
                    trvAllCodes.FocusedNode = trvAllCodes.Nodes[trvAllCodes.Nodes.Count - 1];
                }
            }
            catch { }
            FRTPro.LoadData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName());

            
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each time a node gains focus its children are rebuilt from LoadNextLevelFree, its
        /// caption goes to txtPreview, and the grid is rebound through SetGrvBySelected.
        /// </summary>
        private void trvAllCodes_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            if (this.TopLevelControl == null)
                return;
            if (trvAppendNodeMod)
                return;
            StartWaitCu();
            try
            {
                if (e.Node == null)
                {
                    txtPreview.Text = txtPreview.ToolTip = "";
                }
                else
                {
                    // Set before the children are cleared and appended and before FocusedNode is
                    // set below, so none of those changes re-enter this handler.
                    trvAppendNodeMod = true;
                    currentSeelected = e.Node.Tag as PMA;
                    if (e.Node.ParentNode != null)
                    {
                        lastSelected = e.Node.ParentNode.Tag as PMA;
                    }
                    else
                    {
                        lastSelected = null;
                    }
                    if (currentSeelected != null)
                    {
                        List<PMA> NextLevel = null;
                        try
                        {
                            NextLevel = currentSeelected.LoadNextLevelFree();
                        }
                        catch (Exception ex)
                        {
                            CallSendError(ex);
                        }
                        // Children are cleared even when the load failed, which leaves the node
                        // with none.
                        e.Node.Nodes.Clear();

                        if (NextLevel != null)
                        {
                            // Under the node with Id 380, the child with Id 445 is taken out of
                            // the list before it is appended.
                            if (currentSeelected.Id == 380)
                                for (int i = 0; i < NextLevel.Count; i++)
                                    if (NextLevel[i].Id == 445)
                                        NextLevel.Remove(NextLevel[i]);
                            AppendCode(NextLevel, e.Node);
                        }
                    }
                    // Puts focus back on this node after its children were rebuilt; the flag is
                    // still set, so this does not recurse.
                    trvAllCodes.FocusedNode = e.Node;
                    try
                    {
                        txtPreview.Text = txtPreview.ToolTip = e.Node.GetValue(colName).ToString();
                    }
                    catch (Exception ex)
                    {
                        CallSendError(ex);
                        txtPreview.Text = txtPreview.ToolTip = "";
                    }
                }
                SetGrvBySelected();
                trvAppendNodeMod = false;
            }
            catch { }
            finally
            {
                StopWaitCu();
            }
        }
        private void trvAllCodes_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            if (!BELDEVAN.RUNTIME)
                return;
            // Focusing before expansion makes the focus handler build the node's children.
            trvAllCodes.FocusedNode = e.Node;
        }

        private void trvAllCodes_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Also attached to EditorKeyUp. Shift+Right and Shift+Left move focus to the next or
        /// previous node; Space expands the focused node.
        /// </summary>
        private void trvAllCodes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right && e.Modifiers == Keys.Shift)
            {
                trvAllCodes.MoveNext();
            }
            else if (e.KeyCode == Keys.Left && e.Modifiers == Keys.Shift)
            {
                trvAllCodes.MovePrev();
            }
            else if (e.KeyData == Keys.Space && trvAllCodes.FocusedNode != null)
            {
                trvAllCodes.FocusedNode.Expanded = true;
            }
        }
        private void btnDelUser_Click(object sender, EventArgs e)
        {

            // The button toggles: a click while the popup is open only closes it.
            if (popDelUser.Visible)
            {
                popDelUser.Hide();
                return;
            }
            // Deletes every selected grid row here, asking a Yes/No question per user; the count
            // is fixed before the loop, and a failure for one user is reported while the rest
            // continue.
            List<UsersWithPMA> userList = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<UsersWithPMA>(grv);
            int MAX = userList.Count;
            if (trvAllCodes.FocusedNode == null)
                return;
            PMA ActivPMA = trvAllCodes.FocusedNode.Tag as PMA;
            if (ActivPMA == null)
                return;
            for(int i = 0; i < MAX; i++)
            {
                if (CallQuesstion3Type("آيا از حذف " + userList[i].FullName + " مطمئن هستيد؟.") == DialogResult.Yes)
                {
                    try
                    {
                        UsersWithPMA.DELFromUserPMA(ActivPMA.Id, userList[i].UserId, BELDEVAN.Client.LogedUserT3Id);
                        currentData.Remove(userList[i]);
                        grv.RefreshData();
                    }
                    catch (Exception ex) { CallSendError(ex); }
                }
            }
            grv.ClearSelection();
        }
        private void btnCacelAdd_Click(object sender, EventArgs e)
        {
            if (popAddUser.Visible)
            {
                popAddUser.Hide();
            }
        }
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            // Toggles the add popup; opening it clears any earlier pick so a stale person is not
            // added.
            if (popAddUser.Visible)
            {
                popAddUser.Hide();
                return;
            }
            popAddUser.Show();
            pUserAdd.SelectedItem = null;
        }
        private void btnOkAdd_Click(object sender, EventArgs e)
        {
            // Hands the button and DoOkAddUser to DoOnButtonControlClick, the same pattern
            // btnOkDel_Click uses with DelUser.
            DoOnButtonControlClick(btnOkAdd, DoOkAddUser);
        }
        private void btnCacelDel_Click(object sender, EventArgs e)
        {
            if (popDelUser.Visible)
            {
                popDelUser.Hide();
            }
        }
        private void btnOkDel_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnOkDel, DelUser);
        }
        #endregion
    }
}
