// AST_Initiall's designer part: the fields its handlers (AST_Initiall.cs) touch and their layout, written from those
// handlers and CardInitiallItems; the bar items, the card grid, and the card's editors bound to bsCard.
namespace RATES.UI.AST.Controls
{
    partial class AST_Initiall
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsCard = new System.Windows.Forms.BindingSource(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.mi_Add = new DevExpress.XtraBars.BarButtonItem();
            this.mi_Del = new DevExpress.XtraBars.BarButtonItem();
            this.mi_Save = new DevExpress.XtraBars.BarButtonItem();
            this.mi_SendDoc = new DevExpress.XtraBars.BarButtonItem();
            this.mi_Close = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grd = new DevExpress.XtraGrid.GridControl();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHolderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyDateStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeEndValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeAmortization = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTimeRecordPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tabCard = new DevExpress.XtraTab.XtraTabPage();
            this.tabValues = new DevExpress.XtraTab.XtraTabPage();
            this.tabVars = new DevExpress.XtraTab.XtraTabPage();
            this.uC_STK_ArticlesSelector1 = new RATES.UI.STK.Controls.UC_STK_ArticlesSelector();
            this.lblCardCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCardCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.orG_PersonnelSelector1 = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.ccSelector1 = new RATES.UI.ORG.Controls.ExtraCCSelector();
            this.uC_ASTLocation1 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation2 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.uC_ASTLocation3 = new RATES.UI.AST.Controls.UC_ASTLocation();
            this.t2BaseSelector1 = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.btnShowDoc = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textEdit_N1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label4 = new System.Windows.Forms.Label();
            this.textEdit_Date2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textEdit_Date1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.label6 = new System.Windows.Forms.Label();
            this.textEdit_N2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.grpRecPrice = new System.Windows.Forms.GroupBox();
            this.radioGroup2 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_N3 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.grpAmb = new System.Windows.Forms.GroupBox();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.label7 = new System.Windows.Forms.Label();
            this.ASTRate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label8 = new System.Windows.Forms.Label();
            this.ASTMinVal = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.label9 = new System.Windows.Forms.Label();
            this.textEdit_Date3 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEndVal = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.pnlVars = new System.Windows.Forms.TableLayoutPanel();
            this.lblVar01 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar02 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar03 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar04 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar05 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar06 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar07 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar08 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar09 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar10 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar11 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar12 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar13 = new DevExpress.XtraEditors.LabelControl();
            this.lblVar14 = new DevExpress.XtraEditors.LabelControl();
            this.txtVar01 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar02 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar03 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar04 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar05 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar06 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar07 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar08 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar09 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar10 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar11 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar12 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar13 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtVar14 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.tabDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.tabDetails);
            this.pnlBase.Size = new System.Drawing.Size(900, 560);
            // 
            // bsCard
            // 
            this.bsCard.DataSource = typeof(RATES.BL.AST.CardInitiallItems);
            this.bsCard.CurrentChanged += new System.EventHandler(this.bsCard_CurrentChanged);
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.Form = this;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mi_Add,
            this.mi_Del,
            this.mi_Save,
            this.mi_SendDoc,
            this.mi_Close});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Add),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Del),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_SendDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Close)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // mi_Add
            // 
            this.mi_Add.Caption = "كارت جديد";
            this.mi_Add.Id = 0;
            this.mi_Add.Name = "mi_Add";
            this.mi_Add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Add_ItemClick);
            // 
            // mi_Del
            // 
            this.mi_Del.Caption = "حذف";
            this.mi_Del.Id = 1;
            this.mi_Del.Name = "mi_Del";
            this.mi_Del.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Del_ItemClick);
            // 
            // mi_Save
            // 
            this.mi_Save.Caption = "ذخيره";
            this.mi_Save.Id = 2;
            this.mi_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control);
            this.mi_Save.Name = "mi_Save";
            this.mi_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Save_ItemClick);
            // 
            // mi_SendDoc
            // 
            this.mi_SendDoc.Caption = "صدور سند";
            this.mi_SendDoc.Id = 3;
            this.mi_SendDoc.Name = "mi_SendDoc";
            this.mi_SendDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_SendDoc_ItemClick);
            // 
            // mi_Close
            // 
            this.mi_Close.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_Close.Caption = "ببند";
            this.mi_Close.Id = 4;
            this.mi_Close.Name = "mi_Close";
            this.mi_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Close_ItemClick);
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.TabIndex = 0;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colGoodsName,
            this.colCardCode,
            this.colHolderName,
            this.colBuyDateStr,
            this.colRealTimeEndValue,
            this.colRate,
            this.colRealTimeAmortization,
            this.colRealTimeRecordPrice});
            this.grv.GridControl = this.grd;
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.Editable = false;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // grid columns
            // 
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 0;
            this.colGoodsName.Caption = "كالا";
            this.colGoodsName.FieldName = "GoodsName";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 1;
            this.colCardCode.Caption = "شماره كارت";
            this.colCardCode.FieldName = "CardCode";
            this.colCardCode.Name = "colCardCode";
            this.colCardCode.Visible = true;
            this.colCardCode.VisibleIndex = 2;
            this.colHolderName.Caption = "مسئول نگهداشت";
            this.colHolderName.FieldName = "HolderName";
            this.colHolderName.Name = "colHolderName";
            this.colHolderName.Visible = true;
            this.colHolderName.VisibleIndex = 3;
            this.colBuyDateStr.Caption = "تاريخ خريد";
            this.colBuyDateStr.FieldName = "BuyDateStr";
            this.colBuyDateStr.Name = "colBuyDateStr";
            this.colBuyDateStr.Visible = true;
            this.colBuyDateStr.VisibleIndex = 4;
            this.colRealTimeEndValue.Caption = "بهاي تمام شده";
            this.colRealTimeEndValue.DisplayFormat.FormatString = "###,###";
            this.colRealTimeEndValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeEndValue.FieldName = "RealTimeEndValue";
            this.colRealTimeEndValue.Name = "colRealTimeEndValue";
            this.colRealTimeEndValue.Visible = true;
            this.colRealTimeEndValue.VisibleIndex = 5;
            this.colRate.Caption = "نرخ";
            this.colRate.FieldName = "Rate";
            this.colRate.Name = "colRate";
            this.colRate.Visible = true;
            this.colRate.VisibleIndex = 6;
            this.colRealTimeAmortization.Caption = "استهلاك انباشته";
            this.colRealTimeAmortization.DisplayFormat.FormatString = "###,###";
            this.colRealTimeAmortization.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeAmortization.FieldName = "RealTimeAmortization";
            this.colRealTimeAmortization.Name = "colRealTimeAmortization";
            this.colRealTimeAmortization.Visible = true;
            this.colRealTimeAmortization.VisibleIndex = 7;
            this.colRealTimeRecordPrice.Caption = "ارزش دفتري";
            this.colRealTimeRecordPrice.DisplayFormat.FormatString = "###,###";
            this.colRealTimeRecordPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTimeRecordPrice.FieldName = "RealTimeRecordPrice";
            this.colRealTimeRecordPrice.Name = "colRealTimeRecordPrice";
            this.colRealTimeRecordPrice.Visible = true;
            this.colRealTimeRecordPrice.VisibleIndex = 8;
            // 
            // tabDetails
            // 
            this.tabDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabDetails.SelectedTabPage = this.tabCard;
            this.tabDetails.Size = new System.Drawing.Size(900, 300);
            this.tabDetails.TabIndex = 1;
            this.tabDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCard,
            this.tabValues,
            this.tabVars});
            this.tabDetails.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabDetails_SelectedPageChanged);
            // 
            // tabCard
            // 
            this.tabCard.Controls.Add(this.btnShowDoc);
            this.tabCard.Controls.Add(this.t2BaseSelector1);
            this.tabCard.Controls.Add(this.uC_ASTLocation3);
            this.tabCard.Controls.Add(this.uC_ASTLocation2);
            this.tabCard.Controls.Add(this.uC_ASTLocation1);
            this.tabCard.Controls.Add(this.ccSelector1);
            this.tabCard.Controls.Add(this.orG_PersonnelSelector1);
            this.tabCard.Controls.Add(this.txtCardCode);
            this.tabCard.Controls.Add(this.lblCardCode);
            this.tabCard.Controls.Add(this.uC_STK_ArticlesSelector1);
            this.tabCard.Name = "tabCard";
            this.tabCard.Text = "مشخصات كارت";
            // 
            // uC_STK_ArticlesSelector1
            // 
            this.uC_STK_ArticlesSelector1.Location = new System.Drawing.Point(450, 6);
            this.uC_STK_ArticlesSelector1.Name = "uC_STK_ArticlesSelector1";
            this.uC_STK_ArticlesSelector1.Size = new System.Drawing.Size(440, 45);
            this.uC_STK_ArticlesSelector1.TabIndex = 0;
            this.uC_STK_ArticlesSelector1.SelectedItemChanged += this.uC_STK_ArticlesSelector1_SelectedItemChanged;
            this.uC_STK_ArticlesSelector1.EnabledChanged += new System.EventHandler(this.control__EnabledChanged);
            // 
            // lblCardCode / txtCardCode
            // 
            this.lblCardCode.Location = new System.Drawing.Point(370, 20);
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Text = "شماره كارت";
            this.txtCardCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "CardCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCardCode.Location = new System.Drawing.Point(230, 17);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Size = new System.Drawing.Size(130, 20);
            this.txtCardCode.TabIndex = 1;
            // 
            // orG_PersonnelSelector1
            // 
            this.orG_PersonnelSelector1.LableText = "مسئول نگهداشت";
            this.orG_PersonnelSelector1.Location = new System.Drawing.Point(450, 56);
            this.orG_PersonnelSelector1.Name = "orG_PersonnelSelector1";
            this.orG_PersonnelSelector1.Size = new System.Drawing.Size(440, 45);
            this.orG_PersonnelSelector1.TabIndex = 2;
            this.orG_PersonnelSelector1.SelectedItemChanged += new RATES.UI.ORG.Controls.ORG_PersonnelSelector.SelectedItemChangedHandeler(this.orG_PersonnelSelector1_SelectedItemChanged);
            this.orG_PersonnelSelector1.EnabledChanged += new System.EventHandler(this.control__EnabledChanged);
            // 
            // ccSelector1
            // 
            this.ccSelector1.Location = new System.Drawing.Point(4, 56);
            this.ccSelector1.Name = "ccSelector1";
            this.ccSelector1.Size = new System.Drawing.Size(440, 45);
            this.ccSelector1.TabIndex = 3;
            this.ccSelector1.SelectedItemChanged += new RATES.UI.ORG.Controls.ExtraCCSelector.SelectedItemChangedHandeler(this.ccSelector1_SelectedItemChanged);
            // 
            // uC_ASTLocation1, uC_ASTLocation2, uC_ASTLocation3: site, floor, room
            // 
            this.uC_ASTLocation1.LableText = "محل";
            this.uC_ASTLocation1.Location = new System.Drawing.Point(600, 106);
            this.uC_ASTLocation1.Name = "uC_ASTLocation1";
            this.uC_ASTLocation1.Size = new System.Drawing.Size(290, 45);
            this.uC_ASTLocation1.TabIndex = 4;
            this.uC_ASTLocation1.TypeOfControl = RATES.BL.AST.Enums.ASTLocationType.Locale;
            this.uC_ASTLocation1.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation1_SelectedItemChanged);
            this.uC_ASTLocation2.LableText = "طبقه";
            this.uC_ASTLocation2.Location = new System.Drawing.Point(302, 106);
            this.uC_ASTLocation2.Name = "uC_ASTLocation2";
            this.uC_ASTLocation2.Size = new System.Drawing.Size(290, 45);
            this.uC_ASTLocation2.TabIndex = 5;
            this.uC_ASTLocation2.TypeOfControl = RATES.BL.AST.Enums.ASTLocationType.Floor;
            this.uC_ASTLocation2.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation2_SelectedItemChanged);
            this.uC_ASTLocation3.LableText = "اتاق";
            this.uC_ASTLocation3.Location = new System.Drawing.Point(4, 106);
            this.uC_ASTLocation3.Name = "uC_ASTLocation3";
            this.uC_ASTLocation3.Size = new System.Drawing.Size(290, 45);
            this.uC_ASTLocation3.TabIndex = 6;
            this.uC_ASTLocation3.TypeOfControl = RATES.BL.AST.Enums.ASTLocationType.Room;
            this.uC_ASTLocation3.SelectedItemChanged += new RATES.UI.AST.Controls.UC_ASTLocation.SelectedItemChangedHandeler(this.uC_ASTLocation3_SelectedItemChanged);
            // 
            // t2BaseSelector1
            // 
            this.t2BaseSelector1.LableText = "منبع اعتبار";
            this.t2BaseSelector1.Location = new System.Drawing.Point(450, 156);
            this.t2BaseSelector1.Name = "t2BaseSelector1";
            this.t2BaseSelector1.Size = new System.Drawing.Size(440, 45);
            this.t2BaseSelector1.TabIndex = 7;
            this.t2BaseSelector1.SelectedItemChanged += new RATES.UI.CRDT.Controls.T2BaseSelector.SelectedItemChangedHandeler(this.t2BaseSelector1_SelectedItemChanged);
            // 
            // btnShowDoc
            // 
            this.btnShowDoc.Location = new System.Drawing.Point(4, 170);
            this.btnShowDoc.Name = "btnShowDoc";
            this.btnShowDoc.Size = new System.Drawing.Size(100, 23);
            this.btnShowDoc.TabIndex = 8;
            this.btnShowDoc.Text = "نمايش سند";
            this.btnShowDoc.Click += new System.EventHandler(this.btnShowDoc_Click);
            // 
            // tabValues
            // 
            this.tabValues.Controls.Add(this.grpAmb);
            this.tabValues.Controls.Add(this.grpRecPrice);
            this.tabValues.Controls.Add(this.groupBox2);
            this.tabValues.Controls.Add(this.groupBox1);
            this.tabValues.Name = "tabValues";
            this.tabValues.Text = "ارزش و استهلاك";
            // 
            // groupBox1: the purchase
            // 
            this.groupBox1.Controls.Add(this.textEdit_Date2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textEdit_N1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(670, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "خريد";
            this.label3.Location = new System.Drawing.Point(130, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "مبلغ خريد";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            this.textEdit_N1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "Buy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_N1.Location = new System.Drawing.Point(8, 20);
            this.textEdit_N1.Name = "textEdit_N1";
            this.textEdit_N1.Size = new System.Drawing.Size(116, 20);
            this.textEdit_N1.TabIndex = 0;
            this.textEdit_N1.TextChanged += new System.EventHandler(this.textEdit_N1_TextChanged);
            this.label4.Location = new System.Drawing.Point(130, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.Text = "تاريخ خريد";
            this.textEdit_Date2.Location = new System.Drawing.Point(8, 50);
            this.textEdit_Date2.Name = "textEdit_Date2";
            this.textEdit_Date2.Size = new System.Drawing.Size(116, 20);
            this.textEdit_Date2.TabIndex = 1;
            this.textEdit_Date2.DateChanging += new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date.DateChangingHandeller(this.textEdit_Date_DateChanging);
            this.textEdit_Date2.Validated += new System.EventHandler(this.textEdit_Date2_Validated);
            this.textEdit_Date2.EditValueChanged += new System.EventHandler(this.textEdit_Dates_EditValueChanged);
            // 
            // groupBox2: the start of use, or the appraisal
            // 
            this.groupBox2.Controls.Add(this.textEdit_N2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textEdit_Date1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(444, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 90);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "بهره برداري يا ارزيابي";
            this.label5.Location = new System.Drawing.Point(130, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.Text = "تاريخ";
            this.textEdit_Date1.Location = new System.Drawing.Point(8, 20);
            this.textEdit_Date1.Name = "textEdit_Date1";
            this.textEdit_Date1.Size = new System.Drawing.Size(116, 20);
            this.textEdit_Date1.TabIndex = 0;
            this.textEdit_Date1.DateChanging += new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date.DateChangingHandeller(this.textEdit_Date_DateChanging);
            this.textEdit_Date1.TextChanged += new System.EventHandler(this.textEdit_Date1_TextChanged);
            this.textEdit_Date1.EditValueChanged += new System.EventHandler(this.textEdit_Dates_EditValueChanged);
            this.label6.Location = new System.Drawing.Point(130, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.Text = "مبلغ ارزيابي";
            this.textEdit_N2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "Expert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEdit_N2.Location = new System.Drawing.Point(8, 50);
            this.textEdit_N2.Name = "textEdit_N2";
            this.textEdit_N2.Size = new System.Drawing.Size(116, 20);
            this.textEdit_N2.TabIndex = 1;
            // 
            // grpRecPrice: the record price, the appraisal's or one of its own
            // 
            this.grpRecPrice.Controls.Add(this.textEdit_N3);
            this.grpRecPrice.Controls.Add(this.labelControl9);
            this.grpRecPrice.Controls.Add(this.radioGroup2);
            this.grpRecPrice.Location = new System.Drawing.Point(218, 6);
            this.grpRecPrice.Name = "grpRecPrice";
            this.grpRecPrice.Size = new System.Drawing.Size(220, 90);
            this.grpRecPrice.TabIndex = 2;
            this.grpRecPrice.TabStop = false;
            this.grpRecPrice.Text = "بهاي ثبت";
            this.radioGroup2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "UseExpertAsRecordPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup2.Location = new System.Drawing.Point(8, 16);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "مبلغ ارزيابي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "محاسبه از خريد")});
            this.radioGroup2.Size = new System.Drawing.Size(204, 40);
            this.radioGroup2.TabIndex = 0;
            this.radioGroup2.SelectedIndexChanged += new System.EventHandler(this.radioGroup2_SelectedIndexChanged);
            this.labelControl9.Location = new System.Drawing.Point(130, 64);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "بهاي ثبت";
            this.textEdit_N3.Location = new System.Drawing.Point(8, 62);
            this.textEdit_N3.Name = "textEdit_N3";
            this.textEdit_N3.Size = new System.Drawing.Size(116, 20);
            this.textEdit_N3.TabIndex = 1;
            this.textEdit_N3.EditValueChanged += new System.EventHandler(this.textEdit_N3_EditValueChanged);
            // 
            // grpAmb: the amortization
            // 
            this.grpAmb.Controls.Add(this.txtEndVal);
            this.grpAmb.Controls.Add(this.label10);
            this.grpAmb.Controls.Add(this.textEdit_Date3);
            this.grpAmb.Controls.Add(this.label9);
            this.grpAmb.Controls.Add(this.ASTMinVal);
            this.grpAmb.Controls.Add(this.label8);
            this.grpAmb.Controls.Add(this.ASTRate);
            this.grpAmb.Controls.Add(this.label7);
            this.grpAmb.Controls.Add(this.radioGroup1);
            this.grpAmb.Location = new System.Drawing.Point(4, 100);
            this.grpAmb.Name = "grpAmb";
            this.grpAmb.Size = new System.Drawing.Size(886, 110);
            this.grpAmb.TabIndex = 3;
            this.grpAmb.TabStop = false;
            this.grpAmb.Text = "استهلاك";
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "IsDescending", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.radioGroup1.Location = new System.Drawing.Point(676, 16);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "خط مستقيم"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "نزولي")});
            this.radioGroup1.Size = new System.Drawing.Size(204, 40);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            this.label7.Location = new System.Drawing.Point(580, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.Text = "نرخ";
            this.ASTRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsCard, "Rate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ASTRate.Location = new System.Drawing.Point(500, 20);
            this.ASTRate.Name = "ASTRate";
            this.ASTRate.Size = new System.Drawing.Size(70, 20);
            this.ASTRate.TabIndex = 1;
            this.ASTRate.TextChanged += new System.EventHandler(this.ASTRate_TextChanged);
            this.label8.Location = new System.Drawing.Point(400, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "حداقل ارزش";
            this.ASTMinVal.Location = new System.Drawing.Point(300, 20);
            this.ASTMinVal.Name = "ASTMinVal";
            this.ASTMinVal.Size = new System.Drawing.Size(90, 20);
            this.ASTMinVal.TabIndex = 2;
            this.ASTMinVal.EditValueChanged += new System.EventHandler(this.ASTMinVal_EditValueChanged);
            this.label9.Location = new System.Drawing.Point(580, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.Text = "شروع استهلاك";
            this.textEdit_Date3.Location = new System.Drawing.Point(454, 60);
            this.textEdit_Date3.Name = "textEdit_Date3";
            this.textEdit_Date3.Size = new System.Drawing.Size(116, 20);
            this.textEdit_Date3.TabIndex = 3;
            this.textEdit_Date3.TextChanged += new System.EventHandler(this.textEdit_Date3_TextChanged);
            this.label10.Location = new System.Drawing.Point(400, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "ارزش دفتري";
            this.txtEndVal.Location = new System.Drawing.Point(300, 60);
            this.txtEndVal.Name = "txtEndVal";
            this.txtEndVal.Properties.ReadOnly = true;
            this.txtEndVal.Size = new System.Drawing.Size(90, 20);
            this.txtEndVal.TabIndex = 4;
            this.txtEndVal.TabStop = false;
            // 
            // tabVars
            // 
            this.tabVars.Controls.Add(this.pnlVars);
            this.tabVars.Name = "tabVars";
            this.tabVars.Text = "مشخصات تكميلي";
            // 
            // pnlVars: a free-text box for each label the card's goods kind names
            // 
            this.pnlVars.ColumnCount = 4;
            this.pnlVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnlVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnlVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.pnlVars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.pnlVars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVars.Name = "pnlVars";
            this.pnlVars.RowCount = 7;
            this.pnlVars.TabIndex = 0;
            this.InitializeVar(this.lblVar01, this.txtVar01, "LbVar01", 1, this.lblVar01_TextChanged);
            this.InitializeVar(this.lblVar02, this.txtVar02, "LbVar02", 2, this.lblVar02_TextChanged);
            this.InitializeVar(this.lblVar03, this.txtVar03, "LbVar03", 3, this.lblVar03_TextChanged);
            this.InitializeVar(this.lblVar04, this.txtVar04, "LbVar04", 4, this.lblVar04_TextChanged);
            this.InitializeVar(this.lblVar05, this.txtVar05, "LbVar05", 5, this.lblVar05_TextChanged);
            this.InitializeVar(this.lblVar06, this.txtVar06, "LbVar06", 6, this.lblVar06_TextChanged);
            this.InitializeVar(this.lblVar07, this.txtVar07, "LbVar07", 7, this.lblVar07_TextChanged);
            this.InitializeVar(this.lblVar08, this.txtVar08, "LbVar08", 8, this.lblVar08_TextChanged);
            this.InitializeVar(this.lblVar09, this.txtVar09, "LbVar09", 9, this.lblVar09_TextChanged);
            this.InitializeVar(this.lblVar10, this.txtVar10, "LbVar10", 10, this.lblVar10_TextChanged);
            this.InitializeVar(this.lblVar11, this.txtVar11, "LbVar11", 11, this.lblVar11_TextChanged);
            this.InitializeVar(this.lblVar12, this.txtVar12, "LbVar12", 12, this.lblVar12_TextChanged);
            this.InitializeVar(this.lblVar13, this.txtVar13, "LbVar13", 13, this.lblVar13_TextChanged);
            this.InitializeVar(this.lblVar14, this.txtVar14, "LbVar14", 14, this.lblVar14_TextChanged);
            // 
            // barDockControls
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 26);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // AST_Initiall
            // 
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LableText = "اموال ابتداي دوره";
            this.Name = "AST_Initiall";
            this.Size = new System.Drawing.Size(900, 590);
            this.Load += new System.EventHandler(this.AST_Initiall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.tabDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One row of pnlVars: the label shows the card's LbVarNN (its goods kind names the field), the box beside it
        /// edits VarDataNN through txtVars_TextChanged.
        /// </summary>
        private void InitializeVar(DevExpress.XtraEditors.LabelControl label, TELVEVIO.UI.Controls.XtraEditors.TextEdit_ box,
            string labelField, int number, System.EventHandler labelTextChanged)
        {
            int row = (number - 1) / 2, column = (number - 1) % 2 * 2;
            label.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsCard, labelField, true));
            label.Name = "lblVar" + number.ToString("00");
            label.TextChanged += labelTextChanged;
            box.Dock = System.Windows.Forms.DockStyle.Fill;
            box.Name = "txtVar" + number.ToString("00");
            box.TabIndex = number;
            box.Visible = false;
            box.TextChanged += new System.EventHandler(this.txtVars_TextChanged);
            this.pnlVars.Controls.Add(label, column, row);
            this.pnlVars.Controls.Add(box, column + 1, row);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsCard;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem mi_Add;
        private DevExpress.XtraBars.BarButtonItem mi_Del;
        private DevExpress.XtraBars.BarButtonItem mi_Save;
        private DevExpress.XtraBars.BarButtonItem mi_SendDoc;
        private DevExpress.XtraBars.BarButtonItem mi_Close;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colCardCode;
        private DevExpress.XtraGrid.Columns.GridColumn colHolderName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyDateStr;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeEndValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRate;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeAmortization;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTimeRecordPrice;
        private DevExpress.XtraTab.XtraTabControl tabDetails;
        private DevExpress.XtraTab.XtraTabPage tabCard;
        private DevExpress.XtraTab.XtraTabPage tabValues;
        private DevExpress.XtraTab.XtraTabPage tabVars;
        private RATES.UI.STK.Controls.UC_STK_ArticlesSelector uC_STK_ArticlesSelector1;
        private DevExpress.XtraEditors.LabelControl lblCardCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtCardCode;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector orG_PersonnelSelector1;
        private RATES.UI.ORG.Controls.ExtraCCSelector ccSelector1;
        private RATES.UI.AST.Controls.UC_ASTLocation uC_ASTLocation1;
        private RATES.UI.AST.Controls.UC_ASTLocation uC_ASTLocation2;
        private RATES.UI.AST.Controls.UC_ASTLocation uC_ASTLocation3;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BaseSelector1;
        private DevExpress.XtraEditors.SimpleButton btnShowDoc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N textEdit_N1;
        private System.Windows.Forms.Label label4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date textEdit_Date2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date textEdit_Date1;
        private System.Windows.Forms.Label label6;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N textEdit_N2;
        private System.Windows.Forms.GroupBox grpRecPrice;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N textEdit_N3;
        private System.Windows.Forms.GroupBox grpAmb;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.Label label7;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N ASTRate;
        private System.Windows.Forms.Label label8;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N ASTMinVal;
        private System.Windows.Forms.Label label9;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date textEdit_Date3;
        private System.Windows.Forms.Label label10;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtEndVal;
        private System.Windows.Forms.TableLayoutPanel pnlVars;
        private DevExpress.XtraEditors.LabelControl lblVar01;
        private DevExpress.XtraEditors.LabelControl lblVar02;
        private DevExpress.XtraEditors.LabelControl lblVar03;
        private DevExpress.XtraEditors.LabelControl lblVar04;
        private DevExpress.XtraEditors.LabelControl lblVar05;
        private DevExpress.XtraEditors.LabelControl lblVar06;
        private DevExpress.XtraEditors.LabelControl lblVar07;
        private DevExpress.XtraEditors.LabelControl lblVar08;
        private DevExpress.XtraEditors.LabelControl lblVar09;
        private DevExpress.XtraEditors.LabelControl lblVar10;
        private DevExpress.XtraEditors.LabelControl lblVar11;
        private DevExpress.XtraEditors.LabelControl lblVar12;
        private DevExpress.XtraEditors.LabelControl lblVar13;
        private DevExpress.XtraEditors.LabelControl lblVar14;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar01;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar02;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar03;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar04;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar05;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar06;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar07;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar08;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar09;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar10;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar11;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar12;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar13;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtVar14;
    }
}
