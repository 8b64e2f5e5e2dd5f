// A screen the code did not hold, written for the main form's items "شمارش كالا" (ni_GPRS_GoodsCounting) and "شمارش طي دوره"
// (ni_STK_EnumerateArticles) over their BL: EnumerateData.Load, StartEnumeration, Save and FinalizeLevel.
using System;
using RATES.BL.Helper;
using RATES.BL.STK;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// شمارش كالا: the count of the stock picked in the year (the year-end count, or one during the year): its goods with the
    /// quantity counted in each of the three rounds; a stock without a count starts one; Save keeps the quantities typed,
    /// "پايان نوبت" closes the current round.
    /// </summary>
    public class UC_STK_EnumerateArticles : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Fixed at construction; every Load and Start call passes it, so one screen only ever
        /// shows the during-the-year counts or only the year-end ones. It also picks the screen's
        /// caption.
        /// </summary>
        readonly bool duringPeriod;
        /// <summary>
        /// The count on screen. It is null until Show or Start succeeds, and each of them replaces
        /// it outright, so the grid holds exactly the rows of the last count loaded.
        /// </summary>
        EnumerateData count;

        /// <param name="duringPeriod">a count during the year (EnumerateData.Typenumerate), else the year-end count</param>
        public UC_STK_EnumerateArticles(bool duringPeriod)
        {
            this.duringPeriod = duringPeriod;
            InitializeComponent();
            this.LableText = this.MessageCode = duringPeriod ? "شمارش طي دوره" : "شمارش كالا";
        }

        /// <summary>
        /// Throws when nothing is picked in the stock combo, so Load and Start never reach the BL
        /// without a stock id.
        /// </summary>
        Stock PickedStock()
        {
            Stock stock = cmbStock.SelectedStock;
            if (stock == null)
                throw new Exception("انباري انتخاب نشده است");
            return stock;
        }

        /// <summary>
        /// With no count, the label says none was started and the grid is unbound.
        /// RefreshDataSource repaints the grid even when the same rows are bound again after Save.
        /// </summary>
        void ShowCount()
        {
            lblState.Text = count == null ? "براي اين انبار شمارشي شروع نشده است" : count.Stateenumerat;
            grvList.GridControl.DataSource = count == null ? null : count.Rows();
            grvList.GridControl.RefreshDataSource();
        }

        void LoadCount()
        {
            // The stock is read only here. If another stock is picked later, Save and end of round
            // still act on this count until the next Show.
            count = EnumerateData.Load(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, PickedStock().Id, BELDEVAN.Client.CurrenClientYear, duringPeriod);
            ShowCount();
        }

        void StartCount()
        {
            count = EnumerateData.StartEnumeration(PickedStock().Id, BELDEVAN.Client.CurrenClientYear, BELDEVAN.Client.IDofLogedUser, duringPeriod);
            ShowCount();
        }

        void Save(bool finalizeLevel)
        {
            // Save and end of round need a count that was first shown or started. The throw leaves
            // both the count and the grid untouched.
            if (count == null)
                throw new Exception("شمارشي براي ذخيره نيست");
            // Commits the cell still being edited into its row; without it, the last quantity
            // typed would be left out of what Save or FinalizeLevel writes.
            grvList.CloseEditor();
            if (finalizeLevel)
                count.FinalizeLevel(BELDEVAN.Client.IDofLogedUser);
            else
                count.Save(BELDEVAN.Client.IDofLogedUser);
            // Runs only when the BL call returned without throwing. ShowCount follows, so the
            // state label and the rows show what count holds after the call.
            CallObjectSaved();
            ShowCount();
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnLoad, LoadCount);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnStart, StartCount);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSave, () => Save(false));
        }

        private void btnFinalize_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnFinalize, () => Save(true));
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are given as pairs of field name and caption. Only the three QuantityL
        /// columns accept edits, so the code, name, unit and system stock stay as loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbStock = new UC_STKCMB();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinalize = new DevExpress.XtraEditors.SimpleButton();
            this.lblState = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the stock, its count shown or started, Save, end of round, the count's state
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 34;
            this.pnlTop.Name = "pnlTop";
            this.cmbStock.Name = "cmbStock";
            this.cmbStock.Size = new System.Drawing.Size(200, 21);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "نمايش";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "شروع شمارش";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnFinalize.Name = "btnFinalize";
            this.btnFinalize.Text = "پايان نوبت";
            this.btnFinalize.Click += new System.EventHandler(this.btnFinalize_Click);
            this.lblState.AutoSize = true;
            this.lblState.Name = "lblState";
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbStock, this.btnLoad, this.btnStart, this.btnSave, this.btnFinalize, this.lblState });
            this.grvList = RATES.UI.CRDT.Controls.CrdtGrid.Create(this.pnlBase, "grdList", System.Windows.Forms.DockStyle.Fill, null,
                "RowNo", "رديف", "Code", "كد كالا", "Name", "نام كالا", "MeasureName", "واحد", "QuantityL1", "شمارش اول",
                "QuantityL2", "شمارش دوم", "QuantityL3", "شمارش سوم", "SystemQuan", "موجودي سيستم");
            this.grvList.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.grvList.Columns)
                column.OptionsColumn.AllowEdit = column.FieldName.StartsWith("QuantityL");
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(760, 480);
            this.Name = "UC_STK_EnumerateArticles";
            this.Size = new System.Drawing.Size(760, 480);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private UC_STKCMB cmbStock;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnFinalize;
        private System.Windows.Forms.Label lblState;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
