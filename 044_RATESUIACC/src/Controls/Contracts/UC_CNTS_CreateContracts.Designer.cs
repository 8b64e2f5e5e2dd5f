namespace RATES.UI.ACC.Controls.Contracts
{
    partial class UC_CNTS_CreateContracts
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CNTS_CreateContracts));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.grvLiq = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLiqDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiqDescr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiqControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiqAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiqUDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiqType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdContracts = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCntNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Bes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Bed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArchiveNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuanOfAttached = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermitNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PermitDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssuranceKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsiderations = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditSourceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditProgramCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CreditRowHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2FCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAZCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iCreateSDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iSettlement = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iCreateCDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDatePopup = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.colSettlementDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtConsiderations = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtQofAttached = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtSubject = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCntNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbNature = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtPermitNumber = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbAssuranceKind = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbState = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtDescription = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtArchiveNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.uC_CNTS_SelectContractGroup1 = new UC_CNTS_SelectContractGroup();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.R_projectSelector = new ExtraProjectSelector();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtControlCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.calcAmount = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.extraT1Bed = new ExtraT1Selector();
            this.extraT1Bes = new ExtraT1Selector();
            this.t2Selector1 = new RATES.UI.CRDT.Controls.T2Selector();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.expireDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.dateSettlement = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.dateTerminate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.dateStart = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.datePermitDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.dateUser = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.recieveDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.popDate = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnCloseDate = new DevExpress.XtraEditors.SimpleButton();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvLiq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContracts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.raTableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsiderations.Properties)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQofAttached.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntNo.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNature.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermitNumber.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssuranceKind.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtArchiveNo.Properties)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.raTableLayoutPanel4.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expireDate.Properties)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateSettlement.Properties)).BeginInit();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTerminate.Properties)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePermitDate.Properties)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateUser.Properties)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recieveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDate)).BeginInit();
            this.popDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(787, 526);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            // 
            // grvLiq
            // 
            this.grvLiq.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLiqDocId,
            this.colLiqDescr,
            this.colLiqControl,
            this.colLiqAmount,
            this.colLiqUDate,
            this.colLiqType});
            this.grvLiq.GridControl = this.grdContracts;
            this.grvLiq.Name = "grvLiq";
            this.grvLiq.OptionsBehavior.Editable = false;
            this.grvLiq.OptionsCustomization.AllowGroup = false;
            this.grvLiq.OptionsCustomization.AllowQuickHideColumns = false;
            this.grvLiq.OptionsView.ShowAutoFilterRow = true;
            this.grvLiq.ViewCaption = "تسویه\u200Cها";
            // 
            // colLiqDocId
            // 
            this.colLiqDocId.Caption = "شناسه سند";
            this.colLiqDocId.FieldName = "DocId";
            this.colLiqDocId.Name = "colLiqDocId";
            this.colLiqDocId.Visible = true;
            this.colLiqDocId.VisibleIndex = 0;
            // 
            // colLiqDescr
            // 
            this.colLiqDescr.Caption = "شرح";
            this.colLiqDescr.FieldName = "Description";
            this.colLiqDescr.Name = "colLiqDescr";
            this.colLiqDescr.Visible = true;
            this.colLiqDescr.VisibleIndex = 1;
            // 
            // colLiqControl
            // 
            this.colLiqControl.Caption = "کد کنترل";
            this.colLiqControl.FieldName = "ControlCode";
            this.colLiqControl.Name = "colLiqControl";
            this.colLiqControl.Visible = true;
            this.colLiqControl.VisibleIndex = 2;
            // 
            // colLiqAmount
            // 
            this.colLiqAmount.Caption = "مبلغ (ريال)";
            this.colLiqAmount.DisplayFormat.FormatString = "###,###.##";
            this.colLiqAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLiqAmount.FieldName = "Amount";
            this.colLiqAmount.Name = "colLiqAmount";
            this.colLiqAmount.Visible = true;
            this.colLiqAmount.VisibleIndex = 3;
            // 
            // colLiqUDate
            // 
            this.colLiqUDate.Caption = "تاريخ کاربر";
            this.colLiqUDate.FieldName = "UserDate";
            this.colLiqUDate.Name = "colLiqUDate";
            this.colLiqUDate.Visible = true;
            this.colLiqUDate.VisibleIndex = 4;
            // 
            // colLiqType
            // 
            this.colLiqType.Caption = "نوع";
            this.colLiqType.FieldName = "Type";
            this.colLiqType.Name = "colLiqType";
            this.colLiqType.Visible = true;
            this.colLiqType.VisibleIndex = 5;
            // 
            // grdContracts
            // 
            this.grdContracts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.grvLiq;
            gridLevelNode1.RelationName = "Liquidations";
            this.grdContracts.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdContracts.Location = new System.Drawing.Point(3, 193);
            this.grdContracts.MainView = this.grv;
            this.grdContracts.MenuManager = this.barManager_1;
            this.grdContracts.Name = "grdContracts";
            this.grdContracts.Size = new System.Drawing.Size(781, 330);
            this.grdContracts.TabIndex = 1;
            this.grdContracts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv,
            this.gridView1,
            this.grvLiq});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocId,
            this.colSubject,
            this.colNature,
            this.colType,
            this.colCntNo,
            this.colAmount,
            this.colRemain,
            this.colT1Bes,
            this.colT2Code,
            this.colT1Bed,
            this.colProject,
            this.colDescription,
            this.colControlCode,
            this.colArchiveNo,
            this.colQuanOfAttached,
            this.colPermitNumber,
            this.PermitDate,
            this.colAssuranceKind,
            this.colState,
            this.colConsiderations,
            this.colCreditSourceCode,
            this.colGroup,
            this.colCreditSourceName,
            this.colCreditRowCode,
            this.colCreditProgramCode,
            this.CreditRowHCode,
            this.colT2FCode,
            this.colCreditAZCode,
            this.colYear,
            this.colId,
            this.colExpireDate,
            this.colReceiveDate,
            this.colT2Id});
            this.grv.GridControl = this.grdContracts;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsLayout.LayoutVersion = "1.0";
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // colDocId
            // 
            this.colDocId.Caption = "شناسه سند";
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            this.colDocId.Visible = true;
            this.colDocId.VisibleIndex = 0;
            this.colDocId.Width = 47;
            // 
            // colSubject
            // 
            this.colSubject.Caption = "موضوع قرارداد";
            this.colSubject.FieldName = "Subject";
            this.colSubject.Name = "colSubject";
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 14;
            this.colSubject.Width = 47;
            // 
            // colNature
            // 
            this.colNature.Caption = "ماهيت قرارداد";
            this.colNature.FieldName = "Nature";
            this.colNature.Name = "colNature";
            this.colNature.Width = 66;
            // 
            // colType
            // 
            this.colType.Caption = "نوع قرارداد";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 7;
            this.colType.Width = 47;
            // 
            // colCntNo
            // 
            this.colCntNo.Caption = "شماره قرارداد";
            this.colCntNo.FieldName = "CntNo";
            this.colCntNo.Name = "colCntNo";
            this.colCntNo.Visible = true;
            this.colCntNo.VisibleIndex = 9;
            this.colCntNo.Width = 47;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "مبلغ";
            this.colAmount.DisplayFormat.FormatString = "###,###.##";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 47;
            // 
            // colRemain
            // 
            this.colRemain.Caption = "مانده";
            this.colRemain.DisplayFormat.FormatString = "###,###.##";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "Remain";
            this.colRemain.Name = "colRemain";
            this.colRemain.Visible = true;
            this.colRemain.VisibleIndex = 6;
            this.colRemain.Width = 47;
            // 
            // colT1Bes
            // 
            this.colT1Bes.Caption = "مسئول نگهداري قرارداد";
            this.colT1Bes.FieldName = "T1Bes.Name";
            this.colT1Bes.Name = "colT1Bes";
            this.colT1Bes.Visible = true;
            this.colT1Bes.VisibleIndex = 2;
            this.colT1Bes.Width = 47;
            // 
            // colT2Code
            // 
            this.colT2Code.Caption = "کد تفصیل دو";
            this.colT2Code.FieldName = "T2.Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.Visible = true;
            this.colT2Code.VisibleIndex = 5;
            this.colT2Code.Width = 47;
            // 
            // colT1Bed
            // 
            this.colT1Bed.Caption = "طرف قرارداد";
            this.colT1Bed.FieldName = "T1Bed.Name";
            this.colT1Bed.Name = "colT1Bed";
            this.colT1Bed.Visible = true;
            this.colT1Bed.VisibleIndex = 1;
            this.colT1Bed.Width = 47;
            // 
            // colProject
            // 
            this.colProject.Caption = "پروژه";
            this.colProject.FieldName = "Project.Name";
            this.colProject.Name = "colProject";
            this.colProject.Visible = true;
            this.colProject.VisibleIndex = 10;
            this.colProject.Width = 40;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "شرح";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 11;
            this.colDescription.Width = 54;
            // 
            // colControlCode
            // 
            this.colControlCode.Caption = "کد کنترل";
            this.colControlCode.FieldName = "ControlCode";
            this.colControlCode.Name = "colControlCode";
            this.colControlCode.Width = 47;
            // 
            // colArchiveNo
            // 
            this.colArchiveNo.Caption = "شماره بايگاني";
            this.colArchiveNo.FieldName = "ArchiveNo";
            this.colArchiveNo.Name = "colArchiveNo";
            // 
            // colQuanOfAttached
            // 
            this.colQuanOfAttached.Caption = "تعداد ضمائم";
            this.colQuanOfAttached.FieldName = "QuanOfAttached";
            this.colQuanOfAttached.Name = "colQuanOfAttached";
            // 
            // colPermitNumber
            // 
            this.colPermitNumber.Caption = "شماره مجوز";
            this.colPermitNumber.FieldName = "PermitNumber";
            this.colPermitNumber.Name = "colPermitNumber";
            // 
            // PermitDate
            // 
            this.PermitDate.Caption = "تاريخ مجوز";
            this.PermitDate.FieldName = "PermitDate";
            this.PermitDate.Name = "PermitDate";
            // 
            // colAssuranceKind
            // 
            this.colAssuranceKind.Caption = "نوع تضمين دريافتي";
            this.colAssuranceKind.FieldName = "AssuranceKindIndex";
            this.colAssuranceKind.Name = "colAssuranceKind";
            // 
            // colState
            // 
            this.colState.Caption = "وضعيت قرارداد";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 13;
            // 
            // colConsiderations
            // 
            this.colConsiderations.Caption = "ملاحظات";
            this.colConsiderations.FieldName = "Considerations";
            this.colConsiderations.Name = "colConsiderations";
            // 
            // colCreditSourceCode
            // 
            this.colCreditSourceCode.Caption = "منبع";
            this.colCreditSourceCode.FieldName = "T2.CreditSourceCode";
            this.colCreditSourceCode.Name = "colCreditSourceCode";
            // 
            // colGroup
            // 
            this.colGroup.Caption = "گروه قرارداد";
            this.colGroup.FieldName = "Group.Name";
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 12;
            // 
            // colCreditSourceName
            // 
            this.colCreditSourceName.Caption = "نام منبع";
            this.colCreditSourceName.FieldName = "T2.CreditSourceName";
            this.colCreditSourceName.Name = "colCreditSourceName";
            // 
            // colCreditRowCode
            // 
            this.colCreditRowCode.Caption = "رديف دستگاه";
            this.colCreditRowCode.FieldName = "T2.CreditRowCode";
            this.colCreditRowCode.Name = "colCreditRowCode";
            // 
            // colCreditProgramCode
            // 
            this.colCreditProgramCode.Caption = "برنامه";
            this.colCreditProgramCode.FieldName = "T2.CreditProgramCode";
            this.colCreditProgramCode.Name = "colCreditProgramCode";
            // 
            // CreditRowHCode
            // 
            this.CreditRowHCode.Caption = "رديف متمرکز";
            this.CreditRowHCode.FieldName = "T2.CreditRowHCode";
            this.CreditRowHCode.Name = "CreditRowHCode";
            // 
            // colT2FCode
            // 
            this.colT2FCode.Caption = "فصل";
            this.colT2FCode.FieldName = "T2.T2FCode";
            this.colT2FCode.Name = "colT2FCode";
            // 
            // colCreditAZCode
            // 
            this.colCreditAZCode.Caption = "از محل";
            this.colCreditAZCode.FieldName = "T2.CreditAZCode";
            this.colCreditAZCode.Name = "colCreditAZCode";
            // 
            // colYear
            // 
            this.colYear.Caption = "دوره";
            this.colYear.FieldName = "T2.Year";
            this.colYear.Name = "colYear";
            // 
            // colId
            // 
            this.colId.Caption = "شناسه قرارداد";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 15;
            // 
            // colExpireDate
            // 
            this.colExpireDate.Caption = "تاريخ ابطال ضمانت نامه";
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.Visible = true;
            this.colExpireDate.VisibleIndex = 3;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.Caption = "تاريخ دريافت ضمانت نامه";
            this.colReceiveDate.FieldName = "RecieveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 4;
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iClose,
            this.iSettlement,
            this.iOK,
            this.iSave,
            this.iAdd,
            this.iEdit,
            this.iDelete,
            this.iRefresh,
            this.iCreateCDoc,
            this.iCreateSDoc,
            this.iExcel});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 13;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCreateSDoc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSettlement),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCreateCDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // iClose
            // 
            this.iClose.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iClose.Caption = "بستن";
            this.iClose.Hint = "بستن";
            this.iClose.Id = 1;
            this.iClose.ImageIndex = 7;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخيره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 4;
            this.iSave.ImageIndex = 9;
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني";
            this.iRefresh.Hint = "بازخواني";
            this.iRefresh.Id = 8;
            this.iRefresh.ImageIndex = 6;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "تهيه اکسل";
            this.iExcel.Hint = "تهيه اکسل";
            this.iExcel.Id = 11;
            this.iExcel.ImageIndex = 15;
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iCreateSDoc
            // 
            this.iCreateSDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iCreateSDoc.Caption = "تنظيم سند تسويه";
            this.iCreateSDoc.Hint = "تنظيم سند تسويه";
            this.iCreateSDoc.Id = 10;
            this.iCreateSDoc.ImageIndex = 14;
            this.iCreateSDoc.Name = "iCreateSDoc";
            this.iCreateSDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCreateSDoc_ItemClick);
            // 
            // iSettlement
            // 
            this.iSettlement.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSettlement.Caption = "تسویه";
            this.iSettlement.Hint = "تسویه";
            this.iSettlement.Id = 2;
            this.iSettlement.ImageIndex = 10;
            this.iSettlement.Name = "iSettlement";
            this.iSettlement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSettlement_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف کردن";
            this.iDelete.Hint = "حذف کردن";
            this.iDelete.Id = 7;
            this.iDelete.ImageIndex = 1;
            this.iDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            this.iDelete.Name = "iDelete";
            this.iDelete.ShortcutKeyDisplayString = "Del";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iCreateCDoc
            // 
            this.iCreateCDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iCreateCDoc.Caption = "تنظيم سند قرارداد";
            this.iCreateCDoc.Hint = "تنظيم سند قرارداد";
            this.iCreateCDoc.Id = 9;
            this.iCreateCDoc.ImageIndex = 13;
            this.iCreateCDoc.Name = "iCreateCDoc";
            this.iCreateCDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCreateCDoc_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Hint = "ويرايش";
            this.iEdit.Id = 6;
            this.iEdit.ImageIndex = 3;
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOK.Caption = "تأیید";
            this.iOK.Hint = "تأیید";
            this.iOK.Id = 3;
            this.iOK.ImageIndex = 5;
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOK_ItemClick);
            // 
            // iAdd
            // 
            this.iAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAdd.Caption = "اضافه کردن";
            this.iAdd.Hint = "اضافه کردن";
            this.iAdd.Id = 5;
            this.iAdd.ImageIndex = 0;
            this.iAdd.Name = "iAdd";
            this.iAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAdd_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(787, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 558);
            this.barDockControlBottom.Size = new System.Drawing.Size(787, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 526);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(787, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 526);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Add_2222.png");
            this.imageList1.Images.SetKeyName(1, "Delete_1616.ico");
            this.imageList1.Images.SetKeyName(2, "DeleteDou_1616.ico");
            this.imageList1.Images.SetKeyName(3, "Edit-2222.png");
            this.imageList1.Images.SetKeyName(4, "OK_ADD.ico");
            this.imageList1.Images.SetKeyName(5, "check-sign2222.png");
            this.imageList1.Images.SetKeyName(6, "refresh.png");
            this.imageList1.Images.SetKeyName(7, "TurnOff2_1616.ico");
            this.imageList1.Images.SetKeyName(8, "Delete.ico");
            this.imageList1.Images.SetKeyName(9, "save.bmp");
            this.imageList1.Images.SetKeyName(10, "bills.png");
            this.imageList1.Images.SetKeyName(11, "EditPayment.png");
            this.imageList1.Images.SetKeyName(12, "DeletePayment.png");
            this.imageList1.Images.SetKeyName(13, "Docs.png");
            this.imageList1.Images.SetKeyName(14, "PaymentDocs.png");
            this.imageList1.Images.SetKeyName(15, "Excel.png");
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.GridControl = this.grdContracts;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsLayout.LayoutVersion = "1.0";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewIndent = 0;
            this.gridView1.RowSeparatorHeight = 3;
            // 
            // btnDatePopup
            // 
            this.btnDatePopup.Location = new System.Drawing.Point(0, 0);
            this.btnDatePopup.Name = "btnDatePopup";
            this.btnDatePopup.Size = new System.Drawing.Size(75, 23);
            this.btnDatePopup.TabIndex = 0;
            // 
            // colSettlementDate
            // 
            this.colSettlementDate.Caption = "تاريخ انعقاد";
            this.colSettlementDate.FieldName = "SettlementDate";
            this.colSettlementDate.Name = "colSettlementDate";
            this.colSettlementDate.Visible = true;
            this.colSettlementDate.VisibleIndex = 10;
            this.colSettlementDate.Width = 47;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "تاريخ شروع";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 9;
            this.colStartDate.Width = 47;
            // 
            // colTerminateDate
            // 
            this.colTerminateDate.Caption = "تاريخ پايان";
            this.colTerminateDate.FieldName = "TerminateDate";
            this.colTerminateDate.Name = "colTerminateDate";
            this.colTerminateDate.Visible = true;
            this.colTerminateDate.VisibleIndex = 8;
            this.colTerminateDate.Width = 47;
            // 
            // colUserDate
            // 
            this.colUserDate.Caption = "تاريخ کاربر";
            this.colUserDate.FieldName = "UserDate";
            this.colUserDate.Name = "colUserDate";
            this.colUserDate.Visible = true;
            this.colUserDate.VisibleIndex = 5;
            this.colUserDate.Width = 47;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Controls.Add(this.grdContracts, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.tabControl1, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(787, 526);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(781, 184);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.raTableLayoutPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(773, 158);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "اطلاعات قرارداد";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 4;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel2.Controls.Add(this.groupBox14, 2, 2);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox13, 1, 2);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox4, 3, 0);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox3, 2, 0);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox2, 1, 0);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox5, 0, 1);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox6, 1, 1);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox7, 2, 1);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox11, 3, 1);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox12, 0, 2);
            this.raTableLayoutPanel2.Controls.Add(this.uC_CNTS_SelectContractGroup1, 3, 2);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 3;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(767, 152);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.txtConsiderations);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(197, 103);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(185, 46);
            this.groupBox14.TabIndex = 11;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ملاحظات";
            // 
            // txtConsiderations
            // 
            this.txtConsiderations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConsiderations.EnterMoveNextControl = true;
            this.txtConsiderations.Location = new System.Drawing.Point(3, 17);
            this.txtConsiderations.MenuManager = this.barManager_1;
            this.txtConsiderations.Name = "txtConsiderations";
            this.txtConsiderations.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtConsiderations.Size = new System.Drawing.Size(179, 20);
            this.txtConsiderations.TabIndex = 0;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtQofAttached);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(388, 103);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(185, 46);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "تعداد ضمائم";
            // 
            // txtQofAttached
            // 
            this.txtQofAttached.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQofAttached.EditValue = "0";
            this.txtQofAttached.EnterMoveNextControl = true;
            this.txtQofAttached.Location = new System.Drawing.Point(3, 17);
            this.txtQofAttached.MenuManager = this.barManager_1;
            this.txtQofAttached.Name = "txtQofAttached";
            this.txtQofAttached.Properties.Mask.EditMask = "\\d+";
            this.txtQofAttached.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtQofAttached.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQofAttached.Size = new System.Drawing.Size(179, 20);
            toolTipItem1.Text = "بیشتر از ۲۵۵ نباشد";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtQofAttached.SuperTip = superToolTip1;
            this.txtQofAttached.TabIndex = 0;
            this.txtQofAttached.Leave += new System.EventHandler(this.txtQofAttached_Leave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtSubject);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(188, 44);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "موضوع قرارداد";
            // 
            // txtSubject
            // 
            this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubject.EnterMoveNextControl = true;
            this.txtSubject.Location = new System.Drawing.Point(3, 17);
            this.txtSubject.MenuManager = this.barManager_1;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.Size = new System.Drawing.Size(182, 20);
            this.txtSubject.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtCntNo);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(197, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(185, 44);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "شماره قرارداد";
            // 
            // txtCntNo
            // 
            this.txtCntNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCntNo.EnterMoveNextControl = true;
            this.txtCntNo.Location = new System.Drawing.Point(3, 17);
            this.txtCntNo.MenuManager = this.barManager_1;
            this.txtCntNo.Name = "txtCntNo";
            this.txtCntNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCntNo.Size = new System.Drawing.Size(179, 20);
            this.txtCntNo.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbType);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(388, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 44);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "نوع قرارداد";
            // 
            // cmbType
            // 
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.EnterMoveNextControl = true;
            this.cmbType.Location = new System.Drawing.Point(3, 17);
            this.cmbType.MenuManager = this.barManager_1;
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbType.Properties.Appearance.Options.UseFont = true;
            this.cmbType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new object[] {
            "اوليه",
            "متمم"});
            this.cmbType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(179, 20);
            this.cmbType.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbNature);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(579, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(185, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ماهيت قرارداد";
            // 
            // cmbNature
            // 
            this.cmbNature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbNature.EnterMoveNextControl = true;
            this.cmbNature.Location = new System.Drawing.Point(3, 17);
            this.cmbNature.MenuManager = this.barManager_1;
            this.cmbNature.Name = "cmbNature";
            this.cmbNature.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNature.Properties.Appearance.Options.UseFont = true;
            this.cmbNature.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbNature.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbNature.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbNature.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNature.Properties.Items.AddRange(new object[] {
            "پیمانکاران",
            "اجاره"});
            this.cmbNature.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbNature.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNature.Size = new System.Drawing.Size(179, 20);
            this.cmbNature.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtPermitNumber);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(579, 53);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(185, 44);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "شماره مجوز قرارداد";
            // 
            // txtPermitNumber
            // 
            this.txtPermitNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPermitNumber.EnterMoveNextControl = true;
            this.txtPermitNumber.Location = new System.Drawing.Point(3, 17);
            this.txtPermitNumber.MenuManager = this.barManager_1;
            this.txtPermitNumber.Name = "txtPermitNumber";
            this.txtPermitNumber.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPermitNumber.Size = new System.Drawing.Size(179, 20);
            this.txtPermitNumber.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbAssuranceKind);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(388, 53);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(185, 44);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "نوع تضمين دريافتي";
            // 
            // cmbAssuranceKind
            // 
            this.cmbAssuranceKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAssuranceKind.EnterMoveNextControl = true;
            this.cmbAssuranceKind.Location = new System.Drawing.Point(3, 17);
            this.cmbAssuranceKind.MenuManager = this.barManager_1;
            this.cmbAssuranceKind.Name = "cmbAssuranceKind";
            this.cmbAssuranceKind.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAssuranceKind.Properties.Appearance.Options.UseFont = true;
            this.cmbAssuranceKind.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAssuranceKind.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbAssuranceKind.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbAssuranceKind.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbAssuranceKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAssuranceKind.Properties.Items.AddRange(new object[] {
            "ضمانت\u200Cنامه بانکي",
            "ضمانت\u200Cنامه موسسات اعتباري",
            "واریزنامه\u200Cهاي ارزي صادراتي نسبت روز",
            "مطالبات قانوني قطعي\u200Cشده قراردادها",
            "وثيقه ملکي",
            "اوراق قرضه دولتي",
            "اسناد خزانه",
            "اوراق مشارکت",
            "سهام شرکت\u200Cهاي سهامي عام",
            "سفته",
            "وجه نقد",
            "چک بانکي",
            "ساير تضمينات"});
            this.cmbAssuranceKind.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAssuranceKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAssuranceKind.Size = new System.Drawing.Size(179, 20);
            this.cmbAssuranceKind.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmbState);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(197, 53);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(185, 44);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "وضعيت قرارداد";
            // 
            // cmbState
            // 
            this.cmbState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbState.EnterMoveNextControl = true;
            this.cmbState.Location = new System.Drawing.Point(3, 17);
            this.cmbState.MenuManager = this.barManager_1;
            this.cmbState.Name = "cmbState";
            this.cmbState.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbState.Properties.Appearance.Options.UseFont = true;
            this.cmbState.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbState.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbState.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbState.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbState.Properties.Items.AddRange(new object[] {
            "در حال اجرا",
            "تعليق قرارداد",
            "حقوقي شدن قرارداد",
            "خاتمه قرارداد",
            "لغو قرارداد"});
            this.cmbState.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbState.Size = new System.Drawing.Size(179, 20);
            this.cmbState.TabIndex = 0;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtDescription);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox11.Location = new System.Drawing.Point(3, 53);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(188, 44);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "شرح";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(3, 17);
            this.txtDescription.MenuManager = this.barManager_1;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(182, 20);
            this.txtDescription.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtArchiveNo);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(579, 103);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(185, 46);
            this.groupBox12.TabIndex = 8;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "شماره بايگاني";
            // 
            // txtArchiveNo
            // 
            this.txtArchiveNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArchiveNo.EnterMoveNextControl = true;
            this.txtArchiveNo.Location = new System.Drawing.Point(3, 17);
            this.txtArchiveNo.MenuManager = this.barManager_1;
            this.txtArchiveNo.Name = "txtArchiveNo";
            this.txtArchiveNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArchiveNo.Size = new System.Drawing.Size(179, 20);
            this.txtArchiveNo.TabIndex = 0;
            // 
            // uC_CNTS_SelectContractGroup1
            // 
            this.uC_CNTS_SelectContractGroup1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CNTS_SelectContractGroup1.Appearance.Options.UseFont = true;
            this.uC_CNTS_SelectContractGroup1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_CNTS_SelectContractGroup1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_CNTS_SelectContractGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CNTS_SelectContractGroup1.LableText = "";
            this.uC_CNTS_SelectContractGroup1.Location = new System.Drawing.Point(3, 103);
            this.uC_CNTS_SelectContractGroup1.MessageCode = "UC_CNTS_SelectContractGroup";
            this.uC_CNTS_SelectContractGroup1.Name = "uC_CNTS_SelectContractGroup1";
            this.uC_CNTS_SelectContractGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CNTS_SelectContractGroup1.SelectedGroup = null;
            this.uC_CNTS_SelectContractGroup1.SelectedText = "";
            this.uC_CNTS_SelectContractGroup1.Size = new System.Drawing.Size(188, 46);
            this.uC_CNTS_SelectContractGroup1.TabIndex = 12;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(161, 158);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "اطلاعات مربوط به سند";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.R_projectSelector, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox9, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.extraT1Bed, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.extraT1Bes, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.t2Selector1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Enabled = false;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(155, 152);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // R_projectSelector
            // 
            this.R_projectSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_projectSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_projectSelector.Appearance.Options.UseBackColor = true;
            this.R_projectSelector.Appearance.Options.UseFont = true;
            this.R_projectSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.R_projectSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_projectSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_projectSelector.IsSimpleControl = true;
            this.R_projectSelector.LableText = "پروژه";
            this.R_projectSelector.Location = new System.Drawing.Point(82, 79);
            this.R_projectSelector.MessageCode = "انتخاب پروژه";
            this.R_projectSelector.Name = "R_projectSelector";
            this.R_projectSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_projectSelector.Size = new System.Drawing.Size(32, 70);
            this.R_projectSelector.TabIndex = 5;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtControlCode);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox10.Location = new System.Drawing.Point(120, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(32, 70);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "کد کنترل";
            // 
            // txtControlCode
            // 
            this.txtControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtControlCode.EnterMoveNextControl = true;
            this.txtControlCode.Location = new System.Drawing.Point(3, 17);
            this.txtControlCode.MenuManager = this.barManager_1;
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtControlCode.Size = new System.Drawing.Size(26, 20);
            this.txtControlCode.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.calcAmount);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(82, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(32, 70);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "مبلغ";
            // 
            // calcAmount
            // 
            this.calcAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcAmount.EnterMoveNextControl = true;
            this.calcAmount.Location = new System.Drawing.Point(3, 17);
            this.calcAmount.MenuManager = this.barManager_1;
            this.calcAmount.Name = "calcAmount";
            this.calcAmount.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.calcAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.calcAmount.Properties.Appearance.Options.UseFont = true;
            this.calcAmount.Properties.Appearance.Options.UseForeColor = true;
            this.calcAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcAmount.Properties.Mask.EditMask = "n0";
            this.calcAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcAmount.Properties.NullText = "0";
            this.calcAmount.Properties.Precision = 0;
            this.calcAmount.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.calcAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.calcAmount.Size = new System.Drawing.Size(26, 21);
            this.calcAmount.TabIndex = 0;
            // 
            // extraT1Bed
            // 
            this.extraT1Bed.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraT1Bed.Appearance.Options.UseFont = true;
            this.extraT1Bed.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraT1Bed.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraT1Bed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraT1Bed.IndexFilter = "2,3,4,5,6,8,9";
            this.extraT1Bed.LableText = "طرف قرارداد";
            this.extraT1Bed.Location = new System.Drawing.Point(44, 3);
            this.extraT1Bed.MessageCode = "انتخاب تفصيل يک";
            this.extraT1Bed.Name = "extraT1Bed";
            this.extraT1Bed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraT1Bed.Size = new System.Drawing.Size(32, 70);
            this.extraT1Bed.TabIndex = 2;
            // 
            // extraT1Bes
            // 
            this.extraT1Bes.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraT1Bes.Appearance.Options.UseFont = true;
            this.extraT1Bes.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraT1Bes.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraT1Bes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraT1Bes.IndexFilter = "2";
            this.extraT1Bes.LableText = "مسئول نگهداري قرارداد";
            this.extraT1Bes.Location = new System.Drawing.Point(3, 3);
            this.extraT1Bes.MessageCode = "انتخاب تفصيل يک";
            this.extraT1Bes.Name = "extraT1Bes";
            this.extraT1Bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraT1Bes.Size = new System.Drawing.Size(35, 70);
            this.extraT1Bes.TabIndex = 3;
            // 
            // t2Selector1
            // 
            this.t2Selector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2Selector1.Appearance.Options.UseFont = true;
            this.t2Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2Selector1.CodeLenPercentOfNameLen = ((byte)(0));
            this.t2Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2Selector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2Selector1.IsSimpleControl = true;
            this.t2Selector1.LableText = "تفصيل 2 (كد اعتبار)ا";
            this.t2Selector1.Location = new System.Drawing.Point(120, 79);
            this.t2Selector1.MessageCode = "انتخاب تفصيل 2";
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2Selector1.Size = new System.Drawing.Size(32, 70);
            this.t2Selector1.T3Id = 0;
            this.t2Selector1.TabIndex = 4;
            this.t2Selector1.WhitZeros = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.raTableLayoutPanel4);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(161, 158);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "اطلاعات زماني";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 4;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel4.Controls.Add(this.groupBox19, 2, 1);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox15, 1, 0);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox17, 3, 0);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox16, 2, 0);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox18, 0, 0);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox20, 0, 1);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox8, 1, 1);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 3;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(155, 152);
            this.raTableLayoutPanel4.TabIndex = 1;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.expireDate);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox19.Location = new System.Drawing.Point(44, 53);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(32, 44);
            this.groupBox19.TabIndex = 6;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "تاريخ ابطال ضمانت نامه";
            // 
            // expireDate
            // 
            this.expireDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expireDate.EditValue = "";
            this.expireDate.EnterMoveNextControl = true;
            this.expireDate.Location = new System.Drawing.Point(3, 17);
            this.expireDate.MenuManager = this.barManager_1;
            this.expireDate.Name = "expireDate";
            this.expireDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.expireDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.expireDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.expireDate.Size = new System.Drawing.Size(26, 20);
            this.expireDate.TabIndex = 0;
            this.expireDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.dateSettlement);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox15.Location = new System.Drawing.Point(82, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(32, 44);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "تاريخ انعقاد قرارداد";
            // 
            // dateSettlement
            // 
            this.dateSettlement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateSettlement.EditValue = "";
            this.dateSettlement.EnterMoveNextControl = true;
            this.dateSettlement.Location = new System.Drawing.Point(3, 17);
            this.dateSettlement.MenuManager = this.barManager_1;
            this.dateSettlement.Name = "dateSettlement";
            this.dateSettlement.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.dateSettlement.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateSettlement.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateSettlement.Size = new System.Drawing.Size(26, 20);
            this.dateSettlement.TabIndex = 0;
            this.dateSettlement.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.dateTerminate);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(3, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(35, 44);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "تاريخ پايان قرارداد";
            // 
            // dateTerminate
            // 
            this.dateTerminate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTerminate.EditValue = "";
            this.dateTerminate.EnterMoveNextControl = true;
            this.dateTerminate.Location = new System.Drawing.Point(3, 17);
            this.dateTerminate.MenuManager = this.barManager_1;
            this.dateTerminate.Name = "dateTerminate";
            this.dateTerminate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.dateTerminate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateTerminate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTerminate.Size = new System.Drawing.Size(29, 20);
            this.dateTerminate.TabIndex = 0;
            this.dateTerminate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.dateStart);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Location = new System.Drawing.Point(44, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(32, 44);
            this.groupBox16.TabIndex = 2;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "تاريخ شروع قرارداد";
            // 
            // dateStart
            // 
            this.dateStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStart.EditValue = "";
            this.dateStart.EnterMoveNextControl = true;
            this.dateStart.Location = new System.Drawing.Point(3, 17);
            this.dateStart.MenuManager = this.barManager_1;
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.dateStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateStart.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateStart.Size = new System.Drawing.Size(26, 20);
            this.dateStart.TabIndex = 0;
            this.dateStart.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.datePermitDate);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Location = new System.Drawing.Point(120, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(32, 44);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "تاريخ مجوز قرارداد";
            // 
            // datePermitDate
            // 
            this.datePermitDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datePermitDate.EditValue = "";
            this.datePermitDate.EnterMoveNextControl = true;
            this.datePermitDate.Location = new System.Drawing.Point(3, 17);
            this.datePermitDate.MenuManager = this.barManager_1;
            this.datePermitDate.Name = "datePermitDate";
            this.datePermitDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.datePermitDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datePermitDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.datePermitDate.Size = new System.Drawing.Size(26, 20);
            this.datePermitDate.TabIndex = 0;
            this.datePermitDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.dateUser);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox20.Location = new System.Drawing.Point(120, 53);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(32, 44);
            this.groupBox20.TabIndex = 4;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "تاريخ کاربر";
            // 
            // dateUser
            // 
            this.dateUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateUser.EditValue = "";
            this.dateUser.EnterMoveNextControl = true;
            this.dateUser.Location = new System.Drawing.Point(3, 17);
            this.dateUser.MenuManager = this.barManager_1;
            this.dateUser.Name = "dateUser";
            this.dateUser.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.dateUser.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateUser.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateUser.Size = new System.Drawing.Size(26, 20);
            this.dateUser.TabIndex = 0;
            this.dateUser.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.recieveDate);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(82, 53);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(32, 44);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "تاريخ دريافت ضمانت نامه";
            // 
            // recieveDate
            // 
            this.recieveDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recieveDate.EditValue = "";
            this.recieveDate.EnterMoveNextControl = true;
            this.recieveDate.Location = new System.Drawing.Point(3, 17);
            this.recieveDate.MenuManager = this.barManager_1;
            this.recieveDate.Name = "recieveDate";
            this.recieveDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.recieveDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.recieveDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.recieveDate.Size = new System.Drawing.Size(26, 20);
            this.recieveDate.TabIndex = 0;
            this.recieveDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // popDate
            // 
            this.popDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popDate.Controls.Add(this.panelControl7);
            this.popDate.Controls.Add(this.panelControl8);
            this.popDate.Location = new System.Drawing.Point(11, 394);
            this.popDate.Name = "popDate";
            this.popDate.Size = new System.Drawing.Size(475, 146);
            this.popDate.TabIndex = 16;
            // 
            // panelControl7
            // 
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(475, 114);
            this.panelControl7.TabIndex = 0;
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.btnCloseDate);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(0, 114);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(475, 32);
            this.panelControl8.TabIndex = 1;
            this.panelControl8.Click += new System.EventHandler(this.btnCancelDateInput_Click);
            // 
            // btnCloseDate
            // 
            this.btnCloseDate.Location = new System.Drawing.Point(6, 5);
            this.btnCloseDate.Name = "btnCloseDate";
            this.btnCloseDate.Size = new System.Drawing.Size(75, 23);
            this.btnCloseDate.TabIndex = 1;
            this.btnCloseDate.Text = "ببند";
            this.btnCloseDate.Click += new System.EventHandler(this.btnCancelDateInput_Click);
            // 
            // colT2Id
            // 
            this.colT2Id.Caption = "شناسه تفصيل دو";
            this.colT2Id.FieldName = "T2.Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.Visible = true;
            this.colT2Id.VisibleIndex = 16;
            // 
            // UC_CNTS_CreateContracts
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popDate);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "اطلاعات قراردادها";
            this.MessageCode = "اطلاعات قراردادها";
            this.Name = "UC_CNTS_CreateContracts";
            this.Size = new System.Drawing.Size(787, 558);
            this.Load += new System.EventHandler(this.UC_CNTS_CreateContracts_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.popDate, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvLiq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContracts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtConsiderations.Properties)).EndInit();
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtQofAttached.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCntNo.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbNature.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPermitNumber.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssuranceKind.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbState.Properties)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtArchiveNo.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calcAmount.Properties)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expireDate.Properties)).EndInit();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateSettlement.Properties)).EndInit();
            this.groupBox17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateTerminate.Properties)).EndInit();
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            this.groupBox18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datePermitDate.Properties)).EndInit();
            this.groupBox20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateUser.Properties)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recieveDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDate)).EndInit();
            this.popDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem iSettlement;
        private DevExpress.XtraBars.BarButtonItem iOK;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iAdd;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarButtonItem iCreateCDoc;
        private DevExpress.XtraBars.BarButtonItem iCreateSDoc;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdContracts;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLiq;
        private DevExpress.XtraGrid.Columns.GridColumn colLiqDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiqDescr;
        private DevExpress.XtraGrid.Columns.GridColumn colLiqControl;
        private DevExpress.XtraGrid.Columns.GridColumn colLiqAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLiqUDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiqType;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colNature;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colCntNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSettlementDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Bes;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Bed;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArchiveNo;
        private DevExpress.XtraGrid.Columns.GridColumn colQuanOfAttached;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDatePopup;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtConsiderations;
        private DevExpress.XtraEditors.PopupContainerControl popDate;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnCloseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPermitNumber;
        private DevExpress.XtraGrid.Columns.GridColumn PermitDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAssuranceKind;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colConsiderations;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtSubject;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtCntNo;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbType;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbNature;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbAssuranceKind;
        private System.Windows.Forms.GroupBox groupBox7;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbState;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox10;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtControlCode;
        private System.Windows.Forms.GroupBox groupBox9;
        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ calcAmount;
        private ExtraT1Selector extraT1Bed;
        private ExtraT1Selector extraT1Bes;
        private System.Windows.Forms.TabPage tabPage3;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox15;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date dateSettlement;
        private System.Windows.Forms.GroupBox groupBox16;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date dateStart;
        private System.Windows.Forms.GroupBox groupBox17;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date dateTerminate;
        private System.Windows.Forms.GroupBox groupBox20;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date dateUser;
        private System.Windows.Forms.GroupBox groupBox11;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtDescription;
        private System.Windows.Forms.GroupBox groupBox18;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date datePermitDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditSourceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditSourceName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditProgramCode;
        private DevExpress.XtraGrid.Columns.GridColumn CreditRowHCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2FCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAZCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private UC_CNTS_SelectContractGroup uC_CNTS_SelectContractGroup1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private ExtraProjectSelector R_projectSelector;
        private RATES.UI.CRDT.Controls.T2Selector t2Selector1;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtPermitNumber;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtArchiveNo;
        private System.Windows.Forms.GroupBox groupBox19;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date expireDate;
        private System.Windows.Forms.GroupBox groupBox8;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date recieveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtQofAttached;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
    }
}
