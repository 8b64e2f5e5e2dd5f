namespace RATES.UI.RP.Controls {
    partial class UC_AssignCheckToDocRow {
        
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AssignCheckToDocRow));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.a_TabPages = new DevExpress.XtraTab.XtraTabControl();
            this.tlCheckData = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.chkCenter = new DevExpress.XtraEditors.CheckEdit();
            this.chkLanscape = new DevExpress.XtraEditors.CheckEdit();
            this.chkFullDoc = new DevExpress.XtraEditors.CheckEdit();
            this.a_bteListForMerge = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnCheckPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnShowAccValue = new DevExpress.XtraEditors.DropDownButton();
            this.poupAccCodeValue = new DevExpress.XtraBars.PopupControlContainer();
            this.ucCodeValeu = new RATES.UI.ACC.Controls.UC_ACCCodeValueControler();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iColse = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iRefreshCheckSerial = new DevExpress.XtraBars.BarButtonItem();
            this.ichkPrint = new DevExpress.XtraBars.BarButtonItem();
            this.iOK = new DevExpress.XtraBars.BarButtonItem();
            this.iReturnDoc = new DevExpress.XtraBars.BarButtonItem();
            this.imAll = new DevExpress.XtraBars.BarSubItem();
            this.iAccValue = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController_1 = new TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.a2_lblMergedTitle = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.a2_CheckNoTitle = new System.Windows.Forms.Label();
            this.a_txtCheckNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.a_txtCheckNationalCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.a2_lblCheckDateTitle = new System.Windows.Forms.Label();
            this.a_txtDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnOK = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tbSayad = new System.Windows.Forms.GroupBox();
            this.t1SelectorForSayad = new RATES.UI.ACC.Controls.ExtraT1Selector();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSayadId = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.a_chkHachForWho = new DevExpress.XtraEditors.CheckEdit();
            this.a_txtRowDetail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.lblDetailOfRowTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.a_txtT2Name = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.a2_lblT1Title = new System.Windows.Forms.Label();
            this.a_txtT1Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.a_txtT1Name = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.a_txtAccCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.a_txtAccCodeName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.a2_lblAccCodeTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.a_lblARZType = new System.Windows.Forms.Label();
            this.a_txtValue = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.a_txtValueStr = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.grvBandedMaster = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalBesM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalBedM = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdBTaahodi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMonyRatio = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMonyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVahed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCheckNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDateHS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdBNaghdi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNBes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNBed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMadrak = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdBCoding = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colT3Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT2Code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colT1code = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMHCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRowNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.uC_AccDocRowDetail1 = new RATES.UI.ACC.Controls.UC_AccDocRowDetail();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_TabPages)).BeginInit();
            this.tlCheckData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLanscape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_bteListForMerge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poupAccCodeValue)).BeginInit();
            this.poupAccCodeValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtCheckNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtCheckNationalCode.Properties)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tbSayad.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayadId.Properties)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_chkHachForWho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtRowDetail.Properties)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtT2Name.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtT1Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtT1Name.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtAccCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtAccCodeName.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtValueStr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBandedMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.tlCheckData);
            this.pnlBase.Controls.Add(this.a_TabPages);
            this.pnlBase.Location = new System.Drawing.Point(0, 42);
            this.pnlBase.Size = new System.Drawing.Size(867, 405);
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
            this.imgListBase.Images.SetKeyName(7, "Printer.ico");
            // 
            // a_TabPages
            // 
            this.a_TabPages.AppearancePage.Header.Options.UseTextOptions = true;
            this.a_TabPages.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.a_TabPages.Dock = System.Windows.Forms.DockStyle.Top;
            this.a_TabPages.Location = new System.Drawing.Point(0, 0);
            this.a_TabPages.Name = "a_TabPages";
            this.a_TabPages.Size = new System.Drawing.Size(867, 26);
            this.a_TabPages.TabIndex = 2;
            this.a_TabPages.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.a_TabPages_SelectedPageChanged);
            // 
            // tlCheckData
            // 
            this.tlCheckData.ColumnCount = 2;
            this.tlCheckData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.13867F));
            this.tlCheckData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.86133F));
            this.tlCheckData.Controls.Add(this.panelControl4, 0, 0);
            this.tlCheckData.Controls.Add(this.panelControl3, 0, 0);
            this.tlCheckData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlCheckData.Location = new System.Drawing.Point(0, 26);
            this.tlCheckData.Name = "tlCheckData";
            this.tlCheckData.RowCount = 1;
            this.tlCheckData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlCheckData.Size = new System.Drawing.Size(867, 228);
            this.tlCheckData.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.tableLayoutPanel9);
            this.panelControl4.Controls.Add(this.chkFullDoc);
            this.panelControl4.Controls.Add(this.a_bteListForMerge);
            this.panelControl4.Controls.Add(this.btnCheckPrint);
            this.panelControl4.Controls.Add(this.btnShowAccValue);
            this.panelControl4.Controls.Add(this.a2_lblMergedTitle);
            this.panelControl4.Controls.Add(this.tableLayoutPanel8);
            this.panelControl4.Controls.Add(this.tableLayoutPanel7);
            this.panelControl4.Controls.Add(this.btnOK);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(3, 3);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(245, 222);
            this.panelControl4.TabIndex = 2;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tableLayoutPanel9.Controls.Add(this.chkCenter, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.chkLanscape, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 120);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(245, 20);
            this.tableLayoutPanel9.TabIndex = 4;
            this.tableLayoutPanel9.Visible = false;
            // 
            // chkCenter
            // 
            this.chkCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCenter.Location = new System.Drawing.Point(151, 0);
            this.chkCenter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkCenter.Name = "chkCenter";
            this.chkCenter.Properties.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.chkCenter.Properties.Appearance.Options.UseForeColor = true;
            this.chkCenter.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCenter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCenter.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCenter.Properties.Caption = "کاغذ از وسط";
            this.chkCenter.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkCenter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCenter.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCenter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkCenter.Size = new System.Drawing.Size(91, 22);
            this.chkCenter.TabIndex = 0;
            this.chkCenter.ToolTip = "براي چاپگرهايي که چک از وسط تنظيم و وارد مي\u200Fشود";
            // 
            // chkLanscape
            // 
            this.chkLanscape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkLanscape.EditValue = true;
            this.chkLanscape.Location = new System.Drawing.Point(3, 0);
            this.chkLanscape.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkLanscape.Name = "chkLanscape";
            this.chkLanscape.Properties.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.chkLanscape.Properties.Appearance.Options.UseForeColor = true;
            this.chkLanscape.Properties.Appearance.Options.UseTextOptions = true;
            this.chkLanscape.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkLanscape.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkLanscape.Properties.Caption = "کاغذ افقي";
            this.chkLanscape.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkLanscape.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkLanscape.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkLanscape.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkLanscape.Size = new System.Drawing.Size(142, 22);
            this.chkLanscape.TabIndex = 1;
            this.chkLanscape.ToolTip = "چک به صورت عمود وارد چاپگر مي\u200Fشود";
            // 
            // chkFullDoc
            // 
            this.chkFullDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFullDoc.Location = new System.Drawing.Point(95, 159);
            this.chkFullDoc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkFullDoc.Name = "chkFullDoc";
            this.chkFullDoc.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.chkFullDoc.Properties.Appearance.Options.UseForeColor = true;
            this.chkFullDoc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFullDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFullDoc.Properties.Caption = "مشاهده سند کامل";
            this.chkFullDoc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkFullDoc.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFullDoc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFullDoc.Size = new System.Drawing.Size(147, 22);
            this.chkFullDoc.TabIndex = 5;
            this.chkFullDoc.CheckedChanged += new System.EventHandler(this.chkFullDoc_CheckedChanged);
            // 
            // a_bteListForMerge
            // 
            this.a_bteListForMerge.Dock = System.Windows.Forms.DockStyle.Top;
            this.a_bteListForMerge.EnterMoveNextControl = true;
            this.a_bteListForMerge.Location = new System.Drawing.Point(0, 100);
            this.a_bteListForMerge.Name = "a_bteListForMerge";
            this.a_bteListForMerge.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_bteListForMerge.Properties.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.a_bteListForMerge.Properties.Appearance.Options.UseFont = true;
            this.a_bteListForMerge.Properties.Appearance.Options.UseForeColor = true;
            this.a_bteListForMerge.Properties.Appearance.Options.UseTextOptions = true;
            this.a_bteListForMerge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.a_bteListForMerge.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.a_bteListForMerge.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.a_bteListForMerge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.a_bteListForMerge.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_bteListForMerge.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.a_bteListForMerge.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.a_bteListForMerge_Properties_ButtonClick);
            this.a_bteListForMerge.Size = new System.Drawing.Size(245, 20);
            this.a_bteListForMerge.TabIndex = 3;
            this.a_bteListForMerge.VisibleChanged += new System.EventHandler(this.a_bteListForMerge_VisibleChanged);
            // 
            // btnCheckPrint
            // 
            this.btnCheckPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckPrint.Enabled = false;
            this.btnCheckPrint.ImageIndex = 7;
            this.btnCheckPrint.ImageList = this.imgListBase;
            this.btnCheckPrint.Location = new System.Drawing.Point(5, 187);
            this.btnCheckPrint.Name = "btnCheckPrint";
            this.btnCheckPrint.Size = new System.Drawing.Size(75, 23);
            this.btnCheckPrint.TabIndex = 8;
            this.btnCheckPrint.Text = "چاپ چک";
            this.btnCheckPrint.VisibleChanged += new System.EventHandler(this.btnCheckPrint_VisibleChanged);
            this.btnCheckPrint.Click += new System.EventHandler(this.btnCheckPrint_Click);
            // 
            // btnShowAccValue
            // 
            this.btnShowAccValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowAccValue.DropDownControl = this.poupAccCodeValue;
            this.btnShowAccValue.Location = new System.Drawing.Point(145, 187);
            this.btnShowAccValue.MenuManager = this.barManager_1;
            this.btnShowAccValue.Name = "btnShowAccValue";
            this.btnShowAccValue.ShowArrowButton = false;
            this.btnShowAccValue.Size = new System.Drawing.Size(94, 23);
            this.btnShowAccValue.TabIndex = 6;
            this.btnShowAccValue.TabStop = false;
            this.btnShowAccValue.Text = "اطلاعات حساب";
            this.btnShowAccValue.ToolTip = "  نمايش دهنده اطلاعات حساب  Ctrl+D";
            // 
            // poupAccCodeValue
            // 
            this.poupAccCodeValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.poupAccCodeValue.Controls.Add(this.ucCodeValeu);
            this.poupAccCodeValue.Location = new System.Drawing.Point(3, 217);
            this.poupAccCodeValue.Manager = this.barManager_1;
            this.poupAccCodeValue.Name = "poupAccCodeValue";
            this.poupAccCodeValue.ShowCloseButton = true;
            this.poupAccCodeValue.Size = new System.Drawing.Size(603, 292);
            this.poupAccCodeValue.TabIndex = 18;
            this.poupAccCodeValue.Visible = false;
            this.poupAccCodeValue.Popup += new System.EventHandler(this.poupAccCodeValue_Popup);
            // 
            // ucCodeValeu
            // 
            this.ucCodeValeu.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucCodeValeu.Appearance.Options.UseFont = true;
            this.ucCodeValeu.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ucCodeValeu.Cursor = System.Windows.Forms.Cursors.Default;
            this.ucCodeValeu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCodeValeu.LableText = "";
            this.ucCodeValeu.Location = new System.Drawing.Point(0, 0);
            this.ucCodeValeu.MessageCode = "UC_ACCCodeValueControler";
            this.ucCodeValeu.Name = "ucCodeValeu";
            this.ucCodeValeu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCodeValeu.Size = new System.Drawing.Size(603, 292);
            this.ucCodeValeu.TabIndex = 0;
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.Controller = this.barAndDockingController_1;
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imageList1;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.imAll,
            this.iReturnDoc,
            this.ichkPrint,
            this.iSave,
            this.iColse,
            this.iRefreshCheckSerial,
            this.iOK,
            this.iAccValue});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 8;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iColse),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefreshCheckSerial),
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.iOK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iReturnDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.imAll, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // iColse
            // 
            this.iColse.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iColse.Caption = "ببند";
            this.iColse.Description = "خروج از پنجره";
            this.iColse.Hint = "خروج از پنجره";
            this.iColse.Id = 4;
            this.iColse.ImageIndex = 4;
            this.iColse.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.iColse.Name = "iColse";
            this.iColse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iColse_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخيره";
            this.iSave.Description = "ذخيره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 3;
            this.iSave.ImageIndex = 3;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iRefreshCheckSerial
            // 
            this.iRefreshCheckSerial.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefreshCheckSerial.Caption = "بازخواني شماره جک از سرور";
            this.iRefreshCheckSerial.Id = 5;
            this.iRefreshCheckSerial.ImageIndex = 1;
            this.iRefreshCheckSerial.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control));
            this.iRefreshCheckSerial.Name = "iRefreshCheckSerial";
            this.iRefreshCheckSerial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefreshCheckSerial_ItemClick);
            // 
            // ichkPrint
            // 
            this.ichkPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ichkPrint.Caption = "چاپ چک";
            this.ichkPrint.Description = "چاپ چک";
            this.ichkPrint.Hint = "چاپ چک";
            this.ichkPrint.Id = 2;
            this.ichkPrint.ImageIndex = 0;
            this.ichkPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control));
            this.ichkPrint.Name = "ichkPrint";
            this.ichkPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ichkPrint_ItemClick);
            // 
            // iOK
            // 
            this.iOK.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iOK.Caption = "تأييد چک";
            this.iOK.Id = 6;
            this.iOK.ImageIndex = 5;
            this.iOK.Name = "iOK";
            this.iOK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOK_ItemClick);
            // 
            // iReturnDoc
            // 
            this.iReturnDoc.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iReturnDoc.Caption = "برگشت سند";
            this.iReturnDoc.Description = "برگشت سند به مرحله رسيدگي اسناد";
            this.iReturnDoc.Hint = "برگشت سند به مرحله رسيدگي اسناد";
            this.iReturnDoc.Id = 1;
            this.iReturnDoc.ImageIndex = 2;
            this.iReturnDoc.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.iReturnDoc.Name = "iReturnDoc";
            this.iReturnDoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReturnDoc_ItemClick);
            // 
            // imAll
            // 
            this.imAll.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.imAll.Caption = "امکانات";
            this.imAll.Id = 0;
            this.imAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ichkPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefreshCheckSerial, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iReturnDoc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAccValue, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iColse, true)});
            this.imAll.Name = "imAll";
            // 
            // iAccValue
            // 
            this.iAccValue.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAccValue.Caption = "نمايش اطلاعات حساب";
            this.iAccValue.Hint = "نمايش اطلاعات حساب";
            this.iAccValue.Id = 7;
            this.iAccValue.Name = "iAccValue";
            this.iAccValue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAccValue_ItemClick);
            // 
            // barAndDockingController_1
            // 
            this.barAndDockingController_1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.PanelCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barAndDockingController_1.AppearancesDocking.Tabs.Options.UseTextOptions = true;
            this.barAndDockingController_1.AppearancesDocking.Tabs.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(867, 42);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 582);
            this.barDockControlBottom.Size = new System.Drawing.Size(867, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 42);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 540);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(867, 42);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 540);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Printer.ico");
            this.imageList1.Images.SetKeyName(1, "Refresh1.ico");
            this.imageList1.Images.SetKeyName(2, "RETDOC.ico");
            this.imageList1.Images.SetKeyName(3, "Save4.ico");
            this.imageList1.Images.SetKeyName(4, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(5, "check1.bmp");
            // 
            // a2_lblMergedTitle
            // 
            this.a2_lblMergedTitle.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.a2_lblMergedTitle.Appearance.Options.UseForeColor = true;
            this.a2_lblMergedTitle.Appearance.Options.UseTextOptions = true;
            this.a2_lblMergedTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.a2_lblMergedTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.a2_lblMergedTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.a2_lblMergedTitle.Location = new System.Drawing.Point(0, 78);
            this.a2_lblMergedTitle.Name = "a2_lblMergedTitle";
            this.a2_lblMergedTitle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.a2_lblMergedTitle.Size = new System.Drawing.Size(245, 22);
            this.a2_lblMergedTitle.TabIndex = 2;
            this.a2_lblMergedTitle.Text = ":تجميع شود با چک ";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.a2_CheckNoTitle, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.a_txtCheckNo, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.a_txtCheckNationalCode, 1, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(245, 53);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(133, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 30);
            this.label1.TabIndex = 2;
            this.label1.Text = "شماره ملي:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a2_CheckNoTitle
            // 
            this.a2_CheckNoTitle.BackColor = System.Drawing.Color.Transparent;
            this.a2_CheckNoTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a2_CheckNoTitle.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.a2_CheckNoTitle.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.a2_CheckNoTitle.Location = new System.Drawing.Point(133, 0);
            this.a2_CheckNoTitle.Name = "a2_CheckNoTitle";
            this.a2_CheckNoTitle.Size = new System.Drawing.Size(109, 23);
            this.a2_CheckNoTitle.TabIndex = 0;
            this.a2_CheckNoTitle.Text = "شماره چک:";
            this.a2_CheckNoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a_txtCheckNo
            // 
            this.a_txtCheckNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtCheckNo.EnterMoveNextControl = true;
            this.a_txtCheckNo.Location = new System.Drawing.Point(3, 3);
            this.a_txtCheckNo.Name = "a_txtCheckNo";
            this.a_txtCheckNo.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtCheckNo.Properties.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.a_txtCheckNo.Properties.Appearance.Options.UseFont = true;
            this.a_txtCheckNo.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtCheckNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtCheckNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.a_txtCheckNo.Size = new System.Drawing.Size(124, 21);
            this.a_txtCheckNo.TabIndex = 1;
            // 
            // a_txtCheckNationalCode
            // 
            this.a_txtCheckNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtCheckNationalCode.EnterMoveNextControl = true;
            this.a_txtCheckNationalCode.Location = new System.Drawing.Point(3, 26);
            this.a_txtCheckNationalCode.Name = "a_txtCheckNationalCode";
            this.a_txtCheckNationalCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtCheckNationalCode.Properties.Appearance.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.a_txtCheckNationalCode.Properties.Appearance.Options.UseFont = true;
            this.a_txtCheckNationalCode.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtCheckNationalCode.Properties.Mask.EditMask = "[0-9]\\d{0,10}";
            this.a_txtCheckNationalCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.a_txtCheckNationalCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtCheckNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.a_txtCheckNationalCode.Size = new System.Drawing.Size(124, 21);
            this.a_txtCheckNationalCode.TabIndex = 3;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.a2_lblCheckDateTitle, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.a_txtDate, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(245, 25);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // a2_lblCheckDateTitle
            // 
            this.a2_lblCheckDateTitle.BackColor = System.Drawing.Color.Transparent;
            this.a2_lblCheckDateTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a2_lblCheckDateTitle.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.a2_lblCheckDateTitle.ForeColor = System.Drawing.Color.DarkGreen;
            this.a2_lblCheckDateTitle.Location = new System.Drawing.Point(133, 0);
            this.a2_lblCheckDateTitle.Name = "a2_lblCheckDateTitle";
            this.a2_lblCheckDateTitle.Size = new System.Drawing.Size(109, 25);
            this.a2_lblCheckDateTitle.TabIndex = 0;
            this.a2_lblCheckDateTitle.Text = "تاريخ چک:";
            this.a2_lblCheckDateTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a_txtDate
            // 
            this.a_txtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtDate.EditValue = "";
            this.a_txtDate.EnterMoveNextControl = true;
            this.a_txtDate.Location = new System.Drawing.Point(3, 3);
            this.a_txtDate.Name = "a_txtDate";
            this.a_txtDate.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtDate.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.a_txtDate.Properties.Appearance.Options.UseFont = true;
            this.a_txtDate.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.a_txtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.a_txtDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtDate.Size = new System.Drawing.Size(124, 21);
            this.a_txtDate.TabIndex = 1;
            this.a_txtDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imgListBase;
            this.btnOK.Location = new System.Drawing.Point(3, 161);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "ذخيره";
            this.btnOK.VisibleChanged += new System.EventHandler(this.btnOK_VisibleChanged);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.tbSayad);
            this.panelControl3.Controls.Add(this.tableLayoutPanel6);
            this.panelControl3.Controls.Add(this.tableLayoutPanel5);
            this.panelControl3.Controls.Add(this.tableLayoutPanel4);
            this.panelControl3.Controls.Add(this.tableLayoutPanel3);
            this.panelControl3.Controls.Add(this.tableLayoutPanel2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(254, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(610, 222);
            this.panelControl3.TabIndex = 0;
            // 
            // tbSayad
            // 
            this.tbSayad.Controls.Add(this.t1SelectorForSayad);
            this.tbSayad.Controls.Add(this.groupBox1);
            this.tbSayad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbSayad.Location = new System.Drawing.Point(0, 140);
            this.tbSayad.Name = "tbSayad";
            this.tbSayad.Size = new System.Drawing.Size(610, 82);
            this.tbSayad.TabIndex = 5;
            this.tbSayad.TabStop = false;
            this.tbSayad.Text = "اطلاعات سامانه پیچک و سامانه صیاد";
            // 
            // t1SelectorForSayad
            // 
            this.t1SelectorForSayad.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t1SelectorForSayad.Appearance.Options.UseFont = true;
            this.t1SelectorForSayad.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t1SelectorForSayad.Cursor = System.Windows.Forms.Cursors.Default;
            this.t1SelectorForSayad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t1SelectorForSayad.IndexFilter = "1,2,3,4,5,6,8,9";
            this.t1SelectorForSayad.IsSimpleControl = true;
            this.t1SelectorForSayad.LableText = "شخصی که باید چک را در سامانه پیچک، جهت دریافت، تایید کند";
            this.t1SelectorForSayad.Location = new System.Drawing.Point(3, 18);
            this.t1SelectorForSayad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.t1SelectorForSayad.MessageCode = "انتخاب تفصيل يک";
            this.t1SelectorForSayad.Name = "t1SelectorForSayad";
            this.t1SelectorForSayad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t1SelectorForSayad.Size = new System.Drawing.Size(374, 61);
            this.t1SelectorForSayad.TabIndex = 1;
            this.t1SelectorForSayad.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraT1Selector.SelectedItemChangedHandeler(this.t1SelectorForSayad_SelectedItemChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSayadId);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox1.Location = new System.Drawing.Point(377, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 61);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شناسه سامانه صیاد";
            // 
            // txtSayadId
            // 
            this.txtSayadId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSayadId.EditValue = "";
            this.txtSayadId.EnterMoveNextControl = true;
            this.txtSayadId.Location = new System.Drawing.Point(3, 18);
            this.txtSayadId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSayadId.Name = "txtSayadId";
            this.txtSayadId.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSayadId.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.txtSayadId.Properties.Appearance.Options.UseFont = true;
            this.txtSayadId.Properties.Appearance.Options.UseForeColor = true;
            this.txtSayadId.Properties.Mask.EditMask = "d";
            this.txtSayadId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSayadId.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSayadId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSayadId.Size = new System.Drawing.Size(224, 21);
            this.txtSayadId.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Controls.Add(this.a_chkHachForWho, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.a_txtRowDetail, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblDetailOfRowTitle, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 112);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(610, 28);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // a_chkHachForWho
            // 
            this.a_chkHachForWho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_chkHachForWho.EditValue = true;
            this.a_chkHachForWho.Location = new System.Drawing.Point(3, 0);
            this.a_chkHachForWho.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.a_chkHachForWho.Name = "a_chkHachForWho";
            this.a_chkHachForWho.Properties.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.a_chkHachForWho.Properties.Appearance.Options.UseForeColor = true;
            this.a_chkHachForWho.Properties.Appearance.Options.UseTextOptions = true;
            this.a_chkHachForWho.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.a_chkHachForWho.Properties.Caption = "حواله کرد خط بخورد";
            this.a_chkHachForWho.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.a_chkHachForWho.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.a_chkHachForWho.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_chkHachForWho.Size = new System.Drawing.Size(144, 22);
            this.a_chkHachForWho.TabIndex = 2;
            // 
            // a_txtRowDetail
            // 
            this.a_txtRowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtRowDetail.EnterMoveNextControl = true;
            this.a_txtRowDetail.Location = new System.Drawing.Point(153, 3);
            this.a_txtRowDetail.Name = "a_txtRowDetail";
            this.a_txtRowDetail.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtRowDetail.Properties.Appearance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.a_txtRowDetail.Properties.Appearance.Options.UseFont = true;
            this.a_txtRowDetail.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtRowDetail.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.a_txtRowDetail.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.a_txtRowDetail.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtRowDetail.Properties.ReadOnly = true;
            this.a_txtRowDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtRowDetail.Size = new System.Drawing.Size(354, 21);
            this.a_txtRowDetail.TabIndex = 1;
            // 
            // lblDetailOfRowTitle
            // 
            this.lblDetailOfRowTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDetailOfRowTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetailOfRowTitle.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.lblDetailOfRowTitle.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lblDetailOfRowTitle.Location = new System.Drawing.Point(513, 0);
            this.lblDetailOfRowTitle.Name = "lblDetailOfRowTitle";
            this.lblDetailOfRowTitle.Size = new System.Drawing.Size(94, 28);
            this.lblDetailOfRowTitle.TabIndex = 0;
            this.lblDetailOfRowTitle.Text = "در وجه:";
            this.lblDetailOfRowTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.a_txtT2Name, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 84);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(610, 28);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(513, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(94, 28);
            this.label38.TabIndex = 0;
            this.label38.Text = "از محل اعتبار:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a_txtT2Name
            // 
            this.a_txtT2Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtT2Name.EnterMoveNextControl = true;
            this.a_txtT2Name.Location = new System.Drawing.Point(3, 3);
            this.a_txtT2Name.Name = "a_txtT2Name";
            this.a_txtT2Name.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtT2Name.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.a_txtT2Name.Properties.Appearance.Options.UseFont = true;
            this.a_txtT2Name.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtT2Name.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.a_txtT2Name.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.a_txtT2Name.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtT2Name.Properties.ReadOnly = true;
            this.a_txtT2Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtT2Name.Size = new System.Drawing.Size(504, 21);
            this.a_txtT2Name.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.a2_lblT1Title, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.a_txtT1Code, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.a_txtT1Name, 2, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 56);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(610, 28);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // a2_lblT1Title
            // 
            this.a2_lblT1Title.BackColor = System.Drawing.Color.Transparent;
            this.a2_lblT1Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a2_lblT1Title.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.a2_lblT1Title.ForeColor = System.Drawing.Color.DarkMagenta;
            this.a2_lblT1Title.Location = new System.Drawing.Point(513, 0);
            this.a2_lblT1Title.Name = "a2_lblT1Title";
            this.a2_lblT1Title.Size = new System.Drawing.Size(94, 28);
            this.a2_lblT1Title.TabIndex = 0;
            this.a2_lblT1Title.Text = "حساب جاري:";
            this.a2_lblT1Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a_txtT1Code
            // 
            this.a_txtT1Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtT1Code.EnterMoveNextControl = true;
            this.a_txtT1Code.Location = new System.Drawing.Point(388, 3);
            this.a_txtT1Code.Name = "a_txtT1Code";
            this.a_txtT1Code.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtT1Code.Properties.Appearance.ForeColor = System.Drawing.Color.DarkMagenta;
            this.a_txtT1Code.Properties.Appearance.Options.UseFont = true;
            this.a_txtT1Code.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtT1Code.Properties.ReadOnly = true;
            this.a_txtT1Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtT1Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.a_txtT1Code.Size = new System.Drawing.Size(119, 21);
            this.a_txtT1Code.TabIndex = 1;
            // 
            // a_txtT1Name
            // 
            this.a_txtT1Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtT1Name.EnterMoveNextControl = true;
            this.a_txtT1Name.Location = new System.Drawing.Point(3, 3);
            this.a_txtT1Name.Name = "a_txtT1Name";
            this.a_txtT1Name.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtT1Name.Properties.Appearance.ForeColor = System.Drawing.Color.DarkMagenta;
            this.a_txtT1Name.Properties.Appearance.Options.UseFont = true;
            this.a_txtT1Name.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtT1Name.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.a_txtT1Name.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.a_txtT1Name.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtT1Name.Properties.ReadOnly = true;
            this.a_txtT1Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtT1Name.Size = new System.Drawing.Size(379, 21);
            this.a_txtT1Name.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.a_txtAccCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.a_txtAccCodeName, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.a2_lblAccCodeTitle, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(610, 28);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // a_txtAccCode
            // 
            this.a_txtAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtAccCode.EnterMoveNextControl = true;
            this.a_txtAccCode.Location = new System.Drawing.Point(388, 3);
            this.a_txtAccCode.Name = "a_txtAccCode";
            this.a_txtAccCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtAccCode.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.a_txtAccCode.Properties.Appearance.Options.UseFont = true;
            this.a_txtAccCode.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtAccCode.Properties.ReadOnly = true;
            this.a_txtAccCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtAccCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.a_txtAccCode.Size = new System.Drawing.Size(119, 21);
            this.a_txtAccCode.TabIndex = 1;
            // 
            // a_txtAccCodeName
            // 
            this.a_txtAccCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtAccCodeName.EnterMoveNextControl = true;
            this.a_txtAccCodeName.Location = new System.Drawing.Point(3, 3);
            this.a_txtAccCodeName.Name = "a_txtAccCodeName";
            this.a_txtAccCodeName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtAccCodeName.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
            this.a_txtAccCodeName.Properties.Appearance.Options.UseFont = true;
            this.a_txtAccCodeName.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtAccCodeName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.a_txtAccCodeName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.a_txtAccCodeName.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtAccCodeName.Properties.ReadOnly = true;
            this.a_txtAccCodeName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtAccCodeName.Size = new System.Drawing.Size(379, 21);
            this.a_txtAccCodeName.TabIndex = 2;
            // 
            // a2_lblAccCodeTitle
            // 
            this.a2_lblAccCodeTitle.BackColor = System.Drawing.Color.Transparent;
            this.a2_lblAccCodeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a2_lblAccCodeTitle.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.a2_lblAccCodeTitle.ForeColor = System.Drawing.Color.DarkGreen;
            this.a2_lblAccCodeTitle.Location = new System.Drawing.Point(513, 0);
            this.a2_lblAccCodeTitle.Name = "a2_lblAccCodeTitle";
            this.a2_lblAccCodeTitle.Size = new System.Drawing.Size(94, 28);
            this.a2_lblAccCodeTitle.TabIndex = 0;
            this.a2_lblAccCodeTitle.Text = "بانک:";
            this.a2_lblAccCodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.a_lblARZType, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.a_txtValue, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.a_txtValueStr, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(610, 28);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(513, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "مبلغ:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // a_lblARZType
            // 
            this.a_lblARZType.BackColor = System.Drawing.Color.Transparent;
            this.a_lblARZType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_lblARZType.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_lblARZType.ForeColor = System.Drawing.Color.SaddleBrown;
            this.a_lblARZType.Location = new System.Drawing.Point(3, 0);
            this.a_lblARZType.Name = "a_lblARZType";
            this.a_lblARZType.Size = new System.Drawing.Size(144, 28);
            this.a_lblARZType.TabIndex = 3;
            this.a_lblARZType.Text = "ريال";
            this.a_lblARZType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // a_txtValue
            // 
            this.a_txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtValue.EditValue = "";
            this.a_txtValue.EnterMoveNextControl = true;
            this.a_txtValue.Location = new System.Drawing.Point(388, 3);
            this.a_txtValue.Name = "a_txtValue";
            this.a_txtValue.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtValue.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.a_txtValue.Properties.Appearance.Options.UseFont = true;
            this.a_txtValue.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtValue.Properties.Mask.EditMask = "n0";
            this.a_txtValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.a_txtValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.a_txtValue.Properties.ReadOnly = true;
            this.a_txtValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtValue.Size = new System.Drawing.Size(119, 21);
            this.a_txtValue.TabIndex = 1;
            // 
            // a_txtValueStr
            // 
            this.a_txtValueStr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a_txtValueStr.EnterMoveNextControl = true;
            this.a_txtValueStr.Location = new System.Drawing.Point(153, 3);
            this.a_txtValueStr.Name = "a_txtValueStr";
            this.a_txtValueStr.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_txtValueStr.Properties.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.a_txtValueStr.Properties.Appearance.Options.UseFont = true;
            this.a_txtValueStr.Properties.Appearance.Options.UseForeColor = true;
            this.a_txtValueStr.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.a_txtValueStr.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.a_txtValueStr.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtValueStr.Properties.ReadOnly = true;
            this.a_txtValueStr.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.a_txtValueStr.Size = new System.Drawing.Size(229, 21);
            this.a_txtValueStr.TabIndex = 2;
            // 
            // grdDocMain
            // 
            this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.Location = new System.Drawing.Point(0, 254);
            this.grdDocMain.MainView = this.grvBandedMaster;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.Size = new System.Drawing.Size(867, 151);
            this.grdDocMain.TabIndex = 1;
            this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBandedMaster});
            // 
            // grvBandedMaster
            // 
            this.grvBandedMaster.ActiveFilterEnabled = false;
            this.grvBandedMaster.Appearance.BandPanel.Options.UseTextOptions = true;
            this.grvBandedMaster.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvBandedMaster.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
            this.grvBandedMaster.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
            this.grvBandedMaster.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grvBandedMaster.Appearance.Empty.Options.UseBackColor = true;
            this.grvBandedMaster.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvBandedMaster.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvBandedMaster.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvBandedMaster.Appearance.Row.Options.UseFont = true;
            this.grvBandedMaster.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand3,
            this.grdBTaahodi,
            this.gridBand2,
            this.grdBNaghdi,
            this.gridBand1,
            this.grdBCoding});
            this.grvBandedMaster.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colRowNo,
            this.colCode1,
            this.colMHCode,
            this.colPCode,
            this.colT1code,
            this.colT2Code,
            this.colT3Code,
            this.colDetail,
            this.colBed,
            this.colBes,
            this.colNBed,
            this.colNBes,
            this.colMadrak,
            this.colDateHS,
            this.colMonyName,
            this.colMonyRatio,
            this.colCheckNo,
            this.colCheckDateHS,
            this.colQuantity,
            this.colVahed,
            this.colTotalBedM,
            this.colTotalBesM});
            this.grvBandedMaster.CustomizationFormBounds = new System.Drawing.Rectangle(1053, 443, 217, 201);
            this.grvBandedMaster.GridControl = this.grdDocMain;
            this.grvBandedMaster.GroupPanelText = " ";
            this.grvBandedMaster.Name = "grvBandedMaster";
            this.grvBandedMaster.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvBandedMaster.OptionsBehavior.AutoPopulateColumns = false;
            this.grvBandedMaster.OptionsLayout.Columns.AddNewColumns = false;
            this.grvBandedMaster.OptionsLayout.LayoutVersion = "1.0";
            this.grvBandedMaster.OptionsMenu.EnableFooterMenu = false;
            this.grvBandedMaster.OptionsNavigation.AutoMoveRowFocus = false;
            this.grvBandedMaster.OptionsNavigation.UseTabKey = false;
            this.grvBandedMaster.OptionsSelection.UseIndicatorForSelection = false;
            this.grvBandedMaster.OptionsView.EnableAppearanceEvenRow = true;
            this.grvBandedMaster.OptionsView.EnableAppearanceOddRow = true;
            this.grvBandedMaster.OptionsView.ShowAutoFilterRow = true;
            this.grvBandedMaster.OptionsView.ShowFooter = true;
            this.grvBandedMaster.OptionsView.ShowGroupPanel = false;
            this.grvBandedMaster.OptionsView.ShowHorzLines = false;
            this.grvBandedMaster.OptionsView.ShowIndicator = false;
            this.grvBandedMaster.OptionsView.ShowPreviewLines = false;
            this.grvBandedMaster.VertScrollTipFieldName = "NoRow";
            this.grvBandedMaster.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBandedMaster_FocusedRowChanged);
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "جمع كل";
            this.gridBand3.Columns.Add(this.colTotalBesM);
            this.gridBand3.Columns.Add(this.colTotalBedM);
            this.gridBand3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand3.MinWidth = 300;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 300;
            // 
            // colTotalBesM
            // 
            this.colTotalBesM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBesM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBesM.Caption = "جمع بستانكار";
            this.colTotalBesM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBesM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBesM.FieldName = "TotalBes";
            this.colTotalBesM.MinWidth = 125;
            this.colTotalBesM.Name = "colTotalBesM";
            this.colTotalBesM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBesM.OptionsColumn.ReadOnly = true;
            this.colTotalBesM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBesM.Visible = true;
            this.colTotalBesM.Width = 150;
            // 
            // colTotalBedM
            // 
            this.colTotalBedM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBedM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBedM.Caption = "جمع بدهكار";
            this.colTotalBedM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBedM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBedM.FieldName = "TotalBed";
            this.colTotalBedM.MinWidth = 125;
            this.colTotalBedM.Name = "colTotalBedM";
            this.colTotalBedM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalBedM.OptionsColumn.ReadOnly = true;
            this.colTotalBedM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedM.Visible = true;
            this.colTotalBedM.Width = 150;
            // 
            // grdBTaahodi
            // 
            this.grdBTaahodi.Caption = "تعهدي";
            this.grdBTaahodi.Columns.Add(this.colBes);
            this.grdBTaahodi.Columns.Add(this.colBed);
            this.grdBTaahodi.MinWidth = 20;
            this.grdBTaahodi.Name = "grdBTaahodi";
            this.grdBTaahodi.Visible = false;
            this.grdBTaahodi.Width = 122;
            // 
            // colBes
            // 
            this.colBes.AppearanceCell.Options.UseTextOptions = true;
            this.colBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBes.Caption = "بستانكار";
            this.colBes.DisplayFormat.FormatString = "###,###.##";
            this.colBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBes.FieldName = "Bes";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBes.OptionsColumn.ReadOnly = true;
            this.colBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBes.Width = 109;
            // 
            // colBed
            // 
            this.colBed.AppearanceCell.Options.UseTextOptions = true;
            this.colBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBed.Caption = "بدهكار";
            this.colBed.DisplayFormat.FormatString = "###,###.##";
            this.colBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBed.FieldName = "Bed";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colBed.OptionsColumn.ReadOnly = true;
            this.colBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBed.Width = 122;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "توضيحات";
            this.gridBand2.Columns.Add(this.colMonyRatio);
            this.gridBand2.Columns.Add(this.colMonyName);
            this.gridBand2.Columns.Add(this.colVahed);
            this.gridBand2.Columns.Add(this.colQuantity);
            this.gridBand2.Columns.Add(this.colCheckDateHS);
            this.gridBand2.Columns.Add(this.colCheckNo);
            this.gridBand2.Columns.Add(this.colDateHS);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.Width = 90;
            // 
            // colMonyRatio
            // 
            this.colMonyRatio.Caption = "نرخ تسعير";
            this.colMonyRatio.FieldName = "MonyRatio";
            this.colMonyRatio.Name = "colMonyRatio";
            this.colMonyRatio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyRatio.OptionsColumn.ReadOnly = true;
            this.colMonyRatio.Width = 90;
            // 
            // colMonyName
            // 
            this.colMonyName.AppearanceCell.Options.UseTextOptions = true;
            this.colMonyName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMonyName.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonyName.Caption = "نوع ارز";
            this.colMonyName.FieldName = "MonyName";
            this.colMonyName.Name = "colMonyName";
            this.colMonyName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMonyName.OptionsColumn.ReadOnly = true;
            this.colMonyName.Width = 62;
            // 
            // colVahed
            // 
            this.colVahed.AppearanceCell.Options.UseTextOptions = true;
            this.colVahed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVahed.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colVahed.Caption = "واحد";
            this.colVahed.Name = "colVahed";
            this.colVahed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVahed.OptionsColumn.ReadOnly = true;
            this.colVahed.Width = 32;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "مقدار";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Width = 47;
            // 
            // colCheckDateHS
            // 
            this.colCheckDateHS.Caption = "تاريخ چك";
            this.colCheckDateHS.FieldName = "CheckDateHS";
            this.colCheckDateHS.Name = "colCheckDateHS";
            this.colCheckDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckDateHS.OptionsColumn.ReadOnly = true;
            this.colCheckDateHS.Width = 80;
            // 
            // colCheckNo
            // 
            this.colCheckNo.AppearanceCell.Options.UseTextOptions = true;
            this.colCheckNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCheckNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCheckNo.Caption = "شماره چك";
            this.colCheckNo.FieldName = "ChekNo";
            this.colCheckNo.Name = "colCheckNo";
            this.colCheckNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheckNo.OptionsColumn.ReadOnly = true;
            this.colCheckNo.Width = 67;
            // 
            // colDateHS
            // 
            this.colDateHS.AppearanceCell.Options.UseTextOptions = true;
            this.colDateHS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateHS.AppearanceHeader.Options.UseTextOptions = true;
            this.colDateHS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateHS.Caption = "تاريخ";
            this.colDateHS.FieldName = "DateHS";
            this.colDateHS.Name = "colDateHS";
            this.colDateHS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDateHS.OptionsColumn.ReadOnly = true;
            this.colDateHS.Width = 111;
            // 
            // grdBNaghdi
            // 
            this.grdBNaghdi.Caption = "نقدي";
            this.grdBNaghdi.Columns.Add(this.colNBes);
            this.grdBNaghdi.Columns.Add(this.colNBed);
            this.grdBNaghdi.MinWidth = 20;
            this.grdBNaghdi.Name = "grdBNaghdi";
            this.grdBNaghdi.Width = 194;
            // 
            // colNBes
            // 
            this.colNBes.AppearanceCell.Options.UseTextOptions = true;
            this.colNBes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBes.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBes.Caption = "بستانكار";
            this.colNBes.CustomizationCaption = "بستانكار نقدي";
            this.colNBes.DisplayFormat.FormatString = "###,###.##";
            this.colNBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBes.FieldName = "NBes";
            this.colNBes.Name = "colNBes";
            this.colNBes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNBes.OptionsColumn.ReadOnly = true;
            this.colNBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBes.ToolTip = "بستانكار نقدي";
            this.colNBes.Visible = true;
            this.colNBes.Width = 101;
            // 
            // colNBed
            // 
            this.colNBed.AppearanceCell.Options.UseTextOptions = true;
            this.colNBed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNBed.AppearanceHeader.Options.UseTextOptions = true;
            this.colNBed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNBed.Caption = "بدهكار";
            this.colNBed.CustomizationCaption = "بدهكار نقدي";
            this.colNBed.DisplayFormat.FormatString = "###,###.##";
            this.colNBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNBed.FieldName = "NBed";
            this.colNBed.Name = "colNBed";
            this.colNBed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colNBed.OptionsColumn.ReadOnly = true;
            this.colNBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colNBed.ToolTip = "بدهكار نقدي";
            this.colNBed.Visible = true;
            this.colNBed.Width = 93;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "سند";
            this.gridBand1.Columns.Add(this.colMadrak);
            this.gridBand1.Columns.Add(this.colDetail);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 277;
            // 
            // colMadrak
            // 
            this.colMadrak.AppearanceCell.Options.UseTextOptions = true;
            this.colMadrak.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMadrak.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMadrak.AppearanceHeader.Options.UseTextOptions = true;
            this.colMadrak.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMadrak.Caption = "مدرك";
            this.colMadrak.FieldName = "Document";
            this.colMadrak.Name = "colMadrak";
            this.colMadrak.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMadrak.OptionsColumn.ReadOnly = true;
            this.colMadrak.Width = 69;
            // 
            // colDetail
            // 
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.Caption = "شرح رديف";
            this.colDetail.FieldName = "Detail";
            this.colDetail.MinWidth = 50;
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.Width = 277;
            // 
            // grdBCoding
            // 
            this.grdBCoding.Caption = "كدينگ";
            this.grdBCoding.Columns.Add(this.colT3Code);
            this.grdBCoding.Columns.Add(this.colT2Code);
            this.grdBCoding.Columns.Add(this.colT1code);
            this.grdBCoding.Columns.Add(this.colPCode);
            this.grdBCoding.Columns.Add(this.colMHCode);
            this.grdBCoding.Columns.Add(this.colCode1);
            this.grdBCoding.Columns.Add(this.colRowNo);
            this.grdBCoding.MinWidth = 20;
            this.grdBCoding.Name = "grdBCoding";
            this.grdBCoding.Width = 110;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT3Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT3Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT3Code.Caption = "كد واحد تابعه";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            this.colT3Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT3Code.OptionsColumn.ReadOnly = true;
            this.colT3Code.Width = 74;
            // 
            // colT2Code
            // 
            this.colT2Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT2Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT2Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT2Code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT2Code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT2Code.Caption = "كدفعاليت";
            this.colT2Code.FieldName = "T2Code";
            this.colT2Code.Name = "colT2Code";
            this.colT2Code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT2Code.OptionsColumn.ReadOnly = true;
            this.colT2Code.Width = 108;
            // 
            // colT1code
            // 
            this.colT1code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colT1code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1code.Caption = "تفصيل 1";
            this.colT1code.FieldName = "T1Code";
            this.colT1code.Name = "colT1code";
            this.colT1code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colT1code.OptionsColumn.ReadOnly = true;
            this.colT1code.Width = 108;
            // 
            // colPCode
            // 
            this.colPCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPCode.Caption = "پروژه";
            this.colPCode.FieldName = "ProjectCode";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Width = 108;
            // 
            // colMHCode
            // 
            this.colMHCode.AppearanceCell.Options.UseTextOptions = true;
            this.colMHCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMHCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMHCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMHCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMHCode.Caption = "مركز هزينه";
            this.colMHCode.FieldName = "CCCode";
            this.colMHCode.Name = "colMHCode";
            this.colMHCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMHCode.OptionsColumn.ReadOnly = true;
            this.colMHCode.Width = 108;
            // 
            // colCode1
            // 
            this.colCode1.AppearanceCell.Options.UseTextOptions = true;
            this.colCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCode1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode1.Caption = "كد حساب";
            this.colCode1.FieldName = "CodeCode";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            this.colCode1.Width = 69;
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.MinWidth = 10;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowEdit = false;
            this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMove = false;
            this.colRowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.OptionsFilter.AllowAutoFilter = false;
            this.colRowNo.OptionsFilter.AllowFilter = false;
            this.colRowNo.SummaryItem.FieldName = "NoRow";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.Visible = true;
            this.colRowNo.Width = 41;
            // 
            // uC_AccDocRowDetail1
            // 
            this.uC_AccDocRowDetail1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_AccDocRowDetail1.Appearance.Options.UseFont = true;
            this.uC_AccDocRowDetail1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_AccDocRowDetail1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_AccDocRowDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_AccDocRowDetail1.LableText = "";
            this.uC_AccDocRowDetail1.Location = new System.Drawing.Point(0, 0);
            this.uC_AccDocRowDetail1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uC_AccDocRowDetail1.MessageCode = "UC_AccDocRowDetail";
            this.uC_AccDocRowDetail1.Name = "uC_AccDocRowDetail1";
            this.uC_AccDocRowDetail1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_AccDocRowDetail1.Size = new System.Drawing.Size(861, 107);
            this.uC_AccDocRowDetail1.TabIndex = 0;
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController_1;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.FloatSize = new System.Drawing.Size(887, 150);
            this.dockPanel1.ID = new System.Guid("7fbf03ec-4a50-4ae0-965b-e0d9427a9da6");
            this.dockPanel1.Location = new System.Drawing.Point(0, 447);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 135);
            this.dockPanel1.Size = new System.Drawing.Size(867, 135);
            this.dockPanel1.Text = "اطلاعات رديف انتخاب شده";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.uC_AccDocRowDetail1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(861, 107);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // Appearance
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.poupAccCodeValue);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "صدور چک / ثبت فيش";
            this.MessageCode = "پنجره صدور چک / ثبت فيش";
            this.Name = "UC_AssignCheckToDocRow";
            this.Size = new System.Drawing.Size(867, 582);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.poupAccCodeValue, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_TabPages)).EndInit();
            this.tlCheckData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLanscape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_bteListForMerge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poupAccCodeValue)).EndInit();
            this.poupAccCodeValue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController_1)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_txtCheckNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtCheckNationalCode.Properties)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tbSayad.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSayadId.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_chkHachForWho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtRowDetail.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_txtT2Name.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_txtT1Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtT1Name.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_txtAccCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtAccCodeName.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.a_txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.a_txtValueStr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBandedMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl a_TabPages;
        private System.Windows.Forms.TableLayoutPanel tlCheckData;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.CheckEdit chkCenter;
        private DevExpress.XtraEditors.CheckEdit chkLanscape;
        private DevExpress.XtraEditors.CheckEdit chkFullDoc;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ a_bteListForMerge;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCheckPrint;
        private DevExpress.XtraEditors.DropDownButton btnShowAccValue;
        private DevExpress.XtraBars.PopupControlContainer poupAccCodeValue;
        private RATES.UI.ACC.Controls.UC_ACCCodeValueControler ucCodeValeu;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iColse;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iRefreshCheckSerial;
        private DevExpress.XtraBars.BarButtonItem ichkPrint;
        private DevExpress.XtraBars.BarButtonItem iOK;
        private DevExpress.XtraBars.BarButtonItem iReturnDoc;
        private DevExpress.XtraBars.BarSubItem imAll;
        private DevExpress.XtraBars.BarButtonItem iAccValue;
        private TELVEVIO.UI.Controls.XtraBars.BarAndDockingController_ barAndDockingController_1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.LabelControl a2_lblMergedTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label a2_CheckNoTitle;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtCheckNo;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtCheckNationalCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label a2_lblCheckDateTitle;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date a_txtDate;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOK;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.GroupBox tbSayad;
        private RATES.UI.ACC.Controls.ExtraT1Selector t1SelectorForSayad;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtSayadId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.CheckEdit a_chkHachForWho;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtRowDetail;
        private System.Windows.Forms.Label lblDetailOfRowTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label38;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtT2Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label a2_lblT1Title;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtT1Code;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtT1Name;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtAccCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtAccCodeName;
        private System.Windows.Forms.Label a2_lblAccCodeTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label a_lblARZType;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N a_txtValue;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ a_txtValueStr;
        private DevExpress.XtraGrid.GridControl grdDocMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvBandedMaster;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBesM;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalBedM;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBTaahodi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBed;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonyRatio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMonyName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVahed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckDateHS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCheckNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateHS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBNaghdi;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNBes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNBed;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMadrak;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBCoding;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT3Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT2Code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colT1code;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMHCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRowNo;
        private RATES.UI.ACC.Controls.UC_AccDocRowDetail uC_AccDocRowDetail1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    }
}
