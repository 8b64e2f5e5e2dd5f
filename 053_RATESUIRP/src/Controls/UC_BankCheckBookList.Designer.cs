namespace RATES.UI.RP.Controls
{
    partial class UC_BankCheckBookList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_BankCheckBookList));
            this.grdList = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkBookBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colFirstCheckSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastCheckSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagesCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizedStr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBookBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdList);
            this.pnlBase.Size = new System.Drawing.Size(187, 241);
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
            this.grdList.DataSource = this.checkBookBindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(187, 241);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvList.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvList.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvList.Appearance.Empty.Options.UseBackColor = true;
            this.grvList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvList.Appearance.Preview.Options.UseTextOptions = true;
            this.grvList.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvList.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvList.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvList.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grvList.Appearance.Row.Options.UseFont = true;
            this.grvList.Appearance.Row.Options.UseTextOptions = true;
            this.grvList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstCheckSerial,
            this.colLastCheckSerial,
            this.colPagesCount,
            this.colFinalizedStr});
            this.grvList.GridControl = this.grdList;
            this.grvList.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvList.Name = "grvList";
            this.grvList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvList.OptionsBehavior.AutoPopulateColumns = false;
            this.grvList.OptionsBehavior.Editable = false;
            this.grvList.OptionsBehavior.FocusLeaveOnTab = true;
            this.grvList.OptionsCustomization.AllowColumnMoving = false;
            this.grvList.OptionsCustomization.AllowGroup = false;
            this.grvList.OptionsLayout.LayoutVersion = "1.0";
            this.grvList.OptionsNavigation.UseTabKey = false;
            this.grvList.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvList.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvList.OptionsView.EnableAppearanceEvenRow = true;
            this.grvList.OptionsView.EnableAppearanceOddRow = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            this.grvList.OptionsView.ShowIndicator = false;
            this.grvList.PreviewIndent = 0;
            this.grvList.RowSeparatorHeight = 3;
            this.grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvList_FocusedRowChanged);
            this.grvList.DoubleClick += new System.EventHandler(this.grvList_DoubleClick);
            // 
            // checkBookBindingSource
            // 
            this.checkBookBindingSource.DataSource = typeof(RATES.BL.RP.CheckBook);
            // 
            // colFirstCheckSerial
            // 
            this.colFirstCheckSerial.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstCheckSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colFirstCheckSerial.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colFirstCheckSerial.Caption = "از سريال";
            this.colFirstCheckSerial.FieldName = "FirstCheckSerial";
            this.colFirstCheckSerial.Name = "colFirstCheckSerial";
            this.colFirstCheckSerial.OptionsColumn.AllowEdit = false;
            this.colFirstCheckSerial.OptionsColumn.AllowFocus = false;
            this.colFirstCheckSerial.OptionsColumn.ReadOnly = true;
            this.colFirstCheckSerial.Visible = true;
            this.colFirstCheckSerial.VisibleIndex = 2;
            this.colFirstCheckSerial.Width = 77;
            // 
            // colLastCheckSerial
            // 
            this.colLastCheckSerial.Caption = "تا سريال";
            this.colLastCheckSerial.FieldName = "LastCheckSerial";
            this.colLastCheckSerial.Name = "colLastCheckSerial";
            this.colLastCheckSerial.OptionsColumn.AllowEdit = false;
            this.colLastCheckSerial.OptionsColumn.AllowFocus = false;
            this.colLastCheckSerial.OptionsColumn.ReadOnly = true;
            // 
            // colPagesCount
            // 
            this.colPagesCount.AppearanceCell.Options.UseTextOptions = true;
            this.colPagesCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPagesCount.Caption = "برگ";
            this.colPagesCount.FieldName = "PagesCount";
            this.colPagesCount.Name = "colPagesCount";
            this.colPagesCount.OptionsColumn.AllowEdit = false;
            this.colPagesCount.OptionsColumn.AllowFocus = false;
            this.colPagesCount.OptionsColumn.ReadOnly = true;
            this.colPagesCount.Visible = true;
            this.colPagesCount.VisibleIndex = 1;
            this.colPagesCount.Width = 44;
            // 
            // colFinalizedStr
            // 
            this.colFinalizedStr.AppearanceCell.Options.UseTextOptions = true;
            this.colFinalizedStr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFinalizedStr.Caption = "وضعيت";
            this.colFinalizedStr.FieldName = "FinalizedStr";
            this.colFinalizedStr.Name = "colFinalizedStr";
            this.colFinalizedStr.OptionsColumn.AllowEdit = false;
            this.colFinalizedStr.OptionsColumn.AllowFocus = false;
            this.colFinalizedStr.OptionsColumn.ReadOnly = true;
            this.colFinalizedStr.Visible = true;
            this.colFinalizedStr.VisibleIndex = 0;
            this.colFinalizedStr.Width = 62;
            // 
            // UC_BankCheckBookList
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_BankCheckBookList";
            this.Size = new System.Drawing.Size(187, 241);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBookBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private System.Windows.Forms.BindingSource checkBookBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstCheckSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colLastCheckSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colPagesCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizedStr;
    }
}
