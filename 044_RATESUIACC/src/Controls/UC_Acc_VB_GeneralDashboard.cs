// UC_Acc_VB_GeneralDashboard, which no file held: written from its caller (020's frmMain, the Dashboard tab's
// "داشبورد پايه") over the dashboard BL of 026 (Acc_VB): its filter lists and its amounts per university.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.Acc.Acc_VB;
using RATES.BL.Helper;

namespace RATES.UI.ACC.Controls
{
    /// <summary>
    /// A dashboard tab with six filter combos, a load button and a read-only grid. On Load the
    /// combos are filled from BaseNameCodeForDashboard lists for the logged-in user. The button
    /// sends the selected codes to UniversityAmountSum.Load and shows the returned rows in the
    /// grid.
    /// </summary>
    public class UC_Acc_VB_GeneralDashboard : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// AddFilter creates these six combos in InitializeComponent. They hold
        /// BaseNameCodeForDashboard items, and CodeOf reads the Code of the selected one.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbUniversity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCreditSource;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInsuranceOrganization;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btLoad;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;

        public UC_Acc_VB_GeneralDashboard()
        {
            InitializeComponent();
        }

        private void UC_Acc_VB_GeneralDashboard_Load(object sender, EventArgs e)
        {
            // When BELDEVAN.RUNTIME is false nothing is loaded, and the combos stay empty.
            if (!BELDEVAN.RUNTIME)
                return;
            // Every list, like the amounts later, is asked for with the id of the logged-in user.
            int userId = BELDEVAN.Client.IDofLogedUser;
            Fill(cmbUniversity, BaseNameCodeForDashboard.LoadUniversityList(userId));
            Fill(cmbYear, BaseNameCodeForDashboard.LoadYearList(userId));
            Fill(cmbReportType, BaseNameCodeForDashboard.LoadReportTypeList(userId));
            Fill(cmbReportCondition, BaseNameCodeForDashboard.LoadReportConditionList(userId));
            Fill(cmbCreditSource, BaseNameCodeForDashboard.LoadCreditSourceist(userId));
            Fill(cmbInsuranceOrganization, BaseNameCodeForDashboard.LoadInsuranceOrgnaztionist(userId));
        }

        private static void Fill(DevExpress.XtraEditors.ComboBoxEdit cmb, List<BaseNameCodeForDashboard> list)
        {
            // Clearing first means a second Load replaces the items instead of adding duplicates.
            cmb.Properties.Items.Clear();
            // A null list leaves the combo empty, so CodeOf then gives "".
            if (list == null)
                return;
            foreach (BaseNameCodeForDashboard item in list)
                cmb.Properties.Items.Add(item);
            // Selecting the first item means a load with untouched filters sends each list's first
            // code, not "".
            if (list.Count > 0)
                cmb.SelectedIndex = 0;
        }

        // An empty choice is passed as an empty code; the procedure decides what it means.
        private static string CodeOf(DevExpress.XtraEditors.ComboBoxEdit cmb)
        {
            // The as-cast gives null both when nothing is selected and when the item is of another
            // type.
            BaseNameCodeForDashboard item = cmb.SelectedItem as BaseNameCodeForDashboard;
            return item == null ? "" : item.Code;
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            // LoadData runs through the base control's DoOnControlClick with btLoad.
            DoOnControlClick(btLoad, LoadData);
        }

        void LoadData()
        {
            // The codes go in a fixed order: university, year, report type, condition, credit
            // source, insurance organization, then -1.
            grd.DataSource = UniversityAmountSum.Load(BELDEVAN.Client.IDofLogedUser, CodeOf(cmbUniversity), CodeOf(cmbYear),
                CodeOf(cmbReportType), CodeOf(cmbReportCondition), CodeOf(cmbCreditSource), CodeOf(cmbInsuranceOrganization), -1);
            // Makes the grid re-read its data source so the new rows are drawn.
            grd.RefreshDataSource();
        }

        /// <summary>
        /// Each filter takes two table columns: the label at column*2 and the combo at column*2+1.
        /// For example, column 2, row 1 puts them in columns 4 and 5, so three filters fill the six
        /// columns of a row. DisableTextEditor leaves the combo pick-only.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit AddFilter(TableLayoutPanel pnl, int column, int row, string caption)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            DevExpress.XtraEditors.ComboBoxEdit cmb = new DevExpress.XtraEditors.ComboBoxEdit();
            cmb.Dock = DockStyle.Fill;
            cmb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            pnl.Controls.Add(lbl, column * 2, row);
            pnl.Controls.Add(cmb, column * 2 + 1, row);
            return cmb;
        }

        /// <summary>
        /// The Fill grid is added before the two Top controls. The filters therefore dock first at
        /// the top, the button goes under them, and the grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel pnlFilters = new TableLayoutPanel();
            pnlFilters.ColumnCount = 6;
            pnlFilters.RowCount = 2;
            pnlFilters.Dock = DockStyle.Top;
            pnlFilters.Height = 60;
            pnlFilters.RightToLeft = RightToLeft.Yes;
            this.cmbUniversity = AddFilter(pnlFilters, 0, 0, "دانشگاه");
            this.cmbYear = AddFilter(pnlFilters, 1, 0, "سال");
            this.cmbReportType = AddFilter(pnlFilters, 2, 0, "نوع گزارش");
            this.cmbReportCondition = AddFilter(pnlFilters, 0, 1, "شرط گزارش");
            this.cmbCreditSource = AddFilter(pnlFilters, 1, 1, "منبع اعتبار");
            this.cmbInsuranceOrganization = AddFilter(pnlFilters, 2, 1, "سازمان بيمه گر");

            this.btLoad = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btLoad.Text = "نمايش";
            this.btLoad.Dock = DockStyle.Top;
            this.btLoad.Click += new EventHandler(this.btLoad_Click);

            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grd.MainView = this.grv;
            this.grd.Dock = DockStyle.Fill;
            this.grv.GridControl = this.grd;
            this.grv.OptionsBehavior.Editable = false;
            AddColumn("RowNumber", "رديف");
            AddColumn("T3Code", "کد");
            AddColumn("T3Name", "نام");
            AddColumn("Amount", "مبلغ");

            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.btLoad);
            this.pnlBase.Controls.Add(pnlFilters);
            this.LableText = "داشبورد پايه";
            this.MessageCode = "داشبورد پايه";
            this.Name = "UC_Acc_VB_GeneralDashboard";
            this.Load += new EventHandler(this.UC_Acc_VB_GeneralDashboard_Load);
        }

        private void AddColumn(string field, string caption)
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.FieldName = field;
            col.Caption = caption;
            col.Visible = true;
            // VisibleIndex is read before Add, so columns show in call order (0, 1, 2, 3). The
            // grid binds them by FieldName to the row properties.
            col.VisibleIndex = this.grv.Columns.Count;
            this.grv.Columns.Add(col);
        }
    }
}
