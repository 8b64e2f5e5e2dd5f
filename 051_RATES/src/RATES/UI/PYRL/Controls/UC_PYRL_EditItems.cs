/*
 * Edits the payroll item list directly in the grid; unlike the other lists here, this grid is
 * editable. The field data is a copy of the loaded items and serves as the grid source. New
 * appends a blank item, cell edits change items in place, and Save writes each item whose MustSave
 * is set, then reloads. Delete writes at once and reloads, so unsaved additions and edits are
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Helper;
using RATES.BL.PYRL;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.PYRL.Controls
{
    /// <summary>
    /// The payroll items (name, variable, value or formula, and what each counts in), edited in the list: New adds
    /// an item, Delete removes the focused one, Save writes the changed ones.
    /// </summary>
    public class UC_PYRL_EditItems : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Null until the first load; New and Save do nothing while it is null.
        /// </summary>
        List<SalaryItems> data;

        public UC_PYRL_EditItems()
        {
            InitializeComponent();
        }

        void LoadData()
        {
            StartWaitCu();
            try
            {
                // Copied into a new list so New can append without touching the list GetAll
                // returned; null becomes empty.
                data = new List<SalaryItems>(SalaryItems.GetAll() ?? new List<SalaryItems>());
                grd.DataSource = data;
                grv.BestFitColumns();
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            StopWaitCu();
        }

        private void UC_PYRL_EditItems_Load(object sender, EventArgs e)
        {
            oloadCaled = true;
            if (BELDEVAN.RUNTIME && data == null)
                LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (data == null) return;
            data.Add(new SalaryItems());
            grv.RefreshData();
            // The appended blank item is last in the list, so focusing the last row lets the user
            // type its values straight away.
            grv.FocusedRowHandle = data.Count - 1;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            SalaryItems item = grv.GetFocusedRow() as SalaryItems;
            if (item == null || !CallQuesstion("آيا مي‌خواهيد قلم \"" + item.Name + "\" حذف شود؟")) return;
            try
            {
                // Only a successful delete reloads; on false the list stays as it is, unsaved
                // edits included.
                if (item.Delete(BELDEVAN.Client.IDofLogedUser))
                {
                    CallObjectDeleted();
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
        }

        void Save()
        {
            if (data == null) return;
            // Commits the cell being edited so its value is on the item before MustSave and Name
            // are read.
            grv.PostEditor();
            StartWaitCu();
            try
            {
                foreach (SalaryItems item in data)
                {
                    // Items with MustSave unset are left unwritten.
                    if (!item.MustSave) continue;
                    // A blank name stops the loop. Items before it are already saved, and the grid
                    // is not reloaded, so the remaining edits stay for the next Save.
                    if (item.Name.Trim().Length == 0)
                        throw new Exception("نام قلم وارد نشده است");
                    if (!item.Save(BELDEVAN.Client.IDofLogedUser))
                        throw new Exception("قلم \"" + item.Name + "\" ذخيره نشد");
                }
                CallObjectSaved();
                // Reloading replaces data with a fresh copy, so newly saved items come back as
                // loaded rows.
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
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnNew, btnDelete, btnSave;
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

        /// <summary>
        /// Puts each button on the top panel at the given x, all in one row 6 pixels from the top.
        /// </summary>
        private void AddButton(DevExpress.XtraEditors.SimpleButton btn, string name, string text, int x, EventHandler click)
        {
            btn.Name = name;
            btn.Text = text;
            btn.Location = new System.Drawing.Point(x, 6);
            btn.Size = new System.Drawing.Size(87, 25);
            btn.Click += click;
            this.pnlTop.Controls.Add(btn);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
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
            this.pnlBase.Size = new System.Drawing.Size(760, 460);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(760, 38);
            AddButton(this.btnNew, "btnNew", "جديد", 660, new EventHandler(this.btnNew_Click));
            AddButton(this.btnDelete, "btnDelete", "حذف", 565, new EventHandler(this.btnDelete_Click));
            AddButton(this.btnSave, "btnSave", "ذخيره", 470, new EventHandler(this.btnSave_Click));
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
            AddColumn("Name", "نام");
            AddColumn("DetailName", "شرح");
            AddColumn("FName", "نام متغير");
            AddColumn("FValue", "مقدار يا فرمول");
            AddColumn("IsBenefit", "مزايا");
            AddColumn("IsDebit", "کسور");
            AddColumn("UserInput", "ورود کاربر");
            AddColumn("InclusiveInsurance", "مشمول بيمه");
            AddColumn("InclusiveTax", "مشمول ماليات");
            AddColumn("InclusiveRetirements", "مشمول بازنشستگي");
            AddColumn("PrintInSlip", "چاپ در فيش");
            AddColumn("CalcOrder", "ترتيب محاسبه");
            // 
            // UC_PYRL_EditItems
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.LableText = "ويرايش اقلام حقوقي";
            this.MessageCode = "UC_PYRL_EditItems";
            this.Name = "UC_PYRL_EditItems";
            this.Size = new System.Drawing.Size(760, 460);
            this.Load += new EventHandler(this.UC_PYRL_EditItems_Load);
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
