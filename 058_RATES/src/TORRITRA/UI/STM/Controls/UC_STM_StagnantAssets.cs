// A screen the code did not hold, written for the main form's item "کالاهاي راکد" (ni_STM_StagnantAssets) over its BL:
// StagnantAssets.Load.
using System;
using RATES.BL.Helper;
using RATES.BL.STK;
using RATES.UI.STK.Controls;

namespace TORRITRA.UI.STM.Controls
{
    /// <summary>کالاهاي راکد: the goods of the stock picked (none: every stock) with a remainder and no turnover since the date given, with their last receipt and issue.</summary>
    public class UC_STM_StagnantAssets : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_STM_StagnantAssets()
        {
            InitializeComponent();
            // Guarded so the designer never reads BELDEVAN; at run time the date filter starts at
            // DSRealDateOnActiveYear.
            if (BELDEVAN.RUNTIME)
                i_Date.ValidatedDateHS = (TELVEVIO.DATA.Types.HSDate)BELDEVAN.DSRealDateOnActiveYear;
        }

        void LoadGoods()
        {
            // -1 stands for no stock picked. Each Show replaces DataSource with a fresh Load
            // result, and nothing is kept between loads.
            grvList.GridControl.DataSource = StagnantAssets.Load(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser,
                cmbStock.SelectedStock == null ? -1 : cmbStock.SelectedStock.Id, i_Date.ValidatedDate);
            grvList.GridControl.RefreshDataSource();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadGoods);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is built by CrdtGrid.Create from field and caption pairs, e.g. field 'Remain'
        /// under 'مانده'. Its view becomes grvList, which LoadGoods fills through GridControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbStock = new UC_STKCMB();
            this.i_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the stock, no turnover since the date, Show
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 34;
            this.pnlTop.Name = "pnlTop";
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(200, 21);
            this.i_Date.Name = "i_Date";
            this.i_Date.Size = new System.Drawing.Size(100, 21);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbStock, this.i_Date, this.btnLoad });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "RowNum", "رديف", "AssetCode", "كد كالا", "AssetCodeName", "نام كالا", "UnitName", "واحد", "LastImportDateStr", "آخرين رسيد",
                "LastExportDateStr", "آخرين حواله", "Remain", "مانده");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            this.LableText = "کالاهاي راکد";
            this.MessageCode = "UC_STM_StagnantAssets";
            this.Name = "UC_STM_StagnantAssets";
            this.Size = new System.Drawing.Size(760, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private UC_STKCMB cmbStock;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_Date;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
