namespace TELVEVIO.UI.Controls
{
    partial class UC_CodeNameSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CodeNameSelector));
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.cms_Grv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkShowPreview = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbFilterType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.cms_Grv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Controls.Add(this.pnlSearch);
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(508, 315);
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
            // grdList
            // 
            this.grdList.ContextMenuStrip = this.cms_Grv;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grdList.EmbeddedNavigator.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grdList.Location = new System.Drawing.Point(0, 31);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(508, 258);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // cms_Grv
            // 
            this.cms_Grv.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.cms_Grv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iSelect});
            this.cms_Grv.Name = "cms_Grv";
            this.cms_Grv.ShowImageMargin = false;
            this.cms_Grv.Size = new System.Drawing.Size(79, 26);
            // 
            // iSelect
            // 
            this.iSelect.Name = "iSelect";
            this.iSelect.Size = new System.Drawing.Size(78, 22);
            this.iSelect.Text = "انتخاب";
            // 
            // grvList
            // 
            this.grvList.Appearance.ColumnFilterButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.ColumnFilterButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.ColumnFilterButtonActive.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.ColumnFilterButtonActive.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.CustomizationFormHint.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.CustomizationFormHint.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.DetailTip.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.DetailTip.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.Empty.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.Empty.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.FilterCloseButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.FilterCloseButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.FixedLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.FixedLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.FocusedCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.FocusedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.GroupButton.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.GroupPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.GroupPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.HideSelectionRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.HideSelectionRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.HorzLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.HorzLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.RowSeparator.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.RowSeparator.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.SelectedRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.TopNewRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.TopNewRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.VertLine.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.VertLine.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Appearance.ViewCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.Appearance.ViewCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.EvenRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.EvenRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.FilterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.FilterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.FooterPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.FooterPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.GroupFooter.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.GroupRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.HeaderPanel.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.Lines.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.Lines.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.OddRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.OddRow.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.grvList.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsCustomization.AllowColumnMoving = false;
            this.grvList.OptionsCustomization.AllowGroup = false;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsLayout.StoreAllOptions = true;
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            this.grvList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grvList_KeyPress);
            this.grvList.DoubleClick += new System.EventHandler(this.grvProvider_DoubleClick);
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCode.AppearanceCell.Options.UseFont = true;
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colCode.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colCode.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colCode.Caption = "كد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 80;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.colName.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 233;
            // 
            // chkShowPreview
            // 
            this.chkShowPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkShowPreview.EditValue = true;
            this.chkShowPreview.Location = new System.Drawing.Point(29, 3);
            this.chkShowPreview.Name = "chkShowPreview";
            this.chkShowPreview.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowPreview.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowPreview.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.chkShowPreview.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkShowPreview.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.chkShowPreview.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkShowPreview.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.chkShowPreview.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkShowPreview.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.chkShowPreview.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.chkShowPreview.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkShowPreview.Properties.Caption = "نمايش آدرس در ليست";
            this.chkShowPreview.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkShowPreview.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowPreview.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowPreview.Size = new System.Drawing.Size(476, 22);
            this.chkShowPreview.TabIndex = 1;
            this.chkShowPreview.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(81, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "فيلتر:";
            // 
            // cmbFilterType
            // 
            this.cmbFilterType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbFilterType.EditValue = "نام";
            this.cmbFilterType.Location = new System.Drawing.Point(5, 6);
            this.cmbFilterType.Name = "cmbFilterType";
            this.cmbFilterType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbFilterType.Properties.Appearance.Options.UseFont = true;
            this.cmbFilterType.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cmbFilterType.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterType.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cmbFilterType.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterType.Properties.AppearanceDropDown.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cmbFilterType.Properties.AppearanceDropDown.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterType.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cmbFilterType.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterType.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.cmbFilterType.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.cmbFilterType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilterType.Properties.Items.AddRange(new object[] {
            "كد",
            "نام"});
            this.cmbFilterType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFilterType.Size = new System.Drawing.Size(76, 19);
            this.cmbFilterType.TabIndex = 3;
            this.cmbFilterType.SelectedIndexChanged += new System.EventHandler(this.cmbFilterType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(394, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "جستجو در ليست زير:";
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.EditValue = "";
            this.txtSearch.Location = new System.Drawing.Point(114, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtSearch.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtSearch.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtSearch.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtSearch.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtSearch.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtSearch.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.txtSearch.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.txtSearch.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSearch.Size = new System.Drawing.Size(280, 19);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            this.txtSearch.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSearch_EditValueChanging);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlSearch.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.label2);
            this.pnlSearch.Controls.Add(this.cmbFilterType);
            this.pnlSearch.Controls.Add(this.label3);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new System.Windows.Forms.Padding(5, 6, 0, 0);
            this.pnlSearch.Size = new System.Drawing.Size(508, 31);
            this.pnlSearch.TabIndex = 0;
            this.pnlSearch.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnRefresh.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(3, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(20, 20);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "simpleButton1";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Controls.Add(this.chkShowPreview, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 289);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(2048, 26);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(26, 26);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(508, 26);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // UC_CodeNameSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 245, 241);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UC_CodeNameSelector";
            this.Size = new System.Drawing.Size(508, 315);
            this.Load += new System.EventHandler(this.UC_STK_ProviderList_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.cms_Grv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private System.Windows.Forms.ContextMenuStrip cms_Grv;
        private System.Windows.Forms.ToolStripMenuItem iSelect;
        private DevExpress.XtraEditors.CheckEdit chkShowPreview;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilterType;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.PanelControl pnlSearch;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
