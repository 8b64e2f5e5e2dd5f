namespace RATES.UI.STK.Controls
{
    partial class UC_STK_StockCNAList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RATES.UI.STK.Controls.UC_STK_StockCNAList));
            this.grdStock = new DevExpress.XtraGrid.GridControl();
            this.cms_Grv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.iSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.grvStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkShowAddress = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).BeginInit();
            this.cms_Grv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdStock);
            this.pnlBase.Controls.Add(this.chkShowAddress);
            this.pnlBase.Size = new System.Drawing.Size(326, 215);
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
            // grdStock
            // 
            this.grdStock.ContextMenuStrip = this.cms_Grv;
            this.grdStock.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdStock.EmbeddedNavigator.Name = "";
            this.grdStock.Location = new System.Drawing.Point(2, 2);
            this.grdStock.MainView = this.grvStock;
            this.grdStock.Name = "grdStock";
            this.grdStock.Size = new System.Drawing.Size(322, 189);
            this.grdStock.TabIndex = 0;
            this.grdStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvStock});
            // 
            // cms_Grv
            // 
            this.cms_Grv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.cms_Grv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.iSelect});
            this.cms_Grv.Name = "cms_Grv";
            this.cms_Grv.ShowImageMargin = false;
            this.cms_Grv.Size = new System.Drawing.Size(80, 26);
            // 
            // iSelect
            // 
            this.iSelect.Name = "iSelect";
            this.iSelect.Size = new System.Drawing.Size(79, 22);
            this.iSelect.Text = "انتخاب";
            // 
            // grvStock
            // 
            this.grvStock.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvStock.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvStock.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvStock.Appearance.Empty.Options.UseBackColor = true;
            this.grvStock.Appearance.Preview.Options.UseTextOptions = true;
            this.grvStock.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvStock.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvStock.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvStock.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvStock.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvStock.Appearance.Row.Options.UseFont = true;
            this.grvStock.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
            this.grvStock.GridControl = this.grdStock;
            this.grvStock.Name = "grvStock";
            this.grvStock.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvStock.OptionsBehavior.AutoPopulateColumns = false;
            this.grvStock.OptionsBehavior.Editable = false;
            this.grvStock.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvStock.OptionsCustomization.AllowColumnMoving = false;
            this.grvStock.OptionsCustomization.AllowGroup = false;
            this.grvStock.OptionsLayout.LayoutVersion = "1.0";
            this.grvStock.OptionsLayout.StoreAllOptions = true;
            this.grvStock.OptionsNavigation.UseTabKey = false;
            this.grvStock.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvStock.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvStock.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvStock.OptionsView.EnableAppearanceEvenRow = true;
            this.grvStock.OptionsView.EnableAppearanceOddRow = true;
            this.grvStock.OptionsView.ShowGroupPanel = false;
            this.grvStock.OptionsView.ShowIndicator = false;
            this.grvStock.OptionsView.ShowPreview = true;
            this.grvStock.PreviewFieldName = "Address";
            this.grvStock.PreviewIndent = 20;
            this.grvStock.RowSeparatorHeight = 3;
            this.grvStock.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvStock_FocusedRowChanged);
            this.grvStock.DoubleClick += new System.EventHandler(this.grvStock_DoubleClick);
            this.grvStock.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvStock_BeforeLeaveRow);
            // 
            // colCode
            // 
            this.colCode.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colCode.AppearanceCell.Options.UseFont = true;
            this.colCode.AppearanceCell.Options.UseTextOptions = true;
            this.colCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.Caption = "كد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 53;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 233;
            // 
            // chkShowAddress
            // 
            this.chkShowAddress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkShowAddress.EditValue = true;
            this.chkShowAddress.Location = new System.Drawing.Point(2, 191);
            this.chkShowAddress.Name = "chkShowAddress";
            this.chkShowAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.chkShowAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.chkShowAddress.Properties.Caption = "نمايش آدرس در ليست";
            this.chkShowAddress.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkShowAddress.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowAddress.Size = new System.Drawing.Size(322, 22);
            this.chkShowAddress.TabIndex = 1;
            this.chkShowAddress.CheckedChanged += new System.EventHandler(this.chkShowAddress_CheckedChanged);
            // 
            // UC_STK_StockCNAList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UC_STK_StockCNAList";
            this.Size = new System.Drawing.Size(326, 215);
            this.Load += new System.EventHandler(this.UC_STK_StockList_Load);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStock)).EndInit();
            this.cms_Grv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdStock;
        private DevExpress.XtraGrid.Views.Grid.GridView grvStock;
        private System.Windows.Forms.ContextMenuStrip cms_Grv;
        private System.Windows.Forms.ToolStripMenuItem iSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraEditors.CheckEdit chkShowAddress;
    }
}
