namespace RATES.UI.BGT.Controls
{
    partial class uc_BGT_Predict_Setad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_BGT_Predict_Setad));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.colIsDirty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.cmbLMapTitle = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdCode = new DevExpress.XtraGrid.GridControl();
            this.grvCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCPVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdPredict = new DevExpress.XtraGrid.GridControl();
            this.grvPredict = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.predict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnLock = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmPredict = new DevExpress.XtraEditors.SimpleButton();
            this.btnRejectPredict = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdUnit = new DevExpress.XtraGrid.GridControl();
            this.grvUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkLock = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repLnkLock = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLMapTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPredict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPredict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLnkLock)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(842, 441);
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
            this.imgListBase.Images.SetKeyName(7, "OK.ico");
            this.imgListBase.Images.SetKeyName(8, "Lock-Close.png");
            this.imgListBase.Images.SetKeyName(9, "Lock-Open.png");
            this.imgListBase.Images.SetKeyName(10, "Lock-Close2.png");
            this.imgListBase.Images.SetKeyName(11, "Lock-Open2.png");
            // 
            // colIsDirty
            // 
            this.colIsDirty.Caption = "gridColumn1";
            this.colIsDirty.FieldName = "IsDirty";
            this.colIsDirty.Name = "colIsDirty";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.btnLock);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnConfirmPredict);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnRejectPredict);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(842, 441);
            this.splitContainerControl1.SplitterPosition = 539;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.cmbLMapTitle);
            this.splitContainerControl2.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.grdPredict);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(539, 441);
            this.splitContainerControl2.SplitterPosition = 201;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // cmbLMapTitle
            // 
            this.cmbLMapTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLMapTitle.EditValue = "";
            this.cmbLMapTitle.Location = new System.Drawing.Point(0, 3);
            this.cmbLMapTitle.Name = "cmbLMapTitle";
            this.cmbLMapTitle.Properties.Appearance.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbLMapTitle.Properties.Appearance.Options.UseFont = true;
            this.cmbLMapTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbLMapTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbLMapTitle.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbLMapTitle.Properties.AppearanceDropDown.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbLMapTitle.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbLMapTitle.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbLMapTitle.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbLMapTitle.Properties.AppearanceDropDown.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbLMapTitle.Properties.AppearanceDropDownHeader.Options.UseTextOptions = true;
            this.cmbLMapTitle.Properties.AppearanceDropDownHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbLMapTitle.Properties.BestFitRowCount = 7;
            this.cmbLMapTitle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLMapTitle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "کد", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "نام", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Far)});
            this.cmbLMapTitle.Properties.DisplayMember = "Name";
            this.cmbLMapTitle.Properties.NullText = "";
            this.cmbLMapTitle.Properties.NullValuePromptShowForEmptyValue = true;
            this.cmbLMapTitle.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbLMapTitle.Size = new System.Drawing.Size(537, 24);
            this.cmbLMapTitle.TabIndex = 19;
            this.cmbLMapTitle.EditValueChanged += new System.EventHandler(this.MapTitle_Changed);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.grdCode);
            this.panelControl1.Location = new System.Drawing.Point(0, 27);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(539, 174);
            this.panelControl1.TabIndex = 0;
            // 
            // grdCode
            // 
            this.grdCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCode.Location = new System.Drawing.Point(2, 2);
            this.grdCode.MainView = this.grvCode;
            this.grdCode.Name = "grdCode";
            this.grdCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2});
            this.grdCode.Size = new System.Drawing.Size(535, 170);
            this.grdCode.TabIndex = 39;
            this.grdCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCode});
            // 
            // grvCode
            // 
            this.grvCode.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvCode.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvCode.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvCode.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvCode.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvCode.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvCode.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvCode.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvCode.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grvCode.Appearance.Empty.Options.UseBackColor = true;
            this.grvCode.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvCode.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvCode.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvCode.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grvCode.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvCode.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvCode.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvCode.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvCode.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvCode.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvCode.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grvCode.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvCode.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvCode.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grvCode.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvCode.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvCode.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvCode.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvCode.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grvCode.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grvCode.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvCode.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grvCode.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvCode.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvCode.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvCode.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvCode.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvCode.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvCode.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvCode.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvCode.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvCode.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvCode.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvCode.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvCode.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvCode.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grvCode.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grvCode.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvCode.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvCode.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvCode.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvCode.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvCode.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvCode.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvCode.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvCode.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvCode.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvCode.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvCode.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvCode.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvCode.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grvCode.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvCode.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvCode.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvCode.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvCode.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvCode.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.OddRow.Options.UseBackColor = true;
            this.grvCode.Appearance.OddRow.Options.UseBorderColor = true;
            this.grvCode.Appearance.OddRow.Options.UseForeColor = true;
            this.grvCode.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grvCode.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.grvCode.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grvCode.Appearance.Preview.Options.UseBackColor = true;
            this.grvCode.Appearance.Preview.Options.UseFont = true;
            this.grvCode.Appearance.Preview.Options.UseForeColor = true;
            this.grvCode.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvCode.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.Row.Options.UseBackColor = true;
            this.grvCode.Appearance.Row.Options.UseForeColor = true;
            this.grvCode.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvCode.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grvCode.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvCode.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grvCode.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvCode.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grvCode.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvCode.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grvCode.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvCode.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grvCode.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grvCode.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvCode.Appearance.VertLine.Options.UseBackColor = true;
            this.grvCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCName,
            this.colCCode,
            this.colCVal,
            this.colCPVal,
            this.colIsDirty});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsDirty;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[IsDirty] == True";
            this.grvCode.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvCode.GridControl = this.grdCode;
            this.grvCode.Name = "grvCode";
            this.grvCode.OptionsBehavior.Editable = false;
            this.grvCode.OptionsView.EnableAppearanceEvenRow = true;
            this.grvCode.OptionsView.EnableAppearanceOddRow = true;
            this.grvCode.OptionsView.ShowGroupPanel = false;
            this.grvCode.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Code_Changed);
            this.grvCode.DataSourceChanged += new System.EventHandler(this.Code_DataSourceChanged);
            // 
            // colCName
            // 
            this.colCName.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCName.AppearanceCell.Options.UseFont = true;
            this.colCName.AppearanceCell.Options.UseTextOptions = true;
            this.colCName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCName.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCName.AppearanceHeader.Options.UseFont = true;
            this.colCName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCName.Caption = "نام";
            this.colCName.FieldName = "Name";
            this.colCName.Name = "colCName";
            this.colCName.OptionsColumn.AllowEdit = false;
            this.colCName.OptionsColumn.AllowMove = false;
            this.colCName.Visible = true;
            this.colCName.VisibleIndex = 3;
            this.colCName.Width = 59;
            // 
            // colCCode
            // 
            this.colCCode.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCCode.AppearanceCell.Options.UseFont = true;
            this.colCCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCode.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCCode.AppearanceHeader.Options.UseFont = true;
            this.colCCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCCode.Caption = "کد";
            this.colCCode.FieldName = "Code";
            this.colCCode.Name = "colCCode";
            this.colCCode.OptionsColumn.AllowEdit = false;
            this.colCCode.OptionsColumn.AllowMove = false;
            this.colCCode.Visible = true;
            this.colCCode.VisibleIndex = 2;
            this.colCCode.Width = 76;
            // 
            // colCVal
            // 
            this.colCVal.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCVal.AppearanceCell.Options.UseFont = true;
            this.colCVal.AppearanceCell.Options.UseTextOptions = true;
            this.colCVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCVal.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCVal.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCVal.AppearanceHeader.Options.UseFont = true;
            this.colCVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colCVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCVal.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCVal.Caption = "عملکرد";
            this.colCVal.FieldName = "Val";
            this.colCVal.Name = "colCVal";
            this.colCVal.OptionsColumn.AllowEdit = false;
            this.colCVal.OptionsColumn.AllowMove = false;
            this.colCVal.Visible = true;
            this.colCVal.VisibleIndex = 1;
            this.colCVal.Width = 118;
            // 
            // colCPVal
            // 
            this.colCPVal.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCPVal.AppearanceCell.Options.UseFont = true;
            this.colCPVal.AppearanceCell.Options.UseTextOptions = true;
            this.colCPVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCPVal.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCPVal.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colCPVal.AppearanceHeader.Options.UseFont = true;
            this.colCPVal.AppearanceHeader.Options.UseTextOptions = true;
            this.colCPVal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCPVal.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colCPVal.Caption = "پیش بینی";
            this.colCPVal.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCPVal.FieldName = "Pval";
            this.colCPVal.Name = "colCPVal";
            this.colCPVal.OptionsColumn.AllowMove = false;
            this.colCPVal.Visible = true;
            this.colCPVal.VisibleIndex = 0;
            this.colCPVal.Width = 115;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // grdPredict
            // 
            this.grdPredict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPredict.Location = new System.Drawing.Point(0, 0);
            this.grdPredict.MainView = this.grvPredict;
            this.grdPredict.Name = "grdPredict";
            this.grdPredict.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1});
            this.grdPredict.Size = new System.Drawing.Size(539, 234);
            this.grdPredict.TabIndex = 17;
            this.grdPredict.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPredict});
            // 
            // grvPredict
            // 
            this.grvPredict.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvPredict.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvPredict.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvPredict.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvPredict.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvPredict.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvPredict.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvPredict.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvPredict.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grvPredict.Appearance.Empty.Options.UseBackColor = true;
            this.grvPredict.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvPredict.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvPredict.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grvPredict.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvPredict.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvPredict.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvPredict.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvPredict.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvPredict.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvPredict.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grvPredict.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvPredict.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvPredict.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grvPredict.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvPredict.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvPredict.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvPredict.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvPredict.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grvPredict.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grvPredict.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grvPredict.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvPredict.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvPredict.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvPredict.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvPredict.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvPredict.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvPredict.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvPredict.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvPredict.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvPredict.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvPredict.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvPredict.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvPredict.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvPredict.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grvPredict.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grvPredict.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvPredict.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvPredict.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvPredict.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvPredict.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvPredict.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvPredict.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvPredict.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvPredict.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvPredict.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvPredict.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvPredict.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grvPredict.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvPredict.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvPredict.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvPredict.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvPredict.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvPredict.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.OddRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.OddRow.Options.UseBorderColor = true;
            this.grvPredict.Appearance.OddRow.Options.UseForeColor = true;
            this.grvPredict.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grvPredict.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.grvPredict.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grvPredict.Appearance.Preview.Options.UseBackColor = true;
            this.grvPredict.Appearance.Preview.Options.UseFont = true;
            this.grvPredict.Appearance.Preview.Options.UseForeColor = true;
            this.grvPredict.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvPredict.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.Row.Options.UseBackColor = true;
            this.grvPredict.Appearance.Row.Options.UseForeColor = true;
            this.grvPredict.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvPredict.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grvPredict.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvPredict.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grvPredict.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvPredict.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grvPredict.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grvPredict.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvPredict.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grvPredict.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grvPredict.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvPredict.Appearance.VertLine.Options.UseBackColor = true;
            this.grvPredict.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccName,
            this.colAccCode,
            this.colValue,
            this.predict,
            this.colPPercent});
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[isNewAcc] == true";
            this.grvPredict.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.grvPredict.GridControl = this.grdPredict;
            this.grvPredict.Name = "grvPredict";
            this.grvPredict.OptionsBehavior.Editable = false;
            this.grvPredict.OptionsView.EnableAppearanceEvenRow = true;
            this.grvPredict.OptionsView.EnableAppearanceOddRow = true;
            this.grvPredict.OptionsView.ShowGroupPanel = false;
            this.grvPredict.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAccCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAccName
            // 
            this.colAccName.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colAccName.AppearanceCell.Options.UseFont = true;
            this.colAccName.AppearanceCell.Options.UseTextOptions = true;
            this.colAccName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAccName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAccName.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colAccName.AppearanceHeader.Options.UseFont = true;
            this.colAccName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAccName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAccName.Caption = "نام حساب";
            this.colAccName.FieldName = "AccName";
            this.colAccName.Name = "colAccName";
            this.colAccName.OptionsColumn.AllowEdit = false;
            this.colAccName.OptionsColumn.AllowMove = false;
            this.colAccName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAccName.Visible = true;
            this.colAccName.VisibleIndex = 4;
            this.colAccName.Width = 113;
            // 
            // colAccCode
            // 
            this.colAccCode.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colAccCode.AppearanceCell.Options.UseFont = true;
            this.colAccCode.AppearanceCell.Options.UseTextOptions = true;
            this.colAccCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colAccCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAccCode.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colAccCode.AppearanceHeader.Options.UseFont = true;
            this.colAccCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colAccCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAccCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colAccCode.Caption = "کد";
            this.colAccCode.FieldName = "AccCode";
            this.colAccCode.Name = "colAccCode";
            this.colAccCode.OptionsColumn.AllowEdit = false;
            this.colAccCode.OptionsColumn.AllowMove = false;
            this.colAccCode.OptionsColumn.FixedWidth = true;
            this.colAccCode.OptionsColumn.ReadOnly = true;
            this.colAccCode.OptionsFilter.AllowAutoFilter = false;
            this.colAccCode.OptionsFilter.AllowFilter = false;
            this.colAccCode.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.colAccCode.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colAccCode.Visible = true;
            this.colAccCode.VisibleIndex = 3;
            this.colAccCode.Width = 81;
            // 
            // colValue
            // 
            this.colValue.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colValue.AppearanceCell.Options.UseFont = true;
            this.colValue.AppearanceCell.Options.UseTextOptions = true;
            this.colValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colValue.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colValue.AppearanceHeader.Options.UseFont = true;
            this.colValue.AppearanceHeader.Options.UseTextOptions = true;
            this.colValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colValue.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colValue.Caption = "عملکرد";
            this.colValue.FieldName = "AccSummary";
            this.colValue.Name = "colValue";
            this.colValue.OptionsColumn.AllowEdit = false;
            this.colValue.OptionsColumn.AllowMove = false;
            this.colValue.SummaryItem.FieldName = "Val";
            this.colValue.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 2;
            this.colValue.Width = 112;
            // 
            // predict
            // 
            this.predict.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.predict.AppearanceCell.Options.UseFont = true;
            this.predict.AppearanceCell.Options.UseTextOptions = true;
            this.predict.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.predict.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.predict.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.predict.AppearanceHeader.Options.UseFont = true;
            this.predict.AppearanceHeader.Options.UseTextOptions = true;
            this.predict.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.predict.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.predict.Caption = "پیش بینی";
            this.predict.ColumnEdit = this.repositoryItemTextEdit1;
            this.predict.FieldName = "Predict";
            this.predict.Name = "predict";
            this.predict.OptionsColumn.AllowMove = false;
            this.predict.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.predict.Visible = true;
            this.predict.VisibleIndex = 0;
            this.predict.Width = 90;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.EditMask = "[0-9]*";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // colPPercent
            // 
            this.colPPercent.AppearanceCell.Font = new System.Drawing.Font("RAFONT4_BN", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colPPercent.AppearanceCell.Options.UseFont = true;
            this.colPPercent.AppearanceCell.Options.UseTextOptions = true;
            this.colPPercent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPPercent.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPPercent.AppearanceHeader.Font = new System.Drawing.Font("RAFONT4_BN", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.colPPercent.AppearanceHeader.Options.UseFont = true;
            this.colPPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.colPPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPPercent.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colPPercent.Caption = "درصد ";
            this.colPPercent.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPPercent.FieldName = "pp";
            this.colPPercent.Name = "colPPercent";
            this.colPPercent.OptionsColumn.AllowMove = false;
            this.colPPercent.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colPPercent.Visible = true;
            this.colPPercent.VisibleIndex = 1;
            this.colPPercent.Width = 47;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.EditMask = "P2";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // btnLock
            // 
            this.btnLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLock.ImageIndex = 10;
            this.btnLock.ImageList = this.imgListBase;
            this.btnLock.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLock.Location = new System.Drawing.Point(163, 413);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(73, 23);
            this.btnLock.TabIndex = 4;
            this.btnLock.Text = "قفل کن";
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // btnConfirmPredict
            // 
            this.btnConfirmPredict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfirmPredict.ImageIndex = 7;
            this.btnConfirmPredict.ImageList = this.imgListBase;
            this.btnConfirmPredict.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConfirmPredict.Location = new System.Drawing.Point(84, 413);
            this.btnConfirmPredict.Name = "btnConfirmPredict";
            this.btnConfirmPredict.Size = new System.Drawing.Size(73, 23);
            this.btnConfirmPredict.TabIndex = 3;
            this.btnConfirmPredict.Text = "تایید";
            this.btnConfirmPredict.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnRejectPredict
            // 
            this.btnRejectPredict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRejectPredict.ImageIndex = 3;
            this.btnRejectPredict.ImageList = this.imgListBase;
            this.btnRejectPredict.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRejectPredict.Location = new System.Drawing.Point(5, 413);
            this.btnRejectPredict.Name = "btnRejectPredict";
            this.btnRejectPredict.Size = new System.Drawing.Size(73, 23);
            this.btnRejectPredict.TabIndex = 2;
            this.btnRejectPredict.Text = "رد";
            this.btnRejectPredict.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.grdUnit);
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(297, 441);
            this.panelControl2.TabIndex = 1;
            // 
            // grdUnit
            // 
            this.grdUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdUnit.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdUnit.Location = new System.Drawing.Point(2, 2);
            this.grdUnit.MainView = this.grvUnit;
            this.grdUnit.Name = "grdUnit";
            this.grdUnit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkLock,
            this.repositoryItemCheckEdit2,
            this.repLnkLock});
            this.grdUnit.Size = new System.Drawing.Size(293, 437);
            this.grdUnit.TabIndex = 0;
            this.grdUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUnit});
            // 
            // grvUnit
            // 
            this.grvUnit.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grvUnit.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grvUnit.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grvUnit.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvUnit.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvUnit.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grvUnit.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grvUnit.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grvUnit.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.grvUnit.Appearance.Empty.Options.UseBackColor = true;
            this.grvUnit.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvUnit.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.grvUnit.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.EvenRow.Options.UseBorderColor = true;
            this.grvUnit.Appearance.EvenRow.Options.UseForeColor = true;
            this.grvUnit.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvUnit.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvUnit.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grvUnit.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grvUnit.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grvUnit.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.grvUnit.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grvUnit.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grvUnit.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.grvUnit.Appearance.FixedLine.Options.UseBackColor = true;
            this.grvUnit.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grvUnit.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grvUnit.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grvUnit.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.grvUnit.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.grvUnit.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.grvUnit.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grvUnit.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvUnit.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvUnit.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grvUnit.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grvUnit.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grvUnit.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvUnit.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.grvUnit.Appearance.GroupButton.Options.UseBackColor = true;
            this.grvUnit.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grvUnit.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grvUnit.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grvUnit.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grvUnit.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.grvUnit.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.grvUnit.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grvUnit.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grvUnit.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.GroupRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grvUnit.Appearance.GroupRow.Options.UseForeColor = true;
            this.grvUnit.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvUnit.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvUnit.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grvUnit.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grvUnit.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grvUnit.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvUnit.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvUnit.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grvUnit.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grvUnit.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvUnit.Appearance.HorzLine.Options.UseBackColor = true;
            this.grvUnit.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvUnit.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvUnit.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.OddRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.OddRow.Options.UseBorderColor = true;
            this.grvUnit.Appearance.OddRow.Options.UseForeColor = true;
            this.grvUnit.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.grvUnit.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.grvUnit.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.grvUnit.Appearance.Preview.Options.UseBackColor = true;
            this.grvUnit.Appearance.Preview.Options.UseFont = true;
            this.grvUnit.Appearance.Preview.Options.UseForeColor = true;
            this.grvUnit.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.grvUnit.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.Row.Options.UseBackColor = true;
            this.grvUnit.Appearance.Row.Options.UseForeColor = true;
            this.grvUnit.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.grvUnit.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.grvUnit.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grvUnit.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.grvUnit.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.grvUnit.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grvUnit.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.grvUnit.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grvUnit.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grvUnit.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grvUnit.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.grvUnit.Appearance.VertLine.Options.UseBackColor = true;
            this.grvUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colId});
            this.grvUnit.GridControl = this.grdUnit;
            this.grvUnit.Name = "grvUnit";
            this.grvUnit.OptionsBehavior.Editable = false;
            this.grvUnit.OptionsView.EnableAppearanceEvenRow = true;
            this.grvUnit.OptionsView.EnableAppearanceOddRow = true;
            this.grvUnit.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.Unit_Changed);
            this.grvUnit.DataSourceChanged += new System.EventHandler(this.Unit_DataSourceChanged);
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colId
            // 
            this.colId.Caption = "شناسه";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // repChkLock
            // 
            this.repChkLock.AutoHeight = false;
            this.repChkLock.Name = "repChkLock";
            this.repChkLock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // repLnkLock
            // 
            this.repLnkLock.AutoHeight = false;
            this.repLnkLock.Name = "repLnkLock";
            this.repLnkLock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // uc_BGT_Predict_Setad
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "uc_BGT_Predict_Setad";
            this.Size = new System.Drawing.Size(842, 441);
            this.Load += new System.EventHandler(this.uc_BGT_Predict_Setad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLMapTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPredict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPredict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLnkLock)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl grdUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkLock;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repLnkLock;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCName;
        private DevExpress.XtraGrid.Columns.GridColumn colCCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCVal;
        private DevExpress.XtraGrid.Columns.GridColumn colCPVal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDirty;
        private DevExpress.XtraGrid.GridControl grdPredict;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPredict;
        private DevExpress.XtraGrid.Columns.GridColumn colAccName;
        private DevExpress.XtraGrid.Columns.GridColumn colAccCode;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn predict;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.LookUpEdit cmbLMapTitle;
        private DevExpress.XtraEditors.SimpleButton btnLock;
        private DevExpress.XtraEditors.SimpleButton btnConfirmPredict;
        private DevExpress.XtraEditors.SimpleButton btnRejectPredict;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
