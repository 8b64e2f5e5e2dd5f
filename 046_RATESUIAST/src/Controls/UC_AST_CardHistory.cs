using System;
using RATES.BL.AST;
using RATES.BL.Helper;

namespace RATES.UI.AST.Controls
{
    /// <summary>
    /// The history of an asset card (the main form's "سوابق کارت اموال"): the events of the card whose id is given
    /// (purchase, use, transfers, holders, places, sale ...) as AST_CardsHistoryReport.LoadCardHistory gives them.
    /// </summary>
    public class UC_AST_CardHistory : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_AST_CardHistory()
        {
            InitializeComponent();
        }

        private void ShowHistory()
        {
            long cardId;
            if (!long.TryParse(txtCardId.Text.Trim(), out cardId) || cardId < 1)
            {
                txtCardId.Select();
                throw new Exception("شناسه کارت اموال معتبر نيست");
            }
            grdHistory.DataSource = AST_CardsHistoryReport.LoadCardHistory(cardId, BELDEVAN.Client.LogedUserT3Id);
            grvHistory.RefreshData();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnShow, ShowHistory);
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
            this.pnlTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCardId = new DevExpress.XtraEditors.LabelControl();
            this.txtCardId = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.btnShow = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdHistory = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the card and the show button
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            this.lblCardId.Name = "lblCardId";
            this.lblCardId.Text = "شناسه کارت اموال";
            this.txtCardId.Name = "txtCardId";
            this.txtCardId.Size = new System.Drawing.Size(120, 21);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 23);
            this.btnShow.Text = "نمايش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCardId, this.txtCardId, this.btnShow });
            // 
            // grdHistory: the card's events, oldest first
            // 
            this.grdHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistory.MainView = this.grvHistory;
            this.grdHistory.Name = "grdHistory";
            this.grdHistory.ViewCollection.Add(this.grvHistory);
            this.grvHistory.GridControl = this.grdHistory;
            this.grvHistory.Name = "grvHistory";
            this.grvHistory.OptionsBehavior.Editable = false;
            this.grvHistory.OptionsView.ShowGroupPanel = false;
            string[] columns = { "RowNum", "رديف", "Typeindex", "رويداد", "DateStr", "تاريخ", "FullName", "مسئول نگهداشت", "LocationName", "محل",
                "FloorName", "طبقه", "RoomName", "اتاق", "CostcenterName", "مركز هزينه", "T3name", "واحد", "Note", "توضيحات", "UserName", "کاربر" };
            for (int i = 0; i < columns.Length; i += 2)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.grvHistory.Columns.AddField(columns[i]);
                column.Caption = columns[i + 1];
                column.Visible = true;
                column.VisibleIndex = i / 2;
            }
            this.pnlBase.Controls.Add(this.grdHistory);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(968, 659);
            this.LableText = "سوابق کارت اموال";
            this.MessageCode = "سوابق کارت اموال";
            this.Name = "UC_AST_CardHistory";
            this.Size = new System.Drawing.Size(968, 659);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private DevExpress.XtraEditors.LabelControl lblCardId;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtCardId;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnShow;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
    }
}
