namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_RPT_ANALYSIS_CODEPercent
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ANALYSIS_CODEPercent));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.uC_SMB_DATEANDYEAR1 = new UC_DateAndYear();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliFi = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadFi = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlEdit = new System.Windows.Forms.TableLayoutPanel();
            this.t2bM = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BR = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BP = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BRH = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BAZ = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BD = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BF = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACostWOAS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonelPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMavad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmoozesh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMavadPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdariPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmoozeshPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(783, 612);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.uC_SMB_DATEANDYEAR1);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnAsliFi);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnGroupAsnadPre);
            this.panelControl1.Controls.Add(this.btnAsliPre);
            this.panelControl1.Controls.Add(this.btnGroupAsnadFi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(783, 93);
            this.panelControl1.TabIndex = 3;
            // 
            // uC_SMB_DATEANDYEAR1
            // 
            this.uC_SMB_DATEANDYEAR1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_SMB_DATEANDYEAR1.Appearance.Options.UseFont = true;
            this.uC_SMB_DATEANDYEAR1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_SMB_DATEANDYEAR1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_SMB_DATEANDYEAR1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uC_SMB_DATEANDYEAR1.LableText = "";
            this.uC_SMB_DATEANDYEAR1.Location = new System.Drawing.Point(2, 34);
            this.uC_SMB_DATEANDYEAR1.MessageCode = "UC_SMB_DATEANDYEAR";
            this.uC_SMB_DATEANDYEAR1.Name = "uC_SMB_DATEANDYEAR1";
            this.uC_SMB_DATEANDYEAR1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_SMB_DATEANDYEAR1.Size = new System.Drawing.Size(779, 57);
            this.uC_SMB_DATEANDYEAR1.TabIndex = 8;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(696, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.simpleButton1.Size = new System.Drawing.Size(76, 23);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "چاپ اکسل";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAsliFi
            // 
            this.btnAsliFi.Location = new System.Drawing.Point(47, 5);
            this.btnAsliFi.Name = "btnAsliFi";
            this.btnAsliFi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAsliFi.Size = new System.Drawing.Size(126, 23);
            this.btnAsliFi.TabIndex = 0;
            this.btnAsliFi.Text = "(اصلی(اسناد نهایی";
            this.btnAsliFi.Click += new System.EventHandler(this.btnAsliFi_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.ToolTip = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnGroupAsnadPre
            // 
            this.btnGroupAsnadPre.Enabled = false;
            this.btnGroupAsnadPre.Location = new System.Drawing.Point(511, 5);
            this.btnGroupAsnadPre.Name = "btnGroupAsnadPre";
            this.btnGroupAsnadPre.Size = new System.Drawing.Size(179, 23);
            this.btnGroupAsnadPre.TabIndex = 3;
            this.btnGroupAsnadPre.Text = "(گروه(اسناد شامل پیش نویس";
            this.btnGroupAsnadPre.Click += new System.EventHandler(this.btnGroupAsnadPre_Click);
            // 
            // btnAsliPre
            // 
            this.btnAsliPre.ImageIndex = 7;
            this.btnAsliPre.ImageList = this.imgListBase;
            this.btnAsliPre.Location = new System.Drawing.Point(179, 5);
            this.btnAsliPre.Name = "btnAsliPre";
            this.btnAsliPre.Size = new System.Drawing.Size(194, 23);
            this.btnAsliPre.TabIndex = 1;
            this.btnAsliPre.TabStop = false;
            this.btnAsliPre.Text = "(اصلی(اسناد شامل پیش نویس";
            this.btnAsliPre.Click += new System.EventHandler(this.btnAsliPre_Click);
            // 
            // btnGroupAsnadFi
            // 
            this.btnGroupAsnadFi.Enabled = false;
            this.btnGroupAsnadFi.Location = new System.Drawing.Point(379, 5);
            this.btnGroupAsnadFi.Name = "btnGroupAsnadFi";
            this.btnGroupAsnadFi.Size = new System.Drawing.Size(126, 23);
            this.btnGroupAsnadFi.TabIndex = 2;
            this.btnGroupAsnadFi.Text = "(گروه(اسناد نهایی";
            this.btnGroupAsnadFi.Click += new System.EventHandler(this.btnGroupAsnadFi_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 93);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlEdit);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(783, 519);
            this.splitContainerControl1.SplitterPosition = 155;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pnlEdit
            // 
            this.pnlEdit.ColumnCount = 4;
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.pnlEdit.Controls.Add(this.t2bM, 0, 0);
            this.pnlEdit.Controls.Add(this.t2BR, 1, 0);
            this.pnlEdit.Controls.Add(this.t2BP, 2, 0);
            this.pnlEdit.Controls.Add(this.t2BRH, 3, 0);
            this.pnlEdit.Controls.Add(this.t2BAZ, 0, 1);
            this.pnlEdit.Controls.Add(this.t2BD, 1, 1);
            this.pnlEdit.Controls.Add(this.t2BF, 2, 1);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.RowCount = 2;
            this.pnlEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.pnlEdit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.pnlEdit.Size = new System.Drawing.Size(779, 151);
            this.pnlEdit.TabIndex = 10;
            // 
            // t2bM
            // 
            this.t2bM.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2bM.Appearance.Options.UseFont = true;
            this.t2bM.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2bM.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2bM.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2bM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2bM.DropDownRows = 7;
            this.t2bM.Enabled = false;
            this.t2bM.IsSimpleControl = true;
            this.t2bM.LableText = "منبع";
            this.t2bM.Location = new System.Drawing.Point(588, 3);
            this.t2bM.MessageCode = "انتخاب تفصيل 2";
            this.t2bM.Name = "t2bM";
            this.t2bM.PopUpWith = 250;
            this.t2bM.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2bM.Size = new System.Drawing.Size(188, 69);
            this.t2bM.TabIndex = 0;
            // 
            // t2BR
            // 
            this.t2BR.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BR.Appearance.Options.UseFont = true;
            this.t2BR.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BR.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BR.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BR.DropDownRows = 7;
            this.t2BR.Enabled = false;
            this.t2BR.IsSimpleControl = true;
            this.t2BR.LableText = "رديف دستگاه";
            this.t2BR.Level = ((byte)(2));
            this.t2BR.Location = new System.Drawing.Point(394, 3);
            this.t2BR.MessageCode = "انتخاب تفصيل 2";
            this.t2BR.Name = "t2BR";
            this.t2BR.PopUpWith = 250;
            this.t2BR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BR.Size = new System.Drawing.Size(188, 69);
            this.t2BR.TabIndex = 2;
            // 
            // t2BP
            // 
            this.t2BP.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BP.Appearance.Options.UseFont = true;
            this.t2BP.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BP.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BP.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BP.DropDownRows = 7;
            this.t2BP.Enabled = false;
            this.t2BP.IsSimpleControl = true;
            this.t2BP.LableText = "برنامه / طرح";
            this.t2BP.Level = ((byte)(3));
            this.t2BP.Location = new System.Drawing.Point(200, 3);
            this.t2BP.MessageCode = "انتخاب تفصيل 2";
            this.t2BP.Name = "t2BP";
            this.t2BP.PopUpWith = 250;
            this.t2BP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BP.Size = new System.Drawing.Size(188, 69);
            this.t2BP.TabIndex = 3;
            // 
            // t2BRH
            // 
            this.t2BRH.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BRH.Appearance.Options.UseFont = true;
            this.t2BRH.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BRH.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BRH.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BRH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BRH.DropDownRows = 7;
            this.t2BRH.Enabled = false;
            this.t2BRH.IsSimpleControl = true;
            this.t2BRH.LableText = "رديف متمركز";
            this.t2BRH.Level = ((byte)(4));
            this.t2BRH.Location = new System.Drawing.Point(3, 3);
            this.t2BRH.MessageCode = "انتخاب تفصيل 2";
            this.t2BRH.Name = "t2BRH";
            this.t2BRH.PopUpWith = 250;
            this.t2BRH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BRH.Size = new System.Drawing.Size(191, 69);
            this.t2BRH.TabIndex = 4;
            // 
            // t2BAZ
            // 
            this.t2BAZ.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BAZ.Appearance.Options.UseFont = true;
            this.t2BAZ.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BAZ.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BAZ.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BAZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BAZ.DropDownRows = 7;
            this.t2BAZ.Enabled = false;
            this.t2BAZ.IsSimpleControl = true;
            this.t2BAZ.LableText = "از محل";
            this.t2BAZ.Level = ((byte)(6));
            this.t2BAZ.Location = new System.Drawing.Point(588, 78);
            this.t2BAZ.MessageCode = "انتخاب تفصيل 2";
            this.t2BAZ.Name = "t2BAZ";
            this.t2BAZ.PopUpWith = 250;
            this.t2BAZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BAZ.Size = new System.Drawing.Size(188, 70);
            this.t2BAZ.TabIndex = 6;
            // 
            // t2BD
            // 
            this.t2BD.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BD.Appearance.Options.UseFont = true;
            this.t2BD.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BD.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BD.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BD.DropDownRows = 7;
            this.t2BD.Enabled = false;
            this.t2BD.IsSimpleControl = true;
            this.t2BD.LableText = "دوره";
            this.t2BD.Level = ((byte)(1));
            this.t2BD.Location = new System.Drawing.Point(394, 78);
            this.t2BD.MessageCode = "انتخاب تفصيل 2";
            this.t2BD.Name = "t2BD";
            this.t2BD.PopUpWith = 250;
            this.t2BD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BD.Size = new System.Drawing.Size(188, 70);
            this.t2BD.TabIndex = 1;
            // 
            // t2BF
            // 
            this.t2BF.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t2BF.Appearance.Options.UseFont = true;
            this.t2BF.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t2BF.CodeLenPercentOfNameLen = ((byte)(100));
            this.t2BF.Cursor = System.Windows.Forms.Cursors.Default;
            this.t2BF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2BF.DropDownRows = 7;
            this.t2BF.Enabled = false;
            this.t2BF.IsSimpleControl = true;
            this.t2BF.LableText = "فصل";
            this.t2BF.Level = ((byte)(5));
            this.t2BF.Location = new System.Drawing.Point(200, 78);
            this.t2BF.MessageCode = "انتخاب تفصيل 2";
            this.t2BF.Name = "t2BF";
            this.t2BF.PopUpWith = 250;
            this.t2BF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t2BF.Size = new System.Drawing.Size(188, 70);
            this.t2BF.TabIndex = 5;
            // 
            // grdData
            // 
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.grdData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.MainView = this.grvData;
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(783, 358);
            this.grdData.TabIndex = 4;
            this.grdData.TabStop = false;
            this.grdData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvData});
            // 
            // t3Selector
            // 
            this.t3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.t3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.t3Selector.Appearance.Options.UseBackColor = true;
            this.t3Selector.Appearance.Options.UseFont = true;
            this.t3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.t3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.t3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3Selector.Enabled = false;
            this.t3Selector.IsSimpleControl = true;
            this.t3Selector.LableText = "انتخاب واحد / ستاد";
            this.t3Selector.Location = new System.Drawing.Point(523, 3);
            this.t3Selector.MessageCode = "انتخاب شناسه مرکز";
            this.t3Selector.Name = "t3Selector";
            this.t3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.t3Selector.Size = new System.Drawing.Size(253, 58);
            this.t3Selector.TabIndex = 8;
            // 
            // grvData
            // 
            this.grvData.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grvData.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grvData.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grvData.Appearance.Empty.Options.UseBackColor = true;
            this.grvData.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvData.Appearance.Preview.Options.UseTextOptions = true;
            this.grvData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grvData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvData.Appearance.Row.Options.UseFont = true;
            this.grvData.Appearance.Row.Options.UseTextOptions = true;
            this.grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colName,
            this.colACostWOAS,
            this.colCode,
            this.colPersonel,
            this.colPersonelPercent,
            this.colMavad,
            this.colEdari,
            this.colAmoozesh,
            this.colMavadPercent,
            this.colEdariPercent,
            this.colAmoozeshPercent});
            this.grvData.GridControl = this.grdData;
            this.grvData.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grvData.Name = "grvData";
            this.grvData.OptionsBehavior.AllowIncrementalSearch = true;
            this.grvData.OptionsBehavior.AutoExpandAllGroups = true;
            this.grvData.OptionsBehavior.AutoPopulateColumns = false;
            this.grvData.OptionsLayout.LayoutVersion = "1.0";
            this.grvData.OptionsLayout.StoreAllOptions = true;
            this.grvData.OptionsNavigation.UseTabKey = false;
            this.grvData.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grvData.OptionsPrint.EnableAppearanceOddRow = true;
            this.grvData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvData.OptionsView.EnableAppearanceEvenRow = true;
            this.grvData.OptionsView.EnableAppearanceOddRow = true;
            this.grvData.OptionsView.ShowAutoFilterRow = true;
            this.grvData.OptionsView.ShowFooter = true;
            this.grvData.OptionsView.ShowGroupPanel = false;
            this.grvData.OptionsView.ShowIndicator = false;
            this.grvData.PreviewIndent = 0;
            this.grvData.RowSeparatorHeight = 3;
            // 
            // colRowNum
            // 
            this.colRowNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNum.Caption = "رديف";
            this.colRowNum.FieldName = "RowNum";
            this.colRowNum.Name = "colRowNum";
            this.colRowNum.OptionsColumn.AllowFocus = false;
            this.colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNum.OptionsColumn.AllowMove = false;
            this.colRowNum.OptionsColumn.ReadOnly = true;
            this.colRowNum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colRowNum.SummaryItem.FieldName = "Row";
            this.colRowNum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNum.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colRowNum.Visible = true;
            this.colRowNum.VisibleIndex = 0;
            this.colRowNum.Width = 62;
            // 
            // colName
            // 
            this.colName.Caption = "نام واحد";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            // 
            // colACostWOAS
            // 
            this.colACostWOAS.Caption = "هزینه کل بدون استهلاک و سنوات خدمت";
            this.colACostWOAS.DisplayFormat.FormatString = "###,###.##";
            this.colACostWOAS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colACostWOAS.FieldName = "ACostWOAS";
            this.colACostWOAS.Name = "colACostWOAS";
            this.colACostWOAS.SummaryItem.DisplayFormat = "{0:n0}";
            this.colACostWOAS.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colACostWOAS.Visible = true;
            this.colACostWOAS.VisibleIndex = 2;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد واحد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 3;
            // 
            // colPersonel
            // 
            this.colPersonel.Caption = "پرسنلی";
            this.colPersonel.DisplayFormat.FormatString = "###,###.##";
            this.colPersonel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPersonel.FieldName = "AP";
            this.colPersonel.Name = "colPersonel";
            this.colPersonel.SummaryItem.DisplayFormat = "{0:n0}";
            this.colPersonel.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPersonel.Visible = true;
            this.colPersonel.VisibleIndex = 4;
            // 
            // colPersonelPercent
            // 
            this.colPersonelPercent.Caption = "درصد پرسنلی";
            this.colPersonelPercent.FieldName = "RatioAP";
            this.colPersonelPercent.Name = "colPersonelPercent";
            this.colPersonelPercent.Visible = true;
            this.colPersonelPercent.VisibleIndex = 5;
            // 
            // colMavad
            // 
            this.colMavad.Caption = "ساير";
            this.colMavad.DisplayFormat.FormatString = "###,###.##";
            this.colMavad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMavad.FieldName = "MLM";
            this.colMavad.Name = "colMavad";
            this.colMavad.SummaryItem.DisplayFormat = "{0:n0}";
            this.colMavad.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMavad.Visible = true;
            this.colMavad.VisibleIndex = 6;
            // 
            // colEdari
            // 
            this.colEdari.Caption = "اداري و تشکيلاتي";
            this.colEdari.DisplayFormat.FormatString = "###,###.##";
            this.colEdari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEdari.FieldName = "ET";
            this.colEdari.Name = "colEdari";
            this.colEdari.SummaryItem.DisplayFormat = "{0:n0}";
            this.colEdari.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEdari.Visible = true;
            this.colEdari.VisibleIndex = 7;
            // 
            // colAmoozesh
            // 
            this.colAmoozesh.Caption = "آموزشي و پژوهشي";
            this.colAmoozesh.DisplayFormat.FormatString = "###,###.##";
            this.colAmoozesh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmoozesh.FieldName = "AMPA";
            this.colAmoozesh.Name = "colAmoozesh";
            this.colAmoozesh.SummaryItem.DisplayFormat = "{0:n0}";
            this.colAmoozesh.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmoozesh.Visible = true;
            this.colAmoozesh.VisibleIndex = 8;
            // 
            // colMavadPercent
            // 
            this.colMavadPercent.Caption = "درصد ساير";
            this.colMavadPercent.FieldName = "RatioMLM";
            this.colMavadPercent.Name = "colMavadPercent";
            this.colMavadPercent.Visible = true;
            this.colMavadPercent.VisibleIndex = 9;
            // 
            // colEdariPercent
            // 
            this.colEdariPercent.Caption = "درصد اداری و تشکیلاتی";
            this.colEdariPercent.FieldName = "RatioET";
            this.colEdariPercent.Name = "colEdariPercent";
            this.colEdariPercent.Visible = true;
            this.colEdariPercent.VisibleIndex = 10;
            // 
            // colAmoozeshPercent
            // 
            this.colAmoozeshPercent.Caption = "درصد هزینه های آموزشی و پژوهشی";
            this.colAmoozeshPercent.FieldName = "RatioAMPA";
            this.colAmoozeshPercent.Name = "colAmoozeshPercent";
            this.colAmoozeshPercent.Visible = true;
            this.colAmoozeshPercent.VisibleIndex = 11;
            // 
            // UC_ACC_RPT_ANALYSIS_CODEPercent
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_RPT_ANALYSIS_CODEPercent";
            this.Size = new System.Drawing.Size(783, 612);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnAsliFi;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadPre;
        private DevExpress.XtraEditors.SimpleButton btnAsliPre;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadFi;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel pnlEdit;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BR;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BP;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BRH;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BD;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BF;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2bM;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BAZ;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private UC_DateAndYear uC_SMB_DATEANDYEAR1;
        private DevExpress.XtraGrid.Views.Grid.GridView grvData;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colACostWOAS;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonel;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonelPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colMavad;
        private DevExpress.XtraGrid.Columns.GridColumn colEdari;
        private DevExpress.XtraGrid.Columns.GridColumn colAmoozesh;
        private DevExpress.XtraGrid.Columns.GridColumn colMavadPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colEdariPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colAmoozeshPercent;
    }
}
