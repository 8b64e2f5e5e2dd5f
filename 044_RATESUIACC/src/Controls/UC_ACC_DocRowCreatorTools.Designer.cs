namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_DocRowCreatorTools
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_DocRowCreatorTools));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xTabSavedItems = new DevExpress.XtraTab.XtraTabPage();
            this.grdSavedItems = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvSavedItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShorcutCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.xTabFindAndReplace = new DevExpress.XtraTab.XtraTabPage();
            this.grdReplaceRes = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvReplaceRes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReplaceResDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplaceResRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnReplaceUndo = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplaceWith = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplaceWhatTxt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnReplce = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnReplaceSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtReplaceSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtabLastData = new DevExpress.XtraTab.XtraTabPage();
            this.grdLastRows = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvLastRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xTabSearch = new DevExpress.XtraTab.XtraTabPage();
            this.grdFindedList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvFindedList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSearchDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchBed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchBes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtSaveShortcut = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_N();
            this.chkSaveAllData = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkSaveOtheUsers = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaveAllT3s = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtShortCutCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkAllData = new DevExpress.XtraEditors.CheckEdit();
            this.txtSelected = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xTabSavedItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSavedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSavedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xTabFindAndReplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReplaceRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReplaceRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceWith.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceWhatTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceSearch.Properties)).BeginInit();
            this.xtabLastData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLastRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLastRows)).BeginInit();
            this.xTabSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFindedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFindedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAllData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveOtheUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAllT3s.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCutCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelected.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlBase.Controls.Add(this.btnCancel);
            this.pnlBase.Controls.Add(this.txtSelected);
            this.pnlBase.Controls.Add(this.labelControl4);
            this.pnlBase.Controls.Add(this.btnOK);
            this.pnlBase.Controls.Add(this.chkAllData);
            this.pnlBase.Controls.Add(this.txtShortCutCode);
            this.pnlBase.Controls.Add(this.labelControl1);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBase.Size = new System.Drawing.Size(679, 54);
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
            this.imgListBase.Images.SetKeyName(7, "undo2.ico");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 54);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xTabSavedItems;
            this.xtraTabControl1.Size = new System.Drawing.Size(679, 349);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabFindAndReplace,
            this.xtabLastData,
            this.xTabSearch,
            this.xTabSavedItems});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xTabSavedItems
            // 
            this.xTabSavedItems.Controls.Add(this.grdSavedItems);
            this.xTabSavedItems.Controls.Add(this.panelControl2);
            this.xTabSavedItems.Name = "xTabSavedItems";
            this.xTabSavedItems.Size = new System.Drawing.Size(672, 320);
            this.xTabSavedItems.Text = "نمونه\u200Fهاي ذخيره شده";
            // 
            // grdSavedItems
            // 
            this.grdSavedItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSavedItems.Location = new System.Drawing.Point(0, 0);
            this.grdSavedItems.MainView = this.grvSavedItems;
            this.grdSavedItems.Name = "grdSavedItems";
            this.grdSavedItems.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdSavedItems.Size = new System.Drawing.Size(672, 287);
            this.grdSavedItems.TabIndex = 0;
            this.grdSavedItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSavedItems});
            // 
            // grvSavedItems
            // 
            this.grvSavedItems.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvSavedItems.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvSavedItems.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvSavedItems.Appearance.Empty.Options.UseBackColor = true;
            this.grvSavedItems.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvSavedItems.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvSavedItems.Appearance.Preview.Options.UseTextOptions = true;
            this.grvSavedItems.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvSavedItems.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvSavedItems.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvSavedItems.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvSavedItems.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvSavedItems.Appearance.Row.Options.UseFont = true;
            this.grvSavedItems.Appearance.Row.Options.UseTextOptions = true;
            this.grvSavedItems.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvSavedItems.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvSavedItems.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvSavedItems.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.grvSavedItems.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grvSavedItems.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grvSavedItems.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grvSavedItems.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grvSavedItems.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
            this.grvSavedItems.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvSavedItems.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grvSavedItems.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
            this.grvSavedItems.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.grvSavedItems.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.grvSavedItems.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvSavedItems.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvSavedItems.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvSavedItems.AppearancePrint.Row.Options.UseTextOptions = true;
            this.grvSavedItems.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvSavedItems.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grvSavedItems.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvSavedItems.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvSavedItems.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvSavedItems.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvSavedItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colShorcutCode});
            this.grvSavedItems.GridControl = this.grdSavedItems;
            this.grvSavedItems.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvSavedItems.Name = "grvSavedItems";
            this.grvSavedItems.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvSavedItems.OptionsBehavior.AutoPopulateColumns = false;
            this.grvSavedItems.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grvSavedItems.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.grvSavedItems.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvSavedItems.OptionsCustomization.AllowColumnMoving = false;
            this.grvSavedItems.OptionsCustomization.AllowGroup = false;
            this.grvSavedItems.OptionsCustomization.AllowRowSizing = true;
            this.grvSavedItems.OptionsNavigation.UseTabKey = false;
            this.grvSavedItems.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvSavedItems.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvSavedItems.OptionsPrint.PrintDetails = true;
            this.grvSavedItems.OptionsPrint.PrintFilterInfo = true;
            this.grvSavedItems.OptionsPrint.PrintPreview = true;
            this.grvSavedItems.OptionsPrint.UsePrintStyles = true;
            this.grvSavedItems.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvSavedItems.OptionsView.EnableAppearanceEvenRow = true;
            this.grvSavedItems.OptionsView.EnableAppearanceOddRow = true;
            this.grvSavedItems.OptionsView.RowAutoHeight = true;
            this.grvSavedItems.OptionsView.ShowAutoFilterRow = true;
            this.grvSavedItems.OptionsView.ShowFooter = true;
            this.grvSavedItems.OptionsView.ShowGroupPanel = false;
            this.grvSavedItems.OptionsView.ShowIndicator = false;
            this.grvSavedItems.PreviewIndent = 0;
            this.grvSavedItems.RowSeparatorHeight = 3;
            this.grvSavedItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colShorcutCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvSavedItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gridColumn1.Caption = "زمان";
            this.gridColumn1.FieldName = "Date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 109;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "شرح";
            this.gridColumn2.FieldName = "Detail";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 444;
            // 
            // colShorcutCode
            // 
            this.colShorcutCode.AppearanceCell.Options.UseTextOptions = true;
            this.colShorcutCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colShorcutCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colShorcutCode.Caption = "کد ميانبر";
            this.colShorcutCode.FieldName = "ShortCutCode";
            this.colShorcutCode.Name = "colShorcutCode";
            this.colShorcutCode.Visible = true;
            this.colShorcutCode.VisibleIndex = 1;
            this.colShorcutCode.Width = 90;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 287);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(672, 33);
            this.panelControl2.TabIndex = 1;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(5, 5);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 0;
            this.btnDel.Text = "حذف";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // xTabFindAndReplace
            // 
            this.xTabFindAndReplace.Controls.Add(this.grdReplaceRes);
            this.xTabFindAndReplace.Controls.Add(this.panelControl5);
            this.xTabFindAndReplace.Controls.Add(this.panelControl4);
            this.xTabFindAndReplace.Name = "xTabFindAndReplace";
            this.xTabFindAndReplace.Size = new System.Drawing.Size(672, 320);
            this.xTabFindAndReplace.Text = "يافتن/ جاي\u200Fگزين کردن";
            // 
            // grdReplaceRes
            // 
            this.grdReplaceRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReplaceRes.Location = new System.Drawing.Point(0, 35);
            this.grdReplaceRes.MainView = this.grvReplaceRes;
            this.grdReplaceRes.Name = "grdReplaceRes";
            this.grdReplaceRes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdReplaceRes.Size = new System.Drawing.Size(672, 247);
            this.grdReplaceRes.TabIndex = 1;
            this.grdReplaceRes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvReplaceRes});
            // 
            // grvReplaceRes
            // 
            this.grvReplaceRes.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvReplaceRes.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvReplaceRes.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvReplaceRes.Appearance.Empty.Options.UseBackColor = true;
            this.grvReplaceRes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvReplaceRes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvReplaceRes.Appearance.Preview.Options.UseTextOptions = true;
            this.grvReplaceRes.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvReplaceRes.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvReplaceRes.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvReplaceRes.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvReplaceRes.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvReplaceRes.Appearance.Row.Options.UseFont = true;
            this.grvReplaceRes.Appearance.Row.Options.UseTextOptions = true;
            this.grvReplaceRes.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvReplaceRes.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvReplaceRes.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvReplaceRes.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.grvReplaceRes.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grvReplaceRes.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grvReplaceRes.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grvReplaceRes.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grvReplaceRes.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
            this.grvReplaceRes.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvReplaceRes.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grvReplaceRes.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
            this.grvReplaceRes.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.grvReplaceRes.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.grvReplaceRes.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvReplaceRes.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvReplaceRes.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvReplaceRes.AppearancePrint.Row.Options.UseTextOptions = true;
            this.grvReplaceRes.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvReplaceRes.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grvReplaceRes.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvReplaceRes.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvReplaceRes.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvReplaceRes.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvReplaceRes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReplaceResDetail,
            this.colReplaceResRowNo});
            this.grvReplaceRes.GridControl = this.grdReplaceRes;
            this.grvReplaceRes.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvReplaceRes.Name = "grvReplaceRes";
            this.grvReplaceRes.OptionsBehavior.AutoPopulateColumns = false;
            this.grvReplaceRes.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grvReplaceRes.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.grvReplaceRes.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvReplaceRes.OptionsCustomization.AllowColumnMoving = false;
            this.grvReplaceRes.OptionsCustomization.AllowFilter = false;
            this.grvReplaceRes.OptionsCustomization.AllowGroup = false;
            this.grvReplaceRes.OptionsCustomization.AllowRowSizing = true;
            this.grvReplaceRes.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvReplaceRes.OptionsFilter.AllowFilterEditor = false;
            this.grvReplaceRes.OptionsFilter.AllowMRUFilterList = false;
            this.grvReplaceRes.OptionsNavigation.UseTabKey = false;
            this.grvReplaceRes.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvReplaceRes.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvReplaceRes.OptionsPrint.PrintDetails = true;
            this.grvReplaceRes.OptionsPrint.PrintFilterInfo = true;
            this.grvReplaceRes.OptionsPrint.PrintPreview = true;
            this.grvReplaceRes.OptionsPrint.UsePrintStyles = true;
            this.grvReplaceRes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvReplaceRes.OptionsView.EnableAppearanceEvenRow = true;
            this.grvReplaceRes.OptionsView.EnableAppearanceOddRow = true;
            this.grvReplaceRes.OptionsView.RowAutoHeight = true;
            this.grvReplaceRes.OptionsView.ShowFooter = true;
            this.grvReplaceRes.OptionsView.ShowGroupPanel = false;
            this.grvReplaceRes.OptionsView.ShowIndicator = false;
            this.grvReplaceRes.PreviewIndent = 0;
            this.grvReplaceRes.RowSeparatorHeight = 3;
            // 
            // colReplaceResDetail
            // 
            this.colReplaceResDetail.Caption = "ليست نتايج يافته شده";
            this.colReplaceResDetail.FieldName = "Detail";
            this.colReplaceResDetail.Name = "colReplaceResDetail";
            this.colReplaceResDetail.OptionsColumn.ReadOnly = true;
            this.colReplaceResDetail.OptionsFilter.AllowAutoFilter = false;
            this.colReplaceResDetail.OptionsFilter.AllowFilter = false;
            this.colReplaceResDetail.Visible = true;
            this.colReplaceResDetail.VisibleIndex = 0;
            this.colReplaceResDetail.Width = 444;
            // 
            // colReplaceResRowNo
            // 
            this.colReplaceResRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colReplaceResRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReplaceResRowNo.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colReplaceResRowNo.Caption = "رديف";
            this.colReplaceResRowNo.FieldName = "RowNo";
            this.colReplaceResRowNo.Name = "colReplaceResRowNo";
            this.colReplaceResRowNo.OptionsColumn.ReadOnly = true;
            this.colReplaceResRowNo.Visible = true;
            this.colReplaceResRowNo.VisibleIndex = 1;
            this.colReplaceResRowNo.Width = 62;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnReplaceUndo);
            this.panelControl5.Controls.Add(this.txtReplaceWith);
            this.panelControl5.Controls.Add(this.labelControl7);
            this.panelControl5.Controls.Add(this.txtReplaceWhatTxt);
            this.panelControl5.Controls.Add(this.labelControl6);
            this.panelControl5.Controls.Add(this.btnReplce);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 282);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(672, 38);
            this.panelControl5.TabIndex = 2;
            // 
            // btnReplaceUndo
            // 
            this.btnReplaceUndo.ImageIndex = 7;
            this.btnReplaceUndo.ImageList = this.imgListBase;
            this.btnReplaceUndo.Location = new System.Drawing.Point(5, 6);
            this.btnReplaceUndo.Name = "btnReplaceUndo";
            this.btnReplaceUndo.Size = new System.Drawing.Size(26, 23);
            this.btnReplaceUndo.TabIndex = 5;
            this.btnReplaceUndo.ToolTip = "بازگشت به قبل از جاي گزين کردن";
            this.btnReplaceUndo.Click += new System.EventHandler(this.btnReplaceUndo_Click);
            // 
            // txtReplaceWith
            // 
            this.txtReplaceWith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReplaceWith.EnterMoveNextControl = true;
            this.txtReplaceWith.Location = new System.Drawing.Point(165, 9);
            this.txtReplaceWith.Name = "txtReplaceWith";
            this.txtReplaceWith.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReplaceWith.Size = new System.Drawing.Size(154, 20);
            this.txtReplaceWith.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl7.Location = new System.Drawing.Point(325, 12);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "را با:";
            // 
            // txtReplaceWhatTxt
            // 
            this.txtReplaceWhatTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReplaceWhatTxt.EnterMoveNextControl = true;
            this.txtReplaceWhatTxt.Location = new System.Drawing.Point(357, 9);
            this.txtReplaceWhatTxt.Name = "txtReplaceWhatTxt";
            this.txtReplaceWhatTxt.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReplaceWhatTxt.Size = new System.Drawing.Size(136, 20);
            this.txtReplaceWhatTxt.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl6.Location = new System.Drawing.Point(499, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(171, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "در رديف هاي يافته شده، عبارت:";
            // 
            // btnReplce
            // 
            this.btnReplce.Location = new System.Drawing.Point(37, 6);
            this.btnReplce.Name = "btnReplce";
            this.btnReplce.Size = new System.Drawing.Size(120, 23);
            this.btnReplce.TabIndex = 4;
            this.btnReplce.Text = "جاي\u200Fگزين کن";
            this.btnReplce.Click += new System.EventHandler(this.btnReplce_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnReplaceSearch);
            this.panelControl4.Controls.Add(this.txtReplaceSearch);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(672, 35);
            this.panelControl4.TabIndex = 0;
            // 
            // btnReplaceSearch
            // 
            this.btnReplaceSearch.Location = new System.Drawing.Point(3, 5);
            this.btnReplaceSearch.Name = "btnReplaceSearch";
            this.btnReplaceSearch.Size = new System.Drawing.Size(75, 23);
            this.btnReplaceSearch.TabIndex = 2;
            this.btnReplaceSearch.Text = "بياب";
            this.btnReplaceSearch.Click += new System.EventHandler(this.btnReplaceSearch_Click);
            // 
            // txtReplaceSearch
            // 
            this.txtReplaceSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReplaceSearch.EnterMoveNextControl = true;
            this.txtReplaceSearch.Location = new System.Drawing.Point(165, 8);
            this.txtReplaceSearch.Name = "txtReplaceSearch";
            this.txtReplaceSearch.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReplaceSearch.Size = new System.Drawing.Size(431, 20);
            this.txtReplaceSearch.TabIndex = 1;
            this.txtReplaceSearch.TextChanged += new System.EventHandler(this.txtReplaceSearch_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl5.Location = new System.Drawing.Point(602, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "شامل عبارت:";
            // 
            // xtabLastData
            // 
            this.xtabLastData.Controls.Add(this.grdLastRows);
            this.xtabLastData.Name = "xtabLastData";
            this.xtabLastData.Size = new System.Drawing.Size(672, 320);
            this.xtabLastData.Text = "آخرين اطلاعات";
            // 
            // grdLastRows
            // 
            this.grdLastRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLastRows.Location = new System.Drawing.Point(0, 0);
            this.grdLastRows.MainView = this.grvLastRows;
            this.grdLastRows.Name = "grdLastRows";
            this.grdLastRows.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdLastRows.Size = new System.Drawing.Size(672, 320);
            this.grdLastRows.TabIndex = 2;
            this.grdLastRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvLastRows});
            // 
            // grvLastRows
            // 
            this.grvLastRows.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvLastRows.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvLastRows.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvLastRows.Appearance.Empty.Options.UseBackColor = true;
            this.grvLastRows.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvLastRows.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvLastRows.Appearance.Preview.Options.UseTextOptions = true;
            this.grvLastRows.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvLastRows.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvLastRows.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvLastRows.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvLastRows.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvLastRows.Appearance.Row.Options.UseFont = true;
            this.grvLastRows.Appearance.Row.Options.UseTextOptions = true;
            this.grvLastRows.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvLastRows.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvLastRows.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvLastRows.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.grvLastRows.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grvLastRows.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grvLastRows.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grvLastRows.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grvLastRows.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
            this.grvLastRows.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvLastRows.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grvLastRows.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
            this.grvLastRows.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.grvLastRows.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.grvLastRows.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvLastRows.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvLastRows.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvLastRows.AppearancePrint.Row.Options.UseTextOptions = true;
            this.grvLastRows.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvLastRows.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grvLastRows.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvLastRows.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvLastRows.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvLastRows.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvLastRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colDetail});
            this.grvLastRows.GridControl = this.grdLastRows;
            this.grvLastRows.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvLastRows.Name = "grvLastRows";
            this.grvLastRows.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvLastRows.OptionsBehavior.AutoPopulateColumns = false;
            this.grvLastRows.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grvLastRows.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.grvLastRows.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvLastRows.OptionsCustomization.AllowColumnMoving = false;
            this.grvLastRows.OptionsCustomization.AllowGroup = false;
            this.grvLastRows.OptionsCustomization.AllowRowSizing = true;
            this.grvLastRows.OptionsNavigation.UseTabKey = false;
            this.grvLastRows.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvLastRows.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvLastRows.OptionsPrint.PrintDetails = true;
            this.grvLastRows.OptionsPrint.PrintFilterInfo = true;
            this.grvLastRows.OptionsPrint.PrintPreview = true;
            this.grvLastRows.OptionsPrint.UsePrintStyles = true;
            this.grvLastRows.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvLastRows.OptionsView.EnableAppearanceEvenRow = true;
            this.grvLastRows.OptionsView.EnableAppearanceOddRow = true;
            this.grvLastRows.OptionsView.RowAutoHeight = true;
            this.grvLastRows.OptionsView.ShowAutoFilterRow = true;
            this.grvLastRows.OptionsView.ShowFooter = true;
            this.grvLastRows.OptionsView.ShowGroupPanel = false;
            this.grvLastRows.OptionsView.ShowIndicator = false;
            this.grvLastRows.PreviewIndent = 0;
            this.grvLastRows.RowSeparatorHeight = 3;
            this.grvLastRows.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.grvLastRows.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvLastRows_FocusedRowChanged);
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDate.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colDate.Caption = "زمان";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 109;
            // 
            // colDetail
            // 
            this.colDetail.Caption = "شرح";
            this.colDetail.FieldName = "Detail";
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 1;
            this.colDetail.Width = 444;
            // 
            // xTabSearch
            // 
            this.xTabSearch.Controls.Add(this.grdFindedList);
            this.xTabSearch.Controls.Add(this.panelControl3);
            this.xTabSearch.Controls.Add(this.panelControl1);
            this.xTabSearch.Name = "xTabSearch";
            this.xTabSearch.Size = new System.Drawing.Size(672, 320);
            this.xTabSearch.Text = "يافتن (در شرح رديف)";
            // 
            // grdFindedList
            // 
            this.grdFindedList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFindedList.Location = new System.Drawing.Point(0, 35);
            this.grdFindedList.MainView = this.grvFindedList;
            this.grdFindedList.Name = "grdFindedList";
            this.grdFindedList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdFindedList.Size = new System.Drawing.Size(672, 247);
            this.grdFindedList.TabIndex = 1;
            this.grdFindedList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvFindedList});
            // 
            // grvFindedList
            // 
            this.grvFindedList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvFindedList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvFindedList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvFindedList.Appearance.Empty.Options.UseBackColor = true;
            this.grvFindedList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvFindedList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvFindedList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvFindedList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvFindedList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvFindedList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvFindedList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvFindedList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvFindedList.Appearance.Row.Options.UseFont = true;
            this.grvFindedList.Appearance.Row.Options.UseTextOptions = true;
            this.grvFindedList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvFindedList.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvFindedList.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvFindedList.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.grvFindedList.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grvFindedList.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grvFindedList.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grvFindedList.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grvFindedList.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
            this.grvFindedList.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvFindedList.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grvFindedList.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
            this.grvFindedList.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.grvFindedList.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.grvFindedList.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvFindedList.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvFindedList.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvFindedList.AppearancePrint.Row.Options.UseTextOptions = true;
            this.grvFindedList.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvFindedList.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grvFindedList.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grvFindedList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvFindedList.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvFindedList.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvFindedList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSearchDetail,
            this.colSearchRowNo,
            this.colSearchBed,
            this.colSearchBes});
            this.grvFindedList.GridControl = this.grdFindedList;
            this.grvFindedList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvFindedList.Name = "grvFindedList";
            this.grvFindedList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvFindedList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvFindedList.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grvFindedList.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.grvFindedList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvFindedList.OptionsCustomization.AllowColumnMoving = false;
            this.grvFindedList.OptionsCustomization.AllowGroup = false;
            this.grvFindedList.OptionsCustomization.AllowRowSizing = true;
            this.grvFindedList.OptionsNavigation.UseTabKey = false;
            this.grvFindedList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvFindedList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvFindedList.OptionsPrint.PrintDetails = true;
            this.grvFindedList.OptionsPrint.PrintFilterInfo = true;
            this.grvFindedList.OptionsPrint.PrintPreview = true;
            this.grvFindedList.OptionsPrint.UsePrintStyles = true;
            this.grvFindedList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvFindedList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvFindedList.OptionsView.EnableAppearanceOddRow = true;
            this.grvFindedList.OptionsView.RowAutoHeight = true;
            this.grvFindedList.OptionsView.ShowAutoFilterRow = true;
            this.grvFindedList.OptionsView.ShowFooter = true;
            this.grvFindedList.OptionsView.ShowGroupPanel = false;
            this.grvFindedList.OptionsView.ShowIndicator = false;
            this.grvFindedList.PreviewIndent = 0;
            this.grvFindedList.RowSeparatorHeight = 3;
            this.grvFindedList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSearchRowNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvFindedList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvFindedList_FocusedRowChanged);
            // 
            // colSearchDetail
            // 
            this.colSearchDetail.Caption = "ليست نتايج يافته شده";
            this.colSearchDetail.FieldName = "Detail";
            this.colSearchDetail.Name = "colSearchDetail";
            this.colSearchDetail.OptionsColumn.ReadOnly = true;
            this.colSearchDetail.Visible = true;
            this.colSearchDetail.VisibleIndex = 2;
            this.colSearchDetail.Width = 343;
            // 
            // colSearchRowNo
            // 
            this.colSearchRowNo.Caption = "رديف";
            this.colSearchRowNo.FieldName = "RowNo";
            this.colSearchRowNo.Name = "colSearchRowNo";
            this.colSearchRowNo.OptionsColumn.ReadOnly = true;
            this.colSearchRowNo.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colSearchRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSearchRowNo.Visible = true;
            this.colSearchRowNo.VisibleIndex = 3;
            this.colSearchRowNo.Width = 59;
            // 
            // colSearchBed
            // 
            this.colSearchBed.Caption = "بدهکار";
            this.colSearchBed.FieldName = "TotalBed";
            this.colSearchBed.Name = "colSearchBed";
            this.colSearchBed.OptionsColumn.ReadOnly = true;
            this.colSearchBed.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSearchBed.Visible = true;
            this.colSearchBed.VisibleIndex = 1;
            this.colSearchBed.Width = 128;
            // 
            // colSearchBes
            // 
            this.colSearchBes.Caption = "بستانکار";
            this.colSearchBes.FieldName = "TotalBes";
            this.colSearchBes.Name = "colSearchBes";
            this.colSearchBes.OptionsColumn.ReadOnly = true;
            this.colSearchBes.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSearchBes.Visible = true;
            this.colSearchBes.VisibleIndex = 0;
            this.colSearchBes.Width = 138;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.txtSaveShortcut);
            this.panelControl3.Controls.Add(this.chkSaveAllData);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.chkSaveOtheUsers);
            this.panelControl3.Controls.Add(this.chkSaveAllT3s);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 282);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(672, 38);
            this.panelControl3.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(5, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtSaveShortcut
            // 
            this.txtSaveShortcut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSaveShortcut.EditValue = "";
            this.txtSaveShortcut.EnterMoveNextControl = true;
            this.txtSaveShortcut.Location = new System.Drawing.Point(134, 9);
            this.txtSaveShortcut.Name = "txtSaveShortcut";
            this.txtSaveShortcut.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSaveShortcut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSaveShortcut.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSaveShortcut.Properties.Mask.EditMask = "[0]|([1-9][0-9]{0,9})";
            this.txtSaveShortcut.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSaveShortcut.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSaveShortcut.Size = new System.Drawing.Size(93, 20);
            this.txtSaveShortcut.TabIndex = 4;
            // 
            // chkSaveAllData
            // 
            this.chkSaveAllData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveAllData.Location = new System.Drawing.Point(301, 10);
            this.chkSaveAllData.Name = "chkSaveAllData";
            this.chkSaveAllData.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSaveAllData.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveAllData.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveAllData.Properties.Caption = " همه ي اطلاعات";
            this.chkSaveAllData.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveAllData.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveAllData.Size = new System.Drawing.Size(100, 19);
            this.chkSaveAllData.TabIndex = 2;
            this.chkSaveAllData.ToolTip = "شامل اطلاعات کد حساب در رديف";
            this.chkSaveAllData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.Location = new System.Drawing.Point(233, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "کد ميانبر:";
            // 
            // chkSaveOtheUsers
            // 
            this.chkSaveOtheUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveOtheUsers.Location = new System.Drawing.Point(538, 9);
            this.chkSaveOtheUsers.Name = "chkSaveOtheUsers";
            this.chkSaveOtheUsers.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSaveOtheUsers.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveOtheUsers.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveOtheUsers.Properties.Caption = "براي ديگر کاربران";
            this.chkSaveOtheUsers.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveOtheUsers.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveOtheUsers.Size = new System.Drawing.Size(134, 19);
            this.chkSaveOtheUsers.TabIndex = 0;
            this.chkSaveOtheUsers.ToolTip = "هنگام ذخيره براي تمام کاربران يک واحد تابعه ذخيره شود.";
            this.chkSaveOtheUsers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // chkSaveAllT3s
            // 
            this.chkSaveAllT3s.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSaveAllT3s.Location = new System.Drawing.Point(407, 10);
            this.chkSaveAllT3s.Name = "chkSaveAllT3s";
            this.chkSaveAllT3s.Properties.Appearance.Options.UseTextOptions = true;
            this.chkSaveAllT3s.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveAllT3s.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveAllT3s.Properties.Caption = "براي همه کاربران";
            this.chkSaveAllT3s.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkSaveAllT3s.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSaveAllT3s.Size = new System.Drawing.Size(125, 19);
            this.chkSaveAllT3s.TabIndex = 1;
            this.chkSaveAllT3s.ToolTip = "هنگام ذخيره براي تمام کاربران همه واحد ها ذخيره شود.";
            this.chkSaveAllT3s.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.txtSearch);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(672, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(3, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "بياب";
            this.btnSearch.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.EnterMoveNextControl = true;
            this.txtSearch.Location = new System.Drawing.Point(165, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSearch.Size = new System.Drawing.Size(431, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl2.Location = new System.Drawing.Point(602, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "شامل عبارت:";
            // 
            // txtShortCutCode
            // 
            this.txtShortCutCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShortCutCode.EditValue = "";
            this.txtShortCutCode.EnterMoveNextControl = true;
            this.txtShortCutCode.Location = new System.Drawing.Point(500, 6);
            this.txtShortCutCode.Name = "txtShortCutCode";
            this.txtShortCutCode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtShortCutCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtShortCutCode.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtShortCutCode.Properties.Mask.EditMask = "[0]|([1-9][0-9]{0,9})";
            this.txtShortCutCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtShortCutCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShortCutCode.Size = new System.Drawing.Size(93, 20);
            this.txtShortCutCode.TabIndex = 1;
            this.txtShortCutCode.Leave += new System.EventHandler(this.txtShortCutCode_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Location = new System.Drawing.Point(599, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "کد ميانبر:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(84, 27);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkAllData
            // 
            this.chkAllData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAllData.Location = new System.Drawing.Point(282, 6);
            this.chkAllData.Name = "chkAllData";
            this.chkAllData.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAllData.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllData.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllData.Properties.Caption = "شامل اطلاعات کد حساب در رديف";
            this.chkAllData.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAllData.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAllData.Size = new System.Drawing.Size(212, 19);
            this.chkAllData.TabIndex = 2;
            this.chkAllData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chk_KeyPress);
            // 
            // txtSelected
            // 
            this.txtSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelected.Enabled = false;
            this.txtSelected.EnterMoveNextControl = true;
            this.txtSelected.Location = new System.Drawing.Point(162, 30);
            this.txtSelected.Name = "txtSelected";
            this.txtSelected.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtSelected.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSelected.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSelected.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSelected.Size = new System.Drawing.Size(431, 20);
            this.txtSelected.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl4.Location = new System.Drawing.Point(599, 34);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "انتخاب شده:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(7, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "ببند";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UC_ACC_DocRowCreatorTools
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.Controls.Add(this.xtraTabControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "پنجره\u200Fي ابزار ويرايش شرح رديف";
            this.MessageCode = "پنجره\u200Fي ابزار ويرايش شرح رديف";
            this.Name = "UC_ACC_DocRowCreatorTools";
            this.Size = new System.Drawing.Size(679, 403);
            this.Load += new System.EventHandler(this.UC_ACC_DocRowCreatorTools_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xTabSavedItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSavedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSavedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xTabFindAndReplace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReplaceRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvReplaceRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceWith.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceWhatTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplaceSearch.Properties)).EndInit();
            this.xtabLastData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLastRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvLastRows)).EndInit();
            this.xTabSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFindedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFindedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaveShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAllData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveOtheUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaveAllT3s.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCutCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelected.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xTabSavedItems;
        private DevExpress.XtraTab.XtraTabPage xTabFindAndReplace;
        private DevExpress.XtraTab.XtraTabPage xTabSearch;
        private DevExpress.XtraTab.XtraTabPage xtabLastData;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdLastRows;
        private DevExpress.XtraGrid.Views.Grid.GridView grvLastRows;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdSavedItems;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSavedItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.TextEdit txtShortCutCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colShorcutCode;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.CheckEdit chkAllData;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdFindedList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvFindedList;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchDetail;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.CheckEdit chkSaveOtheUsers;
        private DevExpress.XtraEditors.CheckEdit chkSaveAllT3s;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtSelected;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_N txtSaveShortcut;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit chkSaveAllData;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdReplaceRes;
        private DevExpress.XtraGrid.Views.Grid.GridView grvReplaceRes;
        private DevExpress.XtraGrid.Columns.GridColumn colReplaceResDetail;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton btnReplce;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnReplaceSearch;
        private DevExpress.XtraEditors.TextEdit txtReplaceSearch;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtReplaceWith;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtReplaceWhatTxt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colReplaceResRowNo;
        private DevExpress.XtraEditors.SimpleButton btnReplaceUndo;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchBed;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchBes;
    }
}
