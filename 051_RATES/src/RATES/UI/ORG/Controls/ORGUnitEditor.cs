/*
 * Edits the organization-unit hierarchy shown in trv and, in select mode, hands a chosen unit to
 * SelectByUserReporter subscribers. Selecting a tree node binds a clone of that unit to
 * organizationUnitBindingSource, so the detail editors change the copy and not the tree's own
 * object. Save writes the copy and reloads the tree, while Cancel rebinds a fresh clone of the
 * tree selection. The EditMode setter is the one place that enables panels and menu items, so
 * handlers finish by setting it. A second tree in popChangeUnit lets the user give the selected
 * unit a new parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI;
using RATES.BL.ORG;
using TELVEVIO.DATA.Interfaces;
using TELVEVIO.DATA.Utils;
namespace RATES.UI.ORG.Controls
{
    public partial class ORGUnitEditor : BaseControl
    {
        #region SelectByUserReport
        public delegate void SelectByUserReportHandeler(object sender, OrganizationUnit selected);
        bool _ForSelect = false;
        private bool _ForceToCC = false;
        public event SelectByUserReportHandeler SelectByUserReporter;
        /// <summary>
        /// Any exception thrown by a subscriber is caught here and its message reported through
        /// CallSendError, so it never reaches the click handler that raised the event.
        /// </summary>
        public void SendSelectByUserReporter(OrganizationUnit selected)
        {
            if (SelectByUserReporter != null)
                try
                {
                    SelectByUserReporter(this, selected);
                }
                catch (Exception ex)
                {
                    CallSendError(ex.Message);
                }
        }

        #endregion

        /// <summary>
        /// The tree's own instance for the last selected node; the editors never bind to it
        /// directly, only to its clone.
        /// </summary>
        OrganizationUnit _OriginalObjectThatSelectedByTrv = null;
        bool _EditMode = false;

        public ORGUnitEditor() : this(false) { }
        public ORGUnitEditor(bool forSelect) : this(forSelect, false) { }
        
        /// <summary>
        /// InitializeComponent must run first because the subscription and the ForSelect setter
        /// both use trv and the bar items it creates.
        /// </summary>
        public ORGUnitEditor(bool forSelect,bool forceToCCC)
        {
            InitializeComponent();
            trv.SelecetedDataChageReporter += new TreeViewObject<RATES.BL.ORG.OrganizationUnit>.SelecetedDataChanged(trv_SelecetedDataChageReporter);
            ForSelect = forSelect;
            ForceToCC = forceToCCC;
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ForSelect
        {
            get { return _ForSelect; }
            // Turning select mode on shows the select item and disables add, edit, delete and
            // move; turning it off only changes btnSelect and leaves the rest for EditMode to
            // recompute.
            set
            {
                _ForSelect = value;
                btnSelect.Enabled = btnSelect.Visible = value;
                if (value)
                {
                    mi_Select.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    iAdd.Enabled = false;
                    iEdit.Enabled = false;
                    iDelete.Enabled = false;
                    iChangeUnit.Enabled = false;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ForceToCC
        {
            get { return _ForceToCC; }
            set { _ForceToCC = value; }
        }
        

        /// <summary>
        /// A null node disables iAdd and returns without leaving edit mode. Otherwise a clone of
        /// the unit is bound, and the cost-center selector and type combo are synced to it. Any
        /// exception during that sync is swallowed, so the handler still reaches EditMode = false.
        /// </summary>
        void trv_SelecetedDataChageReporter(TreeViewObject<OrganizationUnit> control, ITrvBrowsabale<OrganizationUnit> lastOne, ITrvBrowsabale<OrganizationUnit> newOne)
        {

            if (newOne == null)
            {
                iAdd.Enabled = false;
                return;
            }
            try
            {
                var orgU = newOne.GetThis() as OrganizationUnit;
                OrganizationUnit clone = null;
                if (orgU != null)
                {
                    _OriginalObjectThatSelectedByTrv = orgU;
                    clone = orgU.Clone() as OrganizationUnit;
                }
                organizationUnitBindingSource.DataSource = clone;
                // With nothing to bind, the selector falls back to the default cost center and the
                // combo to its first entry.
                if (clone == null)
                {
                    ccSelector1.SelectedItem = CostCenter.DefaultObject();
                    cmbOrganizationType.SelectedIndex = 0;
                }
                else
                {
                    ccSelector1.SelectedItem = clone.GetCostCenter();


                    if (clone.OrganizationType != null)
                    {
                        // Items are matched by Index rather than by reference, so an equal type
                        // held in another instance is still found; if none matches, the combo
                        // keeps its previous selection.
                        foreach (object item in cmbOrganizationType.Properties.Items)
                        {
                            BL.ORG.OrganizationType t = item as BL.ORG.OrganizationType;
                            if (t != null && t.Index == clone.OrganizationType.Index)
                            {
                                cmbOrganizationType.SelectedItem = item;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            { }
            EditMode = false;

            // This has to follow EditMode = false, because that setter recomputes iEdit.Enabled; a
            // node with Id -1 whose ParentId is -2 is left uneditable.
            if (newOne != null && newOne.Id == -1 && ((OrganizationUnit)newOne).ParentId == -2)
            {
                iEdit.Enabled = false;
            }
        }



        public bool EditMode
        {
            get { return _EditMode; }
            // In edit mode the tree is locked, the details are editable and save, cancel and
            // delete are on. Out of it, add, edit and move need a selection and no select mode,
            // and edit and move also need ParentId other than -2. Example: value false, ForSelect
            // false, selected ParentId 5 gives iAdd, iEdit and iChangeUnit true and iDelete false.
            protected set
            {
                _EditMode = value;
                pnlTrv.Enabled = !value;
                pnlItemDetail.Enabled = value;
                btnCancel.Enabled = mi_Cancel.Enabled = value;
                btnSave.Enabled = mi_Save.Enabled = value;
                OrganizationUnit selected = TrvSelectedItem;

                iDelete.Enabled = !ForSelect && value && selected != null;
                iEdit.Enabled = !ForSelect && !value && selected != null && !(selected.ParentId == -2);
                iAdd.Enabled = !ForSelect && !value && selected != null;
                mi_Refresh.Enabled = !value;
                btnSelect.Enabled = btnSelect.Visible = !value && ForSelect;
                iChangeUnit.Enabled = !ForSelect && !value && selected != null && !(selected.ParentId == -2);
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrganizationUnit TrvSelectedItem
        {
            get { return trv.SelectedObject as OrganizationUnit; }
        }

        public override void DoDefaultSelection()
        {
            trv.Select();
        }


        /// <summary>
        /// Returns without a message unless in edit mode with both a tree selection and a bound
        /// unit, and skips units whose ParentId is -2.
        /// </summary>
        void Save()
        {
            OrganizationUnit item = organizationUnitBindingSource.DataSource as OrganizationUnit;
            if (TrvSelectedItem == null || item == null)
                return;
            OrganizationUnit ritem = item;
            if (!EditMode || ritem == null)
                return;
            if (ritem.ParentId == -2)
                return;

            // A name made only of spaces is rejected and focus goes back to txtName.
            if (ritem.Name.Trim().Length < 1)
            {
                CallSendError("نام وارد شده معتبر نيست");
                txtName.Focus();
                txtName.Select();
                return;
            }
            // A negative Id marks a unit staged by mi_NewOU_ItemPress; its parent becomes the unit
            // selected in the tree.
            if (ritem.Id < 0)
            {
                ritem.ParentId = TrvSelectedItem.Id;
            }
            ritem.SetCostCenter(ccSelector1.SelectedItem);
            ritem.OrganizationType = cmbOrganizationType.SelectedItem as OrganizationType;


            StartWaitCu();

            try
            {
                // A cost-center id below 1 counts as unset: the user either accepts the default
                // cost center or is returned to the selector without saving.
                if (ritem.CostCenterId < 1)
                {
                    if (CallQuesstion("مرکز هزينه معتبر انتخاب نشده است. آيا مي خواهيد با مرکز هزينه عمومي ثبت شود؟"))
                        ritem.SetCostCenter(CostCenter.DefaultObject());
                    else
                    {
                        ccSelector1.Focus();
                        ccSelector1.Select();
                        ccSelector1.DoDefaultSelection();
                        StopWaitCu();
                        return;
                    }

                }
                // On success the tree reloads and reselects the saved object before leaving edit
                // mode; a false result keeps edit mode and the user's input.
                if (ritem.Save())
                {

                    trv.InitControl();
                    trv.SelectedObject = ritem;
                    ccSelector1.SelectedItem = ritem.GetCostCenter();
                    EditMode = false;
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            finally
            {
                StopWaitCu();
            }
        }

        /// <summary>
        /// Guards initialisation so it runs once even if Load is raised more than once.
        /// </summary>
        bool loadCalled = false;
        void ChartTrv_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (loadCalled)
                return;
            loadCalled = true;

            inItcmbTypes();

            this.Cursor = Cursors.Default;
            this.Enabled = true;
            pnlBase.Enabled = true;
            EditMode = false;
        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating the type list.
        /// </summary>
        void inItcmbTypes()
        {
            cmbOrganizationType.Properties.Items.Clear();
            cmbOrganizationType.Properties.Items.AddRange(OrganizationType.AllTypes);
        }


        /// <summary>
        /// Only stages the new unit: a defaulted unit of type Administration is bound, and the
        /// current tree selection stays in place as the parent that Save will assign.
        /// </summary>
        void mi_NewOU_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (TrvSelectedItem == null)
            {
                iAdd.Enabled = false;
                return;
            }
            OrganizationUnit item = new OrganizationUnit();
            item.SetDefaults();
            item.OrganizationType = OrganizationType.Administration;
            organizationUnitBindingSource.DataSource = item;
            EditMode = true;
            txtName.Select();
        }

        /// <summary>
        /// Edits the clone already bound by the selection handler; nothing is copied here.
        /// </summary>
        void mi_Edit_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (organizationUnitBindingSource.DataSource != null)
            {
                EditMode = true;
            }
        }

        /// <summary>
        /// Deletes the tree's selected unit, not the bound copy, and refreshes the tree only when
        /// Delete returns true. Acts only in edit mode, the same state in which iDelete is enabled;
        /// errors are logged and shown as a message.
        /// </summary>
        void mi_Delete_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OrganizationUnit item = TrvSelectedItem;
            if (!EditMode || item == null)
                return;

            EditMode = false;
            try
            {

                if (item.Delete())
                    trv.RefreshData();
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }
            EditMode = false;
        }
        void mi_Save_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DoOnButtonItemClick(mi_Save, Save);
        }

        /// <summary>
        /// Discards edits by binding a fresh clone of the tree's unit; for a staged new unit that
        /// means the parent's data. If Clone throws, the edited copy stays bound but edit mode
        /// still ends.
        /// </summary>
        void mi_Cancel_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OrganizationUnit item = TrvSelectedItem;
            if (!EditMode || item == null)
                return;
            try
            {
                try
                {
                    organizationUnitBindingSource.DataSource = item.Clone() as OrganizationUnit;
                }
                catch
                {
                }

            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }

            EditMode = false;
        }
        /// <summary>
        /// Leaves edit mode and reloads the tree; StopWaitCu is reached on both the success and the
        /// error path.
        /// </summary>
        void mi_Refresh_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OrganizationUnit item = TrvSelectedItem;
            if (item == null)
                return;
            StartWaitCu();

            EditMode = false;

            try
            {
                trv.RefreshData();
                StopWaitCu();
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                StopWaitCu();
                EV_SendMessage(this, ex.Message, MessageType.Error);
            }
        }
        /// <summary>
        /// The buttons reuse the menu handlers and pass null event args, which those handlers never
        /// read.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            mi_Save_ItemPress(sender, null);
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            mi_Cancel_ItemPress(sender, null);

        }

        void trv_SelecetedDataChageReporter()
        {
        }

        void btnSelect_VisibleChanged(object sender, EventArgs e)
        {
            mi_Select.Enabled = btnSelect.Visible;
        }

        /// <summary>
        /// mi_Select ends up enabled only when btnSelect is both enabled and visible.
        /// </summary>
        void btnSelect_EnabledChanged(object sender, EventArgs e)
        {
            if (btnSelect.Enabled)
            {

                btnSelect_VisibleChanged(null, null);
            }
            else
                mi_Select.Enabled = false;
        }

        /// <summary>
        /// The guards are repeated here because mi_Select_ItemClick calls this method directly.
        /// With ForceToCC set, a unit without a cost center is refused with a message.
        /// </summary>
        void btnSelect_Click(object sender, EventArgs e)
        {
            if (!btnSelect.Enabled || !ForSelect)
                return;


            if (TrvSelectedItem == null)
                return;

            if (_ForceToCC && TrvSelectedItem.GetCostCenter() == null)
            {
                CallSendMessage("واحد سازماني انتخاب شده، فاقد مرکز هزينه است. لطفا واحد ديگري را انتخاب کنيد.");
                return;
            }
            SendSelectByUserReporter(TrvSelectedItem);
        }

        void mi_Select_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            btnSelect_Click(null, null);
        }

        /// <summary>
        /// Toggles the move popup. While it is open the main tree is disabled, so its selection,
        /// the unit being moved, stays fixed; trvChangeUnit is reloaded on each opening.
        /// </summary>
        private void ChangeUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (popChangeUnit.Visible)
            {
                popChangeUnit.Hide();
                return;
            }

            popChangeUnit.Show();
            trvChangeUnit.InitControl();
            trv.Enabled = false;
            
        }
        public OrganizationUnit TrvSelectChangeUnit
        {
            get { return trvChangeUnit.SelectedObject as OrganizationUnit; }
        }

        private void btnCancelDrop_Click(object sender, EventArgs e)
        {
            popChangeUnit.Hide();
            trv.Enabled = true;
        }

        /// <summary>
        /// Element 1 of the GetParentToThis list is read as the parent; for a target whose list has
        /// one element, 0 is used. A target that shares that element with the selected unit and has
        /// a longer list is refused. Example: selected list count 2, target count 4, same element 1
        /// gives a refusal.
        /// </summary>
        private void btnOkChangeUnit_Click(object sender, EventArgs e)
        {
            try
            {
                if (TrvSelectedItem.Id == TrvSelectChangeUnit.Id)
                {
                    CallSendError(".واحد های سازمانی انتخاب شده یکسان است");
                    return;
                }
                int ParentId = TrvSelectedItem.GetParentToThis()[1].Id;
                int ParentId2 = 0;
                ParentId2 = TrvSelectChangeUnit.GetParentToThis().Count == 1 ? 0 : TrvSelectChangeUnit.GetParentToThis()[1].Id;

                int CountParent = TrvSelectedItem.GetParentToThis().Count;
                int CountParent2 = TrvSelectChangeUnit.GetParentToThis().Count;
                if (ParentId == ParentId2 && CountParent < CountParent2)
                {
                    CallSendError(".واحد های سازمانی مقصد زیر شاخه واحد سازمانی انتخاب شده است");
                    return;
                }
                // If the save throws, the in-memory ParentId is restored, the popup closed and the
                // tree re-enabled before rethrowing to the outer catch, which reports the message.
                var oldParentId = TrvSelectedItem.ParentId;
                TrvSelectedItem.ParentId = TrvSelectChangeUnit.Id;
                StartWaitCu();
                try
                {
                    OrganizationUnit.Save(TrvSelectedItem,RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                }
                catch
                {
                    TrvSelectedItem.ParentId = oldParentId;
                    StopWaitCu();
                    popChangeUnit.Hide();
                    trv.Enabled = true;
                    throw;
                }
                popChangeUnit.Hide();
                trv.Enabled = true;
                trv.InitControl();
                StopWaitCu();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

    }
}
