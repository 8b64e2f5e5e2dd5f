/*
 * Shows a tree of PMA items for one user, with a tick column for each item's Access flag, and
 * saves the ticks. The first-level items are loaded once, on first use, and cached. Each node's
 * Tag holds its PMA. A node's children are rebuilt from LoadNextLevel whenever it gets focus, and
 * expanding a node focuses it first. Ticking the focused node sets Access on its item and on every
 * item below it. trvAppendNodeMod is raised while nodes are appended so the focus and tick
 * handlers ignore the events this causes. Save passes the whole list to PMA.Save and closes on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.Helper;
using RATES.BL.ORG;

namespace RATES.UI.ORG.Controls
{
    public partial class UsersAndPMAEditor : TELVEVIO.UI.Controls.BaseControl
    {
        #region Private fields

        /// <summary>
        /// مسیر دسترسی در نود قبلی
        /// </summary>
        private RATES.BL.ORG.PMA lastSelected;

        /// <summary>
        /// مسیر دسترسی که به کاربر نشان داده می شود
        /// </summary>
        private RATES.BL.ORG.PMA currentSeelected;

        /// <summary>
        /// The user whose items are loaded; it is read only when the first-level list is first
        /// loaded.
        /// </summary>
        private int userId;

        /// <summary>
        /// Makes sure the initial focusing of the last root node happens only on the first Load.
        /// </summary>
        private bool loadCalled;

        #endregion

        #region Constructor

        public UsersAndPMAEditor()
        {
            // The designer adds an empty placeholder node; clearing it leaves the tree empty until
            // Load fills it.
            InitializeComponent();
            trvAllCodes.Nodes.Clear();
        }

        public UsersAndPMAEditor(int userId) : this()
        {
            SetUserId(userId);
        }

        /// <summary>
        /// Must be called before the first data load, because DataOnFirstLevelForm caches the list
        /// and never reloads it for a new id.
        /// </summary>
        public void SetUserId(int id)
        {
            this.userId = id;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Cached first-level items; the tick handler edits these objects, and Save builds its list
        /// from them.
        /// </summary>
        private List<RATES.BL.ORG.PMA> _DataOnForm;

        /// <summary>
        /// Loads on first call only; if the load returns null, the next call tries again.
        /// </summary>
        private List<RATES.BL.ORG.PMA> DataOnFirstLevelForm()
        {
            if (_DataOnForm == null)
            {
                _DataOnForm = RATES.BL.ORG.PMA.LoadFirstLevelFor(this.userId);
            }
            return _DataOnForm;
        }

        /// <summary>
        /// Passes the cached first-level list to GetAllPMAsBaseOn to get the list that Save stores.
        /// </summary>
        private List<RATES.BL.ORG.PMA> GetAllData()
        {
            return RATES.BL.ORG.PMA.GetAllPMAsBaseOn(DataOnFirstLevelForm());
        }

        /// <summary>
        /// Depth-first: each item is set before its next level is loaded and walked; a null or
        /// empty list ends that branch.
        /// </summary>
        private void setAllToTrue(List<RATES.BL.ORG.PMA> cData)
        {
            if (cData != null && cData.Count > 0)
                foreach (RATES.BL.ORG.PMA py in cData)
                {
                    py.Access = true;
                    setAllToTrue(py.LoadNextLevel(false));
                }
        }

        private void setAllToFalse(List<RATES.BL.ORG.PMA> cData)
        {
            if (cData != null && cData.Count > 0)
                foreach (RATES.BL.ORG.PMA py in cData)
                {
                    py.Access = false;
                    setAllToFalse(py.LoadNextLevel(false));
                }
        }

        /// <summary>
        /// Returns the last node appended, or null if nothing was appended; a null objList throws
        /// in the foreach and is reported by the outer catch.
        /// </summary>
        private TreeListNode AppendCode(List<RATES.BL.ORG.PMA> objList, TreeListNode pNode)
        {
            StartWaitCu();
            TreeListNode RNode = null;

            trvAllCodes.BeginUnboundLoad();
            // The previous flag value is restored afterwards, so a call made from the focus
            // handler, which already set the flag, leaves it raised.
            bool prevMod = trvAppendNodeMod;
            trvAppendNodeMod = true;
            try
            {
                RATES.BL.ORG.PMA xx;
                foreach (RATES.BL.ORG.PMA x in objList)
                {
                    xx = x;
                    if (x != null)
                    {
                        // A failing item is reported and skipped, so the remaining items are still
                        // appended.
                        try
                        {
                            // Values are given by position in the column order colCode then
                            // colName, so Access fills the tick cell and FName the name cell.
                            RNode = trvAllCodes.AppendNode(new object[] { xx.Access, xx.FName }, pNode);
                            RNode.Tag = xx;

                            // Index 8 is the locked icon and 7 the key icon in imgListBase.
                            RNode.ImageIndex = 8;
                            RNode.SelectImageIndex = 7;

                            // HasChildren only controls the expand button; the child nodes
                            // themselves are appended later, when the node gets focus.
                            if (xx.LoadNextLevel(false) == null || xx.LoadNextLevel(false).Count == 0)
                            {
                                RNode.HasChildren = false;
                            }
                            else
                            {
                                RNode.HasChildren = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            CallSendErrorAndSaveIt(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendErrorAndSaveIt(ex);
            }
            trvAllCodes.EndUnboundLoad();
            trvAppendNodeMod = prevMod;
            StopWaitCu();
            return RNode;
        }

        private bool Save()
        {
            try
            {
                return RATES.BL.ORG.PMA.Save(GetAllData());
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Closes only when Save returned true; on false or an exception the control stays open,
        /// and btnSave is enabled again in every case.
        /// </summary>
        private void DoSave()
        {
            bool oLoadCalled = false;
            StartWaitForm();
            try
            {
                if (Save())
                {
                    CallObjectSaved();
                    oLoadCalled = true;
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitForm();
            btnSave.Enabled = true;
            if (oLoadCalled) Close();
        }
        #endregion

        #region UI Events

        /// <summary>
        /// اتمام بارگذاری فرم
        /// </summary>
        private void ChartTrv_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // At design time no data is loaded.
            if (!BELDEVAN.RUNTIME) return;
            try
            {
                if (DataOnFirstLevelForm() != null && DataOnFirstLevelForm().Count > 0)
                {
                    AppendCode(DataOnFirstLevelForm(), null);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            // The fill above runs on every Load event, but focusing runs only once.
            if (loadCalled) return;
            loadCalled = true;
            try
            {
                // Focusing the last root node fires FocusedNodeChanged, which loads its children;
                // on an empty tree the index is -1, and the exception is ignored.
                this.trvAllCodes.FocusedNode = this.trvAllCodes.Nodes[this.trvAllCodes.Nodes.Count - 1];
            }
            catch { }
        }

        /// <summary>
        /// کلیک بر روی دکمه ی ذخیره
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, new ButtonItemclickHandeler(DoSave));
        }

        /// <summary>
        /// کلیک بر روی دکمه یکنسل
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// تغییر گره فعال
        /// </summary>
        private bool trvAppendNodeMod;
        private void trvAllCodes_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            try
            {
                // Does nothing until the control is placed on a form.
                if (this.TopLevelControl == null) return;
                if (trvAppendNodeMod) return;
                StartWaitCu();
                try
                {
                    if (e.Node != null)
                    {
                        // Raised so that appending children and focusing e.Node again below do not
                        // re-enter this handler or the tick handler.
                        trvAppendNodeMod = true;
                        currentSeelected = e.Node.Tag as RATES.BL.ORG.PMA;
                        if (e.Node.ParentNode != null)
                        {
                            // lastSelected is the parent's item, or null for a root node.
                            lastSelected = e.Node.ParentNode.Tag as RATES.BL.ORG.PMA;
                        }
                        else
                        {
                            lastSelected = null;
                        }
                        if (currentSeelected != null)
                        {
                            List<RATES.BL.ORG.PMA> cData = null;
                            try
                            {
                                cData = currentSeelected.LoadNextLevel(false);
                            }
                            catch (Exception ex)
                            {
                                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                                EV_SendMessage(this, ex.Message, MessageType.Error);
                            }

                            // Existing children are cleared first so the rebuild does not
                            // duplicate them.
                            e.Node.Nodes.Clear();
                            if (cData != null)
                            {
                                AppendCode(cData, e.Node);
                            }
                        }
                        this.trvAllCodes.FocusedNode = e.Node;
                        trvAppendNodeMod = false;
                        try
                        {
                            // The preview shows the node's name; if the value is null, ToString
                            // throws and the preview is cleared.
                            txtPreview.Text = txtPreview.ToolTip = e.Node.GetValue(colName).ToString();
                        }
                        catch (Exception ex)
                        {
                            TELVEVIO.DATA.Utils.ErrorReporter.SaveError(ex);
                            txtPreview.Text = txtPreview.ToolTip = "";
                        }
                    }
                    else
                    {
                        txtPreview.Text = txtPreview.ToolTip = "";
                    }
                    StopWaitCu();
                }
                catch
                {
                    StopWaitCu();
                }
            }
            catch { }
        }

        private void trvAllCodes_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            // Focusing the node first makes FocusedNodeChanged append its children before the tree
            // expands it.
            this.trvAllCodes.FocusedNode = e.Node;
        }

        /// <summary>
        /// Works on the focused node and currentSeelected; the tree is disabled while the change
        /// cascades and is enabled again afterwards, even on error.
        /// </summary>
        private void chkAccess_CheckedChanged(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            if (trvAppendNodeMod) return;
            if (currentSeelected == null) return;
            TreeListNode tNode = trvAllCodes.FocusedNode;
            if (tNode == null) return;
            StartWaitCu();
            trvAllCodes.Enabled = false;
            try
            {
                // The new check value is read from the check editor, or from the focused node's
                // cell when no editor raised the event. A null value counts as unticked.
                DevExpress.XtraEditors.BaseEdit edit = sender as DevExpress.XtraEditors.BaseEdit;
                bool isChecked = ((edit != null ? edit.EditValue : tNode.GetValue(colCode)) as bool?) ?? false;
                // Acts only on a real change. Example: ticking an unticked item sets it and all of
                // its descendants to true, then rebuilds its child nodes so they show ticked.
                if (currentSeelected.Access != isChecked)
                {
                    currentSeelected.Access = isChecked;
                    if (isChecked)
                    {
                        setAllToTrue(currentSeelected.LoadNextLevel(false));
                        tNode.Nodes.Clear();
                        AppendCode(currentSeelected.LoadNextLevel(false), tNode);
                    }
                    else
                    {
                        // Unticking updates only the items; the child nodes shown in the tree are
                        // not rebuilt here.
                        setAllToFalse(currentSeelected.LoadNextLevel(false));
                    }
                }
            }
            catch (Exception ex)
            {
                CallSendErrorAndSaveIt(ex);
            }
            StopWaitCu();
            trvAllCodes.Enabled = true;
        }

        private void trvAllCodes_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
          
        }

        #endregion

    }
}
