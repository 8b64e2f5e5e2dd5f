// The designer part of RATES.UI.ACC.Controls.UC_ACC_Salary, which no file held (uc_ACC_Salary.Designer.cs holds handlers):
// InitializeComponent over the fields UC_ACC_Salary.cs declares, a tab per mapping and one for the month's data and
// the voucher, wired to the handlers of its other parts.
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;

namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_Salary
    {
        /// <summary>
        /// Builds the control's layout: five tabs, each holding a read-only grid over its own view,
        /// plus the selectors and buttons wired to this class's handlers. Editors and grids stay
        /// between BeginInit and EndInit, and layout stays suspended, until every property and
        /// handler is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbOrgType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLoad = new SimpleButton_();
            this.btnDel = new ButtonEdit_();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK1 = new SimpleButton_();
            this.grdOrganization = new GridControl_();
            this.grvOrganization = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.grdBenefits = new GridControl_();
            this.grvBenefits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBnfCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBnfName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCode_grvBenefits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.AccCodeSelector = new ExtraCodeSelector();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbBenefits = new ComboBoxEdit_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbRecrGrp = new ComboBoxEdit_();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK2 = new SimpleButton_();
            this.btnDel_1 = new SimpleButton_();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK3 = new SimpleButton_();
            this.grdRltOrg = new GridControl_();
            this.grvRltOrg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colT1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRltOrgName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRltOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.grdDoc = new GridControl_();
            this.grvMonthData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrgUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRltdOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNationalId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBenefitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrpRecrCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbYear = new ComboBoxEdit_();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbMonth = new ComboBoxEdit_();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOKT12ForPersonnel = new SimpleButton_();
            this.grdPersonnel = new GridControl_();
            this.grvPersonnel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMarital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFatherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNationalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonnelCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CCT1Selector = new UC_ACC_CC_OR_T1_Selector();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.colCostCenter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPreDoc = new SimpleButton_();
            this.chkHasDoc = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDel2 = new SimpleButton_();
            this.btnReport = new SimpleButton_();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPreBrowse = new ButtonEdit_();
            this.T1Selector2 = new ExtraT1Selector();
            this.T1Selector = new ExtraT1Selector();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.raxGroupBox5 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbMonth2 = new ComboBoxEdit_();
            this.raxGroupBox4 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbYear2 = new ComboBoxEdit_();
            this.raxGroupBox2 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.D_ControlCode = new TextEdit_();
            this.raxGroupBox1 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.D_DocDate = new TextEdit_Date();
            this.raxGroupBox3 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.cmbDetail = new ComboBoxEdit_();
            this.btnCreateDoc = new SimpleButton_();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.raxGroupBox6 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.R_DocDate = new TextEdit_Date();
            this.raxGroupBox7 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.R_DocId = new TextEdit_();
            this.raxGroupBox8 = new DevExpress.XtraEditors.RA.RAXGroupBox();
            this.R_ControlCode = new TextEdit_();
            this.btnCreateReverseDoc = new SimpleButton_();
            this.btnDel_3 = new SimpleButton_();
            this.colUI_GRD_UnMatched_Month = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUI_GRD_UnMatched_Personnel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUI_GRD_UnMatched_Org = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUI_GRD_UnMatched_Benef = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBenefits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecrGrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRltOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRltOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMonthData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPersonnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreBrowse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_ControlCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_DocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_DocId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_ControlCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            // 
            // tabControl1
            // 
            this.tabControl1.TabPages.Add(this.tabPage2);
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPage3);
            this.tabControl1.TabPages.Add(this.tabPage4);
            this.tabControl1.TabPages.Add(this.tabPage5);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel12);
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel12.RowCount = 4;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.grdDoc, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel14, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.groupBox2, 0, 3);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 4;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel13.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.groupBox5, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.cmbOrgType, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.groupBox6, 3, 0);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbYear);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbMonth);
            // 
            // cmbOrgType
            // 
            this.cmbOrgType.Controls.Add(this.tableLayoutPanel3);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel3.Controls.Add(this.btnDel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnLoad, 1, 0);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tableLayoutPanel19);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel19.Controls.Add(this.btnPreBrowse, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.btnPreDoc, 1, 0);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 3;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel14.Controls.Add(this.chkHasDoc, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnReport, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnDel2, 2, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.raTableLayoutPanel1);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.raTableLayoutPanel1.Controls.Add(this.tableLayoutPanel15, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.tableLayoutPanel20, 0, 1);
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 6;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel15.Controls.Add(this.raxGroupBox4, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.raxGroupBox5, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.raxGroupBox1, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.raxGroupBox2, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.raxGroupBox3, 4, 0);
            this.tableLayoutPanel15.Controls.Add(this.btnCreateDoc, 5, 0);
            // 
            // raxGroupBox4
            // 
            this.raxGroupBox4.Controls.Add(this.cmbYear2);
            // 
            // raxGroupBox5
            // 
            this.raxGroupBox5.Controls.Add(this.cmbMonth2);
            // 
            // raxGroupBox1
            // 
            this.raxGroupBox1.Controls.Add(this.D_DocDate);
            // 
            // raxGroupBox2
            // 
            this.raxGroupBox2.Controls.Add(this.D_ControlCode);
            // 
            // raxGroupBox3
            // 
            this.raxGroupBox3.Controls.Add(this.cmbDetail);
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 5;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.0F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.0F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.0F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.0F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.0F));
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel20.Controls.Add(this.raxGroupBox7, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.raxGroupBox6, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.raxGroupBox8, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.btnCreateReverseDoc, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.btnDel_3, 4, 0);
            // 
            // raxGroupBox7
            // 
            this.raxGroupBox7.Controls.Add(this.R_DocId);
            // 
            // raxGroupBox6
            // 
            this.raxGroupBox6.Controls.Add(this.R_DocDate);
            // 
            // raxGroupBox8
            // 
            this.raxGroupBox8.Controls.Add(this.R_ControlCode);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel2);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel2.Controls.Add(this.grdOrganization, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 1);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel4.Controls.Add(this.CCT1Selector, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel8, 1, 0);
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel8.Controls.Add(this.btnOK1, 0, 0);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel5);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel5.Controls.Add(this.grdBenefits, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 1);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.0F));
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel6.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.AccCodeSelector, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel9, 3, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbRecrGrp);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbBenefits);
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel9.Controls.Add(this.btnOK2, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.btnDel_1, 0, 1);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel7);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel7.Controls.Add(this.grdRltOrg, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel10, 0, 1);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel10.Controls.Add(this.T1Selector, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 1, 0);
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel11.Controls.Add(this.btnOK3, 0, 0);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tableLayoutPanel16);
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 1;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel16.Controls.Add(this.grdPersonnel, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel17, 0, 1);
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0F));
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel17.Controls.Add(this.T1Selector2, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 1, 0);
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 1;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel18.Controls.Add(this.btnOKT12ForPersonnel, 0, 0);
            // 
            // barManager_1
            // 
            // 
            // bar2
            // 
            // 
            // barDockControlTop
            // 
            // 
            // barDockControlBottom
            // 
            // 
            // barDockControlLeft
            // 
            // 
            // barDockControlRight
            // 
            // 
            // imageList1
            // 
            // 
            // iClose
            // 
            this.iClose.Caption = "ببند";
            // 
            // iSave
            // 
            this.iSave.Caption = "ذخيره";
            // 
            // gridView1
            // 
            // 
            // cmbOrgType
            // 
            this.cmbOrgType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbOrgType.Name = "cmbOrgType";
            this.cmbOrgType.Text = "فايل اطلاعات حقوق";
            this.cmbOrgType.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnLoad
            // 
            this.btnLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "بارگذاري";
            // 
            // btnDel
            // 
            this.btnDel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDel.Name = "btnDel";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "واحدهای سازماني";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // btnOK1
            // 
            this.btnOK1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK1.Name = "btnOK1";
            this.btnOK1.Text = "تائيد";
            // 
            // grdOrganization
            // 
            this.grdOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganization.Name = "grdOrganization";
            // 
            // grvOrganization
            // 
            // 
            // grdOrgCode
            // 
            // 
            // colOrgName
            // 
            // 
            // colUnitId
            // 
            // 
            // colUnitName
            // 
            // 
            // gridView7
            // 
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "مزايا و کسور";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // grdBenefits
            // 
            this.grdBenefits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBenefits.Name = "grdBenefits";
            // 
            // grvBenefits
            // 
            // 
            // colBnfCode
            // 
            // 
            // colBnfName
            // 
            // 
            // colGrpCode
            // 
            // 
            // colGrpName
            // 
            // 
            // colType
            // 
            // 
            // colAccCodeName
            // 
            // 
            // colAccCode_grvBenefits
            // 
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // AccCodeSelector
            // 
            this.AccCodeSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccCodeSelector.Name = "AccCodeSelector";
            // 
            // groupBox3
            // 
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "مزايا / کسور";
            this.groupBox3.TabStop = false;
            // 
            // cmbBenefits
            // 
            this.cmbBenefits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBenefits.Name = "cmbBenefits";
            this.cmbBenefits.EnterMoveNextControl = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "گروه استخدامي";
            this.groupBox1.TabStop = false;
            // 
            // cmbRecrGrp
            // 
            this.cmbRecrGrp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRecrGrp.Name = "cmbRecrGrp";
            this.cmbRecrGrp.EnterMoveNextControl = true;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            // 
            // btnOK2
            // 
            this.btnOK2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK2.Name = "btnOK2";
            this.btnOK2.Text = "تائيد";
            // 
            // btnDel_1
            // 
            this.btnDel_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDel_1.Name = "btnDel_1";
            this.btnDel_1.Text = "حذف";
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "سازمان‌های مرتبط";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // btnOK3
            // 
            this.btnOK3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK3.Name = "btnOK3";
            this.btnOK3.Text = "تائيد";
            // 
            // grdRltOrg
            // 
            this.grdRltOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRltOrg.Name = "grdRltOrg";
            // 
            // grvRltOrg
            // 
            // 
            // colT1Name
            // 
            // 
            // colRltOrgName
            // 
            // 
            // colRltOrgCode
            // 
            // 
            // colT1Code
            // 
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "اطلاعات ماه و سند";
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "پرسنل";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // grdDoc
            // 
            this.grdDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDoc.Name = "grdDoc";
            // 
            // grvMonthData
            // 
            // 
            // colOrgUnit
            // 
            // 
            // colRltdOrg
            // 
            // 
            // colNationalId
            // 
            // 
            // colAmount
            // 
            // 
            // colBenefitCode
            // 
            // 
            // colGrpRecrCode
            // 
            // 
            // colRow
            // 
            // 
            // gridView2
            // 
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            // 
            // groupBox4
            // 
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "سال";
            this.groupBox4.TabStop = false;
            // 
            // cmbYear
            // 
            this.cmbYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.EnterMoveNextControl = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "ماه";
            this.groupBox5.TabStop = false;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.EnterMoveNextControl = true;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            // 
            // btnOKT12ForPersonnel
            // 
            this.btnOKT12ForPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOKT12ForPersonnel.Name = "btnOKT12ForPersonnel";
            this.btnOKT12ForPersonnel.Text = "تائيد";
            // 
            // grdPersonnel
            // 
            this.grdPersonnel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPersonnel.Name = "grdPersonnel";
            // 
            // grvPersonnel
            // 
            // 
            // colMarital
            // 
            // 
            // colPlaceBirth
            // 
            // 
            // colBirthDate
            // 
            // 
            // colIdNo
            // 
            // 
            // colGender
            // 
            // 
            // colFatherName
            // 
            // 
            // colLastName
            // 
            // 
            // colFirstName
            // 
            // 
            // colNationalCode
            // 
            // 
            // colPersonnelCode
            // 
            // 
            // colT1
            // 
            // 
            // CCT1Selector
            // 
            this.CCT1Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CCT1Selector.Name = "CCT1Selector";
            // 
            // iRefresh
            // 
            this.iRefresh.Caption = "بازخواني";
            // 
            // colCostCenter
            // 
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            // 
            // groupBox2
            // 
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "تنظيم سند";
            this.groupBox2.TabStop = false;
            // 
            // btnPreDoc
            // 
            this.btnPreDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPreDoc.Name = "btnPreDoc";
            this.btnPreDoc.Text = "سند پيش‌نويس";
            // 
            // chkHasDoc
            // 
            this.chkHasDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHasDoc.Name = "chkHasDoc";
            this.chkHasDoc.Properties.Caption = "داراي سند";
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            // 
            // btnDel2
            // 
            this.btnDel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDel2.Name = "btnDel2";
            this.btnDel2.Text = "حذف اطلاعات ماه";
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReport.Name = "btnReport";
            this.btnReport.Text = "گزارش";
            // 
            // groupBox6
            // 
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Text = "سند پيش‌نويس";
            this.groupBox6.TabStop = false;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            // 
            // btnPreBrowse
            // 
            this.btnPreBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPreBrowse.Name = "btnPreBrowse";
            // 
            // T1Selector2
            // 
            this.T1Selector2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T1Selector2.Name = "T1Selector2";
            // 
            // T1Selector
            // 
            this.T1Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T1Selector.Name = "T1Selector";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            // 
            // raxGroupBox5
            // 
            this.raxGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox5.Name = "raxGroupBox5";
            this.raxGroupBox5.Text = "ماه";
            this.raxGroupBox5.TabStop = false;
            // 
            // cmbMonth2
            // 
            this.cmbMonth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMonth2.Name = "cmbMonth2";
            this.cmbMonth2.EnterMoveNextControl = true;
            // 
            // raxGroupBox4
            // 
            this.raxGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox4.Name = "raxGroupBox4";
            this.raxGroupBox4.Text = "سال";
            this.raxGroupBox4.TabStop = false;
            // 
            // cmbYear2
            // 
            this.cmbYear2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYear2.Name = "cmbYear2";
            this.cmbYear2.EnterMoveNextControl = true;
            // 
            // raxGroupBox2
            // 
            this.raxGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox2.Name = "raxGroupBox2";
            this.raxGroupBox2.Text = "کد کنترل";
            this.raxGroupBox2.TabStop = false;
            // 
            // D_ControlCode
            // 
            this.D_ControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.D_ControlCode.Name = "D_ControlCode";
            this.D_ControlCode.EnterMoveNextControl = true;
            // 
            // raxGroupBox1
            // 
            this.raxGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox1.Name = "raxGroupBox1";
            this.raxGroupBox1.Text = "تاريخ سند";
            this.raxGroupBox1.TabStop = false;
            // 
            // D_DocDate
            // 
            this.D_DocDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.D_DocDate.Name = "D_DocDate";
            this.D_DocDate.EnterMoveNextControl = true;
            // 
            // raxGroupBox3
            // 
            this.raxGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox3.Name = "raxGroupBox3";
            this.raxGroupBox3.Text = "شرح سند";
            this.raxGroupBox3.TabStop = false;
            // 
            // cmbDetail
            // 
            this.cmbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDetail.Name = "cmbDetail";
            this.cmbDetail.EnterMoveNextControl = true;
            // 
            // btnCreateDoc
            // 
            this.btnCreateDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreateDoc.Name = "btnCreateDoc";
            this.btnCreateDoc.Text = "تنظيم سند";
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            // 
            // raxGroupBox6
            // 
            this.raxGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox6.Name = "raxGroupBox6";
            this.raxGroupBox6.Text = "تاريخ سند معکوس";
            this.raxGroupBox6.TabStop = false;
            // 
            // R_DocDate
            // 
            this.R_DocDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_DocDate.Name = "R_DocDate";
            this.R_DocDate.EnterMoveNextControl = true;
            // 
            // raxGroupBox7
            // 
            this.raxGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox7.Name = "raxGroupBox7";
            this.raxGroupBox7.Text = "شناسه سند";
            this.raxGroupBox7.TabStop = false;
            // 
            // R_DocId
            // 
            this.R_DocId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_DocId.Name = "R_DocId";
            this.R_DocId.EnterMoveNextControl = true;
            // 
            // raxGroupBox8
            // 
            this.raxGroupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raxGroupBox8.Name = "raxGroupBox8";
            this.raxGroupBox8.Text = "کد کنترل سند معکوس";
            this.raxGroupBox8.TabStop = false;
            // 
            // R_ControlCode
            // 
            this.R_ControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_ControlCode.Name = "R_ControlCode";
            this.R_ControlCode.EnterMoveNextControl = true;
            // 
            // btnCreateReverseDoc
            // 
            this.btnCreateReverseDoc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCreateReverseDoc.Name = "btnCreateReverseDoc";
            this.btnCreateReverseDoc.Text = "تنظيم سند معکوس";
            // 
            // btnDel_3
            // 
            this.btnDel_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDel_3.Name = "btnDel_3";
            this.btnDel_3.Text = "حذف سند";
            // 
            // colUI_GRD_UnMatched_Month
            // 
            // 
            // colUI_GRD_UnMatched_Personnel
            // 
            // 
            // colUI_GRD_UnMatched_Org
            // 
            // 
            // colUI_GRD_UnMatched_Benef
            // 
            // 
            // grdOrganization / grvOrganization
            // 
            this.grdOrganization.MainView = this.grvOrganization;
            this.grdOrganization.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvOrganization });
            this.grvOrganization.GridControl = this.grdOrganization;
            this.grvOrganization.Name = "grvOrganization";
            this.grvOrganization.OptionsBehavior.Editable = false;
            this.grvOrganization.OptionsView.ShowGroupPanel = false;
            this.grvOrganization.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.grdOrgCode, this.colOrgName, this.colUnitId, this.colUnitName });
            this.grdOrgCode.Caption = "کد";
            this.grdOrgCode.FieldName = "Code";
            this.grdOrgCode.Name = "grdOrgCode";
            this.grdOrgCode.Visible = true;
            this.colOrgName.Caption = "نام";
            this.colOrgName.FieldName = "Name";
            this.colOrgName.Name = "colOrgName";
            this.colOrgName.Visible = true;
            this.colUnitId.Caption = "شناسه واحد سازماني";
            this.colUnitId.FieldName = "UnitId";
            this.colUnitId.Name = "colUnitId";
            this.colUnitId.Visible = true;
            this.colUnitName.Caption = "واحد سازماني";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            // 
            // grdBenefits / grvBenefits
            // 
            this.grdBenefits.MainView = this.grvBenefits;
            this.grdBenefits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvBenefits });
            this.grvBenefits.GridControl = this.grdBenefits;
            this.grvBenefits.Name = "grvBenefits";
            this.grvBenefits.OptionsBehavior.Editable = false;
            this.grvBenefits.OptionsView.ShowGroupPanel = false;
            this.grvBenefits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBnfCode, this.colBnfName, this.colGrpCode, this.colGrpName, this.colType, this.colAccCode_grvBenefits, this.colAccCodeName, this.colUI_GRD_UnMatched_Benef });
            this.colBnfCode.Caption = "کد مزايا";
            this.colBnfCode.FieldName = "BenfCode";
            this.colBnfCode.Name = "colBnfCode";
            this.colBnfCode.Visible = true;
            this.colBnfName.Caption = "مزايا";
            this.colBnfName.FieldName = "BenfName";
            this.colBnfName.Name = "colBnfName";
            this.colBnfName.Visible = true;
            this.colGrpCode.Caption = "کد گروه";
            this.colGrpCode.FieldName = "GrpRecCode";
            this.colGrpCode.Name = "colGrpCode";
            this.colGrpCode.Visible = true;
            this.colGrpName.Caption = "گروه استخدامي";
            this.colGrpName.FieldName = "GrpRecName";
            this.colGrpName.Name = "colGrpName";
            this.colGrpName.Visible = true;
            this.colType.Caption = "نوع";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colAccCode_grvBenefits.Caption = "کد حساب";
            this.colAccCode_grvBenefits.FieldName = "AccCodeCode";
            this.colAccCode_grvBenefits.Name = "colAccCode_grvBenefits";
            this.colAccCode_grvBenefits.Visible = true;
            this.colAccCodeName.Caption = "نام حساب";
            this.colAccCodeName.FieldName = "AccCodeName";
            this.colAccCodeName.Name = "colAccCodeName";
            this.colAccCodeName.Visible = true;
            this.colUI_GRD_UnMatched_Benef.Caption = "نامنطبق";
            this.colUI_GRD_UnMatched_Benef.FieldName = "UI_GRD_UnMatched";
            this.colUI_GRD_UnMatched_Benef.Name = "colUI_GRD_UnMatched_Benef";
            this.colUI_GRD_UnMatched_Benef.Visible = true;
            // 
            // grdRltOrg / grvRltOrg
            // 
            this.grdRltOrg.MainView = this.grvRltOrg;
            this.grdRltOrg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvRltOrg });
            this.grvRltOrg.GridControl = this.grdRltOrg;
            this.grvRltOrg.Name = "grvRltOrg";
            this.grvRltOrg.OptionsBehavior.Editable = false;
            this.grvRltOrg.OptionsView.ShowGroupPanel = false;
            this.grvRltOrg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRltOrgCode, this.colRltOrgName, this.colT1Code, this.colT1Name, this.colUI_GRD_UnMatched_Org });
            this.colRltOrgCode.Caption = "کد";
            this.colRltOrgCode.FieldName = "Code";
            this.colRltOrgCode.Name = "colRltOrgCode";
            this.colRltOrgCode.Visible = true;
            this.colRltOrgName.Caption = "نام";
            this.colRltOrgName.FieldName = "Name";
            this.colRltOrgName.Name = "colRltOrgName";
            this.colRltOrgName.Visible = true;
            this.colT1Code.Caption = "کد تفصيل يک";
            this.colT1Code.FieldName = "T1Code";
            this.colT1Code.Name = "colT1Code";
            this.colT1Code.Visible = true;
            this.colT1Name.Caption = "تفصيل يک";
            this.colT1Name.FieldName = "T1Name";
            this.colT1Name.Name = "colT1Name";
            this.colT1Name.Visible = true;
            this.colUI_GRD_UnMatched_Org.Caption = "نامنطبق";
            this.colUI_GRD_UnMatched_Org.FieldName = "UI_GRD_UnMatched";
            this.colUI_GRD_UnMatched_Org.Name = "colUI_GRD_UnMatched_Org";
            this.colUI_GRD_UnMatched_Org.Visible = true;
            // 
            // grdDoc / grvMonthData
            // 
            this.grdDoc.MainView = this.grvMonthData;
            this.grdDoc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMonthData });
            this.grvMonthData.GridControl = this.grdDoc;
            this.grvMonthData.Name = "grvMonthData";
            this.grvMonthData.OptionsBehavior.Editable = false;
            this.grvMonthData.OptionsView.ShowGroupPanel = false;
            this.grvMonthData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colRow, this.colOrgUnit, this.colRltdOrg, this.colNationalId, this.colBenefitCode, this.colGrpRecrCode, this.colAmount, this.colCostCenter, this.colUI_GRD_UnMatched_Month });
            this.colRow.Caption = "رديف";
            this.colRow.FieldName = "Row";
            this.colRow.Name = "colRow";
            this.colRow.Visible = true;
            this.colOrgUnit.Caption = "واحد سازماني";
            this.colOrgUnit.FieldName = "UnitId";
            this.colOrgUnit.Name = "colOrgUnit";
            this.colOrgUnit.Visible = true;
            this.colRltdOrg.Caption = "سازمان مرتبط";
            this.colRltdOrg.FieldName = "T1Code";
            this.colRltdOrg.Name = "colRltdOrg";
            this.colRltdOrg.Visible = true;
            this.colNationalId.Caption = "کد ملي";
            this.colNationalId.FieldName = "PersonnelNationalCode";
            this.colNationalId.Name = "colNationalId";
            this.colNationalId.Visible = true;
            this.colBenefitCode.Caption = "کد مزايا";
            this.colBenefitCode.FieldName = "BenefitCode";
            this.colBenefitCode.Name = "colBenefitCode";
            this.colBenefitCode.Visible = true;
            this.colGrpRecrCode.Caption = "گروه استخدامي";
            this.colGrpRecrCode.FieldName = "GrpRecrCode";
            this.colGrpRecrCode.Name = "colGrpRecrCode";
            this.colGrpRecrCode.Visible = true;
            this.colAmount.Caption = "مبلغ";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colCostCenter.Caption = "مرکز هزينه";
            this.colCostCenter.FieldName = "CC_Code";
            this.colCostCenter.Name = "colCostCenter";
            this.colCostCenter.Visible = true;
            this.colUI_GRD_UnMatched_Month.Caption = "نامنطبق";
            this.colUI_GRD_UnMatched_Month.FieldName = "UI_GRD_UnMatched";
            this.colUI_GRD_UnMatched_Month.Name = "colUI_GRD_UnMatched_Month";
            this.colUI_GRD_UnMatched_Month.Visible = true;
            // 
            // grdPersonnel / grvPersonnel
            // 
            this.grdPersonnel.MainView = this.grvPersonnel;
            this.grdPersonnel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvPersonnel });
            this.grvPersonnel.GridControl = this.grdPersonnel;
            this.grvPersonnel.Name = "grvPersonnel";
            this.grvPersonnel.OptionsBehavior.Editable = false;
            this.grvPersonnel.OptionsView.ShowGroupPanel = false;
            this.grvPersonnel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colPersonnelCode, this.colNationalCode, this.colFirstName, this.colLastName, this.colFatherName, this.colGender, this.colIdNo, this.colBirthDate, this.colPlaceBirth, this.colMarital, this.colT1, this.colUI_GRD_UnMatched_Personnel });
            this.colPersonnelCode.Caption = "کد پرسنلي";
            this.colPersonnelCode.FieldName = "PersonnelCode";
            this.colPersonnelCode.Name = "colPersonnelCode";
            this.colPersonnelCode.Visible = true;
            this.colNationalCode.Caption = "کد ملي";
            this.colNationalCode.FieldName = "NationalCode";
            this.colNationalCode.Name = "colNationalCode";
            this.colNationalCode.Visible = true;
            this.colFirstName.Caption = "نام";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.Visible = true;
            this.colLastName.Caption = "نام خانوادگي";
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.Visible = true;
            this.colFatherName.Caption = "نام پدر";
            this.colFatherName.FieldName = "FatherName";
            this.colFatherName.Name = "colFatherName";
            this.colFatherName.Visible = true;
            this.colGender.Caption = "جنسيت";
            this.colGender.FieldName = "GenderStatus";
            this.colGender.Name = "colGender";
            this.colGender.Visible = true;
            this.colIdNo.Caption = "شماره شناسنامه";
            this.colIdNo.FieldName = "IdNo";
            this.colIdNo.Name = "colIdNo";
            this.colIdNo.Visible = true;
            this.colBirthDate.Caption = "تاريخ تولد";
            this.colBirthDate.FieldName = "HSBirthDate";
            this.colBirthDate.Name = "colBirthDate";
            this.colBirthDate.Visible = true;
            this.colPlaceBirth.Caption = "محل تولد";
            this.colPlaceBirth.FieldName = "PlaceOfBirth";
            this.colPlaceBirth.Name = "colPlaceBirth";
            this.colPlaceBirth.Visible = true;
            this.colMarital.Caption = "وضعيت تاهل";
            this.colMarital.FieldName = "MaritalStatus";
            this.colMarital.Name = "colMarital";
            this.colMarital.Visible = true;
            this.colT1.Caption = "تفصيل يک";
            this.colT1.FieldName = "T1Code";
            this.colT1.Name = "colT1";
            this.colT1.Visible = true;
            this.colUI_GRD_UnMatched_Personnel.Caption = "نامنطبق";
            this.colUI_GRD_UnMatched_Personnel.FieldName = "UI_GRD_UnMatched";
            this.colUI_GRD_UnMatched_Personnel.Name = "colUI_GRD_UnMatched_Personnel";
            this.colUI_GRD_UnMatched_Personnel.Visible = true;
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.iSave, this.iRefresh, this.iClose });
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 3;
            this.bar2.BarName = "Main menu";
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.iSave), new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh), new DevExpress.XtraBars.LinkPersistInfo(this.iClose) });
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.iSave.Id = 0;
            this.iSave.Name = "iSave";
            this.iRefresh.Id = 1;
            this.iRefresh.Name = "iRefresh";
            this.iClose.Id = 2;
            this.iClose.Name = "iClose";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.btnDel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.btnPreBrowse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbYear2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonth2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.AccCodeSelector.LableText = "سرفصل حساب";
            this.T1Selector.LableText = "تفصيل يک سازمان";
            this.T1Selector2.LableText = "تفصيل يک پرسنل";
            this.gridView1.Name = "gridView1";
            this.gridView2.Name = "gridView2";
            this.gridView7.Name = "gridView7";
            this.Load += new System.EventHandler(this.UC_ACC_Salary_Load);
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnDel.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBrowse_ButtonPressed);
            this.btnPreBrowse.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPreBrowse_ButtonClick);
            this.btnPreDoc.Click += new System.EventHandler(this.btnPreDoc_Click);
            this.btnCreateDoc.Click += new System.EventHandler(this.btnCreateDoc_Click);
            this.btnCreateReverseDoc.Click += new System.EventHandler(this.btnCreateReverseDoc_Click);
            this.btnDel_3.Click += new System.EventHandler(this.btnDel_3_Click);
            this.btnOK1.Click += new System.EventHandler(this.btnOK1_Click);
            this.btnOK2.Click += new System.EventHandler(this.btnOK2_Click);
            this.btnOK3.Click += new System.EventHandler(this.btnOK3_Click);
            this.btnOKT12ForPersonnel.Click += new System.EventHandler(this.btnOKT12ForPersonnel_Click);
            this.btnDel_1.Click += new System.EventHandler(this.btnDel_Click);
            this.btnDel2.Click += new System.EventHandler(this.btnDel2_Click);
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.cmbRecrGrp.SelectedIndexChanged += new System.EventHandler(this.cmbRecrGrp_SelectedIndexChanged);
            this.cmbBenefits.SelectedIndexChanged += new System.EventHandler(this.cmbBenefits_SelectedIndexChanged);
            this.tableLayoutPanel15.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel15_Paint);
            this.grvOrganization.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvOrganization_FocusedRowChanged);
            this.grvOrganization.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvOrganization_RowStyle);
            this.grvBenefits.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBenefits_FocusedRowChanged);
            this.grvBenefits.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvBenefits_RowStyle);
            this.grvRltOrg.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvRltOrg_FocusedRowChanged);
            this.grvRltOrg.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvRltOrg_RowStyle);
            this.grvMonthData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvMonthData_FocusedRowChanged);
            this.grvMonthData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvMonthData_RowStyle);
            this.grvPersonnel.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvPersonnel_FocusedRowChanged);
            this.grvPersonnel.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grvPersonnel_RowStyle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MessageCode = "UC_ACC_Salary";
            this.Name = "UC_ACC_Salary";
            this.Size = new System.Drawing.Size(900, 620);
            ((System.ComponentModel.ISupportInitialize)(this.R_ControlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_DocId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_DocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.D_ControlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPreBrowse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPersonnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersonnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMonthData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRltOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRltOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRecrGrp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBenefits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
