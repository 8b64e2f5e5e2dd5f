/*
 * Lists the receipts of the logged-in user's unit that still wait for an accounting voucher, and
 * posts vouchers for the ones chosen. At run time the first Load fills the grid through
 * LoadImports, and the refresh button does the same. The send button runs SendDocs, which takes
 * the selected rows, or the focused row when none is selected. It posts each receipt in turn,
 * counts the posts that succeed, reloads the list and reports the count. Both buttons route their
 * work through the base control's DoOnButtonControlClick.
 */
using System;
using System.Collections.Generic;
using RATES.BL.Helper;
using RATES.BL.STK;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.STK.Controls
{
    /// <summary>
    /// The receipts of the user's unit ready for their accounting voucher (the main form's "رسيدهاي آماده ثبت سند"):
    /// the list GoodsImport.LoadImportsForSaveDoc gives; "صدور سند" posts the voucher of each chosen receipt
    /// (GoodsImport.SendDoc) and lists the rest again. Built like its neighbour UC_STK_ListOfExportWithoutDoc.
    /// </summary>
    public class UC_STK_ListOfImportWithoutDoc : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Set on the first run-time Load, so a repeated Load event does not query the list again;
        /// it stays false in the designer, where BELDEVAN.RUNTIME is false.
        /// </summary>
        bool loaded;

        public UC_STK_ListOfImportWithoutDoc()
        {
            InitializeComponent();
            this.Load += new EventHandler(UC_STK_ListOfImportWithoutDoc_Load);
        }

        /// <summary>The receipts on the list.</summary>
        public List<GoodsImport> Imports
        {
            // Null until the grid has been filled, because the cast gives null for any other data
            // source.
            get { return grdImports.DataSource as List<GoodsImport>; }
        }

        private void LoadImports()
        {
            // The whole source is replaced each time, with the rows for the user's unit id
            // (LogedUserT3Id).
            grdImports.DataSource = GoodsImport.LoadImportsForSaveDoc(BELDEVAN.Client.LogedUserT3Id);
            grvImports.RefreshData();
        }

        /// <summary>Posts the vouchers of the chosen receipts (the focused one when none is chosen); the count posted is told.</summary>
        private void SendDocs()
        {
            List<GoodsImport> chosen = grvImports.GetSelectedItems<GoodsImport>();
            // The focused row is used only when no row is selected; for example, three selected
            // rows send three receipts, while no selection with the focus on one receipt sends
            // that one.
            if (chosen.Count == 0 && grvImports.GetFocusedRow() is GoodsImport)
                chosen.Add((GoodsImport)grvImports.GetFocusedRow());
            // Nothing is posted and the list is not reloaded when neither a selection nor a
            // focused receipt exists.
            if (chosen.Count == 0)
                throw new Exception("رسيدي انتخاب نشده است");
            // Counts only the receipts whose SendDoc returned true; a false result does not stop
            // the loop.
            int sent = 0;
            foreach (GoodsImport gi in chosen)
                if (GoodsImport.SendDoc(gi, BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.CurrenClientYear))
                    sent++;
            // The reload comes before the message, so the grid already matches the server when the
            // count appears.
            LoadImports();
            // For example, if three receipts are chosen and two posts return true, the message
            // shows 2.
            CallSendMessage(string.Format("سند حسابداري {0} رسيد صادر شد", sent));
        }

        private void UC_STK_ListOfImportWithoutDoc_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME || loaded)
                return;
            loaded = true;
            // The first load goes through the same wrapped path as the refresh button.
            DoOnButtonControlClick(btnRefresh, LoadImports);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, LoadImports);
        }

        private void btnSendDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSendDoc, SendDocs);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSendDoc = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnRefresh = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdImports = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvImports = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons: post the chosen receipts' vouchers, list again
            // 
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Height = 32;
            this.pnlButtons.Name = "pnlButtons";
            this.btnSendDoc.Name = "btnSendDoc";
            this.btnSendDoc.Size = new System.Drawing.Size(120, 23);
            this.btnSendDoc.Text = "صدور سند";
            this.btnSendDoc.Click += new System.EventHandler(this.btnSendDoc_Click);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 23);
            this.btnRefresh.Text = "بازخواني اطلاعات";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.pnlButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSendDoc, this.btnRefresh });
            // 
            // grdImports: the receipts without voucher
            // 
            this.grdImports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdImports.MainView = this.grvImports;
            this.grdImports.Name = "grdImports";
            this.grdImports.ViewCollection.Add(this.grvImports);
            this.grvImports.GridControl = this.grdImports;
            this.grvImports.Name = "grvImports";
            this.grvImports.OptionsBehavior.Editable = false;
            this.grvImports.OptionsSelection.MultiSelect = true;
            this.grvImports.OptionsView.ShowGroupPanel = false;
            string[] columns = { "Id", "شناسه", "SerialStr", "شماره", "ImportDateStr", "تاريخ", "StockName", "انبار", "Description", "شرح", "CreatorName", "ثبت كننده" };
            for (int i = 0; i < columns.Length; i += 2)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.grvImports.Columns.AddField(columns[i]);
                column.Caption = columns[i + 1];
                column.Visible = true;
                column.VisibleIndex = i / 2;
            }
            this.pnlBase.Controls.Add(this.grdImports);
            this.pnlBase.Controls.Add(this.pnlButtons);
            this.pnlBase.Size = new System.Drawing.Size(968, 659);
            this.LableText = "رسيدهاي آماده ثبت سند";
            this.MessageCode = "رسيدهاي آماده ثبت سند";
            this.Name = "UC_STK_ListOfImportWithoutDoc";
            this.Size = new System.Drawing.Size(968, 659);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlButtons;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSendDoc;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnRefresh;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdImports;
        private DevExpress.XtraGrid.Views.Grid.GridView grvImports;
    }
}
