namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_RPT_ANALYSIS_ETSDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RPT_ANALYSIS_ETSDetail));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.t2bM = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliFi = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnAsliPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAsnadFi = new DevExpress.XtraEditors.SimpleButton();
            this.t2BR = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BP = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.pnlEdit = new System.Windows.Forms.TableLayoutPanel();
            this.t2BRH = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BAZ = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BD = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.t2BF = new RATES.UI.CRDT.Controls.T2BaseSelector();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdData = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.t3Selector = new RATES.UI.ORG.Controls.T3.T3Selector();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ab_ToDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ab_DateFrom = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbYears = new System.Windows.Forms.ComboBox();
            this.grvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSayeeer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHaghOzviyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMali = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYaraneh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelaAvaz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ToDate.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ab_DateFrom.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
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
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 82);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlEdit);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grdData);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(783, 530);
            this.splitContainerControl1.SplitterPosition = 155;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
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
            this.grdData.Size = new System.Drawing.Size(783, 369);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnAsliFi);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnGroupAsnadPre);
            this.panelControl1.Controls.Add(this.btnAsliPre);
            this.panelControl1.Controls.Add(this.btnGroupAsnadFi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(783, 82);
            this.panelControl1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 319F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(779, 46);
            this.tableLayoutPanel1.TabIndex = 14;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ab_ToDate);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(313, 40);
            this.groupBox4.TabIndex = 15;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تا تاریخ";
            // 
            // ab_ToDate
            // 
            this.ab_ToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_ToDate.EditValue = "1388/12/29";
            this.ab_ToDate.EnterMoveNextControl = true;
            this.ab_ToDate.Location = new System.Drawing.Point(3, 18);
            this.ab_ToDate.Name = "ab_ToDate";
            this.ab_ToDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.ab_ToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ab_ToDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_ToDate.Size = new System.Drawing.Size(307, 20);
            this.ab_ToDate.TabIndex = 13;
            this.ab_ToDate.ValidatedDate = new System.DateTime(2010, 3, 20, 0, 0, 0, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ab_DateFrom);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(322, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(224, 40);
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "از تاریخ";
            // 
            // ab_DateFrom
            // 
            this.ab_DateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ab_DateFrom.EditValue = "1388/01/01";
            this.ab_DateFrom.EnterMoveNextControl = true;
            this.ab_DateFrom.Location = new System.Drawing.Point(3, 18);
            this.ab_DateFrom.Name = "ab_DateFrom";
            this.ab_DateFrom.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.ab_DateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.ab_DateFrom.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ab_DateFrom.Size = new System.Drawing.Size(218, 20);
            this.ab_DateFrom.TabIndex = 12;
            this.ab_DateFrom.ValidatedDate = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbYears);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox2.Location = new System.Drawing.Point(552, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 40);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سال مالی";
            // 
            // cmbYears
            // 
            this.cmbYears.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.cmbYears.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbYears.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(34)))), ((int)(((byte)(84)))));
            this.cmbYears.Location = new System.Drawing.Point(3, 18);
            this.cmbYears.MaxDropDownItems = 4;
            this.cmbYears.MaxLength = 4;
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbYears.Size = new System.Drawing.Size(218, 22);
            this.cmbYears.TabIndex = 8;
            this.cmbYears.Text = "1393";
            this.cmbYears.SelectedIndexChanged += new System.EventHandler(this.cmbYears_SelectedIndexChanged);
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
            this.grvData.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grvData.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.grvData.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grvData.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grvData.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grvData.Appearance.Row.Options.UseFont = true;
            this.grvData.Appearance.Row.Options.UseTextOptions = true;
            this.grvData.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grvData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNum,
            this.colName,
            this.colCode,
            this.colSayer,
            this.colSayeeer,
            this.colHaghOzviyat,
            this.colBankCost,
            this.colSabti,
            this.colMali,
            this.colYaraneh,
            this.colBelaAvaz});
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
            this.colRowNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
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
            // colCode
            // 
            this.colCode.Caption = "کد واحد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            // 
            // colSayer
            // 
            this.colSayer.Caption = "سایر هزینه های اداری و تشکیلاتی";
            this.colSayer.DisplayFormat.FormatString = "###,###.##";
            this.colSayer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSayer.FieldName = "S_ET";
            this.colSayer.Name = "colSayer";
            this.colSayer.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSayer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSayer.Visible = true;
            this.colSayer.VisibleIndex = 3;
            // 
            // colSayeeer
            // 
            this.colSayeeer.Caption = "سایر هزینه ها";
            this.colSayeeer.DisplayFormat.FormatString = "###,###.##";
            this.colSayeeer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSayeeer.FieldName = "SSET";
            this.colSayeeer.Name = "colSayeeer";
            this.colSayeeer.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSayeeer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSayeeer.Visible = true;
            this.colSayeeer.VisibleIndex = 4;
            // 
            // colHaghOzviyat
            // 
            this.colHaghOzviyat.Caption = "حق عضویت";
            this.colHaghOzviyat.DisplayFormat.FormatString = "###,###.##";
            this.colHaghOzviyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHaghOzviyat.FieldName = "HO";
            this.colHaghOzviyat.Name = "colHaghOzviyat";
            this.colHaghOzviyat.SummaryItem.DisplayFormat = "{0:n0}";
            this.colHaghOzviyat.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colHaghOzviyat.Visible = true;
            this.colHaghOzviyat.VisibleIndex = 5;
            // 
            // colBankCost
            // 
            this.colBankCost.Caption = "هزینه های بانکی";
            this.colBankCost.DisplayFormat.FormatString = "###,###.##";
            this.colBankCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBankCost.FieldName = "BC";
            this.colBankCost.Name = "colBankCost";
            this.colBankCost.SummaryItem.DisplayFormat = "{0:n0}";
            this.colBankCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBankCost.Visible = true;
            this.colBankCost.VisibleIndex = 6;
            // 
            // colSabti
            // 
            this.colSabti.Caption = "هزینه های قضای، ثبتی و حقوقی";
            this.colSabti.DisplayFormat.FormatString = "###,###.##";
            this.colSabti.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSabti.FieldName = "SJC";
            this.colSabti.Name = "colSabti";
            this.colSabti.SummaryItem.DisplayFormat = "{0:n0}";
            this.colSabti.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSabti.Visible = true;
            this.colSabti.VisibleIndex = 7;
            // 
            // colMali
            // 
            this.colMali.Caption = "هزینه های مالی و اجاره";
            this.colMali.DisplayFormat.FormatString = "###,###.##";
            this.colMali.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMali.FieldName = "RFC";
            this.colMali.Name = "colMali";
            this.colMali.SummaryItem.DisplayFormat = "{0:n0}";
            this.colMali.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMali.Visible = true;
            this.colMali.VisibleIndex = 8;
            // 
            // colYaraneh
            // 
            this.colYaraneh.Caption = "یارانه";
            this.colYaraneh.DisplayFormat.FormatString = "###,###.##";
            this.colYaraneh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colYaraneh.FieldName = "SP";
            this.colYaraneh.Name = "colYaraneh";
            this.colYaraneh.SummaryItem.DisplayFormat = "{0:n0}";
            this.colYaraneh.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colYaraneh.Visible = true;
            this.colYaraneh.VisibleIndex = 9;
            // 
            // colBelaAvaz
            // 
            this.colBelaAvaz.Caption = "کمک های بلاعوض";
            this.colBelaAvaz.DisplayFormat.FormatString = "###,###.##";
            this.colBelaAvaz.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBelaAvaz.FieldName = "ANR";
            this.colBelaAvaz.Name = "colBelaAvaz";
            this.colBelaAvaz.SummaryItem.DisplayFormat = "{0:n0}";
            this.colBelaAvaz.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBelaAvaz.Visible = true;
            this.colBelaAvaz.VisibleIndex = 10;
            // 
            // UC_ACC_RPT_ANALYSIS_ETSDetail
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_RPT_ANALYSIS_ETSDetail";
            this.Size = new System.Drawing.Size(783, 612);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_ToDate.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_DateFrom.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel pnlEdit;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2bM;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BR;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BP;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BRH;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BAZ;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BD;
        private RATES.UI.CRDT.Controls.T2BaseSelector t2BF;
        private RATES.UI.ORG.Controls.T3.T3Selector t3Selector;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdData;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnAsliFi;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadPre;
        private DevExpress.XtraEditors.SimpleButton btnAsliPre;
        private DevExpress.XtraEditors.SimpleButton btnGroupAsnadFi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ab_ToDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date ab_DateFrom;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbYears;
        private DevExpress.XtraGrid.Views.Grid.GridView grvData;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNum;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSayer;
        private DevExpress.XtraGrid.Columns.GridColumn colSayeeer;
        private DevExpress.XtraGrid.Columns.GridColumn colHaghOzviyat;
        private DevExpress.XtraGrid.Columns.GridColumn colBankCost;
        private DevExpress.XtraGrid.Columns.GridColumn colSabti;
        private DevExpress.XtraGrid.Columns.GridColumn colMali;
        private DevExpress.XtraGrid.Columns.GridColumn colYaraneh;
        private DevExpress.XtraGrid.Columns.GridColumn colBelaAvaz;
    }
}
