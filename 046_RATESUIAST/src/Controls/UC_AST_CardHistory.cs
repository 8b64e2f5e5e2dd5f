/*
 * Shows the recorded events of one asset card in a read-only grid. The show button runs
 * ShowHistory through DoOnButtonControlClick. ShowHistory reads the card focused in cardSelector,
 * loads that card's events and binds them. The grid therefore changes only on a click, never when
 * the focus in the card list moves.
 */
using System;
using RATES.BL.AST;
using RATES.BL.Helper;

namespace RATES.UI.AST.Controls
{
    /// <summary>
    /// The history of an asset card (the main form's "سوابق کارت اموال"): the events of the card picked in the card list
    /// (UC_AST_CardListSelector: its search adds cards, the one focused is shown) (purchase, use, transfers, holders,
    /// places, sale ...) as AST_CardsHistoryReport.LoadCardHistory gives them.
    /// </summary>
    public class UC_AST_CardHistory : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_AST_CardHistory()
        {
            InitializeComponent();
        }

        private void ShowHistory()
        {
            Card.ExtraDataEditObject card = cardSelector.SelectedCard;
            // With no card focused it throws before touching the grid, so the rows of the previous
            // card stay as they were.
            if (card == null)
                throw new Exception("کارت اموال انتخاب نشده است");
            // The unit passed is always the logged-in user's, whatever unit the card belongs to.
            grdHistory.DataSource = AST_CardsHistoryReport.LoadCardHistory(card.Id, BELDEVAN.Client.LogedUserT3Id);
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
            this.cardSelector = new UC_AST_CardListSelector();
            this.btnShow = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdHistory = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // cardSelector: the cards searched, the one focused picked; pnlTop: the show button
            // 
            this.cardSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.cardSelector.Height = 240;
            this.cardSelector.Name = "cardSelector";
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 23);
            this.btnShow.Text = "نمايش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.pnlTop.Controls.Add(this.btnShow);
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
            this.pnlBase.Controls.Add(this.cardSelector);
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
        private UC_AST_CardListSelector cardSelector;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnShow;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grvHistory;
    }
}
