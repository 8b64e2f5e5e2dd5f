// A screen the code did not hold, written for the main form's item "ليست شمارش طی دوره کالا" (ni_GPRS_GoodsCountingcourselist)
// over its BL: EnumerateData.LoadEnumerateArticlescourse.
using System;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>ليست شمارش طی دوره کالا: the counts of the stock picked in the year, with their round and dates.</summary>
    public class UC_STK_EnumerateArticlesList : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_STK_EnumerateArticlesList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the same stock check as the count screen. Each Show rebinds the grid to a new list
        /// read for the stock picked and the client's current year, replacing the earlier list.
        /// </summary>
        void LoadCounts()
        {
            Stock stock = cmbStock.SelectedStock;
            if (stock == null)
                throw new Exception("انباري انتخاب نشده است");
            grvList.GridControl.DataSource = EnumerateData.LoadEnumerateArticlescourse(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser,
                stock.Id, BELDEVAN.Client.CurrenClientYear);
            grvList.GridControl.RefreshDataSource();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadCounts);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nothing here makes the grid editable, unlike the count screen. The caption and message
        /// code are set here, not in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbStock = new UC_STKCMB();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the stock, Show
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 34;
            this.pnlTop.Name = "pnlTop";
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(200, 21);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbStock, this.btnLoad });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "Stockcode", "كد انبار", "Stockname", "انبار", "Stateenumerat", "وضعيت", "DateL1Str", "تاريخ شمارش اول",
                "DateL2Str", "تاريخ شمارش دوم", "DateL3Str", "تاريخ شمارش سوم");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            this.LableText = "ليست شمارش طی دوره کالا";
            this.MessageCode = "UC_STK_EnumerateArticlesList";
            this.Name = "UC_STK_EnumerateArticlesList";
            this.Size = new System.Drawing.Size(760, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private UC_STKCMB cmbStock;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
