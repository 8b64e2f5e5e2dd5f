// The missing RATES.UI.ACC.Controls.UC_ACC_CC_OR_T1_Selector, written from its callers (the voucher editor, the
// salary voucher) over the pickers beside it: ExtraT1Selector (044) and ExtraCCSelector (051).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using RATES.UI.ORG.Controls;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// تفصيل يک يا واحد سازماني و مرکز هزينه: a row's detailed account (T1) for an account that needs one (HT), or
    /// its organisation unit and cost centre for an account that needs those (HH); SetByAccCode shows the one the
    /// account needs. Choosing a unit takes the unit's cost centre.
    /// </summary>
    public class UC_ACC_CC_OR_T1_Selector : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The values are byte-backed, and NONE is only set by SetByAccCode for an account that
        /// needs neither kind of data.
        /// </summary>
        public enum TypeOfControl : byte { NONE = 0, T1 = 1, UNIT = 2 }

        /// <summary>
        /// This is raised with the T1 picker's own arguments whenever that picker's selection is
        /// about to change, so handlers see the picker itself as the sender.
        /// </summary>
        public event ExtraT1Selector.SelectedItemChangingdHandeler Selected_T1_Changing;

        private ExtraT1Selector t1Selector;
        private System.Windows.Forms.GroupBox grpUnit;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbUnit;
        private ExtraCCSelector ccSelector;
        private System.Windows.Forms.TableLayoutPanel tblUnitCC;

        /// <summary>
        /// The field starts at NONE, but the constructor sets T1, so a fresh control shows the T1
        /// picker.
        /// </summary>
        TypeOfControl currentType = TypeOfControl.NONE;
        /// <summary>
        /// The chosen unit is held apart from the combo's value so that programmatic sets and user
        /// choices can be told apart in cmbUnit_SelectedIndexChanged.
        /// </summary>
        OrganizationUnit selectedUnit;
        /// <summary>
        /// This flag makes the unit tree load at most once per control.
        /// </summary>
        bool unitsLoaded;

        public UC_ACC_CC_OR_T1_Selector()
        {
            InitializeComponent();
            CurrentType = TypeOfControl.T1;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TypeOfControl CurrentType
        {
            get { return currentType; }
            // Only UNIT shows the unit and cost-centre table; both T1 and NONE leave the T1 picker
            // visible.
            set
            {
                currentType = value;
                t1Selector.Visible = value != TypeOfControl.UNIT;
                tblUnitCC.Visible = value == TypeOfControl.UNIT;
            }
        }

        /// <summary>
        /// Shows the detailed account for an account of the last level that needs one, else the unit and cost centre.
        /// </summary>
        public void SetByAccCode(AccCode item)
        {
            // HT is tested before HH, so a last-level account with both flags takes the T1 picker.
            // A null code or a code above the last level gives NONE.
            if (item != null && item.Codelevel == AccCode.LastLevel && item.HT) CurrentType = TypeOfControl.T1;
            else if (item != null && item.Codelevel == AccCode.LastLevel && item.HH) CurrentType = TypeOfControl.UNIT;
            else CurrentType = TypeOfControl.NONE;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public T1 SelectedT1
        {
            get { return t1Selector.SelectedItem; }
            set { t1Selector.SelectedItem = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CostCenter SelectedCC
        {
            get { return ccSelector.SelectedItem; }
            set { ccSelector.SelectedItem = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedCCId
        {
            get { return ccSelector.SelectedId; }
            set { ccSelector.SelectedId = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrganizationUnit SelectedUnit
        {
            get { return selectedUnit; }
            set
            {
                selectedUnit = value;
                // A unit not yet in the combo is added so EditValue can display it, and calling
                // Units() loads the tree on first use.
                if (value != null && !Units().Contains(value)) cmbUnit.Properties.Items.Add(value);
                // selectedUnit is set before EditValue, so if the combo reports the change,
                // cmbUnit_SelectedIndexChanged finds the same unit and leaves the cost centre as
                // it was.
                cmbUnit.EditValue = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedUnitId
        {
            get { return selectedUnit == null ? -1 : selectedUnit.Id; }
            set
            {
                // The same id does nothing, an id below 1 clears the unit, and a failed lookup
                // also clears it instead of throwing.
                if (value == SelectedUnitId) return;
                if (value < 1) { SelectedUnit = null; return; }
                try { SelectedUnit = OrganizationUnit.GetById(value); }
                catch { SelectedUnit = null; }
            }
        }

        // The units of the user's T3, every level, loaded when first needed.
        List<object> Units()
        {
            List<object> items = new List<object>();
            // The flag is set before loading, so a load that throws is reported once and not
            // retried, and the combo keeps the units added before the error.
            if (!unitsLoaded && BELDEVAN.RUNTIME)
            {
                unitsLoaded = true;
                // Loading starts from the children of the first-level unit, so that unit itself is
                // not listed.
                try { AddUnits(OrganizationUnit.FirstLev().Id, 0); }
                catch (Exception ex) { CallSendError(ex); }
            }
            // This returns a snapshot of the combo's items, so adding to the returned list does
            // not change the combo.
            foreach (object item in cmbUnit.Properties.Items) items.Add(item);
            return items;
        }

        void AddUnits(int parentId, int depth)
        {
            // Depth 0 holds the children of the first level, and the cut at depth > 8 lists at
            // most nine levels below it. Each unit is followed by its own descendants, depth
            // first.
            if (depth > 8) return;
            foreach (OrganizationUnit unit in OrganizationUnit.GetByParentId(parentId))
            {
                cmbUnit.Properties.Items.Add(unit);
                if (unit.Id > 0) AddUnits(unit.Id, depth + 1);
            }
        }

        public override void DoDefaultSelection()
        {
            if (CurrentType == TypeOfControl.UNIT) cmbUnit.Select();
            else t1Selector.DoDefaultSelection();
        }

        private void cmbUnit_Enter(object sender, EventArgs e)
        {
            Units();
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            OrganizationUnit unit = cmbUnit.SelectedItem as OrganizationUnit;
            // Re-selecting the current unit does nothing. A new unit replaces the cost-centre
            // choice with that unit's own, while clearing the combo leaves the cost centre
            // unchanged.
            if (unit == selectedUnit) return;
            selectedUnit = unit;
            if (unit != null) SelectedCC = unit.GetCostCenter();
        }

        private void t1Selector_SelectedItemChanging(ExtraT1Selector control, ExtraT1Selector.ItemChangingEventArgs e)
        {
            if (Selected_T1_Changing != null) Selected_T1_Changing(control, e);
        }

        /// <summary>
        /// The unit/cost-centre table and the T1 picker both dock Fill in the same panel, and
        /// CurrentType keeps only one of them visible. Within the table, the cost centre is in
        /// column 0 and the unit is in column 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.t1Selector = new ExtraT1Selector();
            this.tblUnitCC = new System.Windows.Forms.TableLayoutPanel();
            this.grpUnit = new System.Windows.Forms.GroupBox();
            this.cmbUnit = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.ccSelector = new ExtraCCSelector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tblUnitCC.SuspendLayout();
            this.grpUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tblUnitCC);
            this.pnlBase.Controls.Add(this.t1Selector);
            this.pnlBase.Size = new System.Drawing.Size(340, 60);
            // 
            // t1Selector
            // 
            this.t1Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t1Selector.LableText = "تفصيل يک";
            this.t1Selector.Name = "t1Selector";
            this.t1Selector.TabIndex = 0;
            this.t1Selector.SelectedItemChanging += new ExtraT1Selector.SelectedItemChangingdHandeler(this.t1Selector_SelectedItemChanging);
            // 
            // tblUnitCC
            // 
            this.tblUnitCC.ColumnCount = 2;
            this.tblUnitCC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblUnitCC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblUnitCC.Controls.Add(this.ccSelector, 0, 0);
            this.tblUnitCC.Controls.Add(this.grpUnit, 1, 0);
            this.tblUnitCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUnitCC.Name = "tblUnitCC";
            this.tblUnitCC.RowCount = 1;
            this.tblUnitCC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUnitCC.TabIndex = 1;
            // 
            // grpUnit
            // 
            this.grpUnit.Controls.Add(this.cmbUnit);
            this.grpUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUnit.Name = "grpUnit";
            this.grpUnit.TabIndex = 0;
            this.grpUnit.TabStop = false;
            this.grpUnit.Text = "واحد سازماني";
            // 
            // cmbUnit
            // 
            this.cmbUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnit.TabIndex = 0;
            this.cmbUnit.Enter += new System.EventHandler(this.cmbUnit_Enter);
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // ccSelector
            // 
            this.ccSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccSelector.LableText = "مرکز هزينه";
            this.ccSelector.Name = "ccSelector";
            this.ccSelector.TabIndex = 1;
            // 
            // UC_ACC_CC_OR_T1_Selector
            // 
            this.Name = "UC_ACC_CC_OR_T1_Selector";
            this.Size = new System.Drawing.Size(340, 60);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tblUnitCC.ResumeLayout(false);
            this.grpUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
