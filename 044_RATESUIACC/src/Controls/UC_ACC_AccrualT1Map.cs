// A screen the code did not hold, written for the main form's items "معادلسازي تفصيل يک دارايي" (ni_ACC_AccrualT1),
// "نمايش تفصيل يک دارايي" (nv_ACC_RPT_AccrualT1Show) and "نمايش تفصيل يک واحد/ستاد" (nv_ACC_RPT_VahedAccrualT1Show)
// over their BL: AccrualT1Category, AccrualT1 and AccrualT1Map (LoadT1ByAccrualId, SaveAccrualT1Map).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.UI.ACC.Forms;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// The asset T1 accounts (تفصيل يک دارايي) of a category and, for the one selected, the unit's T1 accounts made
    /// equivalent to it. For editing, a T1 picked in the T1 picker is made equivalent to the selected one; for a unit,
    /// the unit is picked in the unit picker (else it is the user's own).
    /// </summary>
    public class UC_ACC_AccrualT1Map : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Both flags are fixed at construction: forEdit decides whether the add button shows, and
        /// forUnit decides whether the unit picker shows and whether its choice counts in T3Id.
        /// </summary>
        private readonly bool forEdit;
        private readonly bool forUnit;

        public UC_ACC_AccrualT1Map(bool forEdit, bool forUnit)
        {
            this.forEdit = forEdit;
            this.forUnit = forUnit;
            InitializeComponent();
            btnAdd.Visible = forEdit;
            t3Selector.Visible = forUnit;
            LableText = forEdit ? "معادلسازي تفصيل يک دارايي" : forUnit ? "نمايش تفصيل يک واحد/ستاد" : "نمايش تفصيل يک دارايي";
            // Outside BELDEVAN.RUNTIME the constructor stops here, so the combo and both grids
            // stay unbound.
            if (!BELDEVAN.RUNTIME)
                return;
            // A null category list is bound as an empty one. The explicit LoadAccrualT1s call
            // below fills the grids whether or not this binding raised the combo's change event.
            cmbCategory.DataSource = AccrualT1Category.LoadAccrualT1Category() ?? new List<AccrualT1Category>();
            LoadAccrualT1s();
        }

        private int CategoryId
        {
            // With no category selected this gives -1, which LoadAccrualT1s treats as no category,
            // so the asset grid is emptied without a query.
            get { AccrualT1Category category = cmbCategory.SelectedItem as AccrualT1Category; return category == null ? -1 : category.Id; }
        }

        private AccrualT1 SelectedAccrualT1
        {
            // This is null when the grid has no current row or the row is not bound to an
            // AccrualT1, and callers use null to mean nothing to show or add.
            get { return grdAccrualT1.CurrentRow == null ? null : grdAccrualT1.CurrentRow.DataBoundItem as AccrualT1; }
        }

        /// <summary>The unit whose T1 accounts are shown: the one picked, or the user's own.</summary>
        private int T3Id
        {
            // When forUnit is false the picker is ignored even if it holds a unit, so the user's
            // own T3 is always used.
            get { return forUnit && t3Selector.SelectedItem != null ? t3Selector.SelectedItem.Id : BELDEVAN.Client.LogedUserT3Id; }
        }

        private void LoadAccrualT1s()
        {
            // A null result is bound as an empty list. The dependent T1 grid is then reloaded,
            // because the selected asset T1 may have changed with the new list.
            grdAccrualT1.DataSource = CategoryId < 0 ? new List<AccrualT1>() : AccrualT1.LoadAccrualT1(CategoryId) ?? new List<AccrualT1>();
            LoadT1s();
        }

        private void LoadT1s()
        {
            AccrualT1 accrual = SelectedAccrualT1;
            // The equivalent T1s depend on the category, the asset T1 and the unit together, so a
            // change to any of the three calls this method.
            grdT1.DataSource = accrual == null ? new List<T1>() : AccrualT1Map.LoadT1ByAccrualId(CategoryId, accrual.AccrualT1Id, T3Id) ?? new List<T1>();
        }

        /// <summary>The T1 picked becomes equivalent to the selected asset T1 in the category.</summary>
        private void AddT1()
        {
            AccrualT1 accrual = SelectedAccrualT1;
            if (accrual == null)
            {
                CallSendAlert("تفصيل يک دارايي را انتخاب کنيد");
                return;
            }
            // The picker is owned by the form holding this control, and a null result means
            // nothing was picked, so nothing is saved.
            T1 t1 = frmACCT1Selector.SelcetByForm(FindForm());
            if (t1 == null)
                return;
            // The map records the category, the asset T1, the picked T1's id and its full code.
            // The grid is reloaded afterwards so the new equivalent appears.
            AccrualT1Map.SaveAccrualT1Map(new AccrualT1Map { CategoryId = CategoryId, AccrualT1Id = accrual.AccrualT1Id, T1Id = t1.Id, FullCode = t1.FullCode });
            LoadT1s();
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BELDEVAN.RUNTIME)
                DoOnControlClick(cmbCategory, LoadAccrualT1s);
        }

        /// <summary>
        /// This fires on every move of the current cell, including moves within the same row, and
        /// each move reloads the T1 grid.
        /// </summary>
        private void grdAccrualT1_CurrentCellChanged(object sender, EventArgs e)
        {
            if (BELDEVAN.RUNTIME)
                DoOnControlClick(grdT1, LoadT1s);
        }

        private void t3Selector_SelectedItemChanged(RATES.UI.ORG.Controls.T3.T3Selector control, RATES.BL.ORG.T3 item)
        {
            DoOnControlClick(grdT1, LoadT1s);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnAdd, AddT1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private ComboBox cmbCategory;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private SplitContainer split;
        private DataGridView grdAccrualT1;
        private DataGridView grdT1;
        private FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;

        /// <summary>
        /// With AutoGenerateColumns off, only the listed columns appear. The column arguments come
        /// in triples of name, caption and bound property, e.g. ("colT1Code", "كد تفصيل يک",
        /// "Code"), and a count that is not a multiple of three throws IndexOutOfRangeException.
        /// </summary>
        private static DataGridView Grid(string name, params string[] columns)
        {
            var grid = new DataGridView
            {
                Name = name, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoGenerateColumns = false, ReadOnly = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Dock = DockStyle.Fill, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
            };
            // columns: name, caption and field, three by three
            for (int i = 0; i < columns.Length; i += 3)
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = columns[i], HeaderText = columns[i + 1], DataPropertyName = columns[i + 2] });
            return grid;
        }

        /// <summary>
        /// The split panel is added to pnlBase first, so in WinForms docking order it docks last
        /// and fills the space left by the combo and unit picker at the top and the button bar at
        /// the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbCategory = new ComboBox();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.split = new SplitContainer();
            this.grdAccrualT1 = Grid("grdAccrualT1", "colAccrualCode", "كد تفصيل يک دارايي", "Code", "colAccrualName", "نام", "Name");
            this.grdT1 = Grid("grdT1", "colT1Code", "كد تفصيل يک", "Code", "colT1Name", "نام تفصيل يک", "Name");
            this.pnlButtons = new FlowLayoutPanel();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbCategory: the categories of asset T1 accounts
            // 
            this.cmbCategory.DisplayMember = "ExternalNote";
            this.cmbCategory.Dock = DockStyle.Top;
            this.cmbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.SelectedIndexChanged += new EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // t3Selector
            // 
            this.t3Selector.Dock = DockStyle.Top;
            this.t3Selector.LableText = "واحد";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.Size = new System.Drawing.Size(700, 60);
            this.t3Selector.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.t3Selector_SelectedItemChanged);
            // 
            // split: the asset T1 accounts, and the T1 accounts equivalent to the one selected
            // 
            this.split.Dock = DockStyle.Fill;
            this.split.Name = "split";
            this.split.Panel1.Controls.Add(this.grdAccrualT1);
            this.split.Panel2.Controls.Add(this.grdT1);
            this.grdAccrualT1.CurrentCellChanged += new EventHandler(this.grdAccrualT1_CurrentCellChanged);
            // 
            // pnlButtons
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "افزودن تفصيل يک";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.pnlButtons.Controls.AddRange(new Control[] { this.btnAdd, this.btnClose });
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 34;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.split);
            this.pnlBase.Controls.Add(this.t3Selector);
            this.pnlBase.Controls.Add(this.cmbCategory);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(700, 500);
            // 
            // UC_ACC_AccrualT1Map
            // 
            this.MessageCode = "UC_ACC_AccrualT1Map";
            this.Name = "UC_ACC_AccrualT1Map";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
