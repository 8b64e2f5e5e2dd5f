namespace RATES.UI.RPT.STK.Controls
{
    partial class UC_ArticleExportResultShower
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ArticleExportResultShower));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoFit = new DevExpress.XtraEditors.CheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnExp = new DevExpress.XtraEditors.SimpleButton();
            this.grd = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.articleExportReportBindingSource = new System.Windows.Forms.BindingSource();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMIName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescript = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTKCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTKId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTKName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT3Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDirectImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleExportReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(778, 535);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkAutoFit);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnDoc);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnExp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(778, 35);
            this.panelControl1.TabIndex = 2;
            // 
            // chkAutoFit
            // 
            this.chkAutoFit.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoFit.EditValue = true;
            this.chkAutoFit.Location = new System.Drawing.Point(601, 2);
            this.chkAutoFit.Name = "chkAutoFit";
            this.chkAutoFit.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoFit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoFit.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoFit.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoFit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkAutoFit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoFit.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoFit.Size = new System.Drawing.Size(175, 22);
            this.chkAutoFit.TabIndex = 5;
            this.chkAutoFit.CheckedChanged += new System.EventHandler(this.chkAutoFit_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.ToolTip = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDoc
            // 
            this.btnDoc.Enabled = false;
            this.btnDoc.Location = new System.Drawing.Point(311, 5);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.Size = new System.Drawing.Size(126, 23);
            this.btnDoc.TabIndex = 3;
            this.btnDoc.Text = "نمايش سند";
            this.btnDoc.ToolTip = "نمايش سند حواله يا رسيد تحويل مستقيم";
            this.btnDoc.Click += new System.EventHandler(this.btnDoc_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.Location = new System.Drawing.Point(47, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(126, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "پيش نمايش چاپ";
            this.btnPrint.ToolTip = "پيش نمايش چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExp
            // 
            this.btnExp.Enabled = false;
            this.btnExp.Location = new System.Drawing.Point(179, 5);
            this.btnExp.Name = "btnExp";
            this.btnExp.Size = new System.Drawing.Size(126, 23);
            this.btnExp.TabIndex = 2;
            this.btnExp.Text = "نمايش حواله";
            this.btnExp.ToolTip = "نمايش حواله يا رسيد تحويل مستقيم";
            this.btnExp.Click += new System.EventHandler(this.btnImpExp_Click);
            // 
            // grd
            // 
            this.grd.DataSource = this.articleExportReportBindingSource;
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 35);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(778, 500);
            this.grd.TabIndex = 3;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // articleExportReportBindingSource
            // 
            this.articleExportReportBindingSource.DataSource = typeof(RATES.BL.STK.RPT.ArticleExportReport);
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grv.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMIName,
            this.colQuantity,
            this.colGName,
            this.colGCode,
            this.colRowNumber,
            this.colCreateDate,
            this.colDescript,
            this.colDocDate,
            this.colDocId,
            this.colDocNo,
            this.colDOCState,
            this.colEId,
            this.colExportDate,
            this.colGId,
            this.colKind,
            this.colMM,
            this.colSerial,
            this.colSTKCode,
            this.colSTKId,
            this.colSTKName,
            this.colT1Code,
            this.colT1Name,
            this.colT3Code,
            this.colT3Name,
            this.colYY,
            this.colIsDirectImport,
            this.colFee,
            this.colPrice,
            this.colUnitId,
            this.colUnitName,
            this.colCCCode,
            this.colCCName});
            this.grv.GridControl = this.grd;
            this.grv.GroupCount = 1;
            this.grv.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "RowNumber", this.colRowNumber, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:n0}")});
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
            this.grv.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSTKName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // colMIName
            // 
            this.colMIName.Caption = "واحد سنجش";
            this.colMIName.FieldName = "MIName";
            this.colMIName.Name = "colMIName";
            this.colMIName.OptionsColumn.ReadOnly = true;
            this.colMIName.Visible = true;
            this.colMIName.VisibleIndex = 1;
            this.colMIName.Width = 68;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "تعداد";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 67;
            // 
            // colGName
            // 
            this.colGName.Caption = "شرح";
            this.colGName.FieldName = "GName";
            this.colGName.Name = "colGName";
            this.colGName.OptionsColumn.ReadOnly = true;
            this.colGName.Visible = true;
            this.colGName.VisibleIndex = 5;
            this.colGName.Width = 67;
            // 
            // colGCode
            // 
            this.colGCode.AppearanceCell.Options.UseTextOptions = true;
            this.colGCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colGCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colGCode.Caption = "کد";
            this.colGCode.FieldName = "GCode";
            this.colGCode.Name = "colGCode";
            this.colGCode.OptionsColumn.ReadOnly = true;
            this.colGCode.Visible = true;
            this.colGCode.VisibleIndex = 6;
            this.colGCode.Width = 67;
            // 
            // colRowNumber
            // 
            this.colRowNumber.Caption = "رديف";
            this.colRowNumber.FieldName = "RowNumber";
            this.colRowNumber.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.ReadOnly = true;
            this.colRowNumber.OptionsFilter.AllowAutoFilter = false;
            this.colRowNumber.SummaryItem.DisplayFormat = "{0:n0}";
            this.colRowNumber.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNumber.Visible = true;
            this.colRowNumber.VisibleIndex = 15;
            this.colRowNumber.Width = 47;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "تاريخ ثبت";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 8;
            this.colCreateDate.Width = 67;
            // 
            // colDescript
            // 
            this.colDescript.Caption = "شرح حواله";
            this.colDescript.FieldName = "Descript";
            this.colDescript.Name = "colDescript";
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "تاريخ سند";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            // 
            // colDocId
            // 
            this.colDocId.Caption = "شناسه سند";
            this.colDocId.FieldName = "DocId";
            this.colDocId.Name = "colDocId";
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Name = "colDocNo";
            // 
            // colDOCState
            // 
            this.colDOCState.Caption = "وضعيت سند";
            this.colDOCState.FieldName = "DOCState";
            this.colDOCState.Name = "colDOCState";
            // 
            // colEId
            // 
            this.colEId.Caption = "شناسه حواله";
            this.colEId.FieldName = "EId";
            this.colEId.Name = "colEId";
            // 
            // colExportDate
            // 
            this.colExportDate.Caption = "تاريخ حواله";
            this.colExportDate.FieldName = "ExportDate";
            this.colExportDate.Name = "colExportDate";
            // 
            // colGId
            // 
            this.colGId.Caption = "شناسه کالا";
            this.colGId.FieldName = "GId";
            this.colGId.Name = "colGId";
            // 
            // colKind
            // 
            this.colKind.Caption = "نوع حواله";
            this.colKind.FieldName = "Kind";
            this.colKind.Name = "colKind";
            this.colKind.Visible = true;
            this.colKind.VisibleIndex = 10;
            this.colKind.Width = 70;
            // 
            // colMM
            // 
            this.colMM.Caption = "ماه";
            this.colMM.FieldName = "MM";
            this.colMM.Name = "colMM";
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سريال حواله";
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 9;
            this.colSerial.Width = 67;
            // 
            // colSTKCode
            // 
            this.colSTKCode.AppearanceCell.Options.UseTextOptions = true;
            this.colSTKCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSTKCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colSTKCode.Caption = "کد انبار";
            this.colSTKCode.FieldName = "STKCode";
            this.colSTKCode.Name = "colSTKCode";
            // 
            // colSTKId
            // 
            this.colSTKId.Caption = "شناسه انبار";
            this.colSTKId.FieldName = "STKId";
            this.colSTKId.Name = "colSTKId";
            // 
            // colSTKName
            // 
            this.colSTKName.Caption = "نام انبار";
            this.colSTKName.FieldName = "STKName";
            this.colSTKName.Name = "colSTKName";
            // 
            // colT1Code
            // 
            this.colT1Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT1Code.Caption = "کد گيرنده";
            this.colT1Code.FieldName = "T1Code";
            this.colT1Code.Name = "colT1Code";
            // 
            // colT1Name
            // 
            this.colT1Name.Caption = "نام گيرنده";
            this.colT1Name.FieldName = "T1Name";
            this.colT1Name.Name = "colT1Name";
            this.colT1Name.Visible = true;
            this.colT1Name.VisibleIndex = 7;
            this.colT1Name.Width = 67;
            // 
            // colT3Code
            // 
            this.colT3Code.AppearanceCell.Options.UseTextOptions = true;
            this.colT3Code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT3Code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT3Code.Caption = "کد مرکز";
            this.colT3Code.FieldName = "T3Code";
            this.colT3Code.Name = "colT3Code";
            // 
            // colT3Name
            // 
            this.colT3Name.Caption = "نام مرکز";
            this.colT3Name.FieldName = "T3Name";
            this.colT3Name.Name = "colT3Name";
            // 
            // colYY
            // 
            this.colYY.Caption = "سال";
            this.colYY.FieldName = "YY";
            this.colYY.Name = "colYY";
            // 
            // colIsDirectImport
            // 
            this.colIsDirectImport.Caption = "تحويل مستقيم";
            this.colIsDirectImport.FieldName = "IsDirectImport";
            this.colIsDirectImport.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colIsDirectImport.Name = "colIsDirectImport";
            this.colIsDirectImport.OptionsColumn.AllowEdit = false;
            this.colIsDirectImport.OptionsColumn.ReadOnly = true;
            this.colIsDirectImport.ToolTip = "نشان دهنده ي اطلاعات رسيد و تحويل مستقيم ";
            this.colIsDirectImport.Visible = true;
            this.colIsDirectImport.VisibleIndex = 0;
            this.colIsDirectImport.Width = 50;
            // 
            // colFee
            // 
            this.colFee.AppearanceHeader.Options.UseTextOptions = true;
            this.colFee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFee.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colFee.Caption = "في";
            this.colFee.FieldName = "Fee";
            this.colFee.Name = "colFee";
            this.colFee.Visible = true;
            this.colFee.VisibleIndex = 3;
            this.colFee.Width = 58;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "مبلغ";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colUnitId
            // 
            this.colUnitId.Caption = "کد واحد سازماني";
            this.colUnitId.FieldName = "UnitId";
            this.colUnitId.Name = "colUnitId";
            this.colUnitId.Visible = true;
            this.colUnitId.VisibleIndex = 11;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "نام واحد سازماني";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 12;
            // 
            // colCCCode
            // 
            this.colCCCode.Caption = "کد مرکزهزينه";
            this.colCCCode.FieldName = "CCCode";
            this.colCCCode.Name = "colCCCode";
            this.colCCCode.Visible = true;
            this.colCCCode.VisibleIndex = 13;
            // 
            // colCCName
            // 
            this.colCCName.Caption = "نام مرکز هزينه";
            this.colCCName.FieldName = "CCName";
            this.colCCName.Name = "colCCName";
            this.colCCName.Visible = true;
            this.colCCName.VisibleIndex = 14;
            // 
            // UC_ArticleExportResultShower
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "گزارش حواله\u200Fهاي ثبت شده";
            this.MessageCode = "گزارش حواله\u200Fهاي ثبت شده";
            this.Name = "UC_ArticleExportResultShower";
            this.Size = new System.Drawing.Size(778, 535);
            this.EV_ClosingReporter += new TELVEVIO.UI.ControlClosingHandler(this.UC_ArticleExportResultShower_EV_ClosingReporter);
            this.Load += new System.EventHandler(this.UC_ArticleExportResultShower_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleExportReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colCCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCCName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnDoc;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExp;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colMIName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGName;
        private DevExpress.XtraGrid.Columns.GridColumn colGCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private System.Windows.Forms.BindingSource articleExportReportBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescript;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocId;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCState;
        private DevExpress.XtraGrid.Columns.GridColumn colEId;
        private DevExpress.XtraGrid.Columns.GridColumn colExportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGId;
        private DevExpress.XtraGrid.Columns.GridColumn colKind;
        private DevExpress.XtraGrid.Columns.GridColumn colMM;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colSTKCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSTKId;
        private DevExpress.XtraGrid.Columns.GridColumn colSTKName;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT1Name;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colT3Name;
        private DevExpress.XtraGrid.Columns.GridColumn colYY;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirectImport;
        private DevExpress.XtraEditors.CheckEdit chkAutoFit;
        private DevExpress.XtraGrid.Columns.GridColumn colFee;
    }
}
