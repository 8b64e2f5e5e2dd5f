// The budget report of the subordinate units that the main form's menu names ("گزارش بودجه‌ای - واحد‌های تابعه",
// nbg_CRDT_BGT_RPT_SubordinateUnits) and the code does not hold: written over the appropriations' BL (BgtAppropriation).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RATES.BL.BGT;
using RATES.BL.Helper;

namespace RATES.UI.BGT.Controls
{
    /// <summary>
    /// The budget allotted to the subordinate units in the working year (BgtAppropriation.LoadAppropriations for the
    /// logged-in user's unit): one row an appropriation, by unit, with the amounts asked, approved and not paid yet and
    /// their totals; it can be printed.
    /// </summary>
    public class UC_BGT_SubordinateUnitsReport : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>One row of the report: an appropriation as the grid shows it.</summary>
        public class ReportRow
        {
            /// <summary>
            /// Shows a read-only, printable grid of the appropriations that
            /// BgtAppropriation.LoadAppropriations returns for the client year and the logged-in
            /// user's T3 id. RefreshData flattens each appropriation into a ReportRow, sorts the
            /// rows by unit code and binds them. It uses empty strings where the applicant unit,
            /// T2, date or state is null. The Load event and the refresh button both run it through
            /// DoOnButtonControlClick. The footer sums the three amount columns, so the totals
            /// always follow the rows currently bound.
            /// </summary>
            public string T3Code { get; set; }
            public string T3Name { get; set; }
            public string T2 { get; set; }
            public string TypeName { get; set; }
            public string Date { get; set; }
            /// <summary>
            /// The three amounts are doubles, so they take the footer Sum and the #,0 format set in
            /// InitializeComponent. That format shows no decimals, so a value of 1234.6 is
            /// displayed as 1,235 while the stored value is unchanged.
            /// </summary>
            public double RequestedAmount { get; set; }
            public double ApprovedAmount { get; set; }
            public double Remain { get; set; }
            public string State { get; set; }
            public string Detail { get; set; }
        }

        public UC_BGT_SubordinateUnitsReport()
        {
            InitializeComponent();
            LableText = "گزارش بودجه‌ای - واحد‌های تابعه";
        }

        void RefreshData()
        {
            // Each refresh builds a new list, so no rows are kept from an earlier load.
            List<ReportRow> rows = new List<ReportRow>();
            foreach (BgtAppropriation app in BgtAppropriation.LoadAppropriations(BELDEVAN.Client.CurrenClientYear, BELDEVAN.Client.LogedUserT3Id))
                rows.Add(new ReportRow
                {
                    T3Code = app.ApplicantT3 == null ? "" : app.ApplicantT3.Code,
                    T3Name = app.ApplicantT3 == null ? "" : app.ApplicantT3.Name,
                    T2 = app.T2 == null ? "" : app.T2.ToString(),
                    TypeName = app.TypeName,
                    Date = app.PersianDate == null ? "" : app.PersianDate.ToString("YYYY/MM/DD"),
                    RequestedAmount = app.RequestedAmount,
                    ApprovedAmount = app.ApprovedAmount,
                    Remain = app.Remain,
                    State = app.AppropriationState == null ? "" : app.AppropriationState.Name,
                    Detail = app.Detail
                });
            // Ordinal comparison orders codes by character value, not by number or culture: "10"
            // comes before "9", and the empty code of a row without an applicant unit sorts first.
            rows.Sort((a, b) => string.CompareOrdinal(a.T3Code, b.T3Code));
            grdList.DataSource = rows;
            grdList.RefreshDataSource();
        }

        private void UC_BGT_SubordinateUnitsReport_Load(object sender, EventArgs e)
        {
            // Nothing loads unless BELDEVAN.RUNTIME is set; otherwise the grid stays empty until
            // the refresh button is used.
            if (!BELDEVAN.RUNTIME) return;
            DoOnButtonControlClick(btnRefresh, RefreshData);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DoOnButtonControlClick(btnRefresh, RefreshData);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the grid as currently bound, that is the rows of the last load in their code
            // order.
            PrintDevIprintableControl(grdList, true, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The local columns array holds field/caption pairs: the entry at even index i gives the
        /// field, i+1 gives the caption and i/2 gives the visible position. For example,
        /// RequestedAmount at i 10 becomes column 5, and the 20 entries give columns 0 to 9. A
        /// field ending in Amount, or Remain, also gets the #,0 format and a footer Sum.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop: reload, print, close
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 32;
            this.pnlTop.Name = "pnlTop";
            this.btnRefresh.Location = new System.Drawing.Point(10, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(87, 23);
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnPrint.Location = new System.Drawing.Point(104, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 23);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnClose.Location = new System.Drawing.Point(198, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 23);
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnRefresh, this.btnPrint, this.btnClose });
            // 
            // grdList: the appropriations, amounts with their totals in the footer
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.ViewCollection.Add(this.grvList);
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowFooter = true;
            string[] columns = {
                "T3Code", "كد واحد", "T3Name", "واحد", "T2", "رديف اعتبار", "TypeName", "نوع", "Date", "تاريخ",
                "RequestedAmount", "مبلغ درخواستي", "ApprovedAmount", "مبلغ مصوب", "Remain", "مانده", "State", "وضعيت", "Detail", "شرح" };
            for (int i = 0; i + 1 < columns.Length; i += 2)
            {
                var column = this.grvList.Columns.AddField(columns[i]);
                column.Caption = columns[i + 1];
                column.Visible = true;
                column.VisibleIndex = i / 2;
                if (columns[i].EndsWith("Amount") || columns[i] == "Remain")
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "#,0";
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    column.SummaryItem.DisplayFormat = "{0:#,0}";
                }
            }
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Size = new System.Drawing.Size(800, 450);
            this.MessageCode = "UC_BGT_SubordinateUnitsReport";
            this.Name = "UC_BGT_SubordinateUnitsReport";
            this.Size = new System.Drawing.Size(800, 450);
            this.Load += new System.EventHandler(this.UC_BGT_SubordinateUnitsReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
    }
}
