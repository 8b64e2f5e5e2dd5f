/*
 * Shows organization units as a tree that loads one level at a time. On load, the root units
 * (parent id -1) for the logged-in user are appended and the first node is focused. Whenever a
 * node gains focus, including through expanding it, its unit name goes into the preview box and,
 * if the node has no children yet, its children are fetched once. Each node's tag holds its
 * OrganizationUnit, which CurrentItem reads back and SelectedItemChanged hands to subscribers
 * after each focus change.
 */
using System;
using System.Windows.Forms;

using TELVEVIO.UI.Controls;
using DevExpress.XtraGrid.Views.Base;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;

using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.BL.ORG;
using TELVEVIO.UI.Controls.XtraEditors;

using RATES.BL.PYRL;

namespace TORRITRA.UI.STM.Controls
{
    public partial class UC_STM_OrganizationUnitManagerTrv : TELVEVIO.UI.Controls.BaseControl
    {

        public delegate void ItemChangeEventHandler(object sender, ItemEventArgs e);
        private ItemChangeEventHandler _selectedItemChanged;
        public event ItemChangeEventHandler SelectedItemChanged
        {
            add { _selectedItemChanged += value; }
            remove { _selectedItemChanged -= value; }
        } 
        public UC_STM_OrganizationUnitManagerTrv() : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Appends each unit under node, or at root level when node is null, and passes the unit as
        /// the node tag so CurrentItem can return it later.
        /// </summary>
        private void SetTrv(int  parentId  ,TreeListNode node)
        {
            var list = OrganizationUnit.LoadForSetManager(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, parentId);
            if (list != null && list.Count>0)
            {
                TreeListNode newNode;

                list.ForEach(delegate(OrganizationUnit item)
                {

                    newNode = treeList1.AppendNode(item.Id, node, item);
                    newNode.SetValue(treeList1.Columns["Id"], item.Id);
                    newNode.SetValue(treeList1.Columns["Name"], item.Name);
                    newNode.SetValue(treeList1.Columns["ManagerName"], item.ManagerName);
                    newNode.SetValue(treeList1.Columns["ManagerId"], item.ManagerId);

                    // Marks every new node as having children so an expand button shows before its
                    // children are fetched; leaf units also show it.
                    setImageToNode(newNode, true);
                });
            }
        }
        private void DoFocusedNodeChanged()
        {
           StartWaitCu();
            try
            {

                TreeListNode node = treeList1.FocusedNode;
                OrganizationUnit row = this.CurrentItem();

                // A focused node whose tag is not an OrganizationUnit leaves the preview unchanged
                // and loads nothing.
                if (row == null)
                    return;

                txtPreview.Text = row.Name;

                //در صورتی که شاخه قبا لا بسط داده شده است بسط مجدد نده
                if (node.Nodes.Count > 0)
                    return ;

                //set child node
                SetTrv(row.Id,node);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            finally
            {
                StopWaitCu();
            }
        }
        /// <summary>
        /// Returns null when nothing is focused or the tag is not an OrganizationUnit.
        /// </summary>
        public OrganizationUnit CurrentItem()
        {
            if (treeList1.FocusedNode != null)
                return treeList1.FocusedNode.Tag as OrganizationUnit;
            return null;
        }
        private void setImageToNode(TreeListNode node, bool hasChild)
        {
            node.SelectImageIndex = 12;
            node.ImageIndex = 9;
            node.HasChildren = hasChild;
        }
        #region event
        private void OnSelectedItemChanged(ItemEventArgs e)
        {
            // Raises the event only when there are subscribers.
            if (_selectedItemChanged != null)
            {
                this._selectedItemChanged(this, e);
            }
        } 
        private void UC_STM_OrganizationUnitManagerTrv_Load(object sender, EventArgs e)
        {
            // When BELDEVAN.RUNTIME is false, nothing is loaded and the tree stays empty.
            if (!BELDEVAN.RUNTIME)
                return;
            try
            {
                var mangerList = OrganizationUnit.LoadForSetManager(BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.LogedUserT3Id, -1);

                // Returning here on an empty root list keeps Nodes[0] below from being read on an
                // empty tree.
                if (mangerList == null || mangerList.Count == 0)
                    return ;


                SetTrv(-1, null);

                treeList1.FocusedNode = treeList1.Nodes[0];

             
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Children are loaded and the preview is set before subscribers hear about the change,
            // so the tree is already filled when they run.
            DoFocusedNodeChanged();
            OnSelectedItemChanged(new ItemEventArgs(this.CurrentItem()));
        }
        private void treeList1_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
                 if (e == null)
                return;
             // Focusing the node being expanded sends control through FocusedNodeChanged, which is
             // where its children get loaded.
             treeList1.FocusedNode = e.Node ;
        }
        #endregion

        /// <summary>
        /// Carries the newly focused unit, which can be null.
        /// </summary>
        public class ItemEventArgs : EventArgs
        {
             public ItemEventArgs(OrganizationUnit item) { this.obj = item; }
             public OrganizationUnit obj { get; private set; }
        }
    }
}
