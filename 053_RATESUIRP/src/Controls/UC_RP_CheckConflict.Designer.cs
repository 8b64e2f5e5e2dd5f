namespace RATES.UI.RP.Controls
{
    public partial class UC_RP_CheckConflict : TELVEVIO.UI.Controls.BaseControl
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_RP_CheckConflict));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colIsDebitB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDebitD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnHistory = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnPrint = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnDelete = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.chkOldYear = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txt_FromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_ToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtMonth = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkValue = new DevExpress.XtraEditors.CheckEdit();
            this.chkCode = new DevExpress.XtraEditors.CheckEdit();
            this.btnCalcData = new DevExpress.XtraEditors.SimpleButton();
            this.chkOldMonth = new DevExpress.XtraEditors.CheckEdit();
            this.btnDocLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankLoad = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitGrds = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.benExcelBank = new DevExpress.XtraEditors.SimpleButton();
            this.sumBanks = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.btnBankPrint = new DevExpress.XtraEditors.SimpleButton();
            this.grdBank = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.cHConflictBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.chkPreViewBank = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBankcodetypename = new DevExpress.XtraEditors.TextEdit();
            this.lookBankCHTypes = new RATES.UI.Controls.LookUpEdit_BNC();
            this.txtBankNote = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExcelDoc = new DevExpress.XtraEditors.SimpleButton();
            this.sumDocs = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.btnDocPrint = new DevExpress.XtraEditors.SimpleButton();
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
            this.colDocControlCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocSayadId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocSayadNationalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPreViewDoc = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnShowDoc = new DevExpress.XtraEditors.SimpleButton();
            this.txtdoccodetypename = new DevExpress.XtraEditors.TextEdit();
            this.lookDocCHTypes = new RATES.UI.Controls.LookUpEdit_BNC();
            this.txtDocNote = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabCodes = new DevExpress.XtraTab.XtraTabControl();
            this.tabAll = new DevExpress.XtraTab.XtraTabPage();
            this.tabNamoshakhas = new DevExpress.XtraTab.XtraTabPage();
            this.tabOK = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkMergeRowsDoc = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeRowsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeRows = new DevExpress.XtraEditors.CheckEdit();
            this.chkDateTypeDocDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDateTypeUserDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDateTypeCheck = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOldYear.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOldMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitGrds)).BeginInit();
            this.splitGrds.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cHConflictBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreViewBank.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankcodetypename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreViewDoc.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdoccodetypename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCodes)).BeginInit();
            this.tabCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeRowsDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeRowsCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeDocDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitGrds);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl3);
            this.pnlBase.Controls.Add(this.tabCodes);
            this.pnlBase.Size = new System.Drawing.Size(915, 463);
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
            this.imgListBase.Images.SetKeyName(8, "");
            this.imgListBase.Images.SetKeyName(9, "");
            this.imgListBase.Images.SetKeyName(10, "");
            this.imgListBase.Images.SetKeyName(11, "");
            this.imgListBase.Images.SetKeyName(12, "Xls.png");
            // 
            // colIsDebitB
            // 
            this.colIsDebitB.FieldName = "IsDebit";
            this.colIsDebitB.Name = "colIsDebitB";
            this.colIsDebitB.OptionsColumn.AllowEdit = false;
            this.colIsDebitB.OptionsColumn.ReadOnly = true;
            this.colIsDebitB.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIsDebitD
            // 
            this.colIsDebitD.FieldName = "IsDebit";
            this.colIsDebitD.Name = "colIsDebitD";
            this.colIsDebitD.OptionsColumn.AllowEdit = false;
            this.colIsDebitD.OptionsColumn.ReadOnly = true;
            this.colIsDebitD.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 463);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(915, 82);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnHistory);
            this.layoutControl3.Controls.Add(this.btnPrint);
            this.layoutControl3.Controls.Add(this.btnDelete);
            this.layoutControl3.Controls.Add(this.chkOldYear);
            this.layoutControl3.Controls.Add(this.tableLayoutPanel2);
            this.layoutControl3.Controls.Add(this.btnClose);
            this.layoutControl3.Controls.Add(this.btnSave);
            this.layoutControl3.Controls.Add(this.txtMonth);
            this.layoutControl3.Controls.Add(this.groupBox3);
            this.layoutControl3.Controls.Add(this.btnCalcData);
            this.layoutControl3.Controls.Add(this.chkOldMonth);
            this.layoutControl3.Controls.Add(this.btnDocLoad);
            this.layoutControl3.Controls.Add(this.btnBankLoad);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(911, 81);
            this.layoutControl3.TabIndex = 6;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnHistory
            // 
            this.btnHistory.Location = new System.Drawing.Point(288, 32);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(98, 22);
            this.btnHistory.StyleController = this.layoutControl3;
            this.btnHistory.TabIndex = 8;
            this.btnHistory.Text = "تاريخچه";
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(192, 32);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 22);
            this.btnPrint.StyleController = this.layoutControl3;
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(194, 58);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(88, 22);
            this.btnDelete.StyleController = this.layoutControl3;
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkOldYear
            // 
            this.chkOldYear.Location = new System.Drawing.Point(577, 4);
            this.chkOldYear.Name = "chkOldYear";
            this.chkOldYear.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOldYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOldYear.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOldYear.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkOldYear.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOldYear.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOldYear.Properties.Caption = "شامل اقلام باز سنواتي";
            this.chkOldYear.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkOldYear.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOldYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOldYear.Size = new System.Drawing.Size(158, 22);
            this.chkOldYear.StyleController = this.layoutControl3;
            this.chkOldYear.TabIndex = 5;
            this.chkOldYear.CheckedChanged += new System.EventHandler(this.chkOldYear_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.88889F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.16327F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_FromDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_ToDate, 2, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(249, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(225, 24);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(68, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(41, 18);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = ":تا تاريخ";
            // 
            // txt_FromDate
            // 
            this.txt_FromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_FromDate.EditValue = "";
            this.txt_FromDate.EnterMoveNextControl = true;
            this.txt_FromDate.Location = new System.Drawing.Point(115, 3);
            this.txt_FromDate.Name = "txt_FromDate";
            this.txt_FromDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txt_FromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_FromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_FromDate.Size = new System.Drawing.Size(57, 20);
            this.txt_FromDate.TabIndex = 2;
            this.txt_FromDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txt_FromDate.Leave += new System.EventHandler(this.txt_FromDate_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(178, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(44, 18);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = ":از تاريخ";
            // 
            // txt_ToDate
            // 
            this.txt_ToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_ToDate.EditValue = "";
            this.txt_ToDate.EnterMoveNextControl = true;
            this.txt_ToDate.Location = new System.Drawing.Point(3, 3);
            this.txt_ToDate.Name = "txt_ToDate";
            this.txt_ToDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txt_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_ToDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_ToDate.Size = new System.Drawing.Size(59, 20);
            this.txt_ToDate.TabIndex = 4;
            this.txt_ToDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txt_ToDate.TextChanged += new System.EventHandler(this.txt_ToDate_TextChanged);
            this.txt_ToDate.Leave += new System.EventHandler(this.txt_ToDate_Leave);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(4, 58);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 22);
            this.btnClose.StyleController = this.layoutControl3;
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(94, 58);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(96, 22);
            this.btnSave.StyleController = this.layoutControl3;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtMonth
            // 
            this.txtMonth.EnterMoveNextControl = true;
            this.txtMonth.Location = new System.Drawing.Point(478, 4);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMonth.Properties.Appearance.Options.UseFont = true;
            this.txtMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMonth.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.txtMonth.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtMonth.Size = new System.Drawing.Size(56, 20);
            this.txtMonth.StyleController = this.layoutControl3;
            this.txtMonth.TabIndex = 0;
            this.txtMonth.SelectedIndexChanged += new System.EventHandler(this.txtMonth_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkDate);
            this.groupBox3.Controls.Add(this.chkNo);
            this.groupBox3.Controls.Add(this.chkValue);
            this.groupBox3.Controls.Add(this.chkCode);
            this.groupBox3.Location = new System.Drawing.Point(390, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(500, 48);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "پردازش بر اساس";
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDate.Location = new System.Drawing.Point(173, 18);
            this.chkDate.Name = "chkDate";
            this.chkDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDate.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDate.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDate.Properties.Caption = "تاريخ چک/فيش";
            this.chkDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDate.Size = new System.Drawing.Size(131, 22);
            this.chkDate.TabIndex = 2;
            // 
            // chkNo
            // 
            this.chkNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkNo.EditValue = true;
            this.chkNo.Location = new System.Drawing.Point(304, 18);
            this.chkNo.Name = "chkNo";
            this.chkNo.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNo.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNo.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkNo.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNo.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNo.Properties.Caption = "شماره";
            this.chkNo.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkNo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNo.Size = new System.Drawing.Size(63, 22);
            this.chkNo.TabIndex = 1;
            // 
            // chkValue
            // 
            this.chkValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkValue.EditValue = true;
            this.chkValue.Location = new System.Drawing.Point(367, 18);
            this.chkValue.Name = "chkValue";
            this.chkValue.Properties.Appearance.Options.UseTextOptions = true;
            this.chkValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkValue.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkValue.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkValue.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkValue.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkValue.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.chkValue.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkValue.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkValue.Properties.Caption = "مبلغ";
            this.chkValue.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkValue.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkValue.Properties.ReadOnly = true;
            this.chkValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkValue.Size = new System.Drawing.Size(61, 22);
            this.chkValue.TabIndex = 0;
            // 
            // chkCode
            // 
            this.chkCode.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCode.EditValue = true;
            this.chkCode.Location = new System.Drawing.Point(428, 18);
            this.chkCode.Name = "chkCode";
            this.chkCode.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCode.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCode.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkCode.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCode.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCode.Properties.Caption = "عطف";
            this.chkCode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkCode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCode.Size = new System.Drawing.Size(69, 22);
            this.chkCode.TabIndex = 3;
            // 
            // btnCalcData
            // 
            this.btnCalcData.Location = new System.Drawing.Point(286, 58);
            this.btnCalcData.Name = "btnCalcData";
            this.btnCalcData.Size = new System.Drawing.Size(100, 22);
            this.btnCalcData.StyleController = this.layoutControl3;
            this.btnCalcData.TabIndex = 3;
            this.btnCalcData.Text = "پردازش";
            this.btnCalcData.Click += new System.EventHandler(this.btnCalcData_Click);
            // 
            // chkOldMonth
            // 
            this.chkOldMonth.EditValue = true;
            this.chkOldMonth.Location = new System.Drawing.Point(739, 4);
            this.chkOldMonth.Name = "chkOldMonth";
            this.chkOldMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.chkOldMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOldMonth.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOldMonth.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkOldMonth.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOldMonth.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOldMonth.Properties.Caption = "شامل اقلام باز گذشته";
            this.chkOldMonth.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkOldMonth.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkOldMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOldMonth.Size = new System.Drawing.Size(151, 22);
            this.chkOldMonth.StyleController = this.layoutControl3;
            this.chkOldMonth.TabIndex = 4;
            this.chkOldMonth.CheckedChanged += new System.EventHandler(this.chkOldMonth_CheckedChanged);
            // 
            // btnDocLoad
            // 
            this.btnDocLoad.Location = new System.Drawing.Point(129, 4);
            this.btnDocLoad.Name = "btnDocLoad";
            this.btnDocLoad.Size = new System.Drawing.Size(116, 22);
            this.btnDocLoad.StyleController = this.layoutControl3;
            this.btnDocLoad.TabIndex = 0;
            this.btnDocLoad.Text = "خواندن اطلاعات دفتر";
            this.btnDocLoad.Click += new System.EventHandler(this.btnDocLoad_Click);
            // 
            // btnBankLoad
            // 
            this.btnBankLoad.Location = new System.Drawing.Point(4, 4);
            this.btnBankLoad.Name = "btnBankLoad";
            this.btnBankLoad.Size = new System.Drawing.Size(121, 22);
            this.btnBankLoad.StyleController = this.layoutControl3;
            this.btnBankLoad.TabIndex = 0;
            this.btnBankLoad.Text = "خواندن اطلاعات بانک";
            this.btnBankLoad.Click += new System.EventHandler(this.btnBankLoad_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Root";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem17,
            this.emptySpaceItem2,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(894, 84);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Text = "Root";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkOldMonth;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(735, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(160, 28);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(155, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(155, 28);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem6.Control = this.txtMonth;
            this.layoutControlItem6.CustomizationFormText = "تا ماه:";
            this.layoutControlItem6.Location = new System.Drawing.Point(474, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(99, 28);
            this.layoutControlItem6.Text = "تا ماه:";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(34, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnDocLoad;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(125, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(139, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(120, 28);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnBankLoad;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(131, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(125, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(125, 28);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnCalcData;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(282, 54);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(145, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(80, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(104, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "layoutControlItem9";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextToControlDistance = 0;
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.groupBox3;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(386, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(504, 52);
            this.layoutControlItem10.Text = "layoutControlItem10";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnSave;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(90, 54);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(145, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(100, 22);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(100, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "layoutControlItem11";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextToControlDistance = 0;
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnClose;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(100, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(90, 22);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.tableLayoutPanel2;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(229, 28);
            this.layoutControlItem17.Text = "layoutControlItem17";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextToControlDistance = 0;
            this.layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 28);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(188, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkOldYear;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(573, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(162, 28);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.btnDelete;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(190, 54);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(92, 26);
            this.layoutControlItem18.Text = "layoutControlItem18";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnHistory;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(284, 28);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(102, 26);
            this.layoutControlItem19.Text = "layoutControlItem19";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnPrint;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(188, 28);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(96, 26);
            this.layoutControlItem20.Text = "layoutControlItem20";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // splitGrds
            // 
            this.splitGrds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGrds.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitGrds.Location = new System.Drawing.Point(0, 83);
            this.splitGrds.Name = "splitGrds";
            this.splitGrds.Panel1.Controls.Add(this.groupBox2);
            this.splitGrds.Panel1.Text = "صورت حساب بانک";
            this.splitGrds.Panel2.Controls.Add(this.groupBox1);
            this.splitGrds.Panel2.Controls.Add(this.groupBox4);
            this.splitGrds.Panel2.Text = "ثبت شده در دفاتر";
            this.splitGrds.Size = new System.Drawing.Size(915, 380);
            this.splitGrds.SplitterPosition = 394;
            this.splitGrds.TabIndex = 1;
            this.splitGrds.Text = "splitGrds";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.benExcelBank);
            this.groupBox2.Controls.Add(this.sumBanks);
            this.groupBox2.Controls.Add(this.btnBankPrint);
            this.groupBox2.Controls.Add(this.grdBank);
            this.groupBox2.Controls.Add(this.chkPreViewBank);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 380);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "صورت حساب بانک";
            // 
            // benExcelBank
            // 
            this.benExcelBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.benExcelBank.ImageIndex = 12;
            this.benExcelBank.ImageList = this.imgListBase;
            this.benExcelBank.Location = new System.Drawing.Point(75, 281);
            this.benExcelBank.Name = "benExcelBank";
            this.benExcelBank.Size = new System.Drawing.Size(61, 20);
            this.benExcelBank.TabIndex = 14;
            this.benExcelBank.Text = "اکسل";
            this.benExcelBank.Click += new System.EventHandler(this.benExcelBank_Click);
            // 
            // sumBanks
            // 
            this.sumBanks.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.sumBanks.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumBanks.Appearance.Options.UseBorderColor = true;
            this.sumBanks.Appearance.Options.UseFont = true;
            this.sumBanks.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sumBanks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sumBanks.Location = new System.Drawing.Point(3, 251);
            this.sumBanks.Margin = new System.Windows.Forms.Padding(0);
            this.sumBanks.Name = "sumBanks";
            this.sumBanks.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.sumBanks.Size = new System.Drawing.Size(10, 27);
            this.sumBanks.TabIndex = 11;
            this.sumBanks.Text = "0";
            // 
            // btnBankPrint
            // 
            this.btnBankPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBankPrint.ImageIndex = 7;
            this.btnBankPrint.ImageList = this.imgListBase;
            this.btnBankPrint.Location = new System.Drawing.Point(6, 281);
            this.btnBankPrint.Name = "btnBankPrint";
            this.btnBankPrint.Size = new System.Drawing.Size(63, 20);
            this.btnBankPrint.TabIndex = 8;
            this.btnBankPrint.Text = "چاپ";
            this.btnBankPrint.Click += new System.EventHandler(this.btnBankPrint_Click);
            // 
            // grdBank
            // 
            this.grdBank.DataSource = this.cHConflictBindingSource;
            this.grdBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBank.Location = new System.Drawing.Point(3, 18);
            this.grdBank.MainView = this.grvBank;
            this.grdBank.Name = "grdBank";
            this.grdBank.Size = new System.Drawing.Size(509, 258);
            this.grdBank.TabIndex = 4;
            this.grdBank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBank});
            // 
            // cHConflictBindingSource
            // 
            this.cHConflictBindingSource.DataSource = typeof(RATES.BL.RP.CHConflict);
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
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsDebitB;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = true;
            this.grvBank.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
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
            this.grvBank.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grvBank_SelectionChanged);
            this.grvBank.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvBank_FocusedRowChanged);
            this.grvBank.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvBank_CellValueChanged);
            this.grvBank.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvBank_BeforeLeaveRow);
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
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // chkPreViewBank
            // 
            this.chkPreViewBank.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkPreViewBank.EditValue = true;
            this.chkPreViewBank.Location = new System.Drawing.Point(3, 276);
            this.chkPreViewBank.Name = "chkPreViewBank";
            this.chkPreViewBank.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPreViewBank.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreViewBank.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreViewBank.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkPreViewBank.Properties.Caption = "نمايش شرح زير هر رديف";
            this.chkPreViewBank.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkPreViewBank.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreViewBank.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreViewBank.Size = new System.Drawing.Size(509, 26);
            this.chkPreViewBank.TabIndex = 3;
            this.chkPreViewBank.CheckedChanged += new System.EventHandler(this.chkPreViewBank_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.layoutControl2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Location = new System.Drawing.Point(3, 302);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(509, 75);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "رديف جاري";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtBankcodetypename);
            this.layoutControl2.Controls.Add(this.lookBankCHTypes);
            this.layoutControl2.Controls.Add(this.txtBankNote);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 18);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(503, 54);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtBankcodetypename
            // 
            this.txtBankcodetypename.Location = new System.Drawing.Point(4, 28);
            this.txtBankcodetypename.Name = "txtBankcodetypename";
            this.txtBankcodetypename.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBankcodetypename.Size = new System.Drawing.Size(264, 20);
            this.txtBankcodetypename.StyleController = this.layoutControl2;
            this.txtBankcodetypename.TabIndex = 6;
            // 
            // lookBankCHTypes
            // 
            this.lookBankCHTypes.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookBankCHTypes.Appearance.Options.UseFont = true;
            this.lookBankCHTypes.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lookBankCHTypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lookBankCHTypes.DropDownRows = 7;
            this.lookBankCHTypes.LableText = "";
            this.lookBankCHTypes.Location = new System.Drawing.Point(272, 28);
            this.lookBankCHTypes.MessageCode = "LookUpEdit_BNC";
            this.lookBankCHTypes.Name = "lookBankCHTypes";
            this.lookBankCHTypes.PopUpWith = 400;
            this.lookBankCHTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lookBankCHTypes.Size = new System.Drawing.Size(196, 22);
            this.lookBankCHTypes.SuperTip = null;
            this.lookBankCHTypes.TabIndex = 5;
            this.lookBankCHTypes.ToolTipController = null;
            this.lookBankCHTypes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lookBankCHTypes.ValueMember = "";
            this.lookBankCHTypes.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.lookBankCHTypes_SelectedValueChanged);
            // 
            // txtBankNote
            // 
            this.txtBankNote.Location = new System.Drawing.Point(4, 4);
            this.txtBankNote.Name = "txtBankNote";
            this.txtBankNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBankNote.Size = new System.Drawing.Size(464, 20);
            this.txtBankNote.StyleController = this.layoutControl2;
            this.txtBankNote.TabIndex = 4;
            this.txtBankNote.TextChanged += new System.EventHandler(this.txtBankNote_TextChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem14});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(503, 54);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "layoutControlGroup1";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem3.Control = this.txtBankNote;
            this.layoutControlItem3.CustomizationFormText = "شرح:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem1";
            this.layoutControlItem3.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem3.Text = "شرح:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(28, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem4.Control = this.lookBankCHTypes;
            this.layoutControlItem4.CustomizationFormText = "عطف:";
            this.layoutControlItem4.Location = new System.Drawing.Point(268, 24);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(231, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(231, 24);
            this.layoutControlItem4.Name = "layoutControlItem2";
            this.layoutControlItem4.Size = new System.Drawing.Size(231, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "عطف:";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(28, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtBankcodetypename;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(268, 26);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExcelDoc);
            this.groupBox1.Controls.Add(this.sumDocs);
            this.groupBox1.Controls.Add(this.btnDocPrint);
            this.groupBox1.Controls.Add(this.grdDocs);
            this.groupBox1.Controls.Add(this.chkPreViewDoc);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(394, 305);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ثبت شده در دفاتر";
            // 
            // btnExcelDoc
            // 
            this.btnExcelDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcelDoc.ImageIndex = 12;
            this.btnExcelDoc.ImageList = this.imgListBase;
            this.btnExcelDoc.Location = new System.Drawing.Point(75, 280);
            this.btnExcelDoc.Name = "btnExcelDoc";
            this.btnExcelDoc.Size = new System.Drawing.Size(61, 20);
            this.btnExcelDoc.TabIndex = 13;
            this.btnExcelDoc.Text = "اکسل";
            this.btnExcelDoc.Click += new System.EventHandler(this.btnExcelDoc_Click);
            // 
            // sumDocs
            // 
            this.sumDocs.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.sumDocs.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumDocs.Appearance.Options.UseBorderColor = true;
            this.sumDocs.Appearance.Options.UseFont = true;
            this.sumDocs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sumDocs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sumDocs.Location = new System.Drawing.Point(3, 251);
            this.sumDocs.Margin = new System.Windows.Forms.Padding(0);
            this.sumDocs.Name = "sumDocs";
            this.sumDocs.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            this.sumDocs.Size = new System.Drawing.Size(10, 27);
            this.sumDocs.TabIndex = 12;
            this.sumDocs.Text = "0";
            // 
            // btnDocPrint
            // 
            this.btnDocPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDocPrint.ImageIndex = 7;
            this.btnDocPrint.ImageList = this.imgListBase;
            this.btnDocPrint.Location = new System.Drawing.Point(6, 280);
            this.btnDocPrint.Name = "btnDocPrint";
            this.btnDocPrint.Size = new System.Drawing.Size(63, 20);
            this.btnDocPrint.TabIndex = 7;
            this.btnDocPrint.Text = "چاپ";
            this.btnDocPrint.Click += new System.EventHandler(this.btnDocPrint_Click);
            // 
            // grdDocs
            // 
            this.grdDocs.DataSource = this.cHConflictBindingSource;
            this.grdDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocs.Location = new System.Drawing.Point(3, 18);
            this.grdDocs.MainView = this.grvDocs;
            this.grdDocs.Name = "grdDocs";
            this.grdDocs.Size = new System.Drawing.Size(388, 258);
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
            this.colSerial,
            this.colDocControlCode,
            this.colDocSayadId,
            this.colDocSayadNationalCode});
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Italic);
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colIsDebitD;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.grvDocs.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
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
            this.grvDocs.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grvDocs_SelectionChanged);
            this.grvDocs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvDocs_FocusedRowChanged);
            this.grvDocs.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvDocs_CellValueChanged);
            this.grvDocs.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvDocs_BeforeLeaveRow);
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
            this.colCodeDescription.Visible = true;
            this.colCodeDescription.VisibleIndex = 2;
            // 
            // colSerial
            // 
            this.colSerial.Caption = "سريال حرفي";
            this.colSerial.FieldName = "SerialText";
            this.colSerial.Name = "colSerial";
            this.colSerial.ToolTip = "سريال حرفي";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 4;
            // 
            // colDocControlCode
            // 
            this.colDocControlCode.Caption = "کد کنترل";
            this.colDocControlCode.FieldName = "DocControlCode";
            this.colDocControlCode.Name = "colDocControlCode";
            this.colDocControlCode.Visible = true;
            this.colDocControlCode.VisibleIndex = 8;
            // 
            // colDocSayadId
            // 
            this.colDocSayadId.Caption = "شناسه صيادی";
            this.colDocSayadId.FieldName = "DocSayadId";
            this.colDocSayadId.Name = "colDocSayadId";
            this.colDocSayadId.Visible = true;
            this.colDocSayadId.VisibleIndex = 9;
            // 
            // colDocSayadNationalCode
            // 
            this.colDocSayadNationalCode.Caption = "کدملی گیرنده";
            this.colDocSayadNationalCode.FieldName = "DocSayadNationalCode";
            this.colDocSayadNationalCode.Name = "colDocSayadNationalCode";
            this.colDocSayadNationalCode.Visible = true;
            this.colDocSayadNationalCode.VisibleIndex = 10;
            // 
            // chkPreViewDoc
            // 
            this.chkPreViewDoc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkPreViewDoc.EditValue = true;
            this.chkPreViewDoc.Location = new System.Drawing.Point(3, 276);
            this.chkPreViewDoc.Name = "chkPreViewDoc";
            this.chkPreViewDoc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkPreViewDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreViewDoc.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreViewDoc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.chkPreViewDoc.Properties.Caption = "نمايش شرح زير هر رديف";
            this.chkPreViewDoc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkPreViewDoc.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPreViewDoc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPreViewDoc.Size = new System.Drawing.Size(388, 26);
            this.chkPreViewDoc.TabIndex = 1;
            this.chkPreViewDoc.CheckedChanged += new System.EventHandler(this.chkPreViewDoc_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.layoutControl1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 305);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(394, 75);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "رديف جاري";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnShowDoc);
            this.layoutControl1.Controls.Add(this.txtdoccodetypename);
            this.layoutControl1.Controls.Add(this.lookDocCHTypes);
            this.layoutControl1.Controls.Add(this.txtDocNote);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 18);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(388, 54);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnShowDoc
            // 
            this.btnShowDoc.Location = new System.Drawing.Point(4, 4);
            this.btnShowDoc.Name = "btnShowDoc";
            this.btnShowDoc.Size = new System.Drawing.Size(86, 22);
            this.btnShowDoc.StyleController = this.layoutControl1;
            this.btnShowDoc.TabIndex = 4;
            this.btnShowDoc.Text = "نمايش سند";
            this.btnShowDoc.Click += new System.EventHandler(this.btnShowDoc_Click);
            // 
            // txtdoccodetypename
            // 
            this.txtdoccodetypename.Location = new System.Drawing.Point(4, 30);
            this.txtdoccodetypename.Name = "txtdoccodetypename";
            this.txtdoccodetypename.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtdoccodetypename.Size = new System.Drawing.Size(150, 20);
            this.txtdoccodetypename.StyleController = this.layoutControl1;
            this.txtdoccodetypename.TabIndex = 6;
            // 
            // lookDocCHTypes
            // 
            this.lookDocCHTypes.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lookDocCHTypes.Appearance.Options.UseFont = true;
            this.lookDocCHTypes.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lookDocCHTypes.Cursor = System.Windows.Forms.Cursors.Default;
            this.lookDocCHTypes.DropDownRows = 7;
            this.lookDocCHTypes.LableText = "";
            this.lookDocCHTypes.Location = new System.Drawing.Point(158, 30);
            this.lookDocCHTypes.MessageCode = "LookUpEdit_BNC";
            this.lookDocCHTypes.Name = "lookDocCHTypes";
            this.lookDocCHTypes.PopUpWith = 400;
            this.lookDocCHTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lookDocCHTypes.Size = new System.Drawing.Size(195, 20);
            this.lookDocCHTypes.SuperTip = null;
            this.lookDocCHTypes.TabIndex = 5;
            this.lookDocCHTypes.ToolTipController = null;
            this.lookDocCHTypes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lookDocCHTypes.ValueMember = "";
            this.lookDocCHTypes.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.lookDocCHTypes_SelectedValueChanged);
            // 
            // txtDocNote
            // 
            this.txtDocNote.Location = new System.Drawing.Point(94, 4);
            this.txtDocNote.Name = "txtDocNote";
            this.txtDocNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocNote.Size = new System.Drawing.Size(259, 20);
            this.txtDocNote.StyleController = this.layoutControl1;
            this.txtDocNote.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem13,
            this.layoutControlItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(388, 54);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem1.Control = this.txtDocNote;
            this.layoutControlItem1.CustomizationFormText = "شرح:";
            this.layoutControlItem1.Location = new System.Drawing.Point(90, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(294, 26);
            this.layoutControlItem1.Text = "شرح:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(28, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem2.Control = this.lookDocCHTypes;
            this.layoutControlItem2.CustomizationFormText = "عطف:";
            this.layoutControlItem2.Location = new System.Drawing.Point(154, 26);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(230, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(230, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "عطف:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(28, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtdoccodetypename;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnShowDoc;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // tabCodes
            // 
            this.tabCodes.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabCodes.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabCodes.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabCodes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabCodes.Location = new System.Drawing.Point(0, 0);
            this.tabCodes.Name = "tabCodes";
            this.tabCodes.SelectedTabPage = this.tabAll;
            this.tabCodes.Size = new System.Drawing.Size(915, 28);
            this.tabCodes.TabIndex = 2;
            this.tabCodes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAll,
            this.tabNamoshakhas,
            this.tabOK});
            this.tabCodes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCodes_SelectedPageChanged);
            // 
            // tabAll
            // 
            this.tabAll.Name = "tabAll";
            this.tabAll.Size = new System.Drawing.Size(908, 0);
            this.tabAll.Tag = "255";
            this.tabAll.Text = "همه";
            // 
            // tabNamoshakhas
            // 
            this.tabNamoshakhas.Name = "tabNamoshakhas";
            this.tabNamoshakhas.Size = new System.Drawing.Size(168, 0);
            this.tabNamoshakhas.Tag = "0";
            this.tabNamoshakhas.Text = "عطف 0";
            // 
            // tabOK
            // 
            this.tabOK.Name = "tabOK";
            this.tabOK.Size = new System.Drawing.Size(168, 0);
            this.tabOK.Tag = "1";
            this.tabOK.Text = "عطف 1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblTitle);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 28);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(915, 28);
            this.panelControl3.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("RAFont3H", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(2, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(911, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "نمايش همه موارد";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkMergeRowsDoc);
            this.panelControl2.Controls.Add(this.chkMergeRowsCheck);
            this.panelControl2.Controls.Add(this.chkMergeRows);
            this.panelControl2.Controls.Add(this.chkDateTypeDocDate);
            this.panelControl2.Controls.Add(this.chkDateTypeUserDate);
            this.panelControl2.Controls.Add(this.chkDateTypeCheck);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 56);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(915, 27);
            this.panelControl2.TabIndex = 5;
            // 
            // chkMergeRowsDoc
            // 
            this.chkMergeRowsDoc.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkMergeRowsDoc.Location = new System.Drawing.Point(381, 2);
            this.chkMergeRowsDoc.Name = "chkMergeRowsDoc";
            this.chkMergeRowsDoc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMergeRowsDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRowsDoc.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRowsDoc.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkMergeRowsDoc.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRowsDoc.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRowsDoc.Properties.Caption = "تجميع بر اساس شماره فيش";
            this.chkMergeRowsDoc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkMergeRowsDoc.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRowsDoc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRowsDoc.Size = new System.Drawing.Size(198, 22);
            this.chkMergeRowsDoc.TabIndex = 9;
            this.chkMergeRowsDoc.ToolTip = "در هنگام پردازش، اطلاعات دارای شماره فيش  يکسان با فرض تجميع همزمان با یکديگر " +
                "تجميع مي شوند.";
            this.chkMergeRowsDoc.CheckedChanged += new System.EventHandler(this.chkMergeRowsDoc_CheckedChanged);
            // 
            // chkMergeRowsCheck
            // 
            this.chkMergeRowsCheck.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkMergeRowsCheck.Location = new System.Drawing.Point(210, 2);
            this.chkMergeRowsCheck.Name = "chkMergeRowsCheck";
            this.chkMergeRowsCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMergeRowsCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRowsCheck.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRowsCheck.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkMergeRowsCheck.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRowsCheck.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRowsCheck.Properties.Caption = "تجميع بر اساس شماره چک";
            this.chkMergeRowsCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkMergeRowsCheck.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRowsCheck.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRowsCheck.Size = new System.Drawing.Size(171, 22);
            this.chkMergeRowsCheck.TabIndex = 8;
            this.chkMergeRowsCheck.ToolTip = "در هنگام پردازش، اطلاعات دارای شماره  چک يکسان با فرض تجميع همزمان با یکديگر ت" +
                "جميع مي شوند.";
            this.chkMergeRowsCheck.CheckedChanged += new System.EventHandler(this.chkMergeRowsCheck_CheckedChanged);
            // 
            // chkMergeRows
            // 
            this.chkMergeRows.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkMergeRows.Location = new System.Drawing.Point(2, 2);
            this.chkMergeRows.Name = "chkMergeRows";
            this.chkMergeRows.Properties.Appearance.Options.UseTextOptions = true;
            this.chkMergeRows.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRows.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRows.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkMergeRows.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRows.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRows.Properties.Caption = "تجميع بر اساس شماره چک/فيش";
            this.chkMergeRows.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkMergeRows.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkMergeRows.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMergeRows.Size = new System.Drawing.Size(208, 22);
            this.chkMergeRows.TabIndex = 6;
            this.chkMergeRows.ToolTip = "در هنگام پردازش، اطلاعات دارای شماره فيش و چک يکسان با فرض تجميع همزمان با یکدي" +
                "گر تجميع مي شوند.";
            this.chkMergeRows.CheckedChanged += new System.EventHandler(this.chkMergeRows_CheckedChanged);
            // 
            // chkDateTypeDocDate
            // 
            this.chkDateTypeDocDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDateTypeDocDate.Location = new System.Drawing.Point(477, 2);
            this.chkDateTypeDocDate.Name = "chkDateTypeDocDate";
            this.chkDateTypeDocDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDateTypeDocDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeDocDate.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeDocDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDateTypeDocDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeDocDate.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeDocDate.Properties.Caption = "تاريخ سند";
            this.chkDateTypeDocDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkDateTypeDocDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeDocDate.Properties.RadioGroupIndex = 9;
            this.chkDateTypeDocDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeDocDate.Size = new System.Drawing.Size(103, 22);
            this.chkDateTypeDocDate.TabIndex = 5;
            this.chkDateTypeDocDate.TabStop = false;
            this.chkDateTypeDocDate.CheckedChanged += new System.EventHandler(this.chkDateTypeDocDate_CheckedChanged);
            // 
            // chkDateTypeUserDate
            // 
            this.chkDateTypeUserDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDateTypeUserDate.Location = new System.Drawing.Point(580, 2);
            this.chkDateTypeUserDate.Name = "chkDateTypeUserDate";
            this.chkDateTypeUserDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDateTypeUserDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeUserDate.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeUserDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDateTypeUserDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeUserDate.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeUserDate.Properties.Caption = "تاريخ کاربر در سند";
            this.chkDateTypeUserDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkDateTypeUserDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeUserDate.Properties.RadioGroupIndex = 9;
            this.chkDateTypeUserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeUserDate.Size = new System.Drawing.Size(134, 22);
            this.chkDateTypeUserDate.TabIndex = 4;
            this.chkDateTypeUserDate.TabStop = false;
            this.chkDateTypeUserDate.CheckedChanged += new System.EventHandler(this.chkDateTypeUserDate_CheckedChanged);
            // 
            // chkDateTypeCheck
            // 
            this.chkDateTypeCheck.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDateTypeCheck.EditValue = true;
            this.chkDateTypeCheck.Location = new System.Drawing.Point(714, 2);
            this.chkDateTypeCheck.Name = "chkDateTypeCheck";
            this.chkDateTypeCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDateTypeCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeCheck.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeCheck.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.chkDateTypeCheck.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeCheck.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeCheck.Properties.Caption = "تاريخ چک/فيش";
            this.chkDateTypeCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkDateTypeCheck.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDateTypeCheck.Properties.RadioGroupIndex = 9;
            this.chkDateTypeCheck.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDateTypeCheck.Size = new System.Drawing.Size(116, 22);
            this.chkDateTypeCheck.TabIndex = 3;
            this.chkDateTypeCheck.CheckedChanged += new System.EventHandler(this.chkDateTypeCheck_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(830, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "مبناي تاريخ:";
            this.labelControl1.ToolTip = "مبناي تاريخ براي دريافت اطلاعات از دفتر";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem1.Location = new System.Drawing.Point(145, 28);
            this.emptySpaceItem1.Name = "emptySpaceItem2";
            this.emptySpaceItem1.Size = new System.Drawing.Size(290, 23);
            this.emptySpaceItem1.Text = "emptySpaceItem2";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UC_RP_CheckConflict
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "تهيه صورت مغايرت";
            this.MessageCode = "پنجره تهيه صورت مغايرت";
            this.Name = "UC_RP_CheckConflict";
            this.Size = new System.Drawing.Size(915, 545);
            this.Load += new System.EventHandler(this.UC_RP_CheckConflict_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOldYear.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOldMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitGrds)).EndInit();
            this.splitGrds.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cHConflictBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreViewBank.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBankcodetypename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPreViewDoc.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtdoccodetypename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCodes)).EndInit();
            this.tabCodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeRowsDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeRowsCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeDocDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateTypeCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
