namespace RATES.UI.BGT.BGTV4.Controls
{
    partial class UC_BGTV4_EditT4
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BGTV4_EditT4));
            this.grd = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colYYYY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgClassificationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgClassificationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCriteriaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCriteriaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRLocalityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRLocalityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRKindName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRKindCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNatureName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNatureCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapitalFinancialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapitalFinancialCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkBestFit = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkCopyCurrentRow = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPrev = new DevExpress.XtraEditors.CheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.iClose = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintList = new DevExpress.XtraBars.BarButtonItem();
            this.iExcel = new DevExpress.XtraBars.BarButtonItem();
            this.iDel = new DevExpress.XtraBars.BarButtonItem();
            this.iSave = new DevExpress.XtraBars.BarButtonItem();
            this.iRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tblEdit = new System.Windows.Forms.TableLayoutPanel();
            this.r5Classification = new RATES.UI.BGT.BGTV4.Controls.UC_BGTV4_BaseSelector();
            this.r4Criteria = new RATES.UI.BGT.BGTV4.Controls.UC_BGTV4_BaseSelector();
            this.r0ExecutiveOrg = new RATES.UI.BGT.BGTV4.Controls.UC_BGTV4_BaseSelector();
            this.r1Nature = new RATES.UI.BGT.BGTV4.Controls.UC_BGTV4_BaseSelector();
            this.r2Kind = new RATES.UI.BGT.BGTV4.Controls.UC_BGTV4_BaseSelector();
            this.r3Locality = new RATES.UI.BGT.BGTV4.Controls.UC_BGTV4_BaseSelector();
            this.popActivity = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.chkDisAct = new DevExpress.XtraEditors.CheckEdit();
            this.chkACT = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnActivityOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivityCancel = new DevExpress.XtraEditors.SimpleButton();
            this.grpHint = new System.Windows.Forms.GroupBox();
            this.lblHint = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBestFit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyCurrentRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.tblEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popActivity)).BeginInit();
            this.popActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisAct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkACT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.grpHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.popActivity);
            this.pnlBase.Controls.Add(this.grd);
            this.pnlBase.Controls.Add(this.tblEdit);
            this.pnlBase.Controls.Add(this.grpHint);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(900, 505);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.png");
            this.imgListBase.Images.SetKeyName(1, "Edit.png");
            this.imgListBase.Images.SetKeyName(2, "Xls.png");
            this.imgListBase.Images.SetKeyName(3, "Remove.png");
            this.imgListBase.Images.SetKeyName(4, "Zakhire.png");
            this.imgListBase.Images.SetKeyName(5, "Bazkhani.png");
            this.imgListBase.Images.SetKeyName(6, "Beband.png");
            this.imgListBase.Images.SetKeyName(7, "13-Print.png");
            this.imgListBase.Images.SetKeyName(8, "Decline.png");
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 204);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.Size = new System.Drawing.Size(900, 268);
            this.grd.TabIndex = 0;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.grv.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grv.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colYYYY,
            this.colOrgClassificationName,
            this.colOrgClassificationCode,
            this.colRCriteriaName,
            this.colRCriteriaCode,
            this.colRLocalityName,
            this.colRLocalityCode,
            this.colRKindName,
            this.colRKindCode,
            this.colRNatureName,
            this.colRNatureCode,
            this.colCapitalFinancialName,
            this.colCapitalFinancialCode,
            this.colId});
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsCustomization.AllowRowSizing = true;
            this.grv.OptionsLayout.LayoutVersion = "2.0";
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsView.AutoCalcPreviewLineCount = true;
            this.grv.OptionsView.ColumnAutoWidth = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.OptionsView.ShowPreview = true;
            this.grv.PreviewFieldName = "CodeNameMixed";
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 2;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colYYYY
            // 
            this.colYYYY.AppearanceCell.Options.UseTextOptions = true;
            this.colYYYY.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYYYY.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colYYYY.AppearanceHeader.Options.UseTextOptions = true;
            this.colYYYY.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYYYY.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colYYYY.Caption = "دوره";
            this.colYYYY.FieldName = "YYYY";
            this.colYYYY.Name = "colYYYY";
            this.colYYYY.OptionsColumn.ReadOnly = true;
            this.colYYYY.ToolTip = "دوره";
            this.colYYYY.Visible = true;
            this.colYYYY.VisibleIndex = 0;
            this.colYYYY.Width = 31;
            // 
            // colOrgClassificationName
            // 
            this.colOrgClassificationName.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgClassificationName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOrgClassificationName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrgClassificationName.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgClassificationName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgClassificationName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrgClassificationName.Caption = "عنوان طبقه بندي";
            this.colOrgClassificationName.FieldName = "CapitalFinancialName";
            this.colOrgClassificationName.Name = "colOrgClassificationName";
            this.colOrgClassificationName.OptionsColumn.ReadOnly = true;
            this.colOrgClassificationName.ToolTip = "عنوان طبقه بندي";
            this.colOrgClassificationName.Visible = true;
            this.colOrgClassificationName.VisibleIndex = 1;
            this.colOrgClassificationName.Width = 109;
            // 
            // colOrgClassificationCode
            // 
            this.colOrgClassificationCode.AppearanceCell.Options.UseTextOptions = true;
            this.colOrgClassificationCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgClassificationCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colOrgClassificationCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrgClassificationCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrgClassificationCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colOrgClassificationCode.Caption = "کد طبقه بندي";
            this.colOrgClassificationCode.FieldName = "CapitalFinancialCode";
            this.colOrgClassificationCode.Name = "colOrgClassificationCode";
            this.colOrgClassificationCode.OptionsColumn.ReadOnly = true;
            this.colOrgClassificationCode.ToolTip = "کد طبقه بندي";
            this.colOrgClassificationCode.Visible = true;
            this.colOrgClassificationCode.VisibleIndex = 2;
            this.colOrgClassificationCode.Width = 95;
            // 
            // colRCriteriaName
            // 
            this.colRCriteriaName.AppearanceCell.Options.UseTextOptions = true;
            this.colRCriteriaName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRCriteriaName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRCriteriaName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRCriteriaName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRCriteriaName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRCriteriaName.Caption = "عنوان ويژگي";
            this.colRCriteriaName.FieldName = "RCriteriaName";
            this.colRCriteriaName.Name = "colRCriteriaName";
            this.colRCriteriaName.OptionsColumn.ReadOnly = true;
            this.colRCriteriaName.ToolTip = "عنوان ويژگي";
            this.colRCriteriaName.Visible = true;
            this.colRCriteriaName.VisibleIndex = 3;
            this.colRCriteriaName.Width = 83;
            // 
            // colRCriteriaCode
            // 
            this.colRCriteriaCode.AppearanceCell.Options.UseTextOptions = true;
            this.colRCriteriaCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRCriteriaCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRCriteriaCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRCriteriaCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRCriteriaCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRCriteriaCode.Caption = "کد ويژگي";
            this.colRCriteriaCode.FieldName = "RCriteriaCode";
            this.colRCriteriaCode.Name = "colRCriteriaCode";
            this.colRCriteriaCode.OptionsColumn.ReadOnly = true;
            this.colRCriteriaCode.ToolTip = "کد ويژگي";
            this.colRCriteriaCode.Visible = true;
            this.colRCriteriaCode.VisibleIndex = 4;
            this.colRCriteriaCode.Width = 69;
            // 
            // colRLocalityName
            // 
            this.colRLocalityName.AppearanceCell.Options.UseTextOptions = true;
            this.colRLocalityName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRLocalityName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRLocalityName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRLocalityName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRLocalityName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRLocalityName.Caption = "عنوان محل";
            this.colRLocalityName.FieldName = "RLocalityName";
            this.colRLocalityName.Name = "colRLocalityName";
            this.colRLocalityName.OptionsColumn.ReadOnly = true;
            this.colRLocalityName.ToolTip = "عنوان محل";
            this.colRLocalityName.Visible = true;
            this.colRLocalityName.VisibleIndex = 5;
            this.colRLocalityName.Width = 65;
            // 
            // colRLocalityCode
            // 
            this.colRLocalityCode.AppearanceCell.Options.UseTextOptions = true;
            this.colRLocalityCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRLocalityCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRLocalityCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRLocalityCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRLocalityCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRLocalityCode.Caption = "کد محل";
            this.colRLocalityCode.FieldName = "RLocalityCode";
            this.colRLocalityCode.Name = "colRLocalityCode";
            this.colRLocalityCode.OptionsColumn.ReadOnly = true;
            this.colRLocalityCode.ToolTip = "کد محل";
            this.colRLocalityCode.Visible = true;
            this.colRLocalityCode.VisibleIndex = 6;
            this.colRLocalityCode.Width = 51;
            // 
            // colRKindName
            // 
            this.colRKindName.AppearanceCell.Options.UseTextOptions = true;
            this.colRKindName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRKindName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRKindName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRKindName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRKindName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRKindName.Caption = "عنوان نوع";
            this.colRKindName.FieldName = "RKindName";
            this.colRKindName.Name = "colRKindName";
            this.colRKindName.OptionsColumn.ReadOnly = true;
            this.colRKindName.ToolTip = "عنوان نوع";
            this.colRKindName.Visible = true;
            this.colRKindName.VisibleIndex = 7;
            this.colRKindName.Width = 63;
            // 
            // colRKindCode
            // 
            this.colRKindCode.AppearanceCell.Options.UseTextOptions = true;
            this.colRKindCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRKindCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRKindCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRKindCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRKindCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRKindCode.Caption = "کد نوع";
            this.colRKindCode.FieldName = "RKindCode";
            this.colRKindCode.Name = "colRKindCode";
            this.colRKindCode.OptionsColumn.ReadOnly = true;
            this.colRKindCode.ToolTip = "کد نوع";
            this.colRKindCode.Visible = true;
            this.colRKindCode.VisibleIndex = 8;
            this.colRKindCode.Width = 49;
            // 
            // colRNatureName
            // 
            this.colRNatureName.AppearanceCell.Options.UseTextOptions = true;
            this.colRNatureName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRNatureName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRNatureName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRNatureName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRNatureName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRNatureName.Caption = "عنوان ماهيت";
            this.colRNatureName.FieldName = "RNatureName";
            this.colRNatureName.Name = "colRNatureName";
            this.colRNatureName.OptionsColumn.ReadOnly = true;
            this.colRNatureName.ToolTip = "عنوان ماهيت";
            this.colRNatureName.Visible = true;
            this.colRNatureName.VisibleIndex = 9;
            this.colRNatureName.Width = 78;
            // 
            // colRNatureCode
            // 
            this.colRNatureCode.AppearanceCell.Options.UseTextOptions = true;
            this.colRNatureCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRNatureCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colRNatureCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colRNatureCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRNatureCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colRNatureCode.Caption = "کد ماهيت";
            this.colRNatureCode.FieldName = "RNatureCode";
            this.colRNatureCode.Name = "colRNatureCode";
            this.colRNatureCode.OptionsColumn.ReadOnly = true;
            this.colRNatureCode.ToolTip = "کد ماهيت";
            this.colRNatureCode.Visible = true;
            this.colRNatureCode.VisibleIndex = 10;
            this.colRNatureCode.Width = 64;
            // 
            // colCapitalFinancialName
            // 
            this.colCapitalFinancialName.AppearanceCell.Options.UseTextOptions = true;
            this.colCapitalFinancialName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCapitalFinancialName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCapitalFinancialName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCapitalFinancialName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCapitalFinancialName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCapitalFinancialName.Caption = "عنوان رديف دستگاه";
            this.colCapitalFinancialName.FieldName = "OrgClassificationName";
            this.colCapitalFinancialName.Name = "colCapitalFinancialName";
            this.colCapitalFinancialName.OptionsColumn.ReadOnly = true;
            this.colCapitalFinancialName.ToolTip = "عنوان رديف دستگاه";
            this.colCapitalFinancialName.Visible = true;
            this.colCapitalFinancialName.VisibleIndex = 11;
            this.colCapitalFinancialName.Width = 121;
            // 
            // colCapitalFinancialCode
            // 
            this.colCapitalFinancialCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCapitalFinancialCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCapitalFinancialCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCapitalFinancialCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCapitalFinancialCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCapitalFinancialCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCapitalFinancialCode.Caption = "کد رديف دستگاه";
            this.colCapitalFinancialCode.FieldName = "OrgClassificationCode";
            this.colCapitalFinancialCode.Name = "colCapitalFinancialCode";
            this.colCapitalFinancialCode.OptionsColumn.ReadOnly = true;
            this.colCapitalFinancialCode.ToolTip = "کد رديف دستگاه";
            this.colCapitalFinancialCode.Visible = true;
            this.colCapitalFinancialCode.VisibleIndex = 12;
            this.colCapitalFinancialCode.Width = 107;
            // 
            // colId
            // 
            this.colId.AppearanceCell.Options.UseTextOptions = true;
            this.colId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colId.AppearanceHeader.Options.UseTextOptions = true;
            this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colId.ToolTip = "شناسه";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 13;
            this.colId.Width = 53;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.chkBestFit);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.chkCopyCurrentRow);
            this.panelControl1.Controls.Add(this.chkShowPrev);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 472);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 33);
            this.panelControl1.TabIndex = 1;
            // 
            // chkBestFit
            // 
            this.chkBestFit.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkBestFit.EditValue = true;
            this.chkBestFit.Location = new System.Drawing.Point(353, 2);
            this.chkBestFit.Name = "chkBestFit";
            this.chkBestFit.Properties.Appearance.Options.UseTextOptions = true;
            this.chkBestFit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBestFit.Properties.Caption = "جاگيری جدول در صفحه";
            this.chkBestFit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkBestFit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkBestFit.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBestFit.Size = new System.Drawing.Size(152, 22);
            this.chkBestFit.TabIndex = 2;
            this.chkBestFit.ToolTip = "جاگيری تمام ستون‌ها در صفحه";
            this.chkBestFit.CheckedChanged += new System.EventHandler(this.chkBestFit_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 8;
            this.btnCancel.ImageList = this.imgListBase;
            this.btnCancel.Location = new System.Drawing.Point(98, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.VisibleChanged += new System.EventHandler(this.btnCancel_VisibleChanged);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkCopyCurrentRow
            // 
            this.chkCopyCurrentRow.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCopyCurrentRow.Location = new System.Drawing.Point(505, 2);
            this.chkCopyCurrentRow.Name = "chkCopyCurrentRow";
            this.chkCopyCurrentRow.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCopyCurrentRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCopyCurrentRow.Properties.Caption = "کپي رديف جاري در رديف جديد";
            this.chkCopyCurrentRow.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkCopyCurrentRow.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkCopyCurrentRow.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCopyCurrentRow.Size = new System.Drawing.Size(197, 22);
            this.chkCopyCurrentRow.TabIndex = 1;
            // 
            // chkShowPrev
            // 
            this.chkShowPrev.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkShowPrev.EditValue = true;
            this.chkShowPrev.Location = new System.Drawing.Point(702, 2);
            this.chkShowPrev.Name = "chkShowPrev";
            this.chkShowPrev.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowPrev.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowPrev.Properties.Caption = "نمايش توضيحات زير هر رديف";
            this.chkShowPrev.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkShowPrev.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowPrev.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowPrev.Size = new System.Drawing.Size(196, 22);
            this.chkShowPrev.TabIndex = 0;
            this.chkShowPrev.CheckedChanged += new System.EventHandler(this.chkShowPrev_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(5, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iAdd,
            this.iEdit,
            this.iDel,
            this.iClose,
            this.iSave,
            this.iRefresh,
            this.barSubItem1,
            this.iPrintList,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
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
            this.iClose.Caption = "ببند";
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 6;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iPrintList
            // 
            this.iPrintList.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iPrintList.Caption = "چاپ";
            this.iPrintList.Description = "چاپ ليست جاري";
            this.iPrintList.Hint = "چاپ ليست جاري";
            this.iPrintList.Id = 10;
            this.iPrintList.ImageIndex = 7;
            this.iPrintList.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.iPrintList.Name = "iPrintList";
            this.iPrintList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrintList_ItemClick);
            // 
            // iExcel
            // 
            this.iExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iExcel.Caption = "اکسل";
            this.iExcel.Id = 11;
            this.iExcel.ImageIndex = 2;
            this.iExcel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.E)));
            this.iExcel.Name = "iExcel";
            this.iExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExcel_ItemClick);
            // 
            // iDel
            // 
            this.iDel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDel.Caption = "حذف";
            this.iDel.Hint = "حذف";
            this.iDel.Id = 2;
            this.iDel.ImageIndex = 3;
            this.iDel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.RButton)));
            this.iDel.Name = "iDel";
            this.iDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDel_ItemClick);
            // 
            // iSave
            // 
            this.iSave.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iSave.Caption = "ذخيره";
            this.iSave.Hint = "ذخيره";
            this.iSave.Id = 4;
            this.iSave.ImageIndex = 4;
            this.iSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSave.Name = "iSave";
            this.iSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // iRefresh
            // 
            this.iRefresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iRefresh.Caption = "بازخواني اطلاعات";
            this.iRefresh.Hint = "بازخواني اطلاعات";
            this.iRefresh.Id = 5;
            this.iRefresh.ImageIndex = 5;
            this.iRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Hint = "ويرايش";
            this.iEdit.Id = 1;
            this.iEdit.ImageIndex = 1;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEdit_ItemClick);
            // 
            // iAdd
            // 
            this.iAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAdd.Caption = "جديد";
            this.iAdd.Hint = "جديد";
            this.iAdd.Id = 0;
            this.iAdd.ImageIndex = 0;
            this.iAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iAdd.Name = "iAdd";
            this.iAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAdd_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امكانات";
            this.barSubItem1.Id = 6;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.iExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iPrintList),
            new DevExpress.XtraBars.LinkPersistInfo(this.iClose, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(900, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 537);
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 505);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 505);
            // 
            // tblEdit
            // 
            this.tblEdit.ColumnCount = 3;
            this.tblEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tblEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblEdit.Controls.Add(this.r5Classification, 0, 1);
            this.tblEdit.Controls.Add(this.r4Criteria, 0, 1);
            this.tblEdit.Controls.Add(this.r0ExecutiveOrg, 0, 0);
            this.tblEdit.Controls.Add(this.r1Nature, 1, 0);
            this.tblEdit.Controls.Add(this.r2Kind, 2, 0);
            this.tblEdit.Controls.Add(this.r3Locality, 0, 1);
            this.tblEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblEdit.Location = new System.Drawing.Point(0, 58);
            this.tblEdit.Margin = new System.Windows.Forms.Padding(0);
            this.tblEdit.Name = "tblEdit";
            this.tblEdit.RowCount = 2;
            this.tblEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblEdit.Size = new System.Drawing.Size(900, 146);
            this.tblEdit.TabIndex = 10;
            // 
            // r5Classification
            // 
            this.r5Classification.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r5Classification.Appearance.Options.UseFont = true;
            this.r5Classification.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r5Classification.Cursor = System.Windows.Forms.Cursors.Default;
            this.r5Classification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r5Classification.DropDownRows = 7;
            this.r5Classification.IsSimpleControl = true;
            this.r5Classification.LableText = "طبقه‌بندي";
            this.r5Classification.Level = 5;
            this.r5Classification.Location = new System.Drawing.Point(3, 77);
            this.r5Classification.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.r5Classification.MessageCode = "انتخاب طبقه بندي";
            this.r5Classification.Name = "r5Classification";
            this.r5Classification.PopUpWith = 250;
            this.r5Classification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r5Classification.Size = new System.Drawing.Size(295, 65);
            this.r5Classification.TabIndex = 11;
            // 
            // r4Criteria
            // 
            this.r4Criteria.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r4Criteria.Appearance.Options.UseFont = true;
            this.r4Criteria.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r4Criteria.Cursor = System.Windows.Forms.Cursors.Default;
            this.r4Criteria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r4Criteria.DropDownRows = 7;
            this.r4Criteria.IsSimpleControl = true;
            this.r4Criteria.LableText = "ويژگي";
            this.r4Criteria.Level = 3;
            this.r4Criteria.Location = new System.Drawing.Point(304, 77);
            this.r4Criteria.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.r4Criteria.MessageCode = "انتخاب ويژگي";
            this.r4Criteria.Name = "r4Criteria";
            this.r4Criteria.PopUpWith = 250;
            this.r4Criteria.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r4Criteria.Size = new System.Drawing.Size(294, 65);
            this.r4Criteria.TabIndex = 10;
            // 
            // r0ExecutiveOrg
            // 
            this.r0ExecutiveOrg.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r0ExecutiveOrg.Appearance.Options.UseFont = true;
            this.r0ExecutiveOrg.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r0ExecutiveOrg.Cursor = System.Windows.Forms.Cursors.Default;
            this.r0ExecutiveOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r0ExecutiveOrg.DropDownRows = 7;
            this.r0ExecutiveOrg.IsSimpleControl = true;
            this.r0ExecutiveOrg.LableText = "رديف دستگاه";
            this.r0ExecutiveOrg.Level = 4;
            this.r0ExecutiveOrg.Location = new System.Drawing.Point(604, 4);
            this.r0ExecutiveOrg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.r0ExecutiveOrg.MessageCode = "انتخاب رديف دستگاه";
            this.r0ExecutiveOrg.Name = "r0ExecutiveOrg";
            this.r0ExecutiveOrg.PopUpWith = 250;
            this.r0ExecutiveOrg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r0ExecutiveOrg.Size = new System.Drawing.Size(293, 65);
            this.r0ExecutiveOrg.TabIndex = 9;
            // 
            // r1Nature
            // 
            this.r1Nature.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r1Nature.Appearance.Options.UseFont = true;
            this.r1Nature.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r1Nature.Cursor = System.Windows.Forms.Cursors.Default;
            this.r1Nature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r1Nature.DropDownRows = 7;
            this.r1Nature.IsSimpleControl = true;
            this.r1Nature.LableText = "ماهيت";
            this.r1Nature.Level = 0;
            this.r1Nature.Location = new System.Drawing.Point(304, 4);
            this.r1Nature.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.r1Nature.MessageCode = "انتخاب ماهيت";
            this.r1Nature.Name = "r1Nature";
            this.r1Nature.PopUpWith = 250;
            this.r1Nature.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r1Nature.Size = new System.Drawing.Size(294, 65);
            this.r1Nature.TabIndex = 0;
            // 
            // r2Kind
            // 
            this.r2Kind.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r2Kind.Appearance.Options.UseFont = true;
            this.r2Kind.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r2Kind.Cursor = System.Windows.Forms.Cursors.Default;
            this.r2Kind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r2Kind.DropDownRows = 7;
            this.r2Kind.IsSimpleControl = true;
            this.r2Kind.LableText = "نوع";
            this.r2Kind.Level = 1;
            this.r2Kind.Location = new System.Drawing.Point(3, 4);
            this.r2Kind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.r2Kind.MessageCode = "انتخاب نوع";
            this.r2Kind.Name = "r2Kind";
            this.r2Kind.PopUpWith = 250;
            this.r2Kind.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r2Kind.Size = new System.Drawing.Size(295, 65);
            this.r2Kind.TabIndex = 2;
            // 
            // r3Locality
            // 
            this.r3Locality.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.r3Locality.Appearance.Options.UseFont = true;
            this.r3Locality.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.r3Locality.Cursor = System.Windows.Forms.Cursors.Default;
            this.r3Locality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.r3Locality.DropDownRows = 7;
            this.r3Locality.IsSimpleControl = true;
            this.r3Locality.LableText = "محل";
            this.r3Locality.Level = 2;
            this.r3Locality.Location = new System.Drawing.Point(604, 77);
            this.r3Locality.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.r3Locality.MessageCode = "انتخاب محل";
            this.r3Locality.Name = "r3Locality";
            this.r3Locality.PopUpWith = 250;
            this.r3Locality.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.r3Locality.Size = new System.Drawing.Size(293, 65);
            this.r3Locality.TabIndex = 3;
            // 
            // popActivity
            // 
            this.popActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popActivity.Controls.Add(this.panelControl3);
            this.popActivity.Controls.Add(this.panelControl2);
            this.popActivity.Location = new System.Drawing.Point(596, 2);
            this.popActivity.Name = "popActivity";
            this.popActivity.Size = new System.Drawing.Size(213, 103);
            this.popActivity.TabIndex = 12;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chkDisAct);
            this.panelControl3.Controls.Add(this.chkACT);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panelControl3.Size = new System.Drawing.Size(213, 64);
            this.panelControl3.TabIndex = 1;
            // 
            // chkDisAct
            // 
            this.chkDisAct.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkDisAct.Location = new System.Drawing.Point(2, 29);
            this.chkDisAct.Name = "chkDisAct";
            this.chkDisAct.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDisAct.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDisAct.Properties.Caption = "غير فعال";
            this.chkDisAct.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkDisAct.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkDisAct.Properties.RadioGroupIndex = 1;
            this.chkDisAct.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDisAct.Size = new System.Drawing.Size(209, 22);
            this.chkDisAct.TabIndex = 3;
            this.chkDisAct.TabStop = false;
            this.chkDisAct.ToolTip = "کد هاي غير فعال در ليست کاربر نمايش داده نخواهد شد";
            this.chkDisAct.CheckedChanged += new System.EventHandler(this.chkDisAct_CheckedChanged);
            // 
            // chkACT
            // 
            this.chkACT.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkACT.EditValue = true;
            this.chkACT.Location = new System.Drawing.Point(2, 7);
            this.chkACT.Name = "chkACT";
            this.chkACT.Properties.Appearance.Options.UseTextOptions = true;
            this.chkACT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkACT.Properties.Caption = "فعال";
            this.chkACT.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UltraFlat;
            this.chkACT.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkACT.Properties.RadioGroupIndex = 1;
            this.chkACT.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkACT.Size = new System.Drawing.Size(209, 22);
            this.chkACT.TabIndex = 2;
            this.chkACT.CheckedChanged += new System.EventHandler(this.chkACT_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnActivityOK);
            this.panelControl2.Controls.Add(this.btnActivityCancel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 64);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(213, 39);
            this.panelControl2.TabIndex = 0;
            // 
            // btnActivityOK
            // 
            this.btnActivityOK.Location = new System.Drawing.Point(87, 6);
            this.btnActivityOK.Name = "btnActivityOK";
            this.btnActivityOK.Size = new System.Drawing.Size(75, 23);
            this.btnActivityOK.TabIndex = 1;
            this.btnActivityOK.Text = "تاييد";
            this.btnActivityOK.Click += new System.EventHandler(this.btnActivityOK_Click);
            // 
            // btnActivityCancel
            // 
            this.btnActivityCancel.Location = new System.Drawing.Point(6, 6);
            this.btnActivityCancel.Name = "btnActivityCancel";
            this.btnActivityCancel.Size = new System.Drawing.Size(75, 23);
            this.btnActivityCancel.TabIndex = 0;
            this.btnActivityCancel.Text = "ببند";
            this.btnActivityCancel.Click += new System.EventHandler(this.btnActivityCancel_Click);
            // 
            // grpHint
            // 
            this.grpHint.Controls.Add(this.lblHint);
            this.grpHint.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHint.Font = new System.Drawing.Font("RAFont3Tn", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grpHint.Location = new System.Drawing.Point(0, 0);
            this.grpHint.Name = "grpHint";
            this.grpHint.Size = new System.Drawing.Size(900, 58);
            this.grpHint.TabIndex = 11;
            this.grpHint.TabStop = false;
            this.grpHint.Text = "توجه:";
            this.grpHint.Visible = false;
            // 
            // lblHint
            // 
            this.lblHint.Appearance.Font = new System.Drawing.Font("RAFont3Tn", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHint.Appearance.Options.UseFont = true;
            this.lblHint.Appearance.Options.UseTextOptions = true;
            this.lblHint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHint.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblHint.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHint.Location = new System.Drawing.Point(3, 26);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(894, 29);
            this.lblHint.TabIndex = 0;
            this.lblHint.Text = "اين کد در ستاد وجود ندارد، ابتدا روی دکمه ذخيره کليک کنيد تا کد انتخابي مشابه د" +
    "ر ستاد ايجاد شود";
            this.lblHint.ToolTip = "اين کد در ستاد وجود ندارد، ابتدا روی دکمه ذخيره کليک کنيد تا کد انتخابي مشابه " +
    "در ستاد ايجاد شود";
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 4;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.Location = new System.Drawing.Point(191, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UC_BGTV4_EditT4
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
            this.LableText = "ثبت/ويرايش تفصيل 4";
            this.MessageCode = "پنجره ثبت/ويرايش تفصيل 4";
            this.Name = "UC_BGTV4_EditT4";
            this.Size = new System.Drawing.Size(900, 537);
            this.Load += new System.EventHandler(this.UC_BGT_CreateResources_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBestFit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCopyCurrentRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.tblEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popActivity)).EndInit();
            this.popActivity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDisAct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkACT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.grpHint.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRNatureCode;
        private DevExpress.XtraGrid.Columns.GridColumn colYYYY;
        private DevExpress.XtraGrid.Columns.GridColumn colRKindCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRLocalityCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRCriteriaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCapitalFinancialCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCapitalFinancialName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem iClose;
        private DevExpress.XtraBars.BarButtonItem iSave;
        private DevExpress.XtraBars.BarButtonItem iDel;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iAdd;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem iRefresh;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private UC_BGTV4_BaseSelector r2Kind;
        private UC_BGTV4_BaseSelector r1Nature;
        private UC_BGTV4_BaseSelector r3Locality;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.TableLayoutPanel tblEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRNatureName;
        private DevExpress.XtraGrid.Columns.GridColumn colRKindName;
        private DevExpress.XtraGrid.Columns.GridColumn colRLocalityName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRCriteriaName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgClassificationCode;
        private DevExpress.XtraEditors.CheckEdit chkShowPrev;
        private DevExpress.XtraEditors.CheckEdit chkCopyCurrentRow;
        private System.Windows.Forms.GroupBox grpHint;
        private DevExpress.XtraEditors.LabelControl lblHint;
        private DevExpress.XtraEditors.PopupContainerControl popActivity;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit chkDisAct;
        private DevExpress.XtraEditors.CheckEdit chkACT;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnActivityOK;
        private DevExpress.XtraEditors.SimpleButton btnActivityCancel;
        private DevExpress.XtraBars.BarButtonItem iPrintList;
        private DevExpress.XtraGrid.Columns.GridColumn colOrgClassificationName;
        private UC_BGTV4_BaseSelector r0ExecutiveOrg;
        private UC_BGTV4_BaseSelector r5Classification;
        private UC_BGTV4_BaseSelector r4Criteria;
        private DevExpress.XtraBars.BarButtonItem iExcel;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkBestFit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
