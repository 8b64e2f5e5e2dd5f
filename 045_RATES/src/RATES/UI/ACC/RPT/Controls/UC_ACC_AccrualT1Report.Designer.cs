using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACC_AccrualT1Report
    {
        /// <summary>
        /// The report's options at the top (year, month, side, zero remains, the form's people and numbers, the
        /// folder and the buttons), the accruals grid below with its two banded views: the report (group, detailed
        /// account, remain) and the appendix.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colSubRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDigitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1FullCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.txtBgtSysTier = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtBgtNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtExecSysTitle = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtOrganDirector = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtFinanceDirector = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtExecSysDirector = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtEditor = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.browseButton = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.cmbMonths = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.cmbYears = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.cmbDebit = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.chkZeroRemain = new System.Windows.Forms.CheckBox();
            this.btnCreateExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnReportPre = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnReportFi = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btn_final = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btn_pre = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.lblStatus = new System.Windows.Forms.Label();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdAccrualT1 = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.bandedGridView1 = new BandedGridView();
            this.bandedGridView2 = new BandedGridView();
            this.colRemain = new BandedGridColumn();
            this.colAccrualT1Name = new BandedGridColumn();
            this.colAccrualT1Code = new BandedGridColumn();
            this.colAccrualT1GrpName = new BandedGridColumn();
            this.colAccrualT1GrpCode = new BandedGridColumn();
            this.gridColumn1 = new BandedGridColumn();
            this.gridColumn2 = new BandedGridColumn();
            this.gridColumn3 = new BandedGridColumn();
            this.gridColumn4 = new BandedGridColumn();
            this.gridColumn5 = new BandedGridColumn();
            this.gridColumn6 = new BandedGridColumn();
            this.gridBand1 = new GridBand();
            this.gridBand2 = new GridBand();
            this.gridBand3 = new GridBand();
            this.gridBand4 = new GridBand();
            this.gridBand5 = new GridBand();
            this.gridBand6 = new GridBand();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // The options: each editor in its captioned box
            // 
            Box(this.groupBox5, "سال", this.cmbYears);
            Box(this.groupBox6, "ماه", this.cmbMonths);
            Box(this.groupBox12, "نوع", this.cmbDebit);
            this.cmbDebit.Properties.Items.AddRange(new object[] { "بدهکاران", "بستانکاران" });
            Box(this.groupBox7, "تاريخ", this.txtDate);
            Box(this.groupBox2, "عنوان دستگاه اجرايي", this.txtExecSysTitle);
            Box(this.groupBox3, "شماره رديف بودجه", this.txtBgtNo);
            Box(this.groupBox4, "سطح دستگاه", this.txtBgtSysTier);
            Box(this.groupBox9, "بالاترين مقام دستگاه", this.txtExecSysDirector);
            Box(this.groupBox11, "رئيس سازمان", this.txtOrganDirector);
            Box(this.groupBox8, "ذيحساب / مدير مالي", this.txtFinanceDirector);
            Box(this.groupBox10, "تنظيم كننده", this.txtEditor);
            Box(this.groupBox1, "محل ذخيره فايل\u200Cها", this.browseButton);
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browseButton_ButtonPressed);
            this.chkZeroRemain.Text = "نمايش مانده صفر";
            this.chkZeroRemain.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.Dock = DockStyle.Top;
            this.tableLayoutPanel2.Height = 150;
            this.tableLayoutPanel2.Controls.AddRange(new Control[] { this.groupBox5, this.groupBox6, this.groupBox12, this.groupBox7,
                this.groupBox2, this.groupBox3, this.groupBox4, this.groupBox9, this.groupBox11, this.groupBox8, this.groupBox10, this.groupBox1 });
            // 
            // The buttons: report (preliminary, final), Excel forms (preliminary, final), the appendix file
            // 
            Button(this.btnReportPre, "گزارش مقدماتي", this.btnReportPre_Click);
            Button(this.btnReportFi, "گزارش نهايي", this.btnReportFi_Click);
            Button(this.btn_pre, "فرم مقدماتي", this.btn_pre_Click);
            Button(this.btn_final, "فرم نهايي", this.btn_final_Click);
            Button(this.btnCreateExcel, "فايل اکسل", this.btnCreateExcel_Click);
            this.lblStatus.Dock = DockStyle.Fill;
            this.raTableLayoutPanel2.ColumnCount = 7;
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.Dock = DockStyle.Top;
            this.raTableLayoutPanel2.Height = 34;
            this.raTableLayoutPanel2.Controls.AddRange(new Control[] { this.chkZeroRemain, this.btnReportPre, this.btnReportFi, this.btn_pre, this.btn_final, this.btnCreateExcel, this.lblStatus });
            this.groupBox13.Text = "نتيجه";
            this.groupBox13.Dock = DockStyle.Fill;
            this.groupBox13.Controls.Add(this.grdAccrualT1);
            // 
            // grdAccrualT1: the report's view and the appendix's view
            // 
            this.grdAccrualT1.Dock = DockStyle.Fill;
            this.grdAccrualT1.MainView = this.bandedGridView1;
            this.grdAccrualT1.Name = "grdAccrualT1";
            this.grdAccrualT1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.bandedGridView1, this.bandedGridView2, this.gridView1 });
            Column(this.colAccrualT1GrpCode, "کد گروه", "AccrualT1GrpCode");
            Column(this.colAccrualT1GrpName, "گروه", "AccrualT1GrpName");
            Column(this.colAccrualT1Code, "کد", "AccrualT1Code");
            Column(this.colAccrualT1Name, "نام", "AccrualT1Name");
            Column(this.colRemain, "مانده", "Remain");
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.DisplayFormat.FormatString = "#,#";
            Band(this.gridBand1, "گروه", this.colAccrualT1GrpCode, this.colAccrualT1GrpName);
            Band(this.gridBand2, "حساب", this.colAccrualT1Code, this.colAccrualT1Name);
            Band(this.gridBand3, "مبلغ", this.colRemain);
            this.bandedGridView1.Bands.AddRange(new GridBand[] { this.gridBand1, this.gridBand2, this.gridBand3 });
            this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] { this.colAccrualT1GrpCode, this.colAccrualT1GrpName, this.colAccrualT1Code, this.colAccrualT1Name, this.colRemain });
            this.bandedGridView1.GridControl = this.grdAccrualT1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            Column(this.gridColumn1, "کد گروه", "AccrualT1GrpCode");
            Column(this.gridColumn2, "گروه", "AccrualT1GrpName");
            Column(this.gridColumn3, "کد", "AccrualT1Code");
            Column(this.gridColumn4, "نام", "AccrualT1Name");
            Column(this.gridColumn5, "مانده", "Remain");
            Column(this.gridColumn6, "", "");
            Band(this.gridBand4, "گروه", this.gridColumn1, this.gridColumn2);
            Band(this.gridBand5, "حساب", this.gridColumn3, this.gridColumn4);
            Band(this.gridBand6, "مبلغ", this.gridColumn5, this.gridColumn6);
            this.bandedGridView2.Bands.AddRange(new GridBand[] { this.gridBand4, this.gridBand5, this.gridBand6 });
            this.bandedGridView2.Columns.AddRange(new BandedGridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
            this.bandedGridView2.GridControl = this.grdAccrualT1;
            this.bandedGridView2.Name = "bandedGridView2";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTCode, this.colTName, this.colT1FullCode, this.colTenDigitCode, this.colT1Name, this.colSubRemain });
            this.gridView1.GridControl = this.grdAccrualT1;
            this.gridView1.Name = "gridView1";
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Controls.Add(this.groupBox13);
            // 
            // UC_ACC_AccrualT1Report
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel5);
            this.pnlBase.Controls.Add(this.raTableLayoutPanel2);
            this.pnlBase.Controls.Add(this.tableLayoutPanel2);
            this.LableText = "گزارش مطالبات و بدهي\u200Cها";
            this.MessageCode = "UC_ACC_AccrualT1Report";
            this.Name = "UC_ACC_AccrualT1Report";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 600);
            this.Load += new System.EventHandler(this.UC_ACC_AccrualT1Report_Load);
            this.ResumeLayout(false);
        }

        #region Layout helpers

        private static void Box(GroupBox box, string caption, Control editor)
        {
            box.Text = caption;
            box.Dock = DockStyle.Fill;
            editor.Dock = DockStyle.Fill;
            box.Controls.Add(editor);
        }

        private static void Button(DevExpress.XtraEditors.SimpleButton button, string text, System.EventHandler click)
        {
            button.Text = text;
            button.Dock = DockStyle.Fill;
            button.Click += click;
        }

        private static void Column(BandedGridColumn column, string caption, string field)
        {
            column.Caption = caption;
            column.FieldName = field;
            column.Visible = true;
        }

        private static void Band(GridBand band, string caption, params BandedGridColumn[] columns)
        {
            band.Caption = caption;
            foreach (BandedGridColumn column in columns)
                band.Columns.Add(column);
        }

        #endregion
    }
}
