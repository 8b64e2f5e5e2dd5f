/*
 * Calculates depreciation for the logged-in user's unit and posts its voucher. Calculate takes the
 * date in i_Date and loads the cards due up to the last day of the month before it. It runs each
 * card's calculation from the first day of that date's month and lists one CalculatedCard per
 * card. The voucher button posts what is already calculated in the working year, whatever rows the
 * grid holds. Both buttons run through DoOnButtonControlClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RATES.BL.AST;
using RATES.BL.Helper;
using TELVEVIO.DATA.Types;

namespace RATES.UI.AST.Controls
{
    /// <summary>
    /// Depreciation of the unit's asset cards (the main form's "محاسبه استهلاك" and, for its voucher, "استهلاك
    /// دارايي‌ها"): "محاسبه" calculates and stores each card's depreciation up to the end of the month before the date
    /// given (CardsForCalcAmorDoc.LoadForCalc, CalculateCardForAmor) and lists the cards with their amounts; "صدور سند" posts
    /// the voucher of what is calculated in the working year (CardsForCalcAmorDoc.CreateDocForCalced).
    /// </summary>
    public class UC_AST_CardsAmorCalc : TELVEVIO.UI.Controls.BaseControl
    {
        public UC_AST_CardsAmorCalc()
        {
            InitializeComponent();
            if (BELDEVAN.RUNTIME)
                i_Date.ValidatedDateHS = (HSDate)BELDEVAN.DSRealDateOnActiveYear;
        }

        /// <summary>A card calculated: the depreciation of this calculation, all of it to date and the book value left.</summary>
        public class CalculatedCard
        {
            public long CardId { get; set; }
            public double Amortization { get; set; }
            public double AmortizationToDate { get; set; }
            public double BookValue { get; set; }
        }

        /// <summary>The cards calculated last.</summary>
        public List<CalculatedCard> Cards
        {
            get { return grdCards.DataSource as List<CalculatedCard>; }
        }

        private void Calculate()
        {
            HSDate date = i_Date.ValidatedDateHS;
            // An empty or invalid entry comes back as the default date; the field is focused and
            // the throw stops before anything is loaded.
            if (date.Miladi == HSDate.DefaultDateTimeForAPP)
            {
                i_Date.Select();
                throw new Exception("تاريخ محاسبه معتبر نيست");
            }
            List<CardsForCalcAmorDoc> cards = CardsForCalcAmorDoc.LoadForCalc(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser,
                CardsForCalcAmorDoc.GetLastDayOfPrevMonth(date), BELDEVAN.Client.CurrenClientYear);
            List<CalculatedCard> calculated = new List<CalculatedCard>();
            // The list is bound before the loop and filled in place, so each card shows once
            // RefreshData runs; an exception midway leaves the cards already done on screen.
            grdCards.DataSource = calculated;
            foreach (CardsForCalcAmorDoc card in cards)
            {
                CalcForAmorReporterObj done = card.CalculateCardForAmor(BELDEVAN.Client.IDofLogedUser, date.FirstDayOfMonth, null);
                // Amortization sums the rows prepared for the voucher, so rows of 120 and 80 give
                // 200; the to-date amount and book value come straight from AmorValFull and Price.
                calculated.Add(new CalculatedCard { CardId = card.CardId, Amortization = done.ForCraeteDoc.Sum(row => row.Amortization),
                    AmortizationToDate = done.AmorValFull, BookValue = done.Price });
                grvCards.RefreshData();
            }
            // The count is of cards loaded, which equals the rows listed, since each card adds
            // exactly one row.
            CallSendMessage(cards.Count == 0 ? "کارتي براي محاسبه استهلاک وجود ندارد" : string.Format("استهلاک {0} کارت محاسبه شد", cards.Count));
        }

        private void SendDoc()
        {
            // Only a true result is reported; a false one shows nothing.
            if (CardsForCalcAmorDoc.CreateDocForCalced(BELDEVAN.Client.LogedUserT3Id, BELDEVAN.Client.IDofLogedUser, BELDEVAN.Client.CurrenClientYear))
                CallSendMessage("سند استهلاک دارايي\u200Cها صادر شد");
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnCalc, Calculate);
        }

        private void btnSendDoc_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnSendDoc, SendDoc);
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
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.i_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnCalc = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSendDoc = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.grdCards = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvCards = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: the date whose previous month ends the calculation, calculate, post the voucher
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "محاسبه تا پايان ماه قبل از";
            this.i_Date.Name = "i_Date";
            this.i_Date.Size = new System.Drawing.Size(100, 21);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(120, 23);
            this.btnCalc.Text = "محاسبه";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            this.btnSendDoc.Name = "btnSendDoc";
            this.btnSendDoc.Size = new System.Drawing.Size(120, 23);
            this.btnSendDoc.Text = "صدور سند";
            this.btnSendDoc.Click += new System.EventHandler(this.btnSendDoc_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDate, this.i_Date, this.btnCalc, this.btnSendDoc });
            // 
            // grdCards: the cards calculated and their state
            // 
            this.grdCards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCards.MainView = this.grvCards;
            this.grdCards.Name = "grdCards";
            this.grdCards.ViewCollection.Add(this.grvCards);
            this.grvCards.GridControl = this.grdCards;
            this.grvCards.Name = "grvCards";
            this.grvCards.OptionsBehavior.Editable = false;
            this.grvCards.OptionsView.ShowGroupPanel = false;
            string[] columns = { "CardId", "شناسه کارت", "Amortization", "استهلاک اين محاسبه", "AmortizationToDate", "استهلاک انباشته", "BookValue", "ارزش دفتري" };
            for (int i = 0; i < columns.Length; i += 2)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = this.grvCards.Columns.AddField(columns[i]);
                column.Caption = columns[i + 1];
                column.Visible = true;
                column.VisibleIndex = i / 2;
            }
            this.pnlBase.Controls.Add(this.grdCards);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(968, 659);
            this.LableText = "محاسبه استهلاک";
            this.MessageCode = "محاسبه استهلاک";
            this.Name = "UC_AST_CardsAmorCalc";
            this.Size = new System.Drawing.Size(968, 659);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlTop;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_Date;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCalc;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSendDoc;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdCards;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCards;
    }
}
