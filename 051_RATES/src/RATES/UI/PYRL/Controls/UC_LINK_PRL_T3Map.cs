/*
 * Lists payroll disbursement centres with the unit each maps to and lets the user reassign them
 * before saving. Apply sets the unit picked in t3Selector on the focused row and records that row
 * in changed. Save writes only the rows in changed, then reloads, which empties changed again.
 * Reassignments exist only in memory until Save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.UI.ORG.Controls.T3;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.PYRL.Controls
{
    /// <summary>
    /// Which unit (T3) each payroll disbursement centre belongs to. The unit picked below the list is set on the
    /// focused centre; Save writes the centres changed.
    /// </summary>
    public class UC_LINK_PRL_T3Map : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Grid data source; it stays null until the first load, and the Load handler checks that
        /// to load only once.
        /// </summary>
        List<T3Map> data;
        /// <summary>
        /// Rows reassigned since the last load, in the order Apply first touched them.
        /// </summary>
        readonly List<T3Map> changed = new List<T3Map>();

        public UC_LINK_PRL_T3Map()
        {
            InitializeComponent();
        }

        void LoadData()
        {
            StartWaitCu();
            try
            {
                // Emptied before loading because the rows it holds belong to the list about to be
                // replaced.
                changed.Clear();
                data = T3Map.Load(BELDEVAN.Client.IDofLogedUser) ?? new List<T3Map>();
                grd.DataSource = data;
                grv.BestFitColumns();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        private void UC_LINK_PRL_T3Map_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // Loads only at run time and only on the first Load.
            if (BELDEVAN.RUNTIME && data == null)
                LoadData();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            T3Map item = grv.GetFocusedRow() as T3Map;
            if (item == null) return;
            if (t3Selector.SelectedItem == null)
            {
                CallSendError("مرکز انتخاب نشده است");
                return;
            }
            item.SetT3(t3Selector.SelectedItem);
            // Contains keeps a row listed once however often Apply is pressed on it; the last unit
            // set on it is what Save writes.
            if (!changed.Contains(item)) changed.Add(item);
            // The grid is read-only, so it is refreshed here to show the row's changed values.
            grv.RefreshData();
        }

        void Save()
        {
            StartWaitCu();
            try
            {
                // Stops at the first row whose save fails. Rows before it are already written, and
                // because the reload is skipped, changed still holds every row for the next Save.
                foreach (T3Map item in changed)
                    if (!item.Save(BELDEVAN.Client.IDofLogedUser))
                        throw new Exception("تنظيم مرکز \"" + item.DisbursementUnitName + "\" ذخيره نشد");
                // With nothing in changed this still reports a save and reloads.
                CallObjectSaved();
                LoadData();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlEdit;
        private T3Selector t3Selector;
        private DevExpress.XtraEditors.SimpleButton btnApply, btnSave;
        private GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void AddColumn(string fieldName, string caption)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.grv.Columns.AddField(fieldName);
            col.Caption = caption;
            col.Visible = true;
        }

        private void InitializeComponent()
        {
            this.pnlEdit = new DevExpress.XtraEditors.PanelControl();
            this.t3Selector = new T3Selector();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).BeginInit();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlEdit);
            this.pnlBase.Size = new System.Drawing.Size(640, 400);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.btnSave);
            this.pnlEdit.Controls.Add(this.btnApply);
            this.pnlEdit.Controls.Add(this.t3Selector);
            this.pnlEdit.Dock = DockStyle.Bottom;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(640, 64);
            this.t3Selector.Dock = DockStyle.Right;
            this.t3Selector.LableText = "مرکز";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.Size = new System.Drawing.Size(230, 60);
            this.btnApply.Location = new System.Drawing.Point(300, 20);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(87, 25);
            this.btnApply.Text = "اعمال";
            this.btnApply.Click += new EventHandler(this.btnApply_Click);
            this.btnSave.Location = new System.Drawing.Point(200, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // grd
            // 
            this.grd.Dock = DockStyle.Fill;
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grv });
            // 
            // grv
            // 
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsView.ShowGroupPanel = false;
            AddColumn("C_DisbursementUnitCode", "کد مرکز پرداخت");
            AddColumn("DisbursementUnitName", "مرکز پرداخت");
            AddColumn("T3Code", "کد مرکز");
            AddColumn("T3Name", "مرکز");
            // 
            // UC_LINK_PRL_T3Map
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.LableText = "تنظيمات مراکز حقوق";
            this.MessageCode = "UC_LINK_PRL_T3Map";
            this.Name = "UC_LINK_PRL_T3Map";
            this.Size = new System.Drawing.Size(640, 400);
            this.Load += new EventHandler(this.UC_LINK_PRL_T3Map_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
