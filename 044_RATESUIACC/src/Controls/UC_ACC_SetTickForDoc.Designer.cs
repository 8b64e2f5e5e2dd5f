namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_SetTickForDoc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_SetTickForDoc));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtnRevercePre = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnTickAllPre = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnReverceTemp = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnTickAllTemp = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnReverceISN = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnTickAllISN = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.chkAutoWithGrv = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.bsAccDoc = new System.Windows.Forms.BindingSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayDocHeader = new DevExpress.XtraLayout.LayoutControl();
            this.btnSelectDoc = new DevExpress.XtraEditors.DropDownButton();
            this.txtControlCode = new DevExpress.XtraEditors.TextEdit();
            this.txtNDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCreator = new DevExpress.XtraEditors.TextEdit();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.cmbDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDateCreated = new DevExpress.XtraEditors.TextEdit();
            this.txtDetail = new DevExpress.XtraEditors.TextEdit();
            this.cmbT3Code = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbT3Name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lblDocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grdDocMain = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMHCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT1code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colT2Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBedM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalBesM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColISPrePay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ISPrePay2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colISTempPay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popSelectDoc = new DevExpress.XtraBars.PopupControlContainer();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.iLoadDoc = new DevExpress.XtraEditors.SimpleButton();
            this.txtDocIdForLoad = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableLayDocHeader)).BeginInit();
            this.tableLayDocHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateCreated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbT3Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbT3Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSelectDoc)).BeginInit();
            this.popSelectDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocIdForLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.popSelectDoc);
            this.pnlBase.Controls.Add(this.grdDocMain);
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(785, 478);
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
            this.imgListBase.Images.SetKeyName(7, "Check-icon.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.groupBox3);
            this.panelControl1.Controls.Add(this.groupBox2);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Controls.Add(this.chkAutoWithGrv);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 424);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(785, 54);
            this.panelControl1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtnRevercePre);
            this.groupBox3.Controls.Add(this.btnTickAllPre);
            this.groupBox3.Location = new System.Drawing.Point(484, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(159, 45);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تنظيم تیک پيش پرداخت:";
            // 
            // BtnRevercePre
            // 
            this.BtnRevercePre.Location = new System.Drawing.Point(8, 16);
            this.BtnRevercePre.Name = "BtnRevercePre";
            this.BtnRevercePre.Size = new System.Drawing.Size(58, 23);
            this.BtnRevercePre.TabIndex = 4;
            this.BtnRevercePre.Text = "معکوس";
            this.BtnRevercePre.Click += new System.EventHandler(this.BtnRevercePre_Click);
            // 
            // btnTickAllPre
            // 
            this.btnTickAllPre.Location = new System.Drawing.Point(72, 16);
            this.btnTickAllPre.Name = "btnTickAllPre";
            this.btnTickAllPre.Size = new System.Drawing.Size(61, 23);
            this.btnTickAllPre.TabIndex = 3;
            this.btnTickAllPre.Text = "همه";
            this.btnTickAllPre.Click += new System.EventHandler(this.btnTickAllPre_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BtnReverceTemp);
            this.groupBox2.Controls.Add(this.btnTickAllTemp);
            this.groupBox2.Location = new System.Drawing.Point(327, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(151, 45);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تنظيم تیک علی الحساب:";
            // 
            // BtnReverceTemp
            // 
            this.BtnReverceTemp.Location = new System.Drawing.Point(8, 16);
            this.BtnReverceTemp.Name = "BtnReverceTemp";
            this.BtnReverceTemp.Size = new System.Drawing.Size(58, 23);
            this.BtnReverceTemp.TabIndex = 4;
            this.BtnReverceTemp.Text = "معکوس";
            this.BtnReverceTemp.Click += new System.EventHandler(this.BtnReverceTemp_Click);
            // 
            // btnTickAllTemp
            // 
            this.btnTickAllTemp.Location = new System.Drawing.Point(72, 16);
            this.btnTickAllTemp.Name = "btnTickAllTemp";
            this.btnTickAllTemp.Size = new System.Drawing.Size(61, 23);
            this.btnTickAllTemp.TabIndex = 3;
            this.btnTickAllTemp.Text = "همه";
            this.btnTickAllTemp.Click += new System.EventHandler(this.btnTickAllTemp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnReverceISN);
            this.groupBox1.Controls.Add(this.btnTickAllISN);
            this.groupBox1.Location = new System.Drawing.Point(168, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(153, 45);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تنظيم تیک نقدی:";
            // 
            // BtnReverceISN
            // 
            this.BtnReverceISN.Location = new System.Drawing.Point(8, 16);
            this.BtnReverceISN.Name = "BtnReverceISN";
            this.BtnReverceISN.Size = new System.Drawing.Size(58, 23);
            this.BtnReverceISN.TabIndex = 4;
            this.BtnReverceISN.Text = "معکوس";
            this.BtnReverceISN.Click += new System.EventHandler(this.BtnReverceISN_Click);
            // 
            // btnTickAllISN
            // 
            this.btnTickAllISN.Location = new System.Drawing.Point(72, 16);
            this.btnTickAllISN.Name = "btnTickAllISN";
            this.btnTickAllISN.Size = new System.Drawing.Size(61, 23);
            this.btnTickAllISN.TabIndex = 3;
            this.btnTickAllISN.Text = "همه";
            this.btnTickAllISN.Click += new System.EventHandler(this.btnTickAllISN_Click);
            // 
            // chkAutoWithGrv
            // 
            this.chkAutoWithGrv.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAutoWithGrv.EditValue = true;
            this.chkAutoWithGrv.Location = new System.Drawing.Point(620, 2);
            this.chkAutoWithGrv.Name = "chkAutoWithGrv";
            this.chkAutoWithGrv.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Properties.Caption = "تنظيم جدول در صفحه";
            this.chkAutoWithGrv.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAutoWithGrv.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAutoWithGrv.Size = new System.Drawing.Size(163, 19);
            this.chkAutoWithGrv.TabIndex = 2;
            this.chkAutoWithGrv.CheckedChanged += new System.EventHandler(this.chkAutoWithGrv_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 4;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.Location = new System.Drawing.Point(87, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(6, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // bsAccDoc
            // 
            this.bsAccDoc.DataSource = typeof(RATES.BL.Acc.AccDoc);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tableLayDocHeader);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(785, 121);
            this.panelControl2.TabIndex = 8;
            // 
            // tableLayDocHeader
            // 
            this.tableLayDocHeader.Controls.Add(this.btnSelectDoc);
            this.tableLayDocHeader.Controls.Add(this.txtControlCode);
            this.tableLayDocHeader.Controls.Add(this.txtNDocNo);
            this.tableLayDocHeader.Controls.Add(this.txtCreator);
            this.tableLayDocHeader.Controls.Add(this.txtDate);
            this.tableLayDocHeader.Controls.Add(this.cmbDocType);
            this.tableLayDocHeader.Controls.Add(this.textEdit1);
            this.tableLayDocHeader.Controls.Add(this.txtDateCreated);
            this.tableLayDocHeader.Controls.Add(this.txtDetail);
            this.tableLayDocHeader.Controls.Add(this.cmbT3Code);
            this.tableLayDocHeader.Controls.Add(this.cmbT3Name);
            this.tableLayDocHeader.Controls.Add(this.txtNo);
            this.tableLayDocHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayDocHeader.Location = new System.Drawing.Point(2, 2);
            this.tableLayDocHeader.Name = "tableLayDocHeader";
            this.tableLayDocHeader.Root = this.layoutControlGroup1;
            this.tableLayDocHeader.Size = new System.Drawing.Size(781, 117);
            this.tableLayDocHeader.TabIndex = 4;
            this.tableLayDocHeader.Text = "layoutControl1";
            // 
            // btnSelectDoc
            // 
            this.btnSelectDoc.Location = new System.Drawing.Point(686, 81);
            this.btnSelectDoc.Name = "btnSelectDoc";
            this.btnSelectDoc.ShowArrowButton = false;
            this.btnSelectDoc.Size = new System.Drawing.Size(90, 31);
            this.btnSelectDoc.StyleController = this.tableLayDocHeader;
            this.btnSelectDoc.TabIndex = 5;
            this.btnSelectDoc.TabStop = false;
            this.btnSelectDoc.Text = "انتخاب سند";
            this.btnSelectDoc.Click += new System.EventHandler(this.btnSelectDoc_Click);
            // 
            // txtControlCode
            // 
            this.txtControlCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAccDoc, "ControlCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtControlCode.EditValue = "";
            this.txtControlCode.EnterMoveNextControl = true;
            this.txtControlCode.Location = new System.Drawing.Point(5, 58);
            this.txtControlCode.Name = "txtControlCode";
            this.txtControlCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtControlCode.Properties.Appearance.Options.UseFont = true;
            this.txtControlCode.Properties.ReadOnly = true;
            this.txtControlCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtControlCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtControlCode.Size = new System.Drawing.Size(84, 19);
            this.txtControlCode.StyleController = this.tableLayDocHeader;
            this.txtControlCode.TabIndex = 10;
            this.txtControlCode.TabStop = false;
            // 
            // txtNDocNo
            // 
            this.txtNDocNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAccDoc, "NDocNoStr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNDocNo.EditValue = "";
            this.txtNDocNo.EnterMoveNextControl = true;
            this.txtNDocNo.Location = new System.Drawing.Point(382, 32);
            this.txtNDocNo.Name = "txtNDocNo";
            this.txtNDocNo.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtNDocNo.Properties.Appearance.Options.UseFont = true;
            this.txtNDocNo.Properties.ReadOnly = true;
            this.txtNDocNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNDocNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNDocNo.Size = new System.Drawing.Size(107, 19);
            this.txtNDocNo.StyleController = this.tableLayDocHeader;
            this.txtNDocNo.TabIndex = 9;
            this.txtNDocNo.TabStop = false;
            // 
            // txtCreator
            // 
            this.txtCreator.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAccDoc, "CreatorName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCreator.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this.bsAccDoc, "CreatorName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCreator.EditValue = "";
            this.txtCreator.EnterMoveNextControl = true;
            this.txtCreator.Location = new System.Drawing.Point(190, 58);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtCreator.Properties.Appearance.Options.UseFont = true;
            this.txtCreator.Properties.ReadOnly = true;
            this.txtCreator.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCreator.Size = new System.Drawing.Size(91, 19);
            this.txtCreator.StyleController = this.tableLayDocHeader;
            this.txtCreator.TabIndex = 7;
            this.txtCreator.TabStop = false;
            // 
            // txtDate
            // 
            this.txtDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAccDoc, "Date", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDate.EnterMoveNextControl = true;
            this.txtDate.Location = new System.Drawing.Point(5, 32);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtDate.Properties.Appearance.Options.UseFont = true;
            this.txtDate.Properties.DisplayFormat.FormatString = "1999/99/99";
            this.txtDate.Properties.EditFormat.FormatString = "1999/99/99";
            this.txtDate.Properties.Mask.EditMask = "1999/99/99";
            this.txtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.txtDate.Properties.ReadOnly = true;
            this.txtDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(84, 19);
            this.txtDate.StyleController = this.tableLayDocHeader;
            this.txtDate.TabIndex = 1;
            this.txtDate.TabStop = false;
            // 
            // cmbDocType
            // 
            this.cmbDocType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAccDoc, "DocType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbDocType.EnterMoveNextControl = true;
            this.cmbDocType.Location = new System.Drawing.Point(382, 58);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.cmbDocType.Properties.Appearance.Options.UseFont = true;
            this.cmbDocType.Properties.ReadOnly = true;
            this.cmbDocType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDocType.Size = new System.Drawing.Size(107, 19);
            this.cmbDocType.StyleController = this.tableLayDocHeader;
            this.cmbDocType.TabIndex = 5;
            this.cmbDocType.TabStop = false;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAccDoc, "Id", true));
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(190, 32);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit1.Size = new System.Drawing.Size(91, 19);
            this.textEdit1.StyleController = this.tableLayDocHeader;
            this.textEdit1.TabIndex = 12;
            this.textEdit1.TabStop = false;
            // 
            // txtDateCreated
            // 
            this.txtDateCreated.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAccDoc, "UserDateStr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDateCreated.EditValue = "";
            this.txtDateCreated.EnterMoveNextControl = true;
            this.txtDateCreated.Location = new System.Drawing.Point(5, 5);
            this.txtDateCreated.Name = "txtDateCreated";
            this.txtDateCreated.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtDateCreated.Properties.Appearance.Options.UseFont = true;
            this.txtDateCreated.Properties.ReadOnly = true;
            this.txtDateCreated.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDateCreated.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateCreated.Size = new System.Drawing.Size(84, 19);
            this.txtDateCreated.StyleController = this.tableLayDocHeader;
            this.txtDateCreated.TabIndex = 8;
            this.txtDateCreated.TabStop = false;
            // 
            // txtDetail
            // 
            this.txtDetail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsAccDoc, "Detail", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDetail.Location = new System.Drawing.Point(5, 81);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtDetail.Properties.Appearance.Options.UseFont = true;
            this.txtDetail.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtDetail.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDetail.Properties.ReadOnly = true;
            this.txtDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDetail.Size = new System.Drawing.Size(484, 19);
            this.txtDetail.StyleController = this.tableLayDocHeader;
            this.txtDetail.TabIndex = 1;
            // 
            // cmbT3Code
            // 
            this.cmbT3Code.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAccDoc, "DocOrgT3Code", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbT3Code.EnterMoveNextControl = true;
            this.cmbT3Code.Location = new System.Drawing.Point(590, 5);
            this.cmbT3Code.Name = "cmbT3Code";
            this.cmbT3Code.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.cmbT3Code.Properties.Appearance.Options.UseFont = true;
            this.cmbT3Code.Properties.ReadOnly = true;
            this.cmbT3Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbT3Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbT3Code.Size = new System.Drawing.Size(89, 19);
            this.cmbT3Code.StyleController = this.tableLayDocHeader;
            this.cmbT3Code.TabIndex = 1;
            this.cmbT3Code.TabStop = false;
            this.cmbT3Code.Tag = "T3 Object";
            // 
            // cmbT3Name
            // 
            this.cmbT3Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAccDoc, "DocOrgT3Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbT3Name.EnterMoveNextControl = true;
            this.cmbT3Name.Location = new System.Drawing.Point(190, 5);
            this.cmbT3Name.Name = "cmbT3Name";
            this.cmbT3Name.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.cmbT3Name.Properties.Appearance.Options.UseFont = true;
            this.cmbT3Name.Properties.ReadOnly = true;
            this.cmbT3Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbT3Name.Size = new System.Drawing.Size(396, 19);
            this.cmbT3Name.StyleController = this.tableLayDocHeader;
            this.cmbT3Name.TabIndex = 2;
            this.cmbT3Name.TabStop = false;
            this.cmbT3Name.Tag = "Id of T3 Object";
            // 
            // txtNo
            // 
            this.txtNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAccDoc, "DocNoStr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNo.EnterMoveNextControl = true;
            this.txtNo.Location = new System.Drawing.Point(590, 32);
            this.txtNo.Name = "txtNo";
            this.txtNo.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.txtNo.Properties.Appearance.Options.UseFont = true;
            this.txtNo.Properties.ReadOnly = true;
            this.txtNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNo.Size = new System.Drawing.Size(89, 19);
            this.txtNo.StyleController = this.tableLayDocHeader;
            this.txtNo.TabIndex = 1;
            this.txtNo.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.lblDocDate,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem12,
            this.layoutControlItem5,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(781, 117);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem1.Control = this.cmbT3Code;
            this.layoutControlItem1.CustomizationFormText = "واحد تابعه/ستاد:";
            this.layoutControlItem1.Location = new System.Drawing.Point(585, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(190, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(190, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(190, 27);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "واحد تابعه/ستاد:";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbT3Name;
            this.layoutControlItem2.CustomizationFormText = " ";
            this.layoutControlItem2.Location = new System.Drawing.Point(185, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(54, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 27);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = " ";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSelectDoc;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(681, 76);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(94, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(94, 4);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(94, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(585, 76);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(96, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(96, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(96, 35);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem3.Control = this.txtDateCreated;
            this.layoutControlItem3.CustomizationFormText = "تاريخ کاربر:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(185, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(185, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(185, 27);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "تاريخ کاربر:";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 13);
            // 
            // lblDocDate
            // 
            this.lblDocDate.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblDocDate.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblDocDate.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDocDate.Control = this.txtDate;
            this.lblDocDate.CustomizationFormText = "تاريخ سند:";
            this.lblDocDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsAccDoc, "NameOfDateOfDoc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDocDate.Location = new System.Drawing.Point(0, 27);
            this.lblDocDate.MaxSize = new System.Drawing.Size(185, 0);
            this.lblDocDate.MinSize = new System.Drawing.Size(185, 23);
            this.lblDocDate.Name = "lblDocDate";
            this.lblDocDate.Size = new System.Drawing.Size(185, 26);
            this.lblDocDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDocDate.Text = "تاريخ سند:";
            this.lblDocDate.TextLocation = DevExpress.Utils.Locations.Right;
            this.lblDocDate.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem6.Control = this.cmbDocType;
            this.layoutControlItem6.CustomizationFormText = "نوع سند:";
            this.layoutControlItem6.Location = new System.Drawing.Point(377, 53);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(208, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(208, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(208, 23);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "نوع سند:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem11.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem11.Control = this.txtControlCode;
            this.layoutControlItem11.CustomizationFormText = "کد کنترل:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 53);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(185, 23);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(185, 23);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(185, 23);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "کد کنترل:";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem9.Control = this.txtNDocNo;
            this.layoutControlItem9.CustomizationFormText = "شماره نقدي:";
            this.layoutControlItem9.Location = new System.Drawing.Point(377, 27);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(208, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(208, 23);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(208, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "شماره نقدي:";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem10.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem10.Control = this.textEdit1;
            this.layoutControlItem10.CustomizationFormText = "شناسه سند:";
            this.layoutControlItem10.Location = new System.Drawing.Point(185, 27);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(152, 23);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "شناسه:";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem8.Control = this.txtCreator;
            this.layoutControlItem8.CustomizationFormText = "صادر كننده:";
            this.layoutControlItem8.Location = new System.Drawing.Point(185, 53);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(152, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(192, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "صادر كننده:";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem12.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem12.Control = this.txtDetail;
            this.layoutControlItem12.CustomizationFormText = "شرح سند:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(152, 23);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(585, 35);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "شرح سند:";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem5.Control = this.txtNo;
            this.layoutControlItem5.CustomizationFormText = "شماره سند:";
            this.layoutControlItem5.Location = new System.Drawing.Point(585, 27);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(190, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(190, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(190, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "شماره سند:";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(94, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(585, 53);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(190, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(190, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(190, 23);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grdDocMain
            // 
            this.grdDocMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.grdDocMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocMain.Location = new System.Drawing.Point(0, 121);
            this.grdDocMain.MainView = this.gridView1;
            this.grdDocMain.Name = "grdDocMain";
            this.grdDocMain.Size = new System.Drawing.Size(785, 303);
            this.grdDocMain.TabIndex = 9;
            this.grdDocMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(182)))), ((int)(((byte)(148)))));
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(240)))), ((int)(((byte)(222)))));
            this.gridView1.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.GroupButton.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.GroupFooter.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupFooter.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.GroupFooter.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.GroupRow.Options.UseTextOptions = true;
            this.gridView1.Appearance.GroupRow.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridView1.Appearance.GroupRow.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNo,
            this.colCode1,
            this.colMHCode,
            this.colPCode,
            this.colT1code,
            this.colT2Id,
            this.colDetail,
            this.colTotalBedM,
            this.colTotalBesM,
            this.colCodeName,
            this.colISN,
            this.ColISPrePay,
            this.ISPrePay2,
            this.colISTempPay});
            this.gridView1.GridControl = this.grdDocMain;
            this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.GroupPanelText = " ";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBed", this.colTotalBedM, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalBes", this.colTotalBesM, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.FocusLeaveOnTab = true;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colRowNo
            // 
            this.colRowNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRowNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colRowNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colRowNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRowNo.Caption = "رديف";
            this.colRowNo.FieldName = "RowNo";
            this.colRowNo.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colRowNo.MinWidth = 10;
            this.colRowNo.Name = "colRowNo";
            this.colRowNo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRowNo.OptionsColumn.AllowMove = false;
            this.colRowNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colRowNo.OptionsColumn.ReadOnly = true;
            this.colRowNo.SummaryItem.FieldName = "NoRow";
            this.colRowNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colRowNo.Visible = true;
            this.colRowNo.VisibleIndex = 7;
            this.colRowNo.Width = 45;
            // 
            // colCode1
            // 
            this.colCode1.AppearanceCell.Options.UseTextOptions = true;
            this.colCode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode1.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode1.Caption = "كد حساب";
            this.colCode1.FieldName = "CodeCode";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            this.colCode1.VisibleIndex = 5;
            this.colCode1.Width = 98;
            // 
            // colMHCode
            // 
            this.colMHCode.AppearanceCell.Options.UseTextOptions = true;
            this.colMHCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colMHCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colMHCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMHCode.Caption = "کد مركز هزينه";
            this.colMHCode.FieldName = "CCCode";
            this.colMHCode.Name = "colMHCode";
            this.colMHCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colMHCode.OptionsColumn.ReadOnly = true;
            this.colMHCode.Width = 74;
            // 
            // colPCode
            // 
            this.colPCode.AppearanceCell.Options.UseTextOptions = true;
            this.colPCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colPCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPCode.Caption = "کد پروژه";
            this.colPCode.FieldName = "ProjectCode";
            this.colPCode.Name = "colPCode";
            this.colPCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colPCode.OptionsColumn.ReadOnly = true;
            this.colPCode.Width = 74;
            // 
            // colT1code
            // 
            this.colT1code.AppearanceCell.Options.UseTextOptions = true;
            this.colT1code.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colT1code.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colT1code.AppearanceHeader.Options.UseTextOptions = true;
            this.colT1code.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colT1code.Caption = "تفصيل 1";
            this.colT1code.CustomizationCaption = "کد تفصيل يک";
            this.colT1code.FieldName = "T1Code";
            this.colT1code.Name = "colT1code";
            this.colT1code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT1code.OptionsColumn.ReadOnly = true;
            this.colT1code.ToolTip = "کد تفصيل يک";
            this.colT1code.Width = 98;
            // 
            // colT2Id
            // 
            this.colT2Id.Caption = "شناسه تفصيل 2";
            this.colT2Id.CustomizationCaption = "شناسه تفصيل دو";
            this.colT2Id.FieldName = "T2Id";
            this.colT2Id.Name = "colT2Id";
            this.colT2Id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colT2Id.OptionsColumn.ReadOnly = true;
            this.colT2Id.ToolTip = "شناسه تفصيل دو";
            this.colT2Id.Width = 155;
            // 
            // colDetail
            // 
            this.colDetail.AppearanceCell.Options.UseTextOptions = true;
            this.colDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDetail.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.colDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDetail.Caption = "شرح رديف";
            this.colDetail.FieldName = "Detail";
            this.colDetail.MinWidth = 50;
            this.colDetail.Name = "colDetail";
            this.colDetail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colDetail.OptionsColumn.ReadOnly = true;
            this.colDetail.Visible = true;
            this.colDetail.VisibleIndex = 6;
            this.colDetail.Width = 104;
            // 
            // colTotalBedM
            // 
            this.colTotalBedM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBedM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBedM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBedM.Caption = "بدهكار";
            this.colTotalBedM.CustomizationCaption = "جمع بدهکار";
            this.colTotalBedM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBedM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBedM.FieldName = "TotalBed";
            this.colTotalBedM.MinWidth = 125;
            this.colTotalBedM.Name = "colTotalBedM";
            this.colTotalBedM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalBedM.OptionsColumn.ReadOnly = true;
            this.colTotalBedM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBedM.ToolTip = "جمع بدهکار";
            this.colTotalBedM.Visible = true;
            this.colTotalBedM.VisibleIndex = 4;
            this.colTotalBedM.Width = 125;
            // 
            // colTotalBesM
            // 
            this.colTotalBesM.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalBesM.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalBesM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalBesM.Caption = "بستانكار";
            this.colTotalBesM.CustomizationCaption = "جمع بستانکار";
            this.colTotalBesM.DisplayFormat.FormatString = "###,###.##";
            this.colTotalBesM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalBesM.FieldName = "TotalBes";
            this.colTotalBesM.MinWidth = 125;
            this.colTotalBesM.Name = "colTotalBesM";
            this.colTotalBesM.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalBesM.OptionsColumn.ReadOnly = true;
            this.colTotalBesM.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalBesM.ToolTip = "جمع بستانکار";
            this.colTotalBesM.Visible = true;
            this.colTotalBesM.VisibleIndex = 3;
            this.colTotalBesM.Width = 153;
            // 
            // colCodeName
            // 
            this.colCodeName.Caption = "نام حساب";
            this.colCodeName.FieldName = "CodeName";
            this.colCodeName.Name = "colCodeName";
            this.colCodeName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCodeName.OptionsColumn.ReadOnly = true;
            // 
            // colISN
            // 
            this.colISN.Caption = "نقدي";
            this.colISN.CustomizationCaption = "مشخصه نقدي";
            this.colISN.FieldName = "ISN";
            this.colISN.Name = "colISN";
            this.colISN.ToolTip = "مشخص کننده نقدي بودن رديف سند";
            this.colISN.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colISN.Visible = true;
            this.colISN.VisibleIndex = 2;
            this.colISN.Width = 52;
            // 
            // ColISPrePay
            // 
            this.ColISPrePay.Caption = "از محل پيش پرداخت سنواتي";
            this.ColISPrePay.FieldName = "ISPrePay";
            this.ColISPrePay.Name = "ColISPrePay";
            this.ColISPrePay.ToolTip = "از محل پيش پرداخت سنواتي";
            this.ColISPrePay.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.ColISPrePay.Visible = true;
            this.ColISPrePay.VisibleIndex = 1;
            this.ColISPrePay.Width = 83;
            // 
            // ISPrePay2
            // 
            this.ISPrePay2.Caption = "پرداخت سنوات قبل";
            this.ISPrePay2.FieldName = "ISPrePay";
            this.ISPrePay2.Name = "ISPrePay2";
            this.ISPrePay2.ToolTip = "پرداخت در سنوات قبل بوده است ";
            this.ISPrePay2.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.ISPrePay2.Width = 81;
            // 
            // colISTempPay
            // 
            this.colISTempPay.Caption = "از محل علي الحساب سنواتي";
            this.colISTempPay.FieldName = "ISTempPey";
            this.colISTempPay.Name = "colISTempPay";
            this.colISTempPay.ToolTip = "از محل علي الحساب سنواتي";
            this.colISTempPay.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colISTempPay.Visible = true;
            this.colISTempPay.VisibleIndex = 0;
            this.colISTempPay.Width = 91;
            // 
            // popSelectDoc
            // 
            this.popSelectDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popSelectDoc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popSelectDoc.Controls.Add(this.panelControl3);
            this.popSelectDoc.Location = new System.Drawing.Point(526, 124);
            this.popSelectDoc.Name = "popSelectDoc";
            this.popSelectDoc.Size = new System.Drawing.Size(256, 79);
            this.popSelectDoc.TabIndex = 10;
            this.popSelectDoc.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.layoutControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(256, 79);
            this.panelControl3.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.iLoadDoc);
            this.layoutControl1.Controls.Add(this.txtDocIdForLoad);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(252, 75);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // iLoadDoc
            // 
            this.iLoadDoc.ImageIndex = 7;
            this.iLoadDoc.ImageList = this.imgListBase;
            this.iLoadDoc.Location = new System.Drawing.Point(7, 46);
            this.iLoadDoc.Name = "iLoadDoc";
            this.iLoadDoc.Size = new System.Drawing.Size(67, 22);
            this.iLoadDoc.StyleController = this.layoutControl1;
            this.iLoadDoc.TabIndex = 5;
            this.iLoadDoc.Text = "تاييد";
            this.iLoadDoc.Click += new System.EventHandler(this.iLoadDoc_Click);
            // 
            // txtDocIdForLoad
            // 
            this.txtDocIdForLoad.EnterMoveNextControl = true;
            this.txtDocIdForLoad.Location = new System.Drawing.Point(7, 7);
            this.txtDocIdForLoad.Name = "txtDocIdForLoad";
            this.txtDocIdForLoad.Properties.Mask.EditMask = "[1-9][0-9]{0,17}";
            this.txtDocIdForLoad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocIdForLoad.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocIdForLoad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDocIdForLoad.Size = new System.Drawing.Size(162, 20);
            this.txtDocIdForLoad.StyleController = this.layoutControl1;
            this.txtDocIdForLoad.TabIndex = 4;
            this.txtDocIdForLoad.Enter += new System.EventHandler(this.txtDocIdForLoad_Enter);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Root";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.emptySpaceItem3,
            this.layoutControlItem13,
            this.emptySpaceItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(252, 75);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Text = "Root";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.layoutControlItem7.Control = this.txtDocIdForLoad;
            this.layoutControlItem7.CustomizationFormText = "شناسه سند:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(242, 24);
            this.layoutControlItem7.Text = "شناسه سند:";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(73, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(71, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(171, 41);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.iLoadDoc;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(71, 26);
            this.layoutControlItem13.Text = "layoutControlItem13";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextToControlDistance = 0;
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(71, 15);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UC_ACC_SetTickForDoc
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش تنظيمات مربوط به گزارش نقدي در سند";
            this.MessageCode = "پنجره ي ويرايش تنظيمات مربوط به گزارش نقدي در سند";
            this.Name = "UC_ACC_SetTickForDoc";
            this.Size = new System.Drawing.Size(785, 478);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoWithGrv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAccDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableLayDocHeader)).EndInit();
            this.tableLayDocHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateCreated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbT3Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbT3Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDocMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popSelectDoc)).EndInit();
            this.popSelectDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocIdForLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.BindingSource bsAccDoc;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl tableLayDocHeader;
        private DevExpress.XtraEditors.DropDownButton btnSelectDoc;
        private DevExpress.XtraEditors.TextEdit txtControlCode;
        private DevExpress.XtraEditors.TextEdit txtNDocNo;
        private DevExpress.XtraEditors.TextEdit txtCreator;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDocType;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit txtDateCreated;
        private DevExpress.XtraEditors.TextEdit txtDetail;
        private DevExpress.XtraEditors.ComboBoxEdit cmbT3Code;
        private DevExpress.XtraEditors.ComboBoxEdit cmbT3Name;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lblDocDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl grdDocMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colMHCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPCode;
        private DevExpress.XtraGrid.Columns.GridColumn colT1code;
        private DevExpress.XtraGrid.Columns.GridColumn colT2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBedM;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalBesM;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colISN;
        private DevExpress.XtraGrid.Columns.GridColumn ColISPrePay;
        private DevExpress.XtraGrid.Columns.GridColumn colISTempPay;
        private DevExpress.XtraGrid.Columns.GridColumn ISPrePay2;
        private DevExpress.XtraBars.PopupControlContainer popSelectDoc;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtDocIdForLoad;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton iLoadDoc;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit chkAutoWithGrv;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ BtnReverceISN;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnTickAllISN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ BtnRevercePre;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnTickAllPre;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ BtnReverceTemp;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnTickAllTemp;
    }
}
