/*
 * Lets the user choose a person in orG_PersonnelSelector2 for the whole configuration (kept in a
 * BaseConfig) and a manager in orG_PersonnelSelector1 for the organization unit picked in uC_Trv1.
 * Load reads the config, fills selector 2, then runs the tree-selection handler once so selector 1
 * matches the current tree item. Each later tree selection stores the unit in _SelectedUnit and
 * shows its manager. Save checks both selectors, saves the config, then saves the unit and
 * refreshes its tree node.
 */
#region Using
using System;
using System.Windows.Forms;

#endregion
namespace TORRITRA.UI.STM.Controls
{
    public partial class UC_STM_OrgUnits : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_STM_OrgUnits()
        {
            InitializeComponent();
        }

        BL.STM.BaseConfig config;
        /// <summary>
        /// Set by the tree-selection handler; null means no unit is chosen, so Save skips both the
        /// unit check and the unit save.
        /// </summary>
        RATES.BL.ORG.OrganizationUnit _SelectedUnit;

        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnControlClick(btnSave, Save);
        }

        private void Save()
        {
            // A SelectedId below zero counts as no selection. These checks throw before the try
            // block, so their exceptions reach DoOnControlClick rather than CallSendError.
            if (orG_PersonnelSelector2.SelectedId < 0)
            {
                orG_PersonnelSelector2.Focus();
                throw new Exception("رئيس امور اداري انتخاب نشده است");
            }
            if (_SelectedUnit != null)
            {
                if (orG_PersonnelSelector1.SelectedId < 0)
                {
                    orG_PersonnelSelector1.Focus();
                    throw new Exception("مسئول واحد سازماني انتخاب نشده است");
                }
            }
            // config is assigned in the Load handler; when none is stored yet, a new one is
            // created here.
            if (config == null)
                config = new BL.STM.BaseConfig();
            config.ManagerId = orG_PersonnelSelector2.SelectedId;
            try
            {
                StartWaitForm();
                BL.STM.BaseConfig.Save(config, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser, RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id);
                DevExpress.XtraTreeList.Nodes.TreeListNode node = uC_Trv1.treeList1.FocusedNode;

                // The unit is saved only when a unit is chosen and the tree has a focused node.
                if (_SelectedUnit != null && node != null)
                {
                    _SelectedUnit.SetManager(orG_PersonnelSelector1.SelectedItem);
                    _SelectedUnit.ManagerId = orG_PersonnelSelector1.SelectedId;
                    RATES.BL.ORG.OrganizationUnit.Save(_SelectedUnit, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                    // Columns 2 and 3 and the Tag are updated so the tree shows the new manager
                    // without reloading.
                    node.SetValue(2, _SelectedUnit.ManagerName);
                    node.SetValue(3, _SelectedUnit.ManagerId);
                    node.Tag = _SelectedUnit;
                }

                StopWaitForm();
                this.CallObjectSaved();
            }
            catch (Exception ex)
            {
                // Needed here because the StopWaitForm call inside the try is skipped when an
                // exception is thrown.
                StopWaitForm();
                CallSendError(ex);
            }
        }

        private void uC_Trv1_SelectedItemChanged(object sender, UC_STM_OrganizationUnitManagerTrv.ItemEventArgs e)
        {
            try
            {
                // The handler ignores sender and e, so Load can call it with nulls. The empty
                // catch leaves selector 1 unchanged if any of this fails.
                _SelectedUnit = uC_Trv1.CurrentItem();
                if (_SelectedUnit == null)
                {
                    orG_PersonnelSelector1.SelectedId = -1;
                    orG_PersonnelSelector1.LableText = "انتخاب مسئول واحد سازماني";
                }
                else
                {
                    orG_PersonnelSelector1.SelectedId = _SelectedUnit.ManagerId;
                    orG_PersonnelSelector1.LableText = string.Format("{0} «{1}»", "انتخاب مسئول واحد", _SelectedUnit.Name );
                }
            }
            catch
            {
            }
        }

        private void UC_STM_OrgUnits_Load(object sender, EventArgs e)
        {
            // Outside runtime (RUNTIME false), nothing is loaded.
            if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                return;
            try
            {
                StartWaitForm();
                config = BL.STM.BaseConfig.Load(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
                if (config != null)
                {
                    orG_PersonnelSelector2.SelectedId = config.ManagerId;
                }
                this.uC_Trv1_SelectedItemChanged(null, null);
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }
    }
}
