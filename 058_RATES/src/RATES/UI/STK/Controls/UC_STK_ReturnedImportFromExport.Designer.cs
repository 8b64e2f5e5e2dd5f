namespace RATES.UI.STK.Controls
{
    partial class UC_STK_ReturnedImportFromExport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_ReturnedImportFromExport));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdSource = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.importOrExportRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvSourceRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOLDCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkUseId = new DevExpress.XtraEditors.CheckEdit();
            this.i_Date = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.txtImportDescript = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txtHIX = new DevExpress.XtraEditors.TextEdit();
            this.btnSelectFromSource = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnLoadAndShowSourceIE = new DevExpress.XtraEditors.SimpleButton();
            this.rgIEType = new DevExpress.XtraEditors.RadioGroup();
            this.R_txtSerial = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.txtStkName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdImport = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvImportRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescript = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.chkPreviewLine = new DevExpress.XtraEditors.CheckEdit();
            this.pnlIportRow = new DevExpress.XtraEditors.PanelControl();
            this.btnDelRow = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtRowDescript = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.uC_GoodsQuanByMeasure1 = new UC_STK_GoodsQuanByMeasure();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importOrExportRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSourceRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.i_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportDescript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHIX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIEType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvImportRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreviewLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlIportRow)).BeginInit();
            this.pnlIportRow.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRowDescript.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(760, 550);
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.grdSource);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.grdImport);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel2.Controls.Add(this.pnlIportRow);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(760, 550);
            this.splitContainerControl1.SplitterPosition = 274;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdSource
            // 
            this.grdSource.DataSource = this.importOrExportRowBindingSource;
            this.grdSource.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdSource.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdSource.Location = new System.Drawing.Point(0, 0);
            this.grdSource.MainView = this.grvSourceRows;
            this.grdSource.Name = "grdSource";
            this.grdSource.Size = new System.Drawing.Size(525, 270);
            this.grdSource.TabIndex = 0;
            this.grdSource.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSourceRows});
            // 
            // importOrExportRowBindingSource
            // 
            this.importOrExportRowBindingSource.DataSource = typeof(RATES.BL.STK.RPT.ImportOrExportRow);
            // 
            // grvSourceRows
            // 
            this.grvSourceRows.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvSourceRows.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvSourceRows.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvSourceRows.Appearance.Empty.Options.UseBackColor = true;
            this.grvSourceRows.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvSourceRows.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvSourceRows.Appearance.Preview.Options.UseTextOptions = true;
            this.grvSourceRows.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvSourceRows.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvSourceRows.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvSourceRows.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvSourceRows.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvSourceRows.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvSourceRows.Appearance.Row.Options.UseFont = true;
            this.grvSourceRows.Appearance.Row.Options.UseTextOptions = true;
            this.grvSourceRows.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvSourceRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsName,
            this.colGoodsCount,
            this.colGoodsMeasure,
            this.colRow,
            this.colOLDCode,
            this.colCode});
            this.grvSourceRows.GridControl = this.grdSource;
            this.grvSourceRows.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvSourceRows.Name = "grvSourceRows";
            this.grvSourceRows.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvSourceRows.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvSourceRows.OptionsBehavior.AutoPopulateColumns = false;
            this.grvSourceRows.OptionsBehavior.Editable = false;
            this.grvSourceRows.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvSourceRows.OptionsLayout.LayoutVersion = "1.0";
            this.grvSourceRows.OptionsLayout.StoreAllOptions = true;
            this.grvSourceRows.OptionsNavigation.UseTabKey = false;
            this.grvSourceRows.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvSourceRows.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvSourceRows.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvSourceRows.OptionsView.EnableAppearanceEvenRow = true;
            this.grvSourceRows.OptionsView.EnableAppearanceOddRow = true;
            this.grvSourceRows.OptionsView.ShowAutoFilterRow = true;
            this.grvSourceRows.OptionsView.ShowFooter = true;
            this.grvSourceRows.OptionsView.ShowGroupPanel = false;
            this.grvSourceRows.OptionsView.ShowIndicator = false;
            this.grvSourceRows.PreviewFieldName = "RowDescription";
            this.grvSourceRows.PreviewIndent = 0;
            this.grvSourceRows.RowSeparatorHeight = 3;
            this.grvSourceRows.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRow, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvSourceRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvSourceRows_FocusedRowChanged);
            this.grvSourceRows.DoubleClick += new System.EventHandler(this.grvSourceRows_DoubleClick);
            // 
            // colGoodsName
            // 
            this.colGoodsName.AppearanceCell.Options.UseTextOptions = true;
            this.colGoodsName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colGoodsName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colGoodsName.Caption = "شرح";
            this.colGoodsName.FieldName = "Name";
            this.colGoodsName.Name = "colGoodsName";
            this.colGoodsName.OptionsColumn.ReadOnly = true;
            this.colGoodsName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colGoodsName.Visible = true;
            this.colGoodsName.VisibleIndex = 2;
            this.colGoodsName.Width = 180;
            // 
            // colGoodsCount
            // 
            this.colGoodsCount.Caption = "تعداد/مقدار";
            this.colGoodsCount.FieldName = "Quantity";
            this.colGoodsCount.Name = "colGoodsCount";
            this.colGoodsCount.OptionsColumn.ReadOnly = true;
            this.colGoodsCount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colGoodsCount.Visible = true;
            this.colGoodsCount.VisibleIndex = 1;
            this.colGoodsCount.Width = 97;
            // 
            // colGoodsMeasure
            // 
            this.colGoodsMeasure.Caption = "واحد";
            this.colGoodsMeasure.FieldName = "MeasureName";
            this.colGoodsMeasure.Name = "colGoodsMeasure";
            this.colGoodsMeasure.OptionsColumn.ReadOnly = true;
            this.colGoodsMeasure.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colGoodsMeasure.Visible = true;
            this.colGoodsMeasure.VisibleIndex = 0;
            this.colGoodsMeasure.Width = 63;
            // 
            // colRow
            // 
            this.colRow.Caption = "رديف";
            this.colRow.FieldName = "RowNo";
            this.colRow.Name = "colRow";
            this.colRow.OptionsColumn.ReadOnly = true;
            this.colRow.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRow.SummaryItem.FieldName = "Row";
            this.colRow.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRow.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRow.Visible = true;
            this.colRow.VisibleIndex = 5;
            this.colRow.Width = 80;
            // 
            // colOLDCode
            // 
            this.colOLDCode.Caption = "کد محلي";
            this.colOLDCode.FieldName = "LocalCode";
            this.colOLDCode.Name = "colOLDCode";
            this.colOLDCode.OptionsColumn.ReadOnly = true;
            this.colOLDCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colOLDCode.Visible = true;
            this.colOLDCode.VisibleIndex = 4;
            this.colOLDCode.Width = 80;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            this.colCode.Width = 58;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(525, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(231, 270);
            this.panelControl2.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkUseId);
            this.layoutControl1.Controls.Add(this.i_Date);
            this.layoutControl1.Controls.Add(this.txtImportDescript);
            this.layoutControl1.Controls.Add(this.txtHIX);
            this.layoutControl1.Controls.Add(this.btnSelectFromSource);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.btnLoadAndShowSourceIE);
            this.layoutControl1.Controls.Add(this.rgIEType);
            this.layoutControl1.Controls.Add(this.R_txtSerial);
            this.layoutControl1.Controls.Add(this.txtStkName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(227, 266);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkUseId
            // 
            this.chkUseId.Location = new System.Drawing.Point(14, 154);
            this.chkUseId.Name = "chkUseId";
            this.chkUseId.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUseId.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkUseId.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUseId.Properties.Caption = "با استفاده از شناسه";
            this.chkUseId.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkUseId.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkUseId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUseId.Size = new System.Drawing.Size(199, 22);
            this.chkUseId.StyleController = this.layoutControl1;
            this.chkUseId.TabIndex = 9;
            this.chkUseId.CheckedChanged += new System.EventHandler(this.chkUseId_CheckedChanged);
            // 
            // i_Date
            // 
            this.i_Date.EditValue = "";
            this.i_Date.EnterMoveNextControl = true;
            this.i_Date.Location = new System.Drawing.Point(14, 62);
            this.i_Date.Name = "i_Date";
            this.i_Date.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.i_Date.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.i_Date.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_Date.Size = new System.Drawing.Size(150, 20);
            this.i_Date.StyleController = this.layoutControl1;
            this.i_Date.TabIndex = 2;
            this.i_Date.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.i_Date.Validating += new System.ComponentModel.CancelEventHandler(this.i_Date_Validating);
            // 
            // txtImportDescript
            // 
            this.txtImportDescript.EditValue = "";
            this.txtImportDescript.EnterMoveNextControl = true;
            this.txtImportDescript.Location = new System.Drawing.Point(14, 38);
            this.txtImportDescript.Name = "txtImportDescript";
            this.txtImportDescript.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtImportDescript.Size = new System.Drawing.Size(150, 20);
            this.txtImportDescript.StyleController = this.layoutControl1;
            this.txtImportDescript.TabIndex = 1;
            // 
            // txtHIX
            // 
            this.txtHIX.EditValue = "";
            this.txtHIX.EnterMoveNextControl = true;
            this.txtHIX.Location = new System.Drawing.Point(14, 86);
            this.txtHIX.Name = "txtHIX";
            this.txtHIX.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHIX.Size = new System.Drawing.Size(109, 20);
            this.txtHIX.StyleController = this.layoutControl1;
            this.txtHIX.TabIndex = 0;
            // 
            // btnSelectFromSource
            // 
            this.btnSelectFromSource.Appearance.Options.UseTextOptions = true;
            this.btnSelectFromSource.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSelectFromSource.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelectFromSource.ImageIndex = 7;
            this.btnSelectFromSource.ImageList = this.imageList1;
            this.btnSelectFromSource.Location = new System.Drawing.Point(14, 206);
            this.btnSelectFromSource.Name = "btnSelectFromSource";
            this.btnSelectFromSource.Size = new System.Drawing.Size(99, 22);
            this.btnSelectFromSource.StyleController = this.layoutControl1;
            this.btnSelectFromSource.TabIndex = 8;
            this.btnSelectFromSource.Text = "انتخاب";
            this.btnSelectFromSource.ToolTip = "انتخاب رديف جاري";
            this.btnSelectFromSource.Click += new System.EventHandler(this.btnSelectFromSource_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OK.ico");
            this.imageList1.Images.SetKeyName(1, "Save4.ico");
            this.imageList1.Images.SetKeyName(2, "TurnOff2.ico");
            this.imageList1.Images.SetKeyName(3, "Add.ico");
            this.imageList1.Images.SetKeyName(4, "Delete.ico");
            this.imageList1.Images.SetKeyName(5, "OFF.ico");
            this.imageList1.Images.SetKeyName(6, "OK_ADD.ico");
            this.imageList1.Images.SetKeyName(7, "Arrow-DownBlue.ico");
            this.imageList1.Images.SetKeyName(8, "Arrow-FirstBlue.ico");
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(117, 180);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(117, 206);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 7;
            // 
            // btnLoadAndShowSourceIE
            // 
            this.btnLoadAndShowSourceIE.Appearance.Options.UseTextOptions = true;
            this.btnLoadAndShowSourceIE.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnLoadAndShowSourceIE.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnLoadAndShowSourceIE.ImageIndex = 8;
            this.btnLoadAndShowSourceIE.ImageList = this.imageList1;
            this.btnLoadAndShowSourceIE.Location = new System.Drawing.Point(14, 180);
            this.btnLoadAndShowSourceIE.Name = "btnLoadAndShowSourceIE";
            this.btnLoadAndShowSourceIE.Size = new System.Drawing.Size(99, 22);
            this.btnLoadAndShowSourceIE.StyleController = this.layoutControl1;
            this.btnLoadAndShowSourceIE.TabIndex = 6;
            this.btnLoadAndShowSourceIE.Text = "مشاهده";
            this.btnLoadAndShowSourceIE.Click += new System.EventHandler(this.btnLoadAndShowSourceIE_Click);
            // 
            // rgIEType
            // 
            this.rgIEType.EditValue = true;
            this.rgIEType.Location = new System.Drawing.Point(14, 126);
            this.rgIEType.Name = "rgIEType";
            this.rgIEType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgIEType.Properties.Appearance.Options.UseBackColor = true;
            this.rgIEType.Properties.Appearance.Options.UseTextOptions = true;
            this.rgIEType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rgIEType.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgIEType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgIEType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rgIEType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "حواله توزيع / مصرف"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "رسيد و تحويل مستقيم")});
            this.rgIEType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rgIEType.Size = new System.Drawing.Size(199, 24);
            this.rgIEType.StyleController = this.layoutControl1;
            this.rgIEType.TabIndex = 3;
            this.rgIEType.SelectedIndexChanged += new System.EventHandler(this.rgIEType_SelectedIndexChanged);
            // 
            // R_txtSerial
            // 
            this.R_txtSerial.EditValue = "";
            this.R_txtSerial.EnterMoveNextControl = true;
            this.R_txtSerial.Location = new System.Drawing.Point(14, 232);
            this.R_txtSerial.Name = "R_txtSerial";
            this.R_txtSerial.Properties.Appearance.Options.UseTextOptions = true;
            this.R_txtSerial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.R_txtSerial.Properties.Mask.EditMask = "\\d+";
            this.R_txtSerial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_txtSerial.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_txtSerial.Size = new System.Drawing.Size(150, 20);
            this.R_txtSerial.StyleController = this.layoutControl1;
            this.R_txtSerial.TabIndex = 4;
            this.R_txtSerial.TextChanged += new System.EventHandler(this.R_txtSerial_TextChanged);
            // 
            // txtStkName
            // 
            this.txtStkName.EditValue = "انبار مرکزی";
            this.txtStkName.Location = new System.Drawing.Point(14, 14);
            this.txtStkName.Name = "txtStkName";
            this.txtStkName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStkName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtStkName.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStkName.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtStkName.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtStkName.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStkName.Properties.ReadOnly = true;
            this.txtStkName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStkName.Size = new System.Drawing.Size(150, 20);
            this.txtStkName.StyleController = this.layoutControl1;
            this.txtStkName.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(227, 266);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem1.Control = this.rgIEType;
            this.layoutControlItem1.CustomizationFormText = "برگشت از:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(203, 44);
            this.layoutControlItem1.Text = "برگشت از:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.layoutControlItem2.Control = this.R_txtSerial;
            this.layoutControlItem2.CustomizationFormText = "سريال:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem2.Text = ":سريال";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(103, 166);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnLoadAndShowSourceIE;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.labelControl2;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(103, 192);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSelectFromSource;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(103, 26);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem7.Control = this.txtStkName;
            this.layoutControlItem7.CustomizationFormText = "انبار:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem7.Text = "انبار:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem8.Control = this.txtImportDescript;
            this.layoutControlItem8.CustomizationFormText = "شرح:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem8.Text = "شرح:";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem9.Control = this.i_Date;
            this.layoutControlItem9.CustomizationFormText = "تاريخ:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem9.Text = "تاريخ:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(44, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.chkUseId;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem11.Control = this.txtHIX;
            this.layoutControlItem11.CustomizationFormText = "کد رهگيري HIX:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem11.Text = "کد رهگيري HIX:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // grdImport
            // 
            this.grdImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdImport.Location = new System.Drawing.Point(0, 0);
            this.grdImport.MainView = this.grvImportRows;
            this.grdImport.Name = "grdImport";
            this.grdImport.Size = new System.Drawing.Size(562, 232);
            this.grdImport.TabIndex = 1;
            this.grdImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvImportRows});
            // 
            // grvImportRows
            // 
            this.grvImportRows.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvImportRows.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvImportRows.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvImportRows.Appearance.Empty.Options.UseBackColor = true;
            this.grvImportRows.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvImportRows.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvImportRows.Appearance.Preview.Options.UseTextOptions = true;
            this.grvImportRows.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvImportRows.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvImportRows.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvImportRows.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvImportRows.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvImportRows.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvImportRows.Appearance.Row.Options.UseFont = true;
            this.grvImportRows.Appearance.Row.Options.UseTextOptions = true;
            this.grvImportRows.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvImportRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colExpDate,
            this.colDescript,
            this.gridColumn5,
            this.gridColumn6});
            this.grvImportRows.GridControl = this.grdImport;
            this.grvImportRows.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvImportRows.Name = "grvImportRows";
            this.grvImportRows.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvImportRows.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvImportRows.OptionsBehavior.AutoPopulateColumns = false;
            this.grvImportRows.OptionsBehavior.Editable = false;
            this.grvImportRows.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvImportRows.OptionsLayout.LayoutVersion = "1.0";
            this.grvImportRows.OptionsLayout.StoreAllOptions = true;
            this.grvImportRows.OptionsNavigation.UseTabKey = false;
            this.grvImportRows.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvImportRows.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvImportRows.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvImportRows.OptionsView.EnableAppearanceEvenRow = true;
            this.grvImportRows.OptionsView.EnableAppearanceOddRow = true;
            this.grvImportRows.OptionsView.ShowFooter = true;
            this.grvImportRows.OptionsView.ShowGroupPanel = false;
            this.grvImportRows.OptionsView.ShowIndicator = false;
            this.grvImportRows.OptionsView.ShowPreview = true;
            this.grvImportRows.PreviewFieldName = "RowDescription";
            this.grvImportRows.PreviewIndent = 0;
            this.grvImportRows.RowSeparatorHeight = 3;
            this.grvImportRows.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvImportRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvImportRows_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "رديف";
            this.gridColumn1.FieldName = "Row";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 89;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn2.Caption = "کد محلي";
            this.gridColumn2.FieldName = "OLDCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 96;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.Caption = "کد";
            this.gridColumn3.FieldName = "Code";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 70;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridColumn4.Caption = "شرح";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 215;
            // 
            // colExpDate
            // 
            this.colExpDate.Caption = "تاريخ انقضا";
            this.colExpDate.FieldName = "ExpDateStr";
            this.colExpDate.Name = "colExpDate";
            this.colExpDate.OptionsColumn.ReadOnly = true;
            // 
            // colDescript
            // 
            this.colDescript.Caption = "توضيحات";
            this.colDescript.FieldName = "RowDescription";
            this.colDescript.Name = "colDescript";
            this.colDescript.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "تعداد/مقدار";
            this.gridColumn5.FieldName = "Quantity";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 93;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "واحد";
            this.gridColumn6.FieldName = "MeasureName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 72;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnClose);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Controls.Add(this.chkPreviewLine);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 232);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(562, 34);
            this.panel3.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(79, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 1;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(90, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkPreviewLine
            // 
            this.chkPreviewLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPreviewLine.EditValue = true;
            this.chkPreviewLine.Location = new System.Drawing.Point(346, 2);
            this.chkPreviewLine.Name = "chkPreviewLine";
            this.chkPreviewLine.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPreviewLine.Properties.Appearance.Options.UseFont = true;
            this.chkPreviewLine.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPreviewLine.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreviewLine.Properties.Caption = "نمايش توضيحات";
            this.chkPreviewLine.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkPreviewLine.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreviewLine.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreviewLine.Size = new System.Drawing.Size(214, 22);
            this.chkPreviewLine.TabIndex = 0;
            this.chkPreviewLine.CheckedChanged += new System.EventHandler(this.chkPreviewLine_CheckedChanged);
            // 
            // pnlIportRow
            // 
            this.pnlIportRow.Controls.Add(this.btnDelRow);
            this.pnlIportRow.Controls.Add(this.groupBox9);
            this.pnlIportRow.Controls.Add(this.groupBox6);
            this.pnlIportRow.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlIportRow.Location = new System.Drawing.Point(562, 0);
            this.pnlIportRow.Name = "pnlIportRow";
            this.pnlIportRow.Size = new System.Drawing.Size(194, 266);
            this.pnlIportRow.TabIndex = 0;
            // 
            // btnDelRow
            // 
            this.btnDelRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelRow.ImageIndex = 4;
            this.btnDelRow.ImageList = this.imageList1;
            this.btnDelRow.Location = new System.Drawing.Point(6, 238);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(143, 23);
            this.btnDelRow.TabIndex = 3;
            this.btnDelRow.Text = "حذف رديف انتخابي";
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtRowDescript);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(2, 157);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(190, 77);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "توضيحات:";
            // 
            // txtRowDescript
            // 
            this.txtRowDescript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRowDescript.Location = new System.Drawing.Point(3, 18);
            this.txtRowDescript.Name = "txtRowDescript";
            this.txtRowDescript.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRowDescript.Size = new System.Drawing.Size(184, 56);
            this.txtRowDescript.TabIndex = 0;
            this.txtRowDescript.TextChanged += new System.EventHandler(this.txtRowDescript_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.uC_GoodsQuanByMeasure1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(2, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(190, 155);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تعداد";
            // 
            // uC_GoodsQuanByMeasure1
            // 
            this.uC_GoodsQuanByMeasure1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uC_GoodsQuanByMeasure1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_GoodsQuanByMeasure1.Appearance.Options.UseBackColor = true;
            this.uC_GoodsQuanByMeasure1.Appearance.Options.UseFont = true;
            this.uC_GoodsQuanByMeasure1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_GoodsQuanByMeasure1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_GoodsQuanByMeasure1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uC_GoodsQuanByMeasure1.IsSimpleControl = true;
            this.uC_GoodsQuanByMeasure1.LableText = "";
            this.uC_GoodsQuanByMeasure1.Location = new System.Drawing.Point(3, 18);
            this.uC_GoodsQuanByMeasure1.MessageCode = "UC_GoodsQuanByMeasure";
            this.uC_GoodsQuanByMeasure1.Name = "uC_GoodsQuanByMeasure1";
            this.uC_GoodsQuanByMeasure1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_GoodsQuanByMeasure1.Size = new System.Drawing.Size(184, 136);
            this.uC_GoodsQuanByMeasure1.TabIndex = 0;
            this.uC_GoodsQuanByMeasure1.ValueChanged += new UC_STK_GoodsQuanByMeasure.valueChangeEventHandeler(this.uC_GoodsQuanByMeasure1_ValueChanged);
            // 
            // UC_STK_ReturnedImportFromExport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "برگشت از مصرف ";
            this.MessageCode = "برگشت از مصرف ";
            this.Name = "UC_STK_ReturnedImportFromExport";
            this.Size = new System.Drawing.Size(760, 550);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importOrExportRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSourceRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.i_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportDescript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHIX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIEType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStkName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvImportRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPreviewLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlIportRow)).EndInit();
            this.pnlIportRow.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRowDescript.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSourceRows;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsName;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsCount;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsMeasure;
        private DevExpress.XtraGrid.Columns.GridColumn colRow;
        private DevExpress.XtraGrid.Columns.GridColumn colOLDCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdImport;
        private DevExpress.XtraGrid.Views.Grid.GridView grvImportRows;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colExpDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescript;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.PanelControl panel3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private DevExpress.XtraEditors.CheckEdit chkPreviewLine;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl pnlIportRow;
        private DevExpress.XtraEditors.RadioGroup rgIEType;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N R_txtSerial;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnLoadAndShowSourceIE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton btnSelectFromSource;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource importOrExportRowBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.GroupBox groupBox6;
        private UC_STK_GoodsQuanByMeasure uC_GoodsQuanByMeasure1;
        private System.Windows.Forms.GroupBox groupBox9;
        private DevExpress.XtraEditors.MemoEdit txtRowDescript;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtImportDescript;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date i_Date;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDelRow;
        private DevExpress.XtraEditors.CheckEdit chkUseId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtStkName;
        private DevExpress.XtraEditors.TextEdit txtHIX;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
