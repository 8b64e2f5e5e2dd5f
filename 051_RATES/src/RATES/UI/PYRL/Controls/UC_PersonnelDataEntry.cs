/*
 * Loads one person's pay-item values for a chosen month and saves the edited ones. Load fills the
 * month list once. The load button fetches the items for the selected person and month into data.
 * The grid is bound straight to that list, so cell edits land on its objects. Save commits the
 * open cell and sends only the items flagged MustSave. Errors from these calls are reported
 * through CallSendError instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.PYRL;
using RATES.UI.ORG.Controls;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.PYRL.Controls
{
    /// <summary>
    /// A person's pay-item values (timesheet) for one payroll month of the logged-in user's unit: the values of the
    /// items the user enters are typed in the list (PItemesValue.FValue takes a value only for those) and Save
    /// writes the changed ones.
    /// </summary>
    public class UC_PersonnelDataEntry : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// The list last loaded. It is null until the first successful load, and Save does nothing
        /// while it is null.
        /// </summary>
        List<PItemesValue> data;

        public UC_PersonnelDataEntry()
        {
            InitializeComponent();
        }

        private void UC_PersonnelDataEntry_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            // Returns in the designer and when the month list is already filled, so later Load
            // events do not query again.
            if (!BELDEVAN.RUNTIME || cmbMonth.Properties.DataSource != null) return;
            try
            {
                cmbMonth.Properties.DataSource = YYMMs.GetFor(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.CurrenClientYear);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        void LoadData()
        {
            YYMMs month = cmbMonth.EditValue as YYMMs;
            // GetAll needs both the person's id and the month's YYMM, so neither may be missing.
            if (pSelector.SelectedItem == null || month == null)
            {
                CallSendError("پرسنل و ماه را انتخاب کنيد");
                return;
            }
            StartWaitCu();
            try
            {
                // If GetAll throws, data and the grid keep the previous load, and StopWaitCu below
                // still runs because the exception is caught.
                data = PItemesValue.GetAll(BELDEVAN.Client.LogedUserT3Id, pSelector.SelectedId, month.YYMM);
                grd.DataSource = data;
                grv.BestFitColumns();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadData);
        }

        void Save()
        {
            if (data == null) return;
            // Commits the value still open in a cell to its object, so the MustSave check below
            // sees it; without this the last typed value would be left out.
            grv.PostEditor();
            List<PItemesValue> changed = data.FindAll(p => p.MustSave);
            // Nothing is sent when no item changed.
            if (changed.Count == 0) return;
            StartWaitCu();
            try
            {
                // CallObjectSaved runs only when Save returns true; a false result shows no
                // message.
                if (PItemesValue.Save(0, 0, changed, BELDEVAN.Client.IDofLogedUser, null))
                    CallObjectSaved();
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
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private ORG_PersonnelSelector pSelector;
        private DevExpress.XtraEditors.LookUpEdit cmbMonth;
        private Label lblMonth;
        private DevExpress.XtraEditors.SimpleButton btnLoad, btnSave;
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

        /// <summary>
        /// Adds a column bound by field name. Because AutoPopulateColumns is off, only the columns
        /// added this way appear, and only FValue is made editable.
        /// </summary>
        private void AddColumn(string fieldName, string caption, bool editable)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = this.grv.Columns.AddField(fieldName);
            col.Caption = caption;
            col.Visible = true;
            col.OptionsColumn.AllowEdit = editable;
        }

        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.pSelector = new ORG_PersonnelSelector();
            this.cmbMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMonth = new Label();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(700, 460);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new Control[] { this.btnSave, this.btnLoad, this.cmbMonth, this.lblMonth, this.pSelector });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(700, 64);
            this.pSelector.Dock = DockStyle.Right;
            this.pSelector.LableText = "پرسنل";
            this.pSelector.Name = "pSelector";
            this.pSelector.Size = new System.Drawing.Size(230, 60);
            this.lblMonth.Text = "ماه";
            this.lblMonth.Location = new System.Drawing.Point(410, 22);
            this.lblMonth.Size = new System.Drawing.Size(40, 20);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Location = new System.Drawing.Point(310, 20);
            this.cmbMonth.Size = new System.Drawing.Size(95, 22);
            this.cmbMonth.Properties.DisplayMember = "YYMM";
            this.cmbMonth.Properties.ShowHeader = false;
            this.btnLoad.Location = new System.Drawing.Point(210, 19);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(87, 25);
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.btnSave.Location = new System.Drawing.Point(110, 19);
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
            this.grv.OptionsView.ShowGroupPanel = false;
            AddColumn("DetailName", "قلم", false);
            AddColumn("FName", "نام متغير", false);
            AddColumn("FValue", "مقدار", true);
            AddColumn("Result", "نتيجه", false);
            // 
            // UC_PersonnelDataEntry
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.LableText = "اطلاعات كاركرد كاركنان";
            this.MessageCode = "UC_PersonnelDataEntry";
            this.Name = "UC_PersonnelDataEntry";
            this.Size = new System.Drawing.Size(700, 460);
            this.Load += new EventHandler(this.UC_PersonnelDataEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
