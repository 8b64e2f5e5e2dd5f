// A screen the code did not hold, written for the main form's item "معرفي كد محلي كالا" (ni_GPRS_DefineandEditGoods) over
// its BL: Articles.GetByParent and Articles.SaveLocalCodes.
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>معرفي كد محلي كالا: the goods of the group picked, each with the unit's local code to type; Save keeps the local codes of the list.</summary>
    public class UC_STK_GoodsLocalCodes : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_STK_GoodsLocalCodes()
        {
            InitializeComponent();
        }

        /// <summary>The goods on the list.</summary>
        List<Articles> Goods
        {
            // Null whenever the grid's data source is not a List<Articles>, as before any group is
            // picked; Save then falls back to an empty list.
            get { return grvList.GridControl.DataSource as List<Articles>; }
        }

        void LoadGoods(Articles group)
        {
            List<Articles> goods = Articles.GetByParent(BELDEVAN.Client.LogedUserT3Id, group);
            // A null result from GetByParent binds an empty list. Otherwise a new list holding the
            // same Articles objects is bound, so grid edits land on those objects.
            grvList.GridControl.DataSource = goods == null ? new List<Articles>() : new List<Articles>(goods);
            grvList.GridControl.RefreshDataSource();
        }

        void Save()
        {
            // Commits the cell being typed in, so the last edited local code reaches its Articles
            // object before the list is read.
            grvList.CloseEditor();
            int t3Id = BELDEVAN.Client.LogedUserT3Id;
            List<Articles.IdAndLocalCode> codes = new List<Articles.IdAndLocalCode>();
            // One entry for every good on the list, changed or not, each tagged with the logged-in
            // user's T3Id. An empty list still calls SaveLocalCodes with no entries.
            foreach (Articles good in Goods ?? new List<Articles>())
                codes.Add(new Articles.IdAndLocalCode(good.Id, t3Id, good.LocalCode));
            // A false return becomes an exception, so CallObjectSaved and the success message run
            // only after a save that returned true.
            if (!Articles.SaveLocalCodes(codes, BELDEVAN.Client.IDofLogedUser))
                throw new Exception("كدهاي محلي ذخيره نشد");
            CallObjectSaved();
            CallSendMessage("كدهاي محلي ذخيره شد");
        }

        private void uC_STK_3LevelSelector1_SelectedItemChanged(UC_STK_3LevelSelector control, Articles item)
        {
            // Every change of the picked group reloads the list from that group.
            DoOnButtonControlClick(btnSave, () => LoadGoods(item));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, Save);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the three grid columns, only LocalCode is editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.uC_STK_3LevelSelector1 = new UC_STK_3LevelSelector();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the goods group, Save
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 90;
            this.pnlTop.Name = "pnlTop";
            this.uC_STK_3LevelSelector1.Location = new System.Drawing.Point(110, 4);
            this.uC_STK_3LevelSelector1.Name = "uC_STK_3LevelSelector1";
            this.uC_STK_3LevelSelector1.Size = new System.Drawing.Size(500, 82);
            this.uC_STK_3LevelSelector1.SelectedItemChanged += new UC_STK_3LevelSelector.SelectedItemChangedHandeler(this.uC_STK_3LevelSelector1_SelectedItemChanged);
            this.btnSave.Location = new System.Drawing.Point(10, 60);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.uC_STK_3LevelSelector1, this.btnSave });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "Code", "كد كالا", "Name", "نام كالا", "LocalCode", "كد محلي");
            this.grvList.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.grvList.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName == "LocalCode";
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(620, 420);
            this.LableText = "معرفي كد محلي كالا";
            this.MessageCode = "UC_STK_GoodsLocalCodes";
            this.Name = "UC_STK_GoodsLocalCodes";
            this.Size = new System.Drawing.Size(620, 420);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private UC_STK_3LevelSelector uC_STK_3LevelSelector1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
