using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Controls.XtraEditors;
namespace RATES.UI.ORG.Controls.RPT {
    partial class UC_ORG_PersonelIOReport {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ORG_PersonelIOReport));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.extraT1Selector3 = new RATES.UI.ACC.Controls.ExtraT1Selector();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.startDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.endDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fiscalYear = new System.Windows.Forms.ComboBox();
            this.grdUser = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.raTableLayoutPanel5 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.toD = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.fD = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.pUser = new ORG_PersonnelSelector();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.browseButton = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkAutoWithGrv = new DevExpress.XtraEditors.CheckEdit();
            this.btnCreateExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReportInfo = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            this.raTableLayoutPanel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.raTableLayoutPanel5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toD.Properties)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fD.Properties)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).BeginInit();
            this.raTableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel4);
            this.pnlBase.Size = new System.Drawing.Size(1113, 571);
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
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel3, 0, 1);
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 4;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.71318F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.28682F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(1109, 564);
            this.raTableLayoutPanel1.TabIndex = 1;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 3;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 372F));
            this.raTableLayoutPanel2.Controls.Add(this.extraT1Selector3, 2, 0);
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(4, 3);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(1102, 64);
            this.raTableLayoutPanel2.TabIndex = 0;
            // 
            // extraT1Selector3
            // 
            this.extraT1Selector3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.extraT1Selector3.Appearance.Options.UseFont = true;
            this.extraT1Selector3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.extraT1Selector3.Cursor = System.Windows.Forms.Cursors.Default;
            this.extraT1Selector3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.extraT1Selector3.IndexFilter = "2";
            this.extraT1Selector3.LableText = "کاربر";
            this.extraT1Selector3.Location = new System.Drawing.Point(3, 3);
            this.extraT1Selector3.MessageCode = "انتخاب تفصيل يک";
            this.extraT1Selector3.Name = "extraT1Selector3";
            this.extraT1Selector3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.extraT1Selector3.Size = new System.Drawing.Size(366, 58);
            this.extraT1Selector3.TabIndex = 6;
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 3;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 365F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 372F));
            this.raTableLayoutPanel3.Controls.Add(this.groupBox4, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.groupBox3, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.groupBox1, 2, 0);
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(4, 76);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 1;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(1102, 59);
            this.raTableLayoutPanel3.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.startDate);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(375, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(359, 47);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تاريخ شروع دوره مالي";
            // 
            // startDate
            // 
            this.startDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startDate.EditValue = "1388/01/01";
            this.startDate.EnterMoveNextControl = true;
            this.startDate.Location = new System.Drawing.Point(3, 17);
            this.startDate.Name = "startDate";
            this.startDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.startDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.startDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.startDate.Size = new System.Drawing.Size(353, 20);
            this.startDate.TabIndex = 12;
            this.startDate.ValidatedDate = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.endDate);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(740, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(359, 53);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تاريخ پايان دوره مالي";
            // 
            // endDate
            // 
            this.endDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.endDate.EditValue = "1388/12/29";
            this.endDate.EnterMoveNextControl = true;
            this.endDate.Location = new System.Drawing.Point(3, 17);
            this.endDate.Name = "endDate";
            this.endDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.endDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.endDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.endDate.Size = new System.Drawing.Size(353, 20);
            this.endDate.TabIndex = 13;
            this.endDate.ValidatedDate = new System.DateTime(2010, 3, 20, 0, 0, 0, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.fiscalYear);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(365, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سال مالی";
            // 
            // fiscalYear
            // 
            this.fiscalYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.fiscalYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fiscalYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(34)))), ((int)(((byte)(84)))));
            this.fiscalYear.Location = new System.Drawing.Point(3, 17);
            this.fiscalYear.MaxDropDownItems = 4;
            this.fiscalYear.MaxLength = 4;
            this.fiscalYear.Name = "fiscalYear";
            this.fiscalYear.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fiscalYear.Size = new System.Drawing.Size(359, 21);
            this.fiscalYear.TabIndex = 9;
            this.fiscalYear.Text = "1393";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Location = new System.Drawing.Point(3, 142);
            this.grdUser.MainView = this.gridView1;
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(1107, 369);
            this.grdUser.TabIndex = 21;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.Preview.Options.UseTextOptions = true;
            this.gridView1.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.gridView1.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.grdUser;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsLayout.LayoutVersion = "1.0";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.PreviewIndent = 0;
            this.gridView1.RowSeparatorHeight = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "واحد سازمانی";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "نام سیستم";
            this.gridColumn2.FieldName = "MachinName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "ورود";
            this.gridColumn3.FieldName = "ONDATE";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "خروج";
            this.gridColumn4.FieldName = "OFFDATA";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // raTableLayoutPanel5
            // 
            this.raTableLayoutPanel5.ColumnCount = 3;
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.1418F));
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.8582F));
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 368F));
            this.raTableLayoutPanel5.Controls.Add(this.groupBox8, 0, 0);
            this.raTableLayoutPanel5.Controls.Add(this.groupBox7, 0, 0);
            this.raTableLayoutPanel5.Controls.Add(this.pUser, 0, 0);
            this.raTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.raTableLayoutPanel5.Name = "raTableLayoutPanel5";
            this.raTableLayoutPanel5.RowCount = 1;
            this.raTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.raTableLayoutPanel5.Size = new System.Drawing.Size(1107, 73);
            this.raTableLayoutPanel5.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.toD);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(363, 67);
            this.groupBox8.TabIndex = 21;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "تاريخ پايان ";
            // 
            // toD
            // 
            this.toD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toD.EditValue = "";
            this.toD.EnterMoveNextControl = true;
            this.toD.Location = new System.Drawing.Point(3, 17);
            this.toD.Name = "toD";
            this.toD.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.toD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.toD.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toD.Size = new System.Drawing.Size(357, 20);
            this.toD.TabIndex = 13;
            this.toD.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.fD);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(372, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(347, 67);
            this.groupBox7.TabIndex = 20;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "تاريخ شروع ";
            // 
            // fD
            // 
            this.fD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fD.EditValue = "";
            this.fD.EnterMoveNextControl = true;
            this.fD.Location = new System.Drawing.Point(3, 17);
            this.fD.Name = "fD";
            this.fD.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.fD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.fD.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fD.Size = new System.Drawing.Size(341, 20);
            this.fD.TabIndex = 12;
            this.fD.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // pUser
            // 
            this.pUser.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pUser.Appearance.Options.UseFont = true;
            this.pUser.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pUser.CodeLenPercentOfNameLen = 100;
            this.pUser.Cursor = System.Windows.Forms.Cursors.Default;
            this.pUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUser.LableText = "انتخاب از ليست پرسنل";
            this.pUser.Location = new System.Drawing.Point(725, 3);
            this.pUser.MessageCode = "ORG_Pers_Selector";
            this.pUser.Name = "pUser";
            this.pUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pUser.Size = new System.Drawing.Size(379, 67);
            this.pUser.TabIndex = 19;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.browseButton);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox6.Location = new System.Drawing.Point(3, 82);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1107, 54);
            this.groupBox6.TabIndex = 20;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "مسير ذخيره سازي فايل";
            // 
            // browseButton
            // 
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.EditValue = "";
            this.browseButton.EnterMoveNextControl = true;
            this.browseButton.Location = new System.Drawing.Point(3, 16);
            this.browseButton.Name = "browseButton";
            this.browseButton.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseButton.Properties.Appearance.Options.UseFont = true;
            this.browseButton.Properties.Appearance.Options.UseTextOptions = true;
            this.browseButton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.browseButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "انتخاب مسير F4", null, null, false)});
            this.browseButton.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.browseButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.browseButton.Size = new System.Drawing.Size(1101, 19);
            this.browseButton.TabIndex = 0;
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browseButton_ButtonPressed);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkAutoWithGrv);
            this.panelControl1.Controls.Add(this.btnCreateExcel);
            this.panelControl1.Controls.Add(this.btnReportInfo);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(3, 518);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1107, 50);
            this.panelControl1.TabIndex = 22;
            // 
            // chkAutoWithGrv
            // 
            this.chkAutoWithGrv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoWithGrv.EditValue = true;
            this.chkAutoWithGrv.Location = new System.Drawing.Point(942, 2);
            this.chkAutoWithGrv.Name = "chkAutoWithGrv";
            this.chkAutoWithGrv.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoWithGrv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkAutoWithGrv.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Size = new System.Drawing.Size(163, 19);
            this.chkAutoWithGrv.TabIndex = 6;
            // 
            // btnCreateExcel
            // 
            this.btnCreateExcel.ImageList = this.imgListBase;
            this.btnCreateExcel.Location = new System.Drawing.Point(210, 7);
            this.btnCreateExcel.Name = "btnCreateExcel";
            this.btnCreateExcel.Size = new System.Drawing.Size(97, 23);
            this.btnCreateExcel.TabIndex = 5;
            this.btnCreateExcel.Text = "چاپ اکسل";
            this.btnCreateExcel.Click += new System.EventHandler(this.btnCreateExcel_Click);
            // 
            // btnReportInfo
            // 
            this.btnReportInfo.ImageIndex = 5;
            this.btnReportInfo.ImageList = this.imgListBase;
            this.btnReportInfo.Location = new System.Drawing.Point(87, 7);
            this.btnReportInfo.Name = "btnReportInfo";
            this.btnReportInfo.Size = new System.Drawing.Size(117, 23);
            this.btnReportInfo.TabIndex = 4;
            this.btnReportInfo.Text = "تهیه گزارش";
            this.btnReportInfo.Click += new System.EventHandler(this.btnReportInfo_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 1;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel4.Controls.Add(this.grdUser, 0, 2);
            this.raTableLayoutPanel4.Controls.Add(this.panelControl1, 0, 3);
            this.raTableLayoutPanel4.Controls.Add(this.groupBox6, 0, 1);
            this.raTableLayoutPanel4.Controls.Add(this.raTableLayoutPanel5, 0, 0);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 4;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.00972F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.53475F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65.79868F));
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.656852F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(1113, 571);
            this.raTableLayoutPanel4.TabIndex = 0;
            // 
            // UC_ORG_PersonelIOReport
            // 
            this.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.raTableLayoutPanel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "آمار ورود کاربران";
            this.MessageCode = "پنجره آمار ورود کاربران";
            this.Name = "UC_ORG_PersonelIOReport";
            this.Size = new System.Drawing.Size(1113, 571);
            this.Controls.SetChildIndex(this.raTableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startDate.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.endDate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.raTableLayoutPanel5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toD.Properties)).EndInit();
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fD.Properties)).EndInit();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).EndInit();
            this.raTableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        
        #endregion
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private RATES.UI.ACC.Controls.ExtraT1Selector extraT1Selector3;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.ComboBox fiscalYear;
        private System.Windows.Forms.GroupBox groupBox3;
        public TextEdit_Date endDate;
        private System.Windows.Forms.GroupBox groupBox4;
        public TextEdit_Date startDate;
        private RATableLayoutPanel raTableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox8;
        public TextEdit_Date toD;
        internal System.Windows.Forms.GroupBox groupBox7;
        public TextEdit_Date fD;
        private ORG_PersonnelSelector pUser;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkAutoWithGrv;
        private DevExpress.XtraEditors.SimpleButton btnCreateExcel;
        private DevExpress.XtraEditors.SimpleButton btnReportInfo;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.GroupBox groupBox6;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ browseButton;
        private RATableLayoutPanel raTableLayoutPanel5;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        

    }
}
