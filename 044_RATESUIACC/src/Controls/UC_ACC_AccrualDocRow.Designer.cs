namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_AccrualDocRow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_AccrualDocRow));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grd = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btndocId = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cmbMonths = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.accrualAccCode1 = new AccrualAccCode();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndocId)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Size = new System.Drawing.Size(888, 536);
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
            this.imgListBase.Images.SetKeyName(8, "OK.ico");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grd);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(888, 536);
            this.splitContainerControl1.SplitterPosition = 209;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btndocId});
            this.grd.Size = new System.Drawing.Size(673, 536);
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
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNo,
            this.colDId,
            this.colRowNo});
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsCustomization.AllowGroup = false;
            this.grv.OptionsLayout.LayoutVersion = "1.0";
            this.grv.OptionsLayout.StoreAllOptions = true;
            this.grv.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grv_FocusedRowChanged);
            // 
            // colDocNo
            // 
            this.colDocNo.Caption = "شماره سند";
            this.colDocNo.FieldName = "DocNo";
            this.colDocNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colDocNo.Name = "colDocNo";
            this.colDocNo.Visible = true;
            this.colDocNo.VisibleIndex = 2;
            this.colDocNo.Width = 100;
            // 
            // colDId
            // 
            this.colDId.Caption = "شناسه سند";
            this.colDId.ColumnEdit = this.btndocId;
            this.colDId.FieldName = "DId";
            this.colDId.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colDId.Name = "colDId";
            this.colDId.SummaryItem.DisplayFormat = "{0}";
            this.colDId.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDId.Visible = true;
            this.colDId.VisibleIndex = 1;
            this.colDId.Width = 284;
            // 
            // btndocId
            // 
            this.btndocId.AutoHeight = false;
            this.btndocId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btndocId.Name = "btndocId";
            this.btndocId.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btndocId_ButtonClick);
            // 
            // colRowNo
            // 
            this.colRowNo.Caption = "شماره رديف سند";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 0;
            this.colRowNo.Width = 281;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.groupBox6);
            this.xtraScrollableControl1.Controls.Add(this.accrualAccCode1);
            this.xtraScrollableControl1.Controls.Add(this.btnRefresh);
            this.xtraScrollableControl1.Controls.Add(this.btnOK);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(209, 536);
            this.xtraScrollableControl1.TabIndex = 4;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cmbMonths);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(209, 43);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "انتخاب ماه";
            // 
            // cmbMonths
            // 
            this.cmbMonths.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMonths.EditValue = "فروردين";
            this.cmbMonths.EnterMoveNextControl = true;
            this.cmbMonths.Location = new System.Drawing.Point(3, 18);
            this.cmbMonths.Name = "cmbMonths";
            this.cmbMonths.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMonths.Properties.Appearance.Options.UseFont = true;
            this.cmbMonths.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbMonths.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbMonths.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbMonths.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonths.Properties.Items.AddRange(new object[] {
            "فروردين",
            "ارديبهشت",
            "خرداد",
            "تير",
            "مرداد",
            "شهريور",
            "مهر",
            "آبان",
            "آذر",
            "دي",
            "بهمن",
            "اسفند"});
            this.cmbMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMonths.Size = new System.Drawing.Size(203, 20);
            this.cmbMonths.TabIndex = 0;
            // 
            // accrualAccCode1
            // 
            this.accrualAccCode1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.accrualAccCode1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.accrualAccCode1.Appearance.Options.UseBackColor = true;
            this.accrualAccCode1.Appearance.Options.UseFont = true;
            this.accrualAccCode1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.accrualAccCode1.Cursor = System.Windows.Forms.Cursors.Default;
            this.accrualAccCode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.accrualAccCode1.LableText = "";
            this.accrualAccCode1.Location = new System.Drawing.Point(0, 0);
            this.accrualAccCode1.MessageCode = "AccrualAccCode";
            this.accrualAccCode1.Mid = 0;
            this.accrualAccCode1.Name = "accrualAccCode1";
            this.accrualAccCode1.Size = new System.Drawing.Size(209, 70);
            this.accrualAccCode1.TabIndex = 18;
            this.accrualAccCode1.SelectedItemChanged += new AccrualAccCode.SelectedItemChangedHandeler(this.accrualAccCode1_SelectedItemChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageIndex = 5;
            this.btnRefresh.ImageList = this.imgListBase;
            this.btnRefresh.Location = new System.Drawing.Point(95, 137);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(30, 29);
            this.btnRefresh.TabIndex = 17;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(3, 137);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 29);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "نمايش ";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // UC_ACC_AccrualDocRow
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "بررسي،ثبت اطلاعات تکميلي";
            this.Name = "UC_ACC_AccrualDocRow";
            this.Size = new System.Drawing.Size(888, 536);
            this.Load += new System.EventHandler(this.UC_ACC_AccrualDocRow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btndocId)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonths.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbMonths;
    }
}
