// The summary of the forecast of the logged-in user's unit, as frmSetadSummary hosts it: for a chosen mapping title,
// every budget heading in the forecast of the fiscal year across all reports, with its values.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RATES.BL.BGT;
using RATES.BL.Helper;

namespace RATES.UI.BGT.Controls
{
    /// <summary>
    /// خلاصه‌ي پيش‌بيني: the headings of the unit's forecast for the chosen title.
    /// </summary>
    public class uc_BGT_Predict_Setad_Summary : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Shows the budget headings for the map title picked in the lookup, with code, name, Pval
        /// and Val. BgtPredict.GetAllBgtInPredict returns them for the client year, that title's Id
        /// and the logged-in user's T3 id. On load the titles come from BgtMapTitle.GetAll and the
        /// first one is selected. That fires EditValueChanged and fills the grid, and every later
        /// pick reloads the grid the same way.
        /// </summary>
        private LookUpEdit cmbLMapTitle;
        private GridControl grdCode;
        private GridView grvCode;

        public uc_BGT_Predict_Setad_Summary()
        {
            InitializeComponent();
        }

        private void uc_BGT_Predict_Setad_Summary_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            try
            {
                var titles = BgtMapTitle.GetAll();
                // With an empty title list nothing is selected, so the grid stays empty.
                cmbLMapTitle.Properties.DataSource = titles;
                // Choosing the first title loads its headings through MapTitle_Changed.
                if (titles.Count > 0) cmbLMapTitle.EditValue = titles[0];
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void MapTitle_Changed(object sender, EventArgs e)
        {
            // The grid is cleared first, so a cleared pick or a failed load leaves it empty rather
            // than showing the previous title's headings.
            grdCode.DataSource = null;
            BgtMapTitle mapT = cmbLMapTitle.EditValue as BgtMapTitle;
            if (mapT == null) return;
            try
            {
                grdCode.DataSource = BgtPredict.GetAllBgtInPredict(BELDEVAN.Client.CurrenClientYear, mapT.Id, BELDEVAN.Client.LogedUserT3Id);
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        static GridColumn Column(string field, string caption, int index)
        {
            // Names columns as col plus the field, as in colPval; every column is visible at the
            // given index.
            return new GridColumn { FieldName = field, Caption = caption, Name = "col" + field, Visible = true, VisibleIndex = index };
        }

        private void InitializeComponent()
        {
            this.cmbLMapTitle = new LookUpEdit();
            this.grdCode = new GridControl();
            this.grvCode = new GridView();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            this.cmbLMapTitle.Dock = DockStyle.Top;
            this.cmbLMapTitle.Name = "cmbLMapTitle";
            this.cmbLMapTitle.Properties.DisplayMember = "Name";
            this.cmbLMapTitle.Properties.NullText = "";
            this.cmbLMapTitle.EditValueChanged += new EventHandler(this.MapTitle_Changed);
            this.grdCode.Dock = DockStyle.Fill;
            this.grdCode.MainView = this.grvCode;
            this.grdCode.Name = "grdCode";
            this.grdCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvCode });
            this.grvCode.GridControl = this.grdCode;
            this.grvCode.Name = "grvCode";
            this.grvCode.OptionsBehavior.Editable = false;
            this.grvCode.Columns.AddRange(new GridColumn[] { Column("Code", "کد", 0), Column("Name", "عنوان", 1), Column("Pval", "پيش‌بيني", 2), Column("Val", "مصوب", 3) });
            this.pnlBase.Controls.Add(this.grdCode);
            this.pnlBase.Controls.Add(this.cmbLMapTitle);
            this.Name = "uc_BGT_Predict_Setad_Summary";
            this.Size = new System.Drawing.Size(655, 366);
            this.Load += new EventHandler(this.uc_BGT_Predict_Setad_Summary_Load);
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
