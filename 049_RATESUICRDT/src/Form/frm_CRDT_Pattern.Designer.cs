#pragma warning disable 1591

namespace RATES.UI.CRDT.Form
{
    partial class frm_CRDT_Pattern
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CRDT_Pattern));
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.grd_Pattern = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv_Pattern = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdPattern = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chk_ACC = new DevExpress.XtraEditors.CheckEdit();
            this.labelT1 = new TELVEVIO.UI.Controls.LabelT();
            this.txt_Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txt_Acc = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.txt_CC = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.chk_CC = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_Datial = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.btnSelect = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_Pattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Pattern)).BeginInit();
            this.raTableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ACC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Acc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CC.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Datial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel3);
            this.pnlBase.Location = new System.Drawing.Point(0, 24);
            this.pnlBase.Size = new System.Drawing.Size(622, 364);
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 1;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Controls.Add(this.grd_Pattern, 0, 1);
            this.raTableLayoutPanel3.Controls.Add(this.raTableLayoutPanel4, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.btnSelect, 0, 2);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 3;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.37363F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 73.62637F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(622, 364);
            this.raTableLayoutPanel3.TabIndex = 1;
            // 
            // grd_Pattern
            // 
            this.grd_Pattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_Pattern.Location = new System.Drawing.Point(3, 91);
            this.grd_Pattern.MainView = this.grv_Pattern;
            this.grd_Pattern.Name = "grd_Pattern";
            this.grd_Pattern.Size = new System.Drawing.Size(616, 240);
            this.grd_Pattern.TabIndex = 6;
            this.grd_Pattern.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Pattern});
            // 
            // grv_Pattern
            // 
            this.grv_Pattern.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv_Pattern.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv_Pattern.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv_Pattern.Appearance.Empty.Options.UseBackColor = true;
            this.grv_Pattern.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv_Pattern.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv_Pattern.Appearance.Preview.Options.UseTextOptions = true;
            this.grv_Pattern.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv_Pattern.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv_Pattern.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv_Pattern.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv_Pattern.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv_Pattern.Appearance.Row.Options.UseFont = true;
            this.grv_Pattern.Appearance.Row.Options.UseTextOptions = true;
            this.grv_Pattern.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv_Pattern.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdName,
            this.grdPattern,
            this.grdType,
            this.grdDetail});
            this.grv_Pattern.GridControl = this.grd_Pattern;
            this.grv_Pattern.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv_Pattern.Name = "grv_Pattern";
            this.grv_Pattern.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Pattern.OptionsBehavior.AutoPopulateColumns = false;
            this.grv_Pattern.OptionsBehavior.Editable = false;
            this.grv_Pattern.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv_Pattern.OptionsCustomization.AllowColumnMoving = false;
            this.grv_Pattern.OptionsCustomization.AllowGroup = false;
            this.grv_Pattern.OptionsLayout.LayoutVersion = "1.0";
            this.grv_Pattern.OptionsLayout.StoreAllOptions = true;
            this.grv_Pattern.OptionsNavigation.UseTabKey = false;
            this.grv_Pattern.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv_Pattern.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv_Pattern.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv_Pattern.OptionsView.EnableAppearanceEvenRow = true;
            this.grv_Pattern.OptionsView.EnableAppearanceOddRow = true;
            this.grv_Pattern.OptionsView.ShowAutoFilterRow = true;
            this.grv_Pattern.OptionsView.ShowFooter = true;
            this.grv_Pattern.OptionsView.ShowGroupPanel = false;
            this.grv_Pattern.OptionsView.ShowIndicator = false;
            this.grv_Pattern.PreviewIndent = 0;
            this.grv_Pattern.RowSeparatorHeight = 3;
            this.grv_Pattern.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grv_Pattern_KeyDown);
            this.grv_Pattern.DoubleClick += new System.EventHandler(this.grv_Pattern_DoubleClick);
            // 
            // grdName
            // 
            this.grdName.Caption = "شماره الگو";
            this.grdName.FieldName = "Code";
            this.grdName.Name = "grdName";
            this.grdName.Visible = true;
            this.grdName.VisibleIndex = 3;
            // 
            // grdPattern
            // 
            this.grdPattern.Caption = "الگو";
            this.grdPattern.FieldName = "Pattern";
            this.grdPattern.Name = "grdPattern";
            this.grdPattern.Visible = true;
            this.grdPattern.VisibleIndex = 2;
            // 
            // grdType
            // 
            this.grdType.Caption = "مرکز هزينه";
            this.grdType.FieldName = "CC";
            this.grdType.Name = "grdType";
            this.grdType.Visible = true;
            this.grdType.VisibleIndex = 1;
            // 
            // grdDetail
            // 
            this.grdDetail.Caption = "توضيحات";
            this.grdDetail.FieldName = "Detail";
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.Visible = true;
            this.grdDetail.VisibleIndex = 0;
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 1;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel4.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox2, 0, 1);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 2;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.22222F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.77778F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(616, 82);
            this.raTableLayoutPanel4.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.47619F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.52381F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel2.Controls.Add(this.chk_ACC, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelT1, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_Code, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_Acc, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt_CC, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.chk_CC, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(610, 28);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // chk_ACC
            // 
            this.chk_ACC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_ACC.Location = new System.Drawing.Point(529, 3);
            this.chk_ACC.Name = "chk_ACC";
            this.chk_ACC.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.chk_ACC.Properties.Appearance.Options.UseFont = true;
            this.chk_ACC.Properties.Appearance.Options.UseTextOptions = true;
            this.chk_ACC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_ACC.Properties.Caption = "کد حساب";
            this.chk_ACC.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chk_ACC.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_ACC.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_ACC.Size = new System.Drawing.Size(78, 19);
            this.chk_ACC.TabIndex = 0;
            this.chk_ACC.CheckedChanged += new System.EventHandler(this.chk_ACC_CheckedChanged);
            // 
            // labelT1
            // 
            this.labelT1.AutoEllipsis = false;
            this.labelT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT1.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.labelT1.Location = new System.Drawing.Point(111, 3);
            this.labelT1.Name = "labelT1";
            this.labelT1.Size = new System.Drawing.Size(71, 31);
            this.labelT1.TabIndex = 5;
            this.labelT1.TabStop = false;
            this.labelT1.Text = "شماره الگو";
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelT1.UseMnemonic = true;
            // 
            // txt_Code
            // 
            this.txt_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Code.EnterMoveNextControl = true;
            this.txt_Code.Location = new System.Drawing.Point(3, 3);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Properties.Mask.EditMask = "[0-9]*";
            this.txt_Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Code.Size = new System.Drawing.Size(102, 20);
            this.txt_Code.TabIndex = 4;
            // 
            // txt_Acc
            // 
            this.txt_Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Acc.EnterMoveNextControl = true;
            this.txt_Acc.Location = new System.Drawing.Point(404, 3);
            this.txt_Acc.Name = "txt_Acc";
            this.txt_Acc.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_Acc.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txt_Acc.Properties.Mask.EditMask = "(\\_|\\d)(\\_|\\d)(\\_|\\d)(\\_|\\d)(\\_|\\d)(\\_|\\d)";
            this.txt_Acc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_Acc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Acc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Acc.Size = new System.Drawing.Size(119, 20);
            this.txt_Acc.TabIndex = 1;
            // 
            // txt_CC
            // 
            this.txt_CC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_CC.EnterMoveNextControl = true;
            this.txt_CC.Location = new System.Drawing.Point(188, 3);
            this.txt_CC.Name = "txt_CC";
            this.txt_CC.Properties.Appearance.Options.UseTextOptions = true;
            this.txt_CC.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txt_CC.Properties.Mask.EditMask = "(\\_|\\d)(\\_|\\d)(\\_|\\d)(\\_|\\d)(\\_|\\d)(\\_|\\d)";
            this.txt_CC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_CC.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_CC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_CC.Size = new System.Drawing.Size(120, 20);
            this.txt_CC.TabIndex = 3;
            // 
            // chk_CC
            // 
            this.chk_CC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_CC.Location = new System.Drawing.Point(314, 3);
            this.chk_CC.Name = "chk_CC";
            this.chk_CC.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.chk_CC.Properties.Appearance.Options.UseFont = true;
            this.chk_CC.Properties.Appearance.Options.UseTextOptions = true;
            this.chk_CC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_CC.Properties.Caption = "مرکز هزينه";
            this.chk_CC.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chk_CC.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_CC.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk_CC.Size = new System.Drawing.Size(84, 19);
            this.chk_CC.TabIndex = 2;
            this.chk_CC.CheckedChanged += new System.EventHandler(this.chk_CC_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_Datial);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.groupBox2.Location = new System.Drawing.Point(3, 37);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(610, 42);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "توضيحات";
            // 
            // txt_Datial
            // 
            this.txt_Datial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Datial.EnterMoveNextControl = true;
            this.txt_Datial.Location = new System.Drawing.Point(3, 18);
            this.txt_Datial.Name = "txt_Datial";
            this.txt_Datial.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Datial.Size = new System.Drawing.Size(604, 20);
            this.txt_Datial.TabIndex = 5;
            // 
            // btnSelect
            // 
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelect.Location = new System.Drawing.Point(3, 337);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 24);
            this.btnSelect.TabIndex = 6;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "deletered.png");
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
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem4, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem4.Caption = "حذف";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Caption = "ذخيره";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Caption = "افزودن";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(622, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 388);
            this.barDockControlBottom.Size = new System.Drawing.Size(622, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 364);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(622, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 364);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // frm_CRDT_Pattern
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 388);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "معرفي الگو";
            this.Name = "frm_CRDT_Pattern";
            this.Text = "معرفي الگو";
            this.Load += new System.EventHandler(this.frm_CRDT_Pattern_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_Pattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Pattern)).EndInit();
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_ACC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Acc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CC.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_Datial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private System.Windows.Forms.ImageList imageList1;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grd_Pattern;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Pattern;
        private DevExpress.XtraGrid.Columns.GridColumn grdName;
        private DevExpress.XtraGrid.Columns.GridColumn grdPattern;
        private DevExpress.XtraGrid.Columns.GridColumn grdType;
        private DevExpress.XtraGrid.Columns.GridColumn grdDetail;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.CheckEdit chk_ACC;
        private TELVEVIO.UI.Controls.LabelT labelT1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txt_Code;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txt_Acc;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txt_CC;
        private DevExpress.XtraEditors.CheckEdit chk_CC;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txt_Datial;
        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSelect;
    }
}

#pragma warning restore 1591
