namespace RATES.UI.BGT.Controls
{
    partial class UC_BGT_Appropriation
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BGT_Appropriation));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetadBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicantBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAppropriations = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocIdAtOrg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReqAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditSourceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditSourceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditProgramCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditRowHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2FCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAZCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iPaymentDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iPay = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iCreateBgtDoc = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtControlCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RequestedAmount = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.ApplicantT3 = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Detail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UserDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.t2Selector1 = new RATES.UI.CRDT.Controls.T2Selector();
            this.AppropriationState = new UC_BGT_SelectAppropriationState();
            this.AppropriationBase = new UC_BGT_SelectAppropriationBase();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ApprovedAmount = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.ProjectSelector = new RATES.UI.ACC.Controls.ExtraProjectSelector();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbAppType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.browseButton = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppropriations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.raTableLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RequestedAmount.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Detail.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserDate.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedAmount.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppType.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(682, 621);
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
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayDocId,
            this.colSetadBank,
            this.colApplicantBank,
            this.colPayDetail,
            this.colPayControlCode,
            this.colDate,
            this.colAmount});
            this.gridView2.GridControl = this.grdAppropriations;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // colPayDocId
            // 
            this.colPayDocId.Caption = "شناسه سند";
            this.colPayDocId.FieldName = "DocId";
            this.colPayDocId.Name = "colPayDocId";
            this.colPayDocId.Visible = true;
            this.colPayDocId.VisibleIndex = 0;
            // 
            // colSetadBank
            // 
            this.colSetadBank.Caption = "بانک ستاد";
            this.colSetadBank.FieldName = "SetadBank.Name";
            this.colSetadBank.Name = "colSetadBank";
            this.colSetadBank.Visible = true;
            this.colSetadBank.VisibleIndex = 1;
            // 
            // colApplicantBank
            // 
            this.colApplicantBank.Caption = "بانک واحد";
            this.colApplicantBank.FieldName = "ApplicantBank.Name";
            this.colApplicantBank.Name = "colApplicantBank";
            this.colApplicantBank.Visible = true;
            this.colApplicantBank.VisibleIndex = 2;
            // 
            // colPayDetail
            // 
            this.colPayDetail.Caption = "شرح";
            this.colPayDetail.FieldName = "Detail";
            this.colPayDetail.Name = "colPayDetail";
            this.colPayDetail.Visible = true;
            this.colPayDetail.VisibleIndex = 3;
            // 
            // colPayControlCode
            // 
            this.colPayControlCode.Caption = "کد کنترل";
            this.colPayControlCode.FieldName = "ControlCode";
            this.colPayControlCode.Name = "colPayControlCode";
            this.colPayControlCode.Visible = true;
            this.colPayControlCode.VisibleIndex = 4;
            // 
            // colDate
            // 
            this.colDate.Caption = "تاريخ";
            this.colDate.FieldName = "PersianDate";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 5;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "مبلغ (ريال)";
            this.colAmount.DisplayFormat.FormatString = "###,###.##";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // grdAppropriations
            // 
            this.grdAppropriations.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Payments";
            this.grdAppropriations.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdAppropriations.Location = new System.Drawing.Point(3, 258);
            this.grdAppropriations.MainView = this.gridView1;
            this.grdAppropriations.MenuManager = this.barManager_1;
            this.grdAppropriations.Name = "grdAppropriations";
            this.grdAppropriations.Size = new System.Drawing.Size(676, 360);
            this.grdAppropriations.TabIndex = 0;
            this.grdAppropriations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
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
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocIdAtOrg,
            this.colDocId,
            this.colBase,
            this.colState,
            this.colControlCode,
            this.colRemain,
            this.colApprovedAmount,
            this.colT2,
            this.colUserDate,
            this.colDetail,
            this.colReqAmount,
            this.colT3Code,
            this.colT3Name,
            this.colCreditSourceCode,
            this.colCreditSourceName,
            this.colCreditRowCode,
            this.colCreditProgramCode,
            this.colCreditRowHCode,
            this.colT2FCode,
            this.colCreditAZCode,
            this.colYear,
            this.colType,
            this.colProject});
            this.gridView1.GridControl = this.grdAppropriations;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsLayout.LayoutVersion = "2.0";
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.AutoCalcPreviewLineCount = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowPreview = true;
            this.gridView1.PreviewIndent = 0;
            this.gridView1.RowSeparatorHeight = 3;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colDocIdAtOrg
            // 
            this.colDocIdAtOrg.Caption = "شناسه سند در واحد";
            this.colDocIdAtOrg.FieldName = "DocIdAtOrg";
            this.colDocIdAtOrg.Name = "colDocIdAtOrg";
            this.colDocIdAtOrg.Visible = true;
            this.colDocIdAtOrg.VisibleIndex = 0;
            // 
            // colDocId
            // 
            this.colDocId.Caption = "شناسه سند";
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            this.colDocId.Visible = true;
            this.colDocId.VisibleIndex = 1;
            // 
            // colBase
            // 
            this.colBase.Caption = "مبناي تخصيص";
            this.colBase.FieldName = "AppropriationBase.Name";
            this.colBase.Name = "colBase";
            this.colBase.Visible = true;
            this.colBase.VisibleIndex = 2;
            // 
            // colState
            // 
            this.colState.Caption = "وضعيت تخصيص";
            this.colState.FieldName = "AppropriationState.Name";
            this.colState.Name = "colState";
            this.colState.Visible = true;
            this.colState.VisibleIndex = 3;
            // 
            // colControlCode
            // 
            this.colControlCode.Caption = "کد کنترل";
            this.colControlCode.FieldName = "ControlCode";
            this.colControlCode.Name = "colControlCode";
            this.colControlCode.Visible = true;
            this.colControlCode.VisibleIndex = 4;
            // 
            // colRemain
            // 
            this.colRemain.Caption = "پرداخت نشده";
            this.colRemain.DisplayFormat.FormatString = "###,###.##";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.FieldName = "Remain";
            this.colRemain.Name = "colRemain";
            this.colRemain.Visible = true;
            this.colRemain.VisibleIndex = 5;
            // 
            // colApprovedAmount
            // 
            this.colApprovedAmount.Caption = "مبلغ مصوب";
            this.colApprovedAmount.DisplayFormat.FormatString = "###,###.##";
            this.colApprovedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colApprovedAmount.FieldName = "ApprovedAmount";
            this.colApprovedAmount.Name = "colApprovedAmount";
            this.colApprovedAmount.Visible = true;
            this.colApprovedAmount.VisibleIndex = 6;
            // 
            // colT2
            // 
            this.colT2.Caption = "تفصيل دو";
            this.colT2.FieldName = "T2.T2MasterId";
            this.colT2.Name = "colT2";
            this.colT2.Visible = true;
            this.colT2.VisibleIndex = 8;
            // 
            // colUserDate
            // 
            this.colUserDate.Caption = "تاريخ کاربر";
            this.colUserDate.FieldName = "PersianDate";
            this.colUserDate.Name = "colUserDate";
            this.colUserDate.Visible = true;
            this.colUserDate.VisibleIndex = 9;
            // 
            // colDetail
            // 
            this.colDetail.Caption = "شرح";
            this.colDetail.FieldName = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 10;
            // 
            // colReqAmount
            // 
            this.colReqAmount.Caption = "مبلغ درخواستي";
            this.colReqAmount.DisplayFormat.FormatString = "###,###.##";
            this.colReqAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReqAmount.FieldName = "RequestedAmount";
            this.colReqAmount.Name = "colReqAmount";
            this.colReqAmount.Visible = true;
            this.colReqAmount.VisibleIndex = 11;
            // 
            // colT3Code
            // 
            this.colT3Code.Caption = "کد واحد";
            this.colT3Code.FieldName = "ApplicantT3.Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.Visible = true;
            this.colT3Code.VisibleIndex = 12;
            // 
            // colT3Name
            // 
            this.colT3Name.Caption = "نام واحد";
            this.colT3Name.FieldName = "ApplicantT3.Name";
            this.colT3Name.Name = "colT3Name";
            this.colT3Name.Visible = true;
            this.colT3Name.VisibleIndex = 13;
            // 
            // colCreditSourceCode
            // 
            this.colCreditSourceCode.Caption = "منبع";
            this.colCreditSourceCode.FieldName = "T2.CreditSourceCode";
            this.colCreditSourceCode.Name = "colCreditSourceCode";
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
            // colCreditRowHCode
            // 
            this.colCreditRowHCode.Caption = "رديف متمرکز";
            this.colCreditRowHCode.FieldName = "T2.CreditRowHCode";
            this.colCreditRowHCode.Name = "colCreditRowHCode";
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
            // colType
            // 
            this.colType.Caption = "نوع تخصیص";
            this.colType.FieldName = "TypeName";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 14;
            // 
            // colProject
            // 
            this.colProject.Caption = "پروژه";
            this.colProject.FieldName = "Project.Name";
            this.colProject.Name = "colProject";
            this.colProject.Visible = true;
            this.colProject.VisibleIndex = 7;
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
            this.iOK,
            this.barButtonItem1,
            this.iPay,
            this.iEdit,
            this.iAdd,
            this.iSave,
            this.iDelete,
            this.iCreateBgtDoc,
            this.iPaymentDoc,
            this.iRefresh,
            this.iExcel});
            this.barManager_1.LargeImages = this.imageList1;
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 14;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPaymentDoc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCreateBgtDoc),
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
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخيره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 6;
            this.iSave.ImageIndex = 9;
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخوانی";
            this.iRefresh.Hint = "بازخوانی";
            this.iRefresh.Id = 12;
            this.iRefresh.ImageIndex = 6;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "تهيه اکسل";
            this.iExcel.Hint = "تهيه اکسل";
            this.iExcel.Id = 13;
            this.iExcel.ImageIndex = 15;
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iPaymentDoc
            // 
            this.iPaymentDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPaymentDoc.Caption = "توليد سند پرداخت";
            this.iPaymentDoc.Hint = "توليد سند پرداخت";
            this.iPaymentDoc.Id = 11;
            this.iPaymentDoc.ImageIndex = 14;
            this.iPaymentDoc.Name = "iPaymentDoc";
            this.iPaymentDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPaymentDoc_ItemClick);
            // 
            // iPay
            // 
            this.iPay.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPay.Caption = "پرداخت";
            this.iPay.Hint = "پرداخت";
            this.iPay.Id = 2;
            this.iPay.ImageIndex = 10;
            this.iPay.Name = "iPay";
            this.iPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPay_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف";
            this.iDelete.Hint = "حذف";
            this.iDelete.Id = 8;
            this.iDelete.ImageIndex = 1;
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDelete_ItemClick);
            // 
            // iCreateBgtDoc
            // 
            this.iCreateBgtDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iCreateBgtDoc.Caption = "توليد سند تخصيص";
            this.iCreateBgtDoc.Hint = "توليد سند تخصيص";
            this.iCreateBgtDoc.Id = 10;
            this.iCreateBgtDoc.ImageIndex = 13;
            this.iCreateBgtDoc.Name = "iCreateBgtDoc";
            this.iCreateBgtDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCreateBgtDoc_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Hint = "ويرايش";
            this.iEdit.Id = 4;
            this.iEdit.ImageIndex = 3;
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOK.Caption = "تأييد";
            this.iOK.Hint = "تأييد";
            this.iOK.Id = 0;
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
            this.barDockControlTop.Size = new System.Drawing.Size(682, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 653);
            this.barDockControlBottom.Size = new System.Drawing.Size(682, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 621);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(682, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 621);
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
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "pay";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageIndex = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 4;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.raTableLayoutPanel1.Controls.Add(this.groupBox5, 3, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.ApplicantT3, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox3, 2, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.t2Selector1, 1, 1);
            this.raTableLayoutPanel1.Controls.Add(this.AppropriationState, 0, 2);
            this.raTableLayoutPanel1.Controls.Add(this.AppropriationBase, 1, 2);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox4, 3, 1);
            this.raTableLayoutPanel1.Controls.Add(this.ProjectSelector, 2, 1);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox7, 2, 2);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(3, 58);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 3;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(676, 194);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtControlCode);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(163, 59);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "کد کنترل";
            // 
            // txtControlCode
            // 
            this.txtControlCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtControlCode.EnterMoveNextControl = true;
            this.txtControlCode.Location = new System.Drawing.Point(3, 17);
            this.txtControlCode.MenuManager = this.barManager_1;
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtControlCode.Size = new System.Drawing.Size(157, 20);
            this.txtControlCode.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RequestedAmount);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox1.Location = new System.Drawing.Point(341, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(163, 59);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مبلغ درخواستي واحد";
            // 
            // RequestedAmount
            // 
            this.RequestedAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RequestedAmount.EnterMoveNextControl = true;
            this.RequestedAmount.Location = new System.Drawing.Point(3, 18);
            this.RequestedAmount.MenuManager = this.barManager_1;
            this.RequestedAmount.Name = "RequestedAmount";
            this.RequestedAmount.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.RequestedAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.RequestedAmount.Properties.Appearance.Options.UseFont = true;
            this.RequestedAmount.Properties.Appearance.Options.UseForeColor = true;
            this.RequestedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RequestedAmount.Properties.Mask.EditMask = "n0";
            this.RequestedAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.RequestedAmount.Properties.NullText = "0";
            this.RequestedAmount.Properties.Precision = 0;
            this.RequestedAmount.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RequestedAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RequestedAmount.Size = new System.Drawing.Size(157, 21);
            this.RequestedAmount.TabIndex = 0;
            // 
            // ApplicantT3
            // 
            this.ApplicantT3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ApplicantT3.Appearance.Options.UseFont = true;
            this.ApplicantT3.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ApplicantT3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ApplicantT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ApplicantT3.LableText = "شناسه مركز";
            this.ApplicantT3.Location = new System.Drawing.Point(510, 3);
            this.ApplicantT3.MessageCode = "انتخاب شناسه مرکز";
            this.ApplicantT3.Name = "ApplicantT3";
            this.ApplicantT3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ApplicantT3.Size = new System.Drawing.Size(163, 59);
            this.ApplicantT3.TabIndex = 0;
            this.ApplicantT3.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.ApplicantT3_SelectedItemChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Detail);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox3.Location = new System.Drawing.Point(172, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(163, 59);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "شرح";
            // 
            // Detail
            // 
            this.Detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Detail.EnterMoveNextControl = true;
            this.Detail.Location = new System.Drawing.Point(3, 18);
            this.Detail.MenuManager = this.barManager_1;
            this.Detail.Name = "Detail";
            this.Detail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Detail.Size = new System.Drawing.Size(157, 20);
            this.Detail.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UserDate);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(510, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(163, 70);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاريخ کاربر";
            // 
            // UserDate
            // 
            this.UserDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserDate.EditValue = "";
            this.UserDate.EnterMoveNextControl = true;
            this.UserDate.Location = new System.Drawing.Point(3, 18);
            this.UserDate.MenuManager = this.barManager_1;
            this.UserDate.Name = "UserDate";
            this.UserDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.UserDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.UserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UserDate.Size = new System.Drawing.Size(157, 20);
            this.UserDate.TabIndex = 0;
            this.UserDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.UserDate.Leave += new System.EventHandler(this.UserDate_Leave);
            // 
            // t2Selector1
            // 
            this.t2Selector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2Selector1.Appearance.Options.UseFont = true;
            this.t2Selector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.t2Selector1.CodeLenPercentOfNameLen = ((byte)(0));
            this.t2Selector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2Selector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2Selector1.IsSimpleControl = true;
            this.t2Selector1.LableText = "تفصيل 2 (كد اعتبار)";
            this.t2Selector1.Location = new System.Drawing.Point(341, 68);
            this.t2Selector1.MessageCode = "انتخاب تفصيل 2";
            this.t2Selector1.Name = "t2Selector1";
            this.t2Selector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2Selector1.Size = new System.Drawing.Size(163, 70);
            this.t2Selector1.T3Id = 0;
            this.t2Selector1.TabIndex = 5;
            this.t2Selector1.WhitZeros = true;
            this.t2Selector1.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2Selector.SelectedItemChangedHandeler(this.t2Selector1_SelectedItemChanged);
            // 
            // AppropriationState
            // 
            this.AppropriationState.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AppropriationState.Appearance.Options.UseFont = true;
            this.AppropriationState.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.AppropriationState.Cursor = System.Windows.Forms.Cursors.Default;
            this.AppropriationState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AppropriationState.LableText = "";
            this.AppropriationState.Location = new System.Drawing.Point(510, 144);
            this.AppropriationState.MessageCode = "UC_BGT_SelectAppropriationState";
            this.AppropriationState.Name = "AppropriationState";
            this.AppropriationState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AppropriationState.SelectedState = null;
            this.AppropriationState.SelectedText = "";
            this.AppropriationState.Size = new System.Drawing.Size(163, 47);
            this.AppropriationState.TabIndex = 8;
            this.AppropriationState.SelectedItemChanged += new UC_BGT_SelectAppropriationState.SelectedItemChangedHandeler(this.AppropriationState_SelectedItemChanged);
            // 
            // AppropriationBase
            // 
            this.AppropriationBase.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AppropriationBase.Appearance.Options.UseFont = true;
            this.AppropriationBase.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.AppropriationBase.Cursor = System.Windows.Forms.Cursors.Default;
            this.AppropriationBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AppropriationBase.LableText = "";
            this.AppropriationBase.Location = new System.Drawing.Point(341, 144);
            this.AppropriationBase.MessageCode = "UC_BGT_SelectAppropriationBase";
            this.AppropriationBase.Name = "AppropriationBase";
            this.AppropriationBase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AppropriationBase.SelectedBase = null;
            this.AppropriationBase.SelectedText = "";
            this.AppropriationBase.Size = new System.Drawing.Size(163, 47);
            this.AppropriationBase.TabIndex = 9;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ApprovedAmount);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox4.Location = new System.Drawing.Point(3, 68);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(163, 70);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "مبلغ مصوب";
            // 
            // ApprovedAmount
            // 
            this.ApprovedAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ApprovedAmount.EnterMoveNextControl = true;
            this.ApprovedAmount.Location = new System.Drawing.Point(3, 18);
            this.ApprovedAmount.MenuManager = this.barManager_1;
            this.ApprovedAmount.Name = "ApprovedAmount";
            this.ApprovedAmount.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ApprovedAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.ApprovedAmount.Properties.Appearance.Options.UseFont = true;
            this.ApprovedAmount.Properties.Appearance.Options.UseForeColor = true;
            this.ApprovedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ApprovedAmount.Properties.Mask.EditMask = "n0";
            this.ApprovedAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ApprovedAmount.Properties.NullText = "0";
            this.ApprovedAmount.Properties.Precision = 0;
            this.ApprovedAmount.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ApprovedAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ApprovedAmount.Size = new System.Drawing.Size(157, 21);
            this.ApprovedAmount.TabIndex = 0;
            // 
            // ProjectSelector
            // 
            this.ProjectSelector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ProjectSelector.Appearance.Options.UseFont = true;
            this.ProjectSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ProjectSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.ProjectSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectSelector.Enabled = false;
            this.ProjectSelector.LableText = "پروژه";
            this.ProjectSelector.Location = new System.Drawing.Point(172, 68);
            this.ProjectSelector.MessageCode = "انتخاب پروژه";
            this.ProjectSelector.Name = "ProjectSelector";
            this.ProjectSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ProjectSelector.Size = new System.Drawing.Size(163, 70);
            this.ProjectSelector.TabIndex = 12;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cmbAppType);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(172, 144);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(163, 47);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "نوع تخصیص";
            // 
            // cmbAppType
            // 
            this.cmbAppType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAppType.EnterMoveNextControl = true;
            this.cmbAppType.Location = new System.Drawing.Point(3, 17);
            this.cmbAppType.MenuManager = this.barManager_1;
            this.cmbAppType.Name = "cmbAppType";
            this.cmbAppType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAppType.Properties.Appearance.Options.UseFont = true;
            this.cmbAppType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbAppType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbAppType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbAppType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbAppType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppType.Properties.Items.AddRange(new object[] {
            "اعتبارات",
            "حقوق"});
            this.cmbAppType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbAppType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAppType.Size = new System.Drawing.Size(157, 20);
            this.cmbAppType.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdAppropriations, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.raTableLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 621);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox6, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(676, 49);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.browseButton);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(670, 43);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "مسير ذخيره سازي فايل";
            // 
            // browseButton
            // 
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.EditValue = "";
            this.browseButton.EnterMoveNextControl = true;
            this.browseButton.Location = new System.Drawing.Point(3, 17);
            this.browseButton.Name = "browseButton";
            this.browseButton.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseButton.Properties.Appearance.Options.UseFont = true;
            this.browseButton.Properties.Appearance.Options.UseTextOptions = true;
            this.browseButton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.browseButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "انتخاب مسير F4", null, null, false)});
            this.browseButton.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.browseButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.browseButton.Size = new System.Drawing.Size(664, 20);
            this.browseButton.TabIndex = 0;
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browseButton_ButtonPressed);
            // 
            // UC_BGT_Appropriation
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_BGT_Appropriation";
            this.Size = new System.Drawing.Size(682, 653);
            this.Load += new System.EventHandler(this.UC_BGT_Appropriation_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppropriations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RequestedAmount.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Detail.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UserDate.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ApprovedAmount.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppType.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private RATES.UI.CRDT.Controls.T2Selector t2Selector1;
        private System.Windows.Forms.GroupBox groupBox1;
        private RATES.UI.ORG.Controls.T3.T3Selector ApplicantT3;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date UserDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ Detail;
        private UC_BGT_SelectAppropriationState AppropriationState;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdAppropriations;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ RequestedAmount;
        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ ApprovedAmount;
        private DevExpress.XtraBars.BarButtonItem iOK;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colT2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colReqAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraBars.BarButtonItem iPay;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;
        private DevExpress.XtraBars.BarButtonItem iAdd;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private DevExpress.XtraBars.BarButtonItem iPaymentDoc;
        private DevExpress.XtraBars.BarButtonItem iCreateBgtDoc;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colPayDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditSourceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditProgramCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditRowHCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT2FCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAZCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditSourceName;
        private UC_BGT_SelectAppropriationBase AppropriationBase;
        private DevExpress.XtraGrid.Columns.GridColumn colBase;
        private System.Windows.Forms.GroupBox groupBox5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtControlCode;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPayControlCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ browseButton;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colDocIdAtOrg;
        private DevExpress.XtraGrid.Columns.GridColumn colSetadBank;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicantBank;
        private System.Windows.Forms.GroupBox groupBox7;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbAppType;
        private RATES.UI.ACC.Controls.ExtraProjectSelector ProjectSelector;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
    }
}
