namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACCBalanceCreator : TELVEVIO.UI.Controls.BaseControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // splitContainerControl1
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.FDoc);
            this.splitContainerControl1.Panel1.MinSize = 320;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraScrollableControl1);
            this.splitContainerControl1.Panel2.MinSize = 280;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(839, 576);
            this.splitContainerControl1.SplitterPosition = 321;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // labelControl4
            // 
            this.labelControl4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(83, 17);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = ":نام ";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(229, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl25.Size = new System.Drawing.Size(83, 17);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = ":كد ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 313);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl1.Size = new System.Drawing.Size(512, 263);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraScrollableControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(416, 216);
            this.xtraTabPage3.Text = "ساير گزارش\u200Fها";
            // 
            // xtraScrollableControl4
            // 
            this.xtraScrollableControl4.Controls.Add(this.tableLayoutPanel3);
            this.xtraScrollableControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl4.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl4.Name = "xtraScrollableControl4";
            this.xtraScrollableControl4.Size = new System.Drawing.Size(416, 216);
            this.xtraScrollableControl4.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT3OnRowsDetaildMode, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkMonthDocReport, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT3DetaildMode, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT1DetaildMode, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT2DetaildMode, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedDetaildModeInMorePages, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedPrjDetaildMode, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT2MDetaildMode, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT2RDetaildMode, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedT2BDetaildMode, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedUnitMode, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.ab_chkISMErgedCCDetaildMode, 0, 8);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 13;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333332F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(399, 311);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // ab_chkISMErgedT3OnRowsDetaildMode
            // 
            this.ab_chkISMErgedT3OnRowsDetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Location = new System.Drawing.Point(3, 99);
            this.ab_chkISMErgedT3OnRowsDetaildMode.Name = "ab_chkISMErgedT3OnRowsDetaildMode";
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - تفصيلي 3 (در رديف اسناد)ا";
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT3OnRowsDetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT3OnRowsDetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedT3OnRowsDetaildMode.TabIndex = 4;
            this.ab_chkISMErgedT3OnRowsDetaildMode.ToolTip = "گزارش حساب ها به تفکيک واحد ارسال کننده - فقط براي ستاد";
            this.ab_chkISMErgedT3OnRowsDetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedT1DetaildMode
            // 
            this.ab_chkISMErgedT1DetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedT1DetaildMode.Location = new System.Drawing.Point(3, 27);
            this.ab_chkISMErgedT1DetaildMode.Name = "ab_chkISMErgedT1DetaildMode";
            this.ab_chkISMErgedT1DetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedT1DetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedT1DetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedT1DetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT1DetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedT1DetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - تفصيلي 1";
            this.ab_chkISMErgedT1DetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedT1DetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT1DetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT1DetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT1DetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedT1DetaildMode.TabIndex = 1;
            this.ab_chkISMErgedT1DetaildMode.ToolTip = "گزارش حساب ها به تفکيک تفصيلي يک";
            this.ab_chkISMErgedT1DetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedT2DetaildMode
            // 
            this.ab_chkISMErgedT2DetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedT2DetaildMode.Location = new System.Drawing.Point(3, 51);
            this.ab_chkISMErgedT2DetaildMode.Name = "ab_chkISMErgedT2DetaildMode";
            this.ab_chkISMErgedT2DetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedT2DetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedT2DetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedT2DetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2DetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedT2DetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - تفصيلي 2";
            this.ab_chkISMErgedT2DetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedT2DetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2DetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2DetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2DetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedT2DetaildMode.TabIndex = 2;
            this.ab_chkISMErgedT2DetaildMode.ToolTip = "گزارش حساب ها به تفکيک تفصيلي 2";
            this.ab_chkISMErgedT2DetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedPrjDetaildMode
            // 
            this.ab_chkISMErgedPrjDetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedPrjDetaildMode.Location = new System.Drawing.Point(3, 243);
            this.ab_chkISMErgedPrjDetaildMode.Name = "ab_chkISMErgedPrjDetaildMode";
            this.ab_chkISMErgedPrjDetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedPrjDetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedPrjDetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedPrjDetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedPrjDetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedPrjDetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - پروژه";
            this.ab_chkISMErgedPrjDetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedPrjDetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedPrjDetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedPrjDetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedPrjDetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedPrjDetaildMode.TabIndex = 6;
            this.ab_chkISMErgedPrjDetaildMode.ToolTip = "گزارش حساب ها به تفکيک پروژه";
            this.ab_chkISMErgedPrjDetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedT2MDetaildMode
            // 
            this.ab_chkISMErgedT2MDetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedT2MDetaildMode.Location = new System.Drawing.Point(3, 123);
            this.ab_chkISMErgedT2MDetaildMode.Name = "ab_chkISMErgedT2MDetaildMode";
            this.ab_chkISMErgedT2MDetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedT2MDetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedT2MDetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedT2MDetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2MDetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedT2MDetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - منابع اعتباري";
            this.ab_chkISMErgedT2MDetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedT2MDetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2MDetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2MDetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2MDetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedT2MDetaildMode.TabIndex = 7;
            this.ab_chkISMErgedT2MDetaildMode.ToolTip = "گزارش حساب ها به تفکيک منبع تفصيل 2";
            this.ab_chkISMErgedT2MDetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedT2RDetaildMode
            // 
            this.ab_chkISMErgedT2RDetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedT2RDetaildMode.Location = new System.Drawing.Point(3, 147);
            this.ab_chkISMErgedT2RDetaildMode.Name = "ab_chkISMErgedT2RDetaildMode";
            this.ab_chkISMErgedT2RDetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedT2RDetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedT2RDetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedT2RDetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2RDetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedT2RDetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - رديف دستگاه";
            this.ab_chkISMErgedT2RDetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedT2RDetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2RDetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2RDetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2RDetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedT2RDetaildMode.TabIndex = 9;
            this.ab_chkISMErgedT2RDetaildMode.ToolTip = "گزارش حساب ها به تفکيک رديف دستگاه در تفصيل 2";
            this.ab_chkISMErgedT2RDetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedT2BDetaildMode
            // 
            this.ab_chkISMErgedT2BDetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedT2BDetaildMode.Location = new System.Drawing.Point(3, 171);
            this.ab_chkISMErgedT2BDetaildMode.Name = "ab_chkISMErgedT2BDetaildMode";
            this.ab_chkISMErgedT2BDetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedT2BDetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedT2BDetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedT2BDetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2BDetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedT2BDetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - برنامه\u200Fهاي اعتباري";
            this.ab_chkISMErgedT2BDetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedT2BDetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedT2BDetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2BDetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedT2BDetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedT2BDetaildMode.TabIndex = 8;
            this.ab_chkISMErgedT2BDetaildMode.ToolTip = "گزارش حساب ها به تفکيک برنامه تفصيل 2";
            this.ab_chkISMErgedT2BDetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // ab_chkISMErgedUnitMode
            // 
            this.ab_chkISMErgedUnitMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedUnitMode.Location = new System.Drawing.Point(3, 219);
            this.ab_chkISMErgedUnitMode.Name = "ab_chkISMErgedUnitMode";
            this.ab_chkISMErgedUnitMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedUnitMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedUnitMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedUnitMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedUnitMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedUnitMode.Properties.Caption = "گزارش جامع حساب\u200Fها -  واحد سازماني";
            this.ab_chkISMErgedUnitMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedUnitMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedUnitMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedUnitMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedUnitMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedUnitMode.TabIndex = 11;
            this.ab_chkISMErgedUnitMode.ToolTip = "گزارش حساب ها به تفکيک واحد سازماني";
            this.ab_chkISMErgedUnitMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedUnitMode_CheckedChanged);
            // 
            // ab_chkISMErgedCCDetaildMode
            // 
            this.ab_chkISMErgedCCDetaildMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_chkISMErgedCCDetaildMode.Location = new System.Drawing.Point(3, 195);
            this.ab_chkISMErgedCCDetaildMode.Name = "ab_chkISMErgedCCDetaildMode";
            this.ab_chkISMErgedCCDetaildMode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.ab_chkISMErgedCCDetaildMode.Properties.Appearance.Options.UseFont = true;
            this.ab_chkISMErgedCCDetaildMode.Properties.Appearance.Options.UseTextOptions = true;
            this.ab_chkISMErgedCCDetaildMode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedCCDetaildMode.Properties.AutoHeight = false;
            this.ab_chkISMErgedCCDetaildMode.Properties.Caption = "گزارش جامع حساب\u200Fها - مرکز هزينه";
            this.ab_chkISMErgedCCDetaildMode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ab_chkISMErgedCCDetaildMode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ab_chkISMErgedCCDetaildMode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedCCDetaildMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_chkISMErgedCCDetaildMode.Size = new System.Drawing.Size(393, 18);
            this.ab_chkISMErgedCCDetaildMode.TabIndex = 5;
            this.ab_chkISMErgedCCDetaildMode.ToolTip = "گزارش حساب ها به تفکيک پروژه";
            this.ab_chkISMErgedCCDetaildMode.CheckedChanged += new System.EventHandler(this.ab_chkISMErgedCHK_CheckedChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.xtraScrollableControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(505, 234);
            this.xtraTabPage2.Text = "تنظيمات ديگر";
            // 
            // xtraScrollableControl3
            // 
            this.xtraScrollableControl3.Controls.Add(this.tableLayoutPanel17);
            this.xtraScrollableControl3.Controls.Add(this.tableLayoutPanel15);
            this.xtraScrollableControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl3.Name = "xtraScrollableControl3";
            this.xtraScrollableControl3.Size = new System.Drawing.Size(505, 234);
            this.xtraScrollableControl3.TabIndex = 0;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraScrollableControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(416, 216);
            this.xtraTabPage1.Text = "نمايش نتيجه به تفكيك";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Controls.Add(this.tableLayoutPanel1);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(416, 216);
            this.xtraScrollableControl2.TabIndex = 0;
            this.xtraScrollableControl2.Resize += new System.EventHandler(this.xtraScrollableControl2_Resize);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.popDocTypes);
            this.xtraScrollableControl1.Controls.Add(this.groupBox3);
            this.xtraScrollableControl1.Controls.Add(this.popNCODEErrorType);
            this.xtraScrollableControl1.Controls.Add(this.FProject);
            this.xtraScrollableControl1.Controls.Add(this.tableLayoutPanel6);
            this.xtraScrollableControl1.Controls.Add(this.ab_UC_T2Conditions);
            this.xtraScrollableControl1.Controls.Add(this.groupBox1);
            this.xtraScrollableControl1.Controls.Add(this.groupBox2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(321, 576);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // popDocTypes
            // 
            this.popDocTypes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.popDocTypes.Controls.Add(this.panelControl3);
            this.popDocTypes.Controls.Add(this.panelControl2);
            this.popDocTypes.Location = new System.Drawing.Point(8, 168);
            this.popDocTypes.Name = "popDocTypes";
            this.popDocTypes.Size = new System.Drawing.Size(228, 339);
            this.popDocTypes.TabIndex = 2;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.chDT13);
            this.panelControl3.Controls.Add(this.chDT12);
            this.panelControl3.Controls.Add(this.chDT11);
            this.panelControl3.Controls.Add(this.chDT10);
            this.panelControl3.Controls.Add(this.chDT09);
            this.panelControl3.Controls.Add(this.chDT08);
            this.panelControl3.Controls.Add(this.chDT07);
            this.panelControl3.Controls.Add(this.chDT06);
            this.panelControl3.Controls.Add(this.chDT05);
            this.panelControl3.Controls.Add(this.chDT04);
            this.panelControl3.Controls.Add(this.chDT03);
            this.panelControl3.Controls.Add(this.chDT02);
            this.panelControl3.Controls.Add(this.chDT01);
            this.panelControl3.Controls.Add(this.chDT00);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(224, 301);
            this.panelControl3.TabIndex = 0;
            // 
            // chDT13
            // 
            this.chDT13.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT13.Location = new System.Drawing.Point(2, 262);
            this.chDT13.Name = "chDT13";
            this.chDT13.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT13.Properties.Appearance.Options.UseFont = true;
            this.chDT13.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT13.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT13.Properties.AutoHeight = false;
            this.chDT13.Properties.Caption = "فصل";
            this.chDT13.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT13.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT13.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT13.Size = new System.Drawing.Size(220, 20);
            this.chDT13.TabIndex = 0;
            this.chDT13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT12
            // 
            this.chDT12.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT12.Location = new System.Drawing.Point(2, 242);
            this.chDT12.Name = "chDT12";
            this.chDT12.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT12.Properties.Appearance.Options.UseFont = true;
            this.chDT12.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT12.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT12.Properties.AutoHeight = false;
            this.chDT12.Properties.Caption = "فصل";
            this.chDT12.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT12.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT12.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT12.Size = new System.Drawing.Size(220, 20);
            this.chDT12.TabIndex = 13;
            this.chDT12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT11
            // 
            this.chDT11.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT11.Location = new System.Drawing.Point(2, 222);
            this.chDT11.Name = "chDT11";
            this.chDT11.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT11.Properties.Appearance.Options.UseFont = true;
            this.chDT11.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT11.Properties.AutoHeight = false;
            this.chDT11.Properties.Caption = "فصل";
            this.chDT11.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT11.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT11.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT11.Size = new System.Drawing.Size(220, 20);
            this.chDT11.TabIndex = 12;
            this.chDT11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT10
            // 
            this.chDT10.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT10.Location = new System.Drawing.Point(2, 202);
            this.chDT10.Name = "chDT10";
            this.chDT10.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT10.Properties.Appearance.Options.UseFont = true;
            this.chDT10.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT10.Properties.AutoHeight = false;
            this.chDT10.Properties.Caption = "فصل";
            this.chDT10.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT10.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT10.Size = new System.Drawing.Size(220, 20);
            this.chDT10.TabIndex = 11;
            this.chDT10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT09
            // 
            this.chDT09.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT09.Location = new System.Drawing.Point(2, 182);
            this.chDT09.Name = "chDT09";
            this.chDT09.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT09.Properties.Appearance.Options.UseFont = true;
            this.chDT09.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT09.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT09.Properties.AutoHeight = false;
            this.chDT09.Properties.Caption = "فصل";
            this.chDT09.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT09.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT09.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT09.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT09.Size = new System.Drawing.Size(220, 20);
            this.chDT09.TabIndex = 10;
            this.chDT09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT08
            // 
            this.chDT08.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT08.Location = new System.Drawing.Point(2, 162);
            this.chDT08.Name = "chDT08";
            this.chDT08.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT08.Properties.Appearance.Options.UseFont = true;
            this.chDT08.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT08.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT08.Properties.AutoHeight = false;
            this.chDT08.Properties.Caption = "فصل";
            this.chDT08.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT08.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT08.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT08.Size = new System.Drawing.Size(220, 20);
            this.chDT08.TabIndex = 9;
            this.chDT08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT07
            // 
            this.chDT07.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT07.Location = new System.Drawing.Point(2, 142);
            this.chDT07.Name = "chDT07";
            this.chDT07.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT07.Properties.Appearance.Options.UseFont = true;
            this.chDT07.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT07.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT07.Properties.AutoHeight = false;
            this.chDT07.Properties.Caption = "فصل";
            this.chDT07.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT07.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT07.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT07.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT07.Size = new System.Drawing.Size(220, 20);
            this.chDT07.TabIndex = 8;
            this.chDT07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT06
            // 
            this.chDT06.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT06.Location = new System.Drawing.Point(2, 122);
            this.chDT06.Name = "chDT06";
            this.chDT06.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT06.Properties.Appearance.Options.UseFont = true;
            this.chDT06.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT06.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT06.Properties.AutoHeight = false;
            this.chDT06.Properties.Caption = "فصل";
            this.chDT06.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT06.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT06.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT06.Size = new System.Drawing.Size(220, 20);
            this.chDT06.TabIndex = 7;
            this.chDT06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT05
            // 
            this.chDT05.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT05.Location = new System.Drawing.Point(2, 102);
            this.chDT05.Name = "chDT05";
            this.chDT05.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT05.Properties.Appearance.Options.UseFont = true;
            this.chDT05.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT05.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT05.Properties.AutoHeight = false;
            this.chDT05.Properties.Caption = "فصل";
            this.chDT05.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT05.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT05.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT05.Size = new System.Drawing.Size(220, 20);
            this.chDT05.TabIndex = 5;
            this.chDT05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT04
            // 
            this.chDT04.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT04.Location = new System.Drawing.Point(2, 82);
            this.chDT04.Name = "chDT04";
            this.chDT04.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT04.Properties.Appearance.Options.UseFont = true;
            this.chDT04.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT04.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT04.Properties.AutoHeight = false;
            this.chDT04.Properties.Caption = "فصل";
            this.chDT04.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT04.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT04.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT04.Size = new System.Drawing.Size(220, 20);
            this.chDT04.TabIndex = 4;
            this.chDT04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT03
            // 
            this.chDT03.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT03.Location = new System.Drawing.Point(2, 62);
            this.chDT03.Name = "chDT03";
            this.chDT03.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT03.Properties.Appearance.Options.UseFont = true;
            this.chDT03.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT03.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT03.Properties.AutoHeight = false;
            this.chDT03.Properties.Caption = "فصل";
            this.chDT03.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT03.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT03.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT03.Size = new System.Drawing.Size(220, 20);
            this.chDT03.TabIndex = 3;
            this.chDT03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT02
            // 
            this.chDT02.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT02.Location = new System.Drawing.Point(2, 42);
            this.chDT02.Name = "chDT02";
            this.chDT02.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT02.Properties.Appearance.Options.UseFont = true;
            this.chDT02.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT02.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT02.Properties.AutoHeight = false;
            this.chDT02.Properties.Caption = "فصل";
            this.chDT02.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT02.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT02.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT02.Size = new System.Drawing.Size(220, 20);
            this.chDT02.TabIndex = 2;
            this.chDT02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT01
            // 
            this.chDT01.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT01.Location = new System.Drawing.Point(2, 22);
            this.chDT01.Name = "chDT01";
            this.chDT01.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT01.Properties.Appearance.Options.UseFont = true;
            this.chDT01.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT01.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT01.Properties.AutoHeight = false;
            this.chDT01.Properties.Caption = "فصل";
            this.chDT01.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.chDT01.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT01.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chDT01.Size = new System.Drawing.Size(220, 20);
            this.chDT01.TabIndex = 1;
            this.chDT01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);
            // 
            // chDT00
            // 
            this.chDT00.Dock = System.Windows.Forms.DockStyle.Top;
            this.chDT00.Location = new System.Drawing.Point(2, 2);
            this.chDT00.Name = "chDT00";
            this.chDT00.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chDT00.Properties.Appearance.Options.UseFont = true;
            this.chDT00.Properties.Appearance.Options.UseTextOptions = true;
            this.chDT00.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chDT00.Properties.AutoHeight = false;
            this.chDT00.Properties.Caption = "فصل";
            this.chDT00.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
         }

        #endregion
    }
}
