namespace RATES.UI.RP.Forms
{
    partial class frmCheckConflictHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckConflictHistory));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colIsDebitD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDebitB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdDocs = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCH_D_NoD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDebitSTRD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNotAbsD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCodes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdBank = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvBank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCH_D_NoB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoteB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDebitSTRB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeds = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.chkDateTypeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkDateTypeDocDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDateTypeUserDate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocs)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ToDate.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBank)).BeginInit();
            this.raTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeDocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeUserDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(884, 503);
            // 
            // colIsDebitD
            // 
            this.colIsDebitD.FieldName = "IsDebit";
            this.colIsDebitD.Name = "colIsDebitD";
            this.colIsDebitD.OptionsColumn.AllowEdit = false;
            this.colIsDebitD.OptionsColumn.ReadOnly = true;
            this.colIsDebitD.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIsDebitB
            // 
            this.colIsDebitB.FieldName = "IsDebit";
            this.colIsDebitB.Name = "colIsDebitB";
            this.colIsDebitB.OptionsColumn.AllowEdit = false;
            this.colIsDebitB.OptionsColumn.ReadOnly = true;
            this.colIsDebitB.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 467);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(884, 36);
            this.panelControl1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(6, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Refresh.ico");
            this.imageList1.Images.SetKeyName(1, "Add.ico");
            this.imageList1.Images.SetKeyName(2, "Delete.ico");
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(61, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 2;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.tableLayoutPanel1, 1, 0);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox2, 1, 1);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 2;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.708779F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92.29122F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(884, 467);
            this.raTableLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdDocs);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(445, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 426);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ثبت شده در دفاتر";
            // 
            // grdDocs
            // 
            this.grdDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocs.Location = new System.Drawing.Point(3, 17);
            this.grdDocs.MainView = this.grvDocs;
            this.grdDocs.Name = "grdDocs";
            this.grdDocs.Size = new System.Drawing.Size(430, 406);
            this.grdDocs.TabIndex = 0;
            this.grdDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvDocs});
            // 
            // grvDocs
            // 
            this.grvDocs.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvDocs.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvDocs.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvDocs.Appearance.Empty.Options.UseBackColor = true;
            this.grvDocs.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.grvDocs.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocs.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvDocs.Appearance.GroupPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvDocs.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grvDocs.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocs.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvDocs.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvDocs.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvDocs.Appearance.Preview.Options.UseTextOptions = true;
            this.grvDocs.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocs.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvDocs.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvDocs.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvDocs.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvDocs.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvDocs.Appearance.Row.Options.UseFont = true;
            this.grvDocs.Appearance.Row.Options.UseTextOptions = true;
            this.grvDocs.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocs.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvDocs.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.grvDocs.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvDocs.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCH_D_NoD,
            this.colCodeD,
            this.colDateD,
            this.colIsDebitD,
            this.colNoteD,
            this.colValueD,
            this.colIsDebitSTRD,
            this.colValueNotAbsD,
            this.colDId,
            this.colDocDate,
            this.colUserDate,
            this.colBed,
            this.colBes,
            this.colDetail,
            this.colDNo,
            this.colAccCodes,
            this.colCodeDescription,
            this.colSerial});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsDebitD;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.grvDocs.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvDocs.GridControl = this.grdDocs;
            this.grvDocs.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvDocs.Name = "grvDocs";
            this.grvDocs.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvDocs.OptionsBehavior.AutoPopulateColumns = false;
            this.grvDocs.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvDocs.OptionsLayout.LayoutVersion = "1.0";
            this.grvDocs.OptionsLayout.StoreAllOptions = true;
            this.grvDocs.OptionsNavigation.UseTabKey = false;
            this.grvDocs.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvDocs.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvDocs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvDocs.OptionsView.ColumnAutoWidth = false;
            this.grvDocs.OptionsView.EnableAppearanceEvenRow = true;
            this.grvDocs.OptionsView.EnableAppearanceOddRow = true;
            this.grvDocs.OptionsView.ShowAutoFilterRow = true;
            this.grvDocs.OptionsView.ShowFooter = true;
            this.grvDocs.OptionsView.ShowGroupPanel = false;
            this.grvDocs.OptionsView.ShowIndicator = false;
            this.grvDocs.OptionsView.ShowPreview = true;
            this.grvDocs.PreviewFieldName = "Note";
            this.grvDocs.PreviewIndent = 0;
            this.grvDocs.RowSeparatorHeight = 3;
            this.grvDocs.ViewCaption = "ثبت شده در دفاتر";
            // 
            // colCH_D_NoD
            // 
            this.colCH_D_NoD.Caption = "چک/فيش";
            this.colCH_D_NoD.CustomizationCaption = "شماره چک/فيش";
            this.colCH_D_NoD.FieldName = "CH_D_No";
            this.colCH_D_NoD.Name = "colCH_D_NoD";
            this.colCH_D_NoD.OptionsColumn.AllowEdit = false;
            this.colCH_D_NoD.OptionsColumn.ReadOnly = true;
            this.colCH_D_NoD.ToolTip = "شماره چک/فيش";
            this.colCH_D_NoD.Visible = true;
            this.colCH_D_NoD.VisibleIndex = 5;
            // 
            // colCodeD
            // 
            this.colCodeD.Caption = "عطف";
            this.colCodeD.FieldName = "Code";
            this.colCodeD.Name = "colCodeD";
            this.colCodeD.OptionsColumn.AllowEdit = false;
            this.colCodeD.Visible = true;
            this.colCodeD.VisibleIndex = 0;
            // 
            // colDateD
            // 
            this.colDateD.Caption = "تاريخ";
            this.colDateD.CustomizationCaption = "تاريخ چک/فيش";
            this.colDateD.FieldName = "Date";
            this.colDateD.Name = "colDateD";
            this.colDateD.OptionsColumn.AllowEdit = false;
            this.colDateD.OptionsColumn.ReadOnly = true;
            this.colDateD.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDateD.ToolTip = "تاريخ چک/فيش";
            this.colDateD.Visible = true;
            this.colDateD.VisibleIndex = 6;
            // 
            // colNoteD
            // 
            this.colNoteD.Caption = "شرح رديف";
            this.colNoteD.FieldName = "Note";
            this.colNoteD.Name = "colNoteD";
            this.colNoteD.OptionsColumn.AllowEdit = false;
            this.colNoteD.OptionsColumn.ReadOnly = true;
            // 
            // colValueD
            // 
            this.colValueD.Caption = "مبلغ";
            this.colValueD.FieldName = "Value";
            this.colValueD.Name = "colValueD";
            this.colValueD.OptionsColumn.AllowEdit = false;
            this.colValueD.OptionsColumn.ReadOnly = true;
            this.colValueD.SummaryItem.FieldName = "ValueNotAbs";
            this.colValueD.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueD.Visible = true;
            this.colValueD.VisibleIndex = 3;
            // 
            // colIsDebitSTRD
            // 
            this.colIsDebitSTRD.Caption = "تشخيص";
            this.colIsDebitSTRD.FieldName = "IsDebitSTR";
            this.colIsDebitSTRD.Name = "colIsDebitSTRD";
            this.colIsDebitSTRD.OptionsColumn.AllowEdit = false;
            this.colIsDebitSTRD.OptionsColumn.ReadOnly = true;
            this.colIsDebitSTRD.Visible = true;
            this.colIsDebitSTRD.VisibleIndex = 1;
            // 
            // colValueNotAbsD
            // 
            this.colValueNotAbsD.Caption = "مبلغ(با علامت)ا";
            this.colValueNotAbsD.FieldName = "ValueNotAbs";
            this.colValueNotAbsD.Name = "colValueNotAbsD";
            this.colValueNotAbsD.OptionsColumn.AllowEdit = false;
            this.colValueNotAbsD.OptionsColumn.ReadOnly = true;
            this.colValueNotAbsD.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDId
            // 
            this.colDId.Caption = "شناسه سند";
            this.colDId.FieldName = "DId";
            this.colDId.Name = "colDId";
            this.colDId.OptionsColumn.AllowEdit = false;
            this.colDId.OptionsColumn.ReadOnly = true;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "تاريخ سند";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            // 
            // colUserDate
            // 
            this.colUserDate.Caption = "تاريخ کاربر";
            this.colUserDate.FieldName = "UserDate";
            this.colUserDate.Name = "colUserDate";
            this.colUserDate.OptionsColumn.AllowEdit = false;
            this.colUserDate.OptionsColumn.ReadOnly = true;
            // 
            // colBed
            // 
            this.colBed.Caption = "بدهکار";
            this.colBed.DisplayFormat.FormatString = "###,###.##";
            this.colBed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBed.FieldName = "Bed";
            this.colBed.Name = "colBed";
            this.colBed.OptionsColumn.AllowEdit = false;
            // 
            // colBes
            // 
            this.colBes.Caption = "بستانکار";
            this.colBes.DisplayFormat.FormatString = "###,###.##";
            this.colBes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBes.FieldName = "Bes";
            this.colBes.Name = "colBes";
            this.colBes.OptionsColumn.AllowEdit = false;
            // 
            // colDetail
            // 
            this.colDetail.Caption = "شرح سند";
            this.colDetail.FieldName = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowEdit = false;
            // 
            // colDNo
            // 
            this.colDNo.Caption = "شماره سند";
            this.colDNo.FieldName = "DocNO";
            this.colDNo.Name = "colDNo";
            this.colDNo.OptionsColumn.AllowEdit = false;
            // 
            // colAccCodes
            // 
            this.colAccCodes.Caption = "کدحساب";
            this.colAccCodes.FieldName = "AccCodes";
            this.colAccCodes.Name = "colAccCodes";
            this.colAccCodes.OptionsColumn.AllowEdit = false;
            this.colAccCodes.Visible = true;
            this.colAccCodes.VisibleIndex = 7;
            // 
            // colCodeDescription
            // 
            this.colCodeDescription.Caption = "توضيحات";
            this.colCodeDescription.FieldName = "CodeDescription";
            this.colCodeDescription.Name = "colCodeDescription";
            this.colCodeDescription.OptionsColumn.AllowEdit = false;
            this.colCodeDescription.Visible = true;
            this.colCodeDescription.VisibleIndex = 2;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سريال حرفي";
            this.colSerial.FieldName = "SerialText";
            this.colSerial.Name = "colSerial";
            this.colSerial.OptionsColumn.AllowEdit = false;
            this.colSerial.ToolTip = "سريال حرفي";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_FromDate, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPrint, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnShow, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_ToDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 29);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(374, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(59, 23);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = ":از تاريخ";
            // 
            // txt_FromDate
            // 
            this.txt_FromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_FromDate.EditValue = "";
            this.txt_FromDate.EnterMoveNextControl = true;
            this.txt_FromDate.Location = new System.Drawing.Point(287, 3);
            this.txt_FromDate.Name = "txt_FromDate";
            this.txt_FromDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txt_FromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_FromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_FromDate.Size = new System.Drawing.Size(81, 20);
            this.txt_FromDate.TabIndex = 2;
            this.txt_FromDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txt_FromDate.Leave += new System.EventHandler(this.txt_FromDate_Leave);
            // 
            // btnShow
            // 
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShow.Location = new System.Drawing.Point(70, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(59, 23);
            this.btnShow.TabIndex = 12;
            this.btnShow.Text = "نمايش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // txt_ToDate
            // 
            this.txt_ToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ToDate.EditValue = "";
            this.txt_ToDate.EnterMoveNextControl = true;
            this.txt_ToDate.Location = new System.Drawing.Point(135, 3);
            this.txt_ToDate.Name = "txt_ToDate";
            this.txt_ToDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txt_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ToDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ToDate.Size = new System.Drawing.Size(81, 20);
            this.txt_ToDate.TabIndex = 4;
            this.txt_ToDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txt_ToDate.Leave += new System.EventHandler(this.txt_ToDate_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(222, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(59, 23);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = ":تا تاريخ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdBank);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(436, 426);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "صورت حساب بانک";
            // 
            // grdBank
            // 
            this.grdBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBank.Location = new System.Drawing.Point(3, 17);
            this.grdBank.MainView = this.grvBank;
            this.grdBank.Name = "grdBank";
            this.grdBank.Size = new System.Drawing.Size(430, 406);
            this.grdBank.TabIndex = 4;
            this.grdBank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBank});
            // 
            // grvBank
            // 
            this.grvBank.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvBank.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvBank.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvBank.Appearance.Empty.Options.UseBackColor = true;
            this.grvBank.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.grvBank.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvBank.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvBank.Appearance.GroupPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvBank.Appearance.GroupRow.Options.UseTextOptions = true;
            this.grvBank.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvBank.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvBank.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvBank.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvBank.Appearance.Preview.Options.UseTextOptions = true;
            this.grvBank.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvBank.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvBank.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvBank.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvBank.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvBank.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvBank.Appearance.Row.Options.UseFont = true;
            this.grvBank.Appearance.Row.Options.UseTextOptions = true;
            this.grvBank.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvBank.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvBank.Appearance.ViewCaption.Options.UseTextOptions = true;
            this.grvBank.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvBank.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvBank.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCH_D_NoB,
            this.colCodeB,
            this.colDateB,
            this.colIsDebitB,
            this.colNoteB,
            this.colValueB,
            this.colIsDebitSTRB,
            this.colOperationCode,
            this.colBranchCode,
            this.coTransactionType,
            this.colCheckNumber2,
            this.colBeds,
            this.colBess,
            this.colDescription});
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colIsDebitB;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.grvBank.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.grvBank.GridControl = this.grdBank;
            this.grvBank.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvBank.Name = "grvBank";
            this.grvBank.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvBank.OptionsBehavior.AutoPopulateColumns = false;
            this.grvBank.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvBank.OptionsLayout.LayoutVersion = "1.0";
            this.grvBank.OptionsLayout.StoreAllOptions = true;
            this.grvBank.OptionsNavigation.UseTabKey = false;
            this.grvBank.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvBank.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvBank.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvBank.OptionsView.ColumnAutoWidth = false;
            this.grvBank.OptionsView.EnableAppearanceEvenRow = true;
            this.grvBank.OptionsView.EnableAppearanceOddRow = true;
            this.grvBank.OptionsView.ShowAutoFilterRow = true;
            this.grvBank.OptionsView.ShowFooter = true;
            this.grvBank.OptionsView.ShowGroupPanel = false;
            this.grvBank.OptionsView.ShowIndicator = false;
            this.grvBank.OptionsView.ShowPreview = true;
            this.grvBank.PreviewFieldName = "Note";
            this.grvBank.PreviewIndent = 0;
            this.grvBank.RowSeparatorHeight = 3;
            this.grvBank.ViewCaption = "ثبت شده در دفاتر";
            // 
            // colCH_D_NoB
            // 
            this.colCH_D_NoB.Caption = "چک/فيش";
            this.colCH_D_NoB.CustomizationCaption = "شماره چک/فيش";
            this.colCH_D_NoB.FieldName = "CH_D_No";
            this.colCH_D_NoB.Name = "colCH_D_NoB";
            this.colCH_D_NoB.OptionsColumn.AllowEdit = false;
            this.colCH_D_NoB.OptionsColumn.ReadOnly = true;
            this.colCH_D_NoB.ToolTip = "شماره چک/فيش";
            this.colCH_D_NoB.Visible = true;
            this.colCH_D_NoB.VisibleIndex = 4;
            // 
            // colCodeB
            // 
            this.colCodeB.Caption = "عطف";
            this.colCodeB.FieldName = "Code";
            this.colCodeB.Name = "colCodeB";
            this.colCodeB.OptionsColumn.AllowEdit = false;
            this.colCodeB.Visible = true;
            this.colCodeB.VisibleIndex = 0;
            // 
            // colDateB
            // 
            this.colDateB.Caption = "تاريخ";
            this.colDateB.FieldName = "Date";
            this.colDateB.Name = "colDateB";
            this.colDateB.OptionsColumn.AllowEdit = false;
            this.colDateB.OptionsColumn.ReadOnly = true;
            this.colDateB.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDateB.Visible = true;
            this.colDateB.VisibleIndex = 7;
            // 
            // colNoteB
            // 
            this.colNoteB.Caption = "شرح";
            this.colNoteB.FieldName = "Note";
            this.colNoteB.Name = "colNoteB";
            this.colNoteB.OptionsColumn.AllowEdit = false;
            this.colNoteB.OptionsColumn.ReadOnly = true;
            // 
            // colValueB
            // 
            this.colValueB.Caption = "مبلغ";
            this.colValueB.FieldName = "ValueNotAbs";
            this.colValueB.Name = "colValueB";
            this.colValueB.OptionsColumn.AllowEdit = false;
            this.colValueB.OptionsColumn.ReadOnly = true;
            this.colValueB.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValueB.Visible = true;
            this.colValueB.VisibleIndex = 3;
            // 
            // colIsDebitSTRB
            // 
            this.colIsDebitSTRB.Caption = "تشخيص";
            this.colIsDebitSTRB.FieldName = "IsDebitSTR";
            this.colIsDebitSTRB.Name = "colIsDebitSTRB";
            this.colIsDebitSTRB.OptionsColumn.AllowEdit = false;
            this.colIsDebitSTRB.OptionsColumn.ReadOnly = true;
            this.colIsDebitSTRB.Visible = true;
            this.colIsDebitSTRB.VisibleIndex = 1;
            // 
            // colOperationCode
            // 
            this.colOperationCode.Caption = "کد عمليات";
            this.colOperationCode.FieldName = "OperationCode";
            this.colOperationCode.Name = "colOperationCode";
            this.colOperationCode.OptionsColumn.AllowEdit = false;
            // 
            // colBranchCode
            // 
            this.colBranchCode.Caption = "کد شعبه";
            this.colBranchCode.FieldName = "BranchCode";
            this.colBranchCode.Name = "colBranchCode";
            this.colBranchCode.OptionsColumn.AllowEdit = false;
            this.colBranchCode.Visible = true;
            this.colBranchCode.VisibleIndex = 5;
            // 
            // coTransactionType
            // 
            this.coTransactionType.Caption = "نوع تراکنش";
            this.coTransactionType.FieldName = "TransactionType";
            this.coTransactionType.Name = "coTransactionType";
            this.coTransactionType.OptionsColumn.AllowEdit = false;
            this.coTransactionType.Visible = true;
            this.coTransactionType.VisibleIndex = 6;
            // 
            // colCheckNumber2
            // 
            this.colCheckNumber2.Caption = "شماره چک/مدرک افزوده";
            this.colCheckNumber2.FieldName = "CheckNumber2";
            this.colCheckNumber2.Name = "colCheckNumber2";
            this.colCheckNumber2.OptionsColumn.AllowEdit = false;
            // 
            // colBeds
            // 
            this.colBeds.Caption = "بدهکار";
            this.colBeds.DisplayFormat.FormatString = "###,###.##";
            this.colBeds.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBeds.FieldName = "Bed";
            this.colBeds.Name = "colBeds";
            this.colBeds.OptionsColumn.AllowEdit = false;
            // 
            // colBess
            // 
            this.colBess.Caption = "بستانکار";
            this.colBess.DisplayFormat.FormatString = "###,###.##";
            this.colBess.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBess.FieldName = "Bes";
            this.colBess.Name = "colBess";
            this.colBess.OptionsColumn.AllowEdit = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "توضيحات";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 4;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.0367F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.52294F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.19266F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.78899F));
            this.raTableLayoutPanel2.Controls.Add(this.chkDateTypeCheck, 1, 0);
            this.raTableLayoutPanel2.Controls.Add(this.chkDateTypeDocDate, 3, 0);
            this.raTableLayoutPanel2.Controls.Add(this.chkDateTypeUserDate, 2, 0);
            this.raTableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(445, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(436, 29);
            this.raTableLayoutPanel2.TabIndex = 17;
            // 
            // chkDateTypeCheck
            // 
            this.chkDateTypeCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDateTypeCheck.EditValue = true;
            this.chkDateTypeCheck.Location = new System.Drawing.Point(236, 3);
            this.chkDateTypeCheck.Name = "chkDateTypeCheck";
            this.chkDateTypeCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDateTypeCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeCheck.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeCheck.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDateTypeCheck.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeCheck.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeCheck.Properties.Caption = "تاريخ چک/فيش";
            this.chkDateTypeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkDateTypeCheck.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeCheck.Properties.RadioGroupIndex = 9;
            this.chkDateTypeCheck.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeCheck.Size = new System.Drawing.Size(114, 22);
            this.chkDateTypeCheck.TabIndex = 20;
            // 
            // chkDateTypeDocDate
            // 
            this.chkDateTypeDocDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDateTypeDocDate.Location = new System.Drawing.Point(3, 3);
            this.chkDateTypeDocDate.Name = "chkDateTypeDocDate";
            this.chkDateTypeDocDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDateTypeDocDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeDocDate.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeDocDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDateTypeDocDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeDocDate.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeDocDate.Properties.Caption = "تاريخ سند";
            this.chkDateTypeDocDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkDateTypeDocDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeDocDate.Properties.RadioGroupIndex = 9;
            this.chkDateTypeDocDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeDocDate.Size = new System.Drawing.Size(91, 22);
            this.chkDateTypeDocDate.TabIndex = 19;
            this.chkDateTypeDocDate.TabStop = false;
            // 
            // chkDateTypeUserDate
            // 
            this.chkDateTypeUserDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDateTypeUserDate.Location = new System.Drawing.Point(100, 3);
            this.chkDateTypeUserDate.Name = "chkDateTypeUserDate";
            this.chkDateTypeUserDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDateTypeUserDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeUserDate.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeUserDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDateTypeUserDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeUserDate.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeUserDate.Properties.Caption = "تاريخ کاربر در سند";
            this.chkDateTypeUserDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chkDateTypeUserDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeUserDate.Properties.RadioGroupIndex = 9;
            this.chkDateTypeUserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeUserDate.Size = new System.Drawing.Size(130, 22);
            this.chkDateTypeUserDate.TabIndex = 18;
            this.chkDateTypeUserDate.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(356, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 23);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "مبناي تاريخ:";
            this.labelControl1.ToolTip = "مبناي تاريخ براي دريافت اطلاعات از دفتر";
            // 
            // frmCheckConflictHistory
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 503);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب بانك";
            this.Name = "frmCheckConflictHistory";
            this.ShowIcon = false;
            this.Text = "تاریخچه صورت مغايرت";
            this.Load += new System.EventHandler(this.frmCheckConflictHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocs)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ToDate.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBank)).EndInit();
            this.raTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeDocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeUserDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txt_FromDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txt_ToDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdDocs;
        private DevExpress.XtraGrid.Views.Grid.GridView grvDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colCH_D_NoD;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeD;
        private DevExpress.XtraGrid.Columns.GridColumn colDateD;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDebitD;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteD;
        private DevExpress.XtraGrid.Columns.GridColumn colValueD;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDebitSTRD;
        private DevExpress.XtraGrid.Columns.GridColumn colValueNotAbsD;
        private DevExpress.XtraGrid.Columns.GridColumn colDId;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBed;
        private DevExpress.XtraGrid.Columns.GridColumn colBes;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colDNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAccCodes;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdBank;
        private DevExpress.XtraGrid.Views.Grid.GridView grvBank;
        private DevExpress.XtraGrid.Columns.GridColumn colCH_D_NoB;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeB;
        private DevExpress.XtraGrid.Columns.GridColumn colDateB;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDebitB;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteB;
        private DevExpress.XtraGrid.Columns.GridColumn colValueB;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDebitSTRB;
        private DevExpress.XtraGrid.Columns.GridColumn colOperationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchCode;
        private DevExpress.XtraGrid.Columns.GridColumn coTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colBeds;
        private DevExpress.XtraGrid.Columns.GridColumn colBess;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private DevExpress.XtraEditors.CheckEdit chkDateTypeUserDate;
        private DevExpress.XtraEditors.CheckEdit chkDateTypeDocDate;
        private DevExpress.XtraEditors.CheckEdit chkDateTypeCheck;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
