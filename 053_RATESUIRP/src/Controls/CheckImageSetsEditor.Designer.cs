namespace RATES.UI.RP.Controls
{
    partial class CheckImageSetsEditor
    {
        private System.ComponentModel.IContainer components;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckImageSetsEditor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbOldItems = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grpSize = new System.Windows.Forms.GroupBox();
            this.btnNavSize = new BtnsForNav();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnNavLocation = new BtnsForNav();
            this.pnlControl = new DevExpress.XtraEditors.PanelControl();
            this.grpFonts = new System.Windows.Forms.GroupBox();
            this.spFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.fontEdit1 = new DevExpress.XtraEditors.FontEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelectPic = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlEdit = new DevExpress.XtraEditors.PanelControl();
            this.scNationalCode = new SizableControlForCheck();
            this.scPrfrazh = new SizableControlForCheck();
            this.scDate = new SizableControlForCheck();
            this.scDateChar = new SizableControlForCheck();
            this.scValueChar = new SizableControlForCheck();
            this.scHach = new SizableControlForCheck();
            this.scWho = new SizableControlForCheck();
            this.scValue = new SizableControlForCheck();
            this.pic1 = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPicDefMelli = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnPicDefObnerex = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnPicDefMarkazi = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.lblProperties = new System.Windows.Forms.Label();
            this.btnPicDefSader = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOldItems.Properties)).BeginInit();
            this.grpSize.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).BeginInit();
            this.pnlControl.SuspendLayout();
            this.grpFonts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).BeginInit();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlEdit);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(640, 408);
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
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cmbOldItems);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 373);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(640, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("RAFont3MiB", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(5, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 22);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "جديد";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Enabled = false;
            this.btnCancel.Location = new System.Drawing.Point(398, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(190, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = ":انتخاب";
            this.labelControl1.ToolTip = "انتخاب از تنظيمات ذخيره شده";
            // 
            // cmbOldItems
            // 
            this.cmbOldItems.Enabled = false;
            this.cmbOldItems.Location = new System.Drawing.Point(73, 7);
            this.cmbOldItems.Name = "cmbOldItems";
            this.cmbOldItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "SELECT", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("cmbOldItems.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)), serializableAppearanceObject2, "جديد", "ADD", null, false)});
            this.cmbOldItems.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbOldItems.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOldItems.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbOldItems_Properties_ButtonClick);
            this.cmbOldItems.Size = new System.Drawing.Size(111, 22);
            this.cmbOldItems.TabIndex = 5;
            this.cmbOldItems.SelectedIndexChanged += new System.EventHandler(this.cmbOldItems_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(317, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(560, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "ويرايش";
            this.btnEdit.EnabledChanged += new System.EventHandler(this.btnEdit_EnabledChanged);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(479, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.EnabledChanged += new System.EventHandler(this.btnSave_EnabledChanged);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpSize
            // 
            this.grpSize.Controls.Add(this.btnNavSize);
            this.grpSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSize.Location = new System.Drawing.Point(5, 99);
            this.grpSize.Name = "grpSize";
            this.grpSize.Size = new System.Drawing.Size(118, 94);
            this.grpSize.TabIndex = 1;
            this.grpSize.TabStop = false;
            this.grpSize.Text = "تنظيم طول و عرض";
            // 
            // btnNavSize
            // 
            this.btnNavSize.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNavSize.Appearance.Options.UseFont = true;
            this.btnNavSize.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavSize.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNavSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNavSize.LableText = "";
            this.btnNavSize.Location = new System.Drawing.Point(3, 18);
            this.btnNavSize.MessageCode = "BtnsForNav";
            this.btnNavSize.MinimumSize = new System.Drawing.Size(82, 75);
            this.btnNavSize.Name = "btnNavSize";
            this.btnNavSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNavSize.Size = new System.Drawing.Size(112, 75);
            this.btnNavSize.TabIndex = 0;
            this.btnNavSize.ArrowKeyClick += new BtnsForNav.ArrowKeyHandler(this.btnNavSize_ArrowKeyClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnNavLocation);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(5, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(118, 94);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تنظيم مكان";
            // 
            // btnNavLocation
            // 
            this.btnNavLocation.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNavLocation.Appearance.Options.UseFont = true;
            this.btnNavLocation.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNavLocation.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnNavLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNavLocation.LableText = "";
            this.btnNavLocation.Location = new System.Drawing.Point(3, 18);
            this.btnNavLocation.MessageCode = "BtnsForNav";
            this.btnNavLocation.MinimumSize = new System.Drawing.Size(82, 75);
            this.btnNavLocation.Name = "btnNavLocation";
            this.btnNavLocation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnNavLocation.Size = new System.Drawing.Size(112, 75);
            this.btnNavLocation.TabIndex = 0;
            this.btnNavLocation.ArrowKeyClick += new BtnsForNav.ArrowKeyHandler(this.btnNavLocation_ArrowKeyClick);
            // 
            // pnlControl
            // 
            this.pnlControl.Controls.Add(this.grpFonts);
            this.pnlControl.Controls.Add(this.checkEdit1);
            this.pnlControl.Controls.Add(this.grpSize);
            this.pnlControl.Controls.Add(this.groupBox2);
            this.pnlControl.Controls.Add(this.btnSelectPic);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlControl.Location = new System.Drawing.Point(512, 0);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Padding = new System.Windows.Forms.Padding(3);
            this.pnlControl.Size = new System.Drawing.Size(128, 344);
            this.pnlControl.TabIndex = 0;
            // 
            // grpFonts
            // 
            this.grpFonts.Controls.Add(this.spFontSize);
            this.grpFonts.Controls.Add(this.fontEdit1);
            this.grpFonts.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFonts.Enabled = false;
            this.grpFonts.Location = new System.Drawing.Point(5, 215);
            this.grpFonts.Name = "grpFonts";
            this.grpFonts.Size = new System.Drawing.Size(118, 65);
            this.grpFonts.TabIndex = 8;
            this.grpFonts.TabStop = false;
            this.grpFonts.Text = "فونت";
            // 
            // spFontSize
            // 
            this.spFontSize.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spFontSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spFontSize.Location = new System.Drawing.Point(3, 42);
            this.spFontSize.Name = "spFontSize";
            this.spFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spFontSize.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.spFontSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spFontSize.Size = new System.Drawing.Size(112, 20);
            this.spFontSize.TabIndex = 5;
            this.spFontSize.ValueChanged += new System.EventHandler(this.spFontSize_ValueChanged);
            this.spFontSize.EditValueChanged += new System.EventHandler(this.spFontSize_EditValueChanged);
            this.spFontSize.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spFontSize_EditValueChanging);
            // 
            // fontEdit1
            // 
            this.fontEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fontEdit1.Location = new System.Drawing.Point(3, 18);
            this.fontEdit1.Name = "fontEdit1";
            this.fontEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fontEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fontEdit1.Size = new System.Drawing.Size(112, 20);
            this.fontEdit1.TabIndex = 4;
            this.fontEdit1.SelectedValueChanged += new System.EventHandler(this.fontEdit1_SelectedValueChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEdit1.Location = new System.Drawing.Point(5, 193);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.Caption = "نمايش دكمه\u200Cها";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.checkEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkEdit1.Size = new System.Drawing.Size(118, 22);
            this.checkEdit1.TabIndex = 2;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btnSelectPic
            // 
            this.btnSelectPic.Enabled = false;
            this.btnSelectPic.Location = new System.Drawing.Point(5, 286);
            this.btnSelectPic.Name = "btnSelectPic";
            this.btnSelectPic.Size = new System.Drawing.Size(111, 23);
            this.btnSelectPic.TabIndex = 3;
            this.btnSelectPic.Text = "انتخاب تصوير";
            this.btnSelectPic.Click += new System.EventHandler(this.btnSelectPic_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "JPEG|*.jpg|All files|*.*";
            this.openFileDialog1.Title = "لطفا تصوير چك كه با دقت 72 دي\u200Cپي\u200Cآي اسكن شده است را انتخاب كنيد";
            // 
            // pnlEdit
            // 
            this.pnlEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEdit.Controls.Add(this.scNationalCode);
            this.pnlEdit.Controls.Add(this.scPrfrazh);
            this.pnlEdit.Controls.Add(this.scDate);
            this.pnlEdit.Controls.Add(this.scDateChar);
            this.pnlEdit.Controls.Add(this.scValueChar);
            this.pnlEdit.Controls.Add(this.scHach);
            this.pnlEdit.Controls.Add(this.scWho);
            this.pnlEdit.Controls.Add(this.scValue);
            this.pnlEdit.Controls.Add(this.pic1);
            this.pnlEdit.Controls.Add(this.pnlControl);
            this.pnlEdit.Controls.Add(this.tableLayoutPanel1);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Enabled = false;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(640, 373);
            this.pnlEdit.TabIndex = 15;
            this.pnlEdit.EnabledChanged += new System.EventHandler(this.pnlEdit_EnabledChanged);
            // 
            // scNationalCode
            // 
            this.scNationalCode.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scNationalCode.Appearance.Options.UseFont = true;
            this.scNationalCode.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scNationalCode.Cursor = System.Windows.Forms.Cursors.Default;
            this.scNationalCode.HideBtns = true;
            this.scNationalCode.LableText = "كنترل تنظيم شونده روي چك";
            this.scNationalCode.Location = new System.Drawing.Point(99, 133);
            this.scNationalCode.MaxHeight = 80;
            this.scNationalCode.MaxWidth = 800;
            this.scNationalCode.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scNationalCode.MinHeight = 20;
            this.scNationalCode.MinimumSize = new System.Drawing.Size(40, 20);
            this.scNationalCode.MinWidth = 40;
            this.scNationalCode.Name = "scNationalCode";
            this.scNationalCode.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scNationalCode.Size = new System.Drawing.Size(94, 24);
            this.scNationalCode.SizeX = 94;
            this.scNationalCode.SizeY = 24;
            this.scNationalCode.TabIndex = 12;
            this.scNationalCode.TextFont = new System.Drawing.Font("RAFont4_INH", 11.25F);
            this.scNationalCode.TextFontSize = 11.25F;
            this.scNationalCode.TextOnControl = "1234567890";
            this.scNationalCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scNationalCode_MouseDown);
            this.scNationalCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scNationalCode_MouseUp);
            this.scNationalCode.Resize += new System.EventHandler(this.scNationalCode_Resize);
            // 
            // scPrfrazh
            // 
            this.scPrfrazh.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scPrfrazh.Appearance.Options.UseFont = true;
            this.scPrfrazh.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scPrfrazh.Cursor = System.Windows.Forms.Cursors.Default;
            this.scPrfrazh.HideBtns = true;
            this.scPrfrazh.LableText = "كنترل تنظيم شونده روي چك";
            this.scPrfrazh.Location = new System.Drawing.Point(190, 176);
            this.scPrfrazh.MaxHeight = 80;
            this.scPrfrazh.MaxWidth = 800;
            this.scPrfrazh.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scPrfrazh.MinHeight = 20;
            this.scPrfrazh.MinimumSize = new System.Drawing.Size(40, 20);
            this.scPrfrazh.MinWidth = 40;
            this.scPrfrazh.Name = "scPrfrazh";
            this.scPrfrazh.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scPrfrazh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scPrfrazh.Size = new System.Drawing.Size(138, 24);
            this.scPrfrazh.SizeX = 138;
            this.scPrfrazh.SizeY = 24;
            this.scPrfrazh.TabIndex = 11;
            this.scPrfrazh.TextFont = new System.Drawing.Font("Times New Roman", 11.25F);
            this.scPrfrazh.TextFontSize = 11.25F;
            this.scPrfrazh.TextOnControl = "Rials*223,500,000**";
            this.scPrfrazh.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scPrfrazh.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scPrfrazh.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // scDate
            // 
            this.scDate.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scDate.Appearance.Options.UseFont = true;
            this.scDate.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scDate.Cursor = System.Windows.Forms.Cursors.Default;
            this.scDate.HideBtns = true;
            this.scDate.LableText = "كنترل تنظيم شونده روي چك";
            this.scDate.Location = new System.Drawing.Point(381, 43);
            this.scDate.MaxHeight = 80;
            this.scDate.MaxWidth = 800;
            this.scDate.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scDate.MinHeight = 20;
            this.scDate.MinimumSize = new System.Drawing.Size(40, 20);
            this.scDate.MinWidth = 40;
            this.scDate.Name = "scDate";
            this.scDate.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scDate.Size = new System.Drawing.Size(66, 20);
            this.scDate.SizeX = 66;
            this.scDate.SizeY = 20;
            this.scDate.TabIndex = 2;
            this.scDate.TextFont = new System.Drawing.Font("RAFont4_INH", 8.25F);
            this.scDate.TextFontSize = 8.25F;
            this.scDate.TextOnControl = "1388/01/01";
            this.scDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scDate.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // scDateChar
            // 
            this.scDateChar.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scDateChar.Appearance.Options.UseFont = true;
            this.scDateChar.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scDateChar.Cursor = System.Windows.Forms.Cursors.Default;
            this.scDateChar.HideBtns = true;
            this.scDateChar.LableText = "كنترل تنظيم شونده روي چك";
            this.scDateChar.Location = new System.Drawing.Point(101, 14);
            this.scDateChar.MaxHeight = 80;
            this.scDateChar.MaxWidth = 800;
            this.scDateChar.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scDateChar.MinHeight = 20;
            this.scDateChar.MinimumSize = new System.Drawing.Size(40, 20);
            this.scDateChar.MinWidth = 40;
            this.scDateChar.Name = "scDateChar";
            this.scDateChar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scDateChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDateChar.Size = new System.Drawing.Size(346, 26);
            this.scDateChar.SizeX = 346;
            this.scDateChar.SizeY = 26;
            this.scDateChar.TabIndex = 3;
            this.scDateChar.TextFont = new System.Drawing.Font("RAFONT4_BN", 9F);
            this.scDateChar.TextFontSize = 9F;
            this.scDateChar.TextOnControl = "يك فروردين هزار و سي\u200Cصد و هشتاد و هشت ";
            this.scDateChar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scDateChar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scDateChar.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // scValueChar
            // 
            this.scValueChar.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scValueChar.Appearance.Options.UseFont = true;
            this.scValueChar.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scValueChar.Cursor = System.Windows.Forms.Cursors.Default;
            this.scValueChar.HideBtns = true;
            this.scValueChar.LableText = "كنترل تنظيم شونده روي چك";
            this.scValueChar.Location = new System.Drawing.Point(101, 97);
            this.scValueChar.MaxHeight = 80;
            this.scValueChar.MaxWidth = 800;
            this.scValueChar.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scValueChar.MinHeight = 20;
            this.scValueChar.MinimumSize = new System.Drawing.Size(40, 20);
            this.scValueChar.MinWidth = 40;
            this.scValueChar.Name = "scValueChar";
            this.scValueChar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scValueChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scValueChar.Size = new System.Drawing.Size(284, 26);
            this.scValueChar.SizeX = 284;
            this.scValueChar.SizeY = 26;
            this.scValueChar.TabIndex = 4;
            this.scValueChar.TextFont = new System.Drawing.Font("RAFont4_INH", 12F);
            this.scValueChar.TextFontSize = 12F;
            this.scValueChar.TextOnControl = "دويست بيست و سه ميليون و پانصد هزار ريال";
            this.scValueChar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scValueChar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scValueChar.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // scHach
            // 
            this.scHach.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scHach.Appearance.Options.UseFont = true;
            this.scHach.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scHach.Cursor = System.Windows.Forms.Cursors.Default;
            this.scHach.HideBtns = true;
            this.scHach.LableText = "كنترل تنظيم شونده روي چك";
            this.scHach.Location = new System.Drawing.Point(44, 133);
            this.scHach.MaxHeight = 80;
            this.scHach.MaxWidth = 800;
            this.scHach.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scHach.MinHeight = 20;
            this.scHach.MinimumSize = new System.Drawing.Size(40, 20);
            this.scHach.MinWidth = 40;
            this.scHach.Name = "scHach";
            this.scHach.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scHach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scHach.Size = new System.Drawing.Size(41, 24);
            this.scHach.SizeX = 41;
            this.scHach.SizeY = 24;
            this.scHach.TabIndex = 6;
            this.scHach.TextFont = new System.Drawing.Font("RAFont4_INH", 15.75F);
            this.scHach.TextFontSize = 15.75F;
            this.scHach.TextOnControl = "////////";
            this.scHach.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scHach.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scHach.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // scWho
            // 
            this.scWho.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scWho.Appearance.Options.UseFont = true;
            this.scWho.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scWho.Cursor = System.Windows.Forms.Cursors.Default;
            this.scWho.HideBtns = true;
            this.scWho.LableText = "كنترل تنظيم شونده روي چك";
            this.scWho.Location = new System.Drawing.Point(227, 133);
            this.scWho.MaxHeight = 80;
            this.scWho.MaxWidth = 800;
            this.scWho.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scWho.MinHeight = 20;
            this.scWho.MinimumSize = new System.Drawing.Size(40, 20);
            this.scWho.MinWidth = 40;
            this.scWho.Name = "scWho";
            this.scWho.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scWho.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scWho.Size = new System.Drawing.Size(201, 24);
            this.scWho.SizeX = 201;
            this.scWho.SizeY = 24;
            this.scWho.TabIndex = 5;
            this.scWho.TextFont = new System.Drawing.Font("RAFont4_INH", 11.25F);
            this.scWho.TextFontSize = 11.25F;
            this.scWho.TextOnControl = "حامل";
            this.scWho.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scWho.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scWho.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // scValue
            // 
            this.scValue.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scValue.Appearance.Options.UseFont = true;
            this.scValue.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.scValue.HideBtns = true;
            this.scValue.LableText = "كنترل تنظيم شونده روي چك";
            this.scValue.Location = new System.Drawing.Point(48, 176);
            this.scValue.MaxHeight = 80;
            this.scValue.MaxWidth = 800;
            this.scValue.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scValue.MinHeight = 20;
            this.scValue.MinimumSize = new System.Drawing.Size(40, 20);
            this.scValue.MinWidth = 40;
            this.scValue.Name = "scValue";
            this.scValue.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scValue.Size = new System.Drawing.Size(119, 24);
            this.scValue.SizeX = 119;
            this.scValue.SizeY = 24;
            this.scValue.TabIndex = 7;
            this.scValue.TextFont = new System.Drawing.Font("RAFont4_INH", 9F);
            this.scValue.TextFontSize = 9F;
            this.scValue.TextOnControl = "223,500,000";
            this.scValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.s_MouseDown);
            this.scValue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.s_MouseUp);
            this.scValue.Resize += new System.EventHandler(this.sc_Resize);
            // 
            // pic1
            // 
            this.pic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic1.Location = new System.Drawing.Point(0, 0);
            this.pic1.Name = "pic1";
            this.pic1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic1.Properties.Appearance.Options.UseBackColor = true;
            this.pic1.Properties.NullText = "تصوير چك انتخاب نشده است";
            this.pic1.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pic1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.pic1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pic1.Size = new System.Drawing.Size(512, 344);
            this.pic1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.06015F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.06015F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.06767F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.81203F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.Controls.Add(this.btnPicDefMelli, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPicDefObnerex, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPicDefMarkazi, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblProperties, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPicDefSader, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 344);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(640, 29);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // btnPicDefMelli
            // 
            this.btnPicDefMelli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPicDefMelli.ImageIndex = 0;
            this.btnPicDefMelli.ImageList = this.imageList1;
            this.btnPicDefMelli.Location = new System.Drawing.Point(279, 3);
            this.btnPicDefMelli.Name = "btnPicDefMelli";
            this.btnPicDefMelli.Size = new System.Drawing.Size(113, 23);
            this.btnPicDefMelli.TabIndex = 10;
            this.btnPicDefMelli.Text = "بانک ملي";
            this.btnPicDefMelli.Click += new System.EventHandler(this.btnPicDefMelli_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Check_Melli.jpg");
            this.imageList1.Images.SetKeyName(1, "Check_Obnerex.jpg");
            this.imageList1.Images.SetKeyName(2, "Check_Saderat.jpg");
            this.imageList1.Images.SetKeyName(3, "Check_Markaz.jpg");
            // 
            // btnPicDefObnerex
            // 
            this.btnPicDefObnerex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPicDefObnerex.ImageIndex = 1;
            this.btnPicDefObnerex.ImageList = this.imageList1;
            this.btnPicDefObnerex.Location = new System.Drawing.Point(160, 3);
            this.btnPicDefObnerex.Name = "btnPicDefObnerex";
            this.btnPicDefObnerex.Size = new System.Drawing.Size(113, 23);
            this.btnPicDefObnerex.TabIndex = 9;
            this.btnPicDefObnerex.Text = "بانک رفاه";
            this.btnPicDefObnerex.Click += new System.EventHandler(this.btnPicDefObnerex_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(517, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 23);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "تصاوير پيش فرض";
            // 
            // btnPicDefMarkazi
            // 
            this.btnPicDefMarkazi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPicDefMarkazi.ImageIndex = 3;
            this.btnPicDefMarkazi.ImageList = this.imageList1;
            this.btnPicDefMarkazi.Location = new System.Drawing.Point(43, 3);
            this.btnPicDefMarkazi.Name = "btnPicDefMarkazi";
            this.btnPicDefMarkazi.Size = new System.Drawing.Size(111, 23);
            this.btnPicDefMarkazi.TabIndex = 13;
            this.btnPicDefMarkazi.Text = "بانک مرکزي";
            this.btnPicDefMarkazi.Click += new System.EventHandler(this.btnPicDefMarkazi_Click);
            // 
            // lblProperties
            // 
            this.lblProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProperties.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblProperties.Location = new System.Drawing.Point(3, 0);
            this.lblProperties.Name = "lblProperties";
            this.lblProperties.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProperties.Size = new System.Drawing.Size(34, 29);
            this.lblProperties.TabIndex = 12;
            this.lblProperties.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnPicDefSader
            // 
            this.btnPicDefSader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPicDefSader.ImageIndex = 2;
            this.btnPicDefSader.ImageList = this.imageList1;
            this.btnPicDefSader.Location = new System.Drawing.Point(398, 3);
            this.btnPicDefSader.Name = "btnPicDefSader";
            this.btnPicDefSader.Size = new System.Drawing.Size(113, 23);
            this.btnPicDefSader.TabIndex = 8;
            this.btnPicDefSader.Text = "بانک صادرات";
            this.btnPicDefSader.Click += new System.EventHandler(this.btnPicDefSader_Click);
            // 
            // CheckImageSetsEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "پنجره تنظيمات چك";
            this.MessageCode = "پنجره تنظيمات چك";
            this.Name = "CheckImageSetsEditor";
            this.Size = new System.Drawing.Size(640, 408);
            this.Load += new System.EventHandler(this.CheckImageSetsEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOldItems.Properties)).EndInit();
            this.grpSize.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlControl)).EndInit();
            this.pnlControl.ResumeLayout(false);
            this.grpFonts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pic1;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private SizableControlForCheck scValue;
        private SizableControlForCheck scHach;
        private SizableControlForCheck scDate;
        private SizableControlForCheck scDateChar;
        private SizableControlForCheck scValueChar;
        private SizableControlForCheck scWho;
        private BtnsForNav btnNavSize;
        private System.Windows.Forms.GroupBox grpSize;
        private System.Windows.Forms.GroupBox groupBox2;
        private BtnsForNav btnNavLocation;
        private DevExpress.XtraEditors.PanelControl pnlControl;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSelectPic;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.PanelControl pnlEdit;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOldItems;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.FontEdit fontEdit1;
        private DevExpress.XtraEditors.SpinEdit spFontSize;
        private System.Windows.Forms.GroupBox grpFonts;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPicDefSader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPicDefObnerex;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPicDefMelli;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ImageList imageList1;
        private SizableControlForCheck scPrfrazh;
        private SizableControlForCheck scNationalCode;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnPicDefMarkazi;
        private System.Windows.Forms.Label lblProperties;
    }
}
