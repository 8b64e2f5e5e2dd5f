namespace RATES.UI.RPT.STK.Controls
{
    partial class UC_ArticleExportReport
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ArticleExportReport));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkDiviFee = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCacel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.sT1Name = new DevExpress.XtraEditors.ButtonEdit();
            this.sT1Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sArticleName = new DevExpress.XtraEditors.ButtonEdit();
            this.sArticleCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chk_Accrual = new System.Windows.Forms.CheckBox();
            this.sSTKCMB1 = new RATES.UI.STK.Controls.UC_STKCMB();
            this.chkDiviT1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiviArticle = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiviSTK = new DevExpress.XtraEditors.CheckEdit();
            this.tblDate = new System.Windows.Forms.TableLayoutPanel();
            this.R_FromDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.R_TODate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.chkByUserDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkByCreateDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiviYear = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiviMonth = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkDiviSerial = new DevExpress.XtraEditors.CheckEdit();
            this.sSerial = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sT1Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sT1Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sArticleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sArticleCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviT1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviArticle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviSTK.Properties)).BeginInit();
            this.tblDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByUserDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSerial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl2);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(592, 205);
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
            this.panelControl1.Controls.Add(this.chkDiviFee);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCacel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 171);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(592, 34);
            this.panelControl1.TabIndex = 1;
            // 
            // chkDiviFee
            // 
            this.chkDiviFee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDiviFee.Location = new System.Drawing.Point(497, 6);
            this.chkDiviFee.Name = "chkDiviFee";
            this.chkDiviFee.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviFee.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviFee.Properties.Caption = "نمايش نرخ";
            this.chkDiviFee.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviFee.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviFee.Size = new System.Drawing.Size(90, 19);
            this.chkDiviFee.TabIndex = 4;
            this.chkDiviFee.ToolTip = "در صورت انتخاب اين گزينه، گزارش به تفکيک تمام رديف هاي حواله خواهد بود";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(86, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCacel
            // 
            this.btnCacel.Location = new System.Drawing.Point(5, 5);
            this.btnCacel.Name = "btnCacel";
            this.btnCacel.Size = new System.Drawing.Size(75, 23);
            this.btnCacel.TabIndex = 1;
            this.btnCacel.Text = "انصراف";
            this.btnCacel.Click += new System.EventHandler(this.btnCacel_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl18.Location = new System.Drawing.Point(477, 5);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(110, 18);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "دريافت کننده کالا:";
            // 
            // sT1Name
            // 
            this.sT1Name.EnterMoveNextControl = true;
            this.sT1Name.Location = new System.Drawing.Point(321, 5);
            this.sT1Name.Name = "sT1Name";
            this.sT1Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("sT1Name.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "جستجوي حساب", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "انتخاب از درختواره", null, null, true)});
            this.sT1Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sT1Name.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sT1Name_Properties_ButtonClick);
            this.sT1Name.Size = new System.Drawing.Size(150, 22);
            this.sT1Name.TabIndex = 1;
            // 
            // sT1Code
            // 
            this.sT1Code.EnterMoveNextControl = true;
            this.sT1Code.Location = new System.Drawing.Point(174, 7);
            this.sT1Code.Name = "sT1Code";
            this.sT1Code.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.sT1Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sT1Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sT1Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sT1Code.Size = new System.Drawing.Size(141, 20);
            toolTipTitleItem1.Text = "مي توانيد از مدل هاي جستجو مانند مثال هاي زير استفاده کنيد";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem2);
            superToolTip1.Padding = new System.Windows.Forms.Padding(3);
            this.sT1Code.SuperTip = superToolTip1;
            this.sT1Code.TabIndex = 2;
            this.sT1Code.ToolTipController = this.toolTipController1;
            this.sT1Code.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toolTipController1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.AppearanceTitle.Options.UseTextOptions = true;
            this.toolTipController1.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toolTipController1.AppearanceTitle.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(477, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(110, 18);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "کالا / اموال:";
            // 
            // sArticleName
            // 
            this.sArticleName.EnterMoveNextControl = true;
            this.sArticleName.Location = new System.Drawing.Point(321, 29);
            this.sArticleName.Name = "sArticleName";
            this.sArticleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("sArticleName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "جستجوي حساب", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "انتخاب از درختواره", null, null, true)});
            this.sArticleName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sArticleName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sArticleName_Properties_ButtonClick);
            this.sArticleName.Size = new System.Drawing.Size(150, 22);
            this.sArticleName.TabIndex = 5;
            // 
            // sArticleCode
            // 
            this.sArticleCode.EnterMoveNextControl = true;
            this.sArticleCode.Location = new System.Drawing.Point(174, 31);
            this.sArticleCode.Name = "sArticleCode";
            this.sArticleCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.sArticleCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sArticleCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sArticleCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sArticleCode.Size = new System.Drawing.Size(141, 20);
            toolTipTitleItem2.Text = "مي توانيد از مدل هاي جستجو مانند مثال هاي زير استفاده کنيد";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = resources.GetString("toolTipItem3.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem3);
            this.sArticleCode.SuperTip = superToolTip2;
            this.sArticleCode.TabIndex = 6;
            this.sArticleCode.ToolTipController = this.toolTipController1;
            this.sArticleCode.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(477, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(110, 18);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "انبار:";
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chk_Accrual.Location = new System.Drawing.Point(297, 33);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(57, 18);
            this.chk_Accrual.TabIndex = 20;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            // 
            // sSTKCMB1
            // 
            this.sSTKCMB1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sSTKCMB1.Appearance.Options.UseFont = true;
            this.sSTKCMB1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sSTKCMB1.Cursor = System.Windows.Forms.Cursors.Default;
            this.sSTKCMB1.DropDownRows = 7;
            this.sSTKCMB1.IsSimpleControl = true;
            this.sSTKCMB1.LableText = "";
            this.sSTKCMB1.Location = new System.Drawing.Point(174, 55);
            this.sSTKCMB1.MessageCode = "UC_STKCMB";
            this.sSTKCMB1.Name = "sSTKCMB1";
            this.sSTKCMB1.NULLText = "[در صورت نياز انتخاب کنيد]";
            this.sSTKCMB1.PopUpWith = 0;
            this.sSTKCMB1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sSTKCMB1.Size = new System.Drawing.Size(297, 23);
            this.sSTKCMB1.SuperTip = null;
            this.sSTKCMB1.TabIndex = 9;
            this.sSTKCMB1.ToolTipController = null;
            this.sSTKCMB1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.sSTKCMB1.ValueMember = "";
            this.sSTKCMB1.SelectedValueChanged += new RATES.UI.Controls.LookUpEdit_BNC.LE_BNC_Events_Handler(this.sSTKCMB1_SelectedValueChanged);
            // 
            // chkDiviT1
            // 
            this.chkDiviT1.Location = new System.Drawing.Point(49, 8);
            this.chkDiviT1.Name = "chkDiviT1";
            this.chkDiviT1.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviT1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviT1.Properties.Caption = "تفکيک شود";
            this.chkDiviT1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviT1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviT1.Size = new System.Drawing.Size(119, 19);
            this.chkDiviT1.TabIndex = 3;
            this.chkDiviT1.ToolTip = "اطلاعات گزارش به تفکيک دريافت کننده نمايش داده شود";
            // 
            // chkDiviArticle
            // 
            this.chkDiviArticle.EditValue = true;
            this.chkDiviArticle.Location = new System.Drawing.Point(49, 32);
            this.chkDiviArticle.Name = "chkDiviArticle";
            this.chkDiviArticle.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviArticle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviArticle.Properties.Caption = "تفکيک شود";
            this.chkDiviArticle.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviArticle.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviArticle.Size = new System.Drawing.Size(119, 19);
            this.chkDiviArticle.TabIndex = 7;
            this.chkDiviArticle.TabStop = false;
            this.chkDiviArticle.ToolTip = "اطلاعات گزارش به تفکيک کالا نمايش داده شود";
            // 
            // chkDiviSTK
            // 
            this.chkDiviSTK.EditValue = true;
            this.chkDiviSTK.Location = new System.Drawing.Point(49, 59);
            this.chkDiviSTK.Name = "chkDiviSTK";
            this.chkDiviSTK.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviSTK.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviSTK.Properties.Caption = "تفکيک شود";
            this.chkDiviSTK.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviSTK.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviSTK.Size = new System.Drawing.Size(119, 19);
            this.chkDiviSTK.TabIndex = 10;
            this.chkDiviSTK.ToolTip = "اطلاعات گزارش به تفکيک انبار نمايش داده شود";
            // 
            // tblDate
            // 
            this.tblDate.ColumnCount = 2;
            this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tblDate.Controls.Add(this.R_FromDate, 1, 0);
            this.tblDate.Controls.Add(this.R_TODate, 1, 1);
            this.tblDate.Controls.Add(this.labelControl22, 0, 0);
            this.tblDate.Controls.Add(this.labelControl20, 0, 1);
            this.tblDate.Location = new System.Drawing.Point(399, 84);
            this.tblDate.Name = "tblDate";
            this.tblDate.RowCount = 2;
            this.tblDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblDate.Size = new System.Drawing.Size(149, 52);
            this.tblDate.TabIndex = 11;
            // 
            // R_FromDate
            // 
            this.R_FromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_FromDate.EditValue = "1388/01/01";
            this.R_FromDate.EnterMoveNextControl = true;
            this.R_FromDate.Location = new System.Drawing.Point(3, 3);
            this.R_FromDate.Name = "R_FromDate";
            this.R_FromDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_FromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_FromDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_FromDate.Size = new System.Drawing.Size(66, 20);
            this.R_FromDate.TabIndex = 1;
            this.R_FromDate.ValidatedDate = new System.DateTime(2009, 3, 21, 0, 0, 0, 0);
            // 
            // R_TODate
            // 
            this.R_TODate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_TODate.EditValue = "1388/12/29";
            this.R_TODate.EnterMoveNextControl = true;
            this.R_TODate.Location = new System.Drawing.Point(3, 28);
            this.R_TODate.Name = "R_TODate";
            this.R_TODate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.R_TODate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.R_TODate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_TODate.Size = new System.Drawing.Size(66, 20);
            this.R_TODate.TabIndex = 3;
            this.R_TODate.ValidatedDate = new System.DateTime(2010, 3, 20, 0, 0, 0, 0);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl22.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl22.Location = new System.Drawing.Point(75, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Padding = new System.Windows.Forms.Padding(2, 4, 0, 0);
            this.labelControl22.Size = new System.Drawing.Size(71, 18);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = ":از تاريخ";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl20.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl20.Location = new System.Drawing.Point(75, 28);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(2, 4, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(71, 19);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = ":تا تاريخ";
            // 
            // chkByUserDate
            // 
            this.chkByUserDate.Location = new System.Drawing.Point(174, 114);
            this.chkByUserDate.Name = "chkByUserDate";
            this.chkByUserDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkByUserDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkByUserDate.Properties.Caption = "تاريخ کاربر";
            this.chkByUserDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkByUserDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkByUserDate.Properties.RadioGroupIndex = 0;
            this.chkByUserDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkByUserDate.Size = new System.Drawing.Size(117, 22);
            this.chkByUserDate.TabIndex = 14;
            this.chkByUserDate.TabStop = false;
            this.chkByUserDate.ToolTip = "استفاده از تاريخ کاربر به جاي تاريخ ثبت حواله ها";
            // 
            // chkNoDate
            // 
            this.chkNoDate.Location = new System.Drawing.Point(174, 85);
            this.chkNoDate.Name = "chkNoDate";
            this.chkNoDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNoDate.Properties.Caption = "بدون محدوديت تاريخي";
            this.chkNoDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkNoDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNoDate.Properties.RadioGroupIndex = 0;
            this.chkNoDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNoDate.Size = new System.Drawing.Size(219, 22);
            this.chkNoDate.TabIndex = 12;
            this.chkNoDate.TabStop = false;
            this.chkNoDate.ToolTip = "در کل اطلاعات بدون در نظر گرفتن تاريخ و سال مالي جستجو انجام شود";
            this.chkNoDate.CheckedChanged += new System.EventHandler(this.chkNoDate_CheckedChanged);
            // 
            // chkByCreateDate
            // 
            this.chkByCreateDate.EditValue = true;
            this.chkByCreateDate.Location = new System.Drawing.Point(297, 114);
            this.chkByCreateDate.Name = "chkByCreateDate";
            this.chkByCreateDate.Properties.Appearance.Options.UseTextOptions = true;
            this.chkByCreateDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkByCreateDate.Properties.Caption = "تاريخ ثبت";
            this.chkByCreateDate.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style5;
            this.chkByCreateDate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkByCreateDate.Properties.RadioGroupIndex = 0;
            this.chkByCreateDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkByCreateDate.Size = new System.Drawing.Size(96, 22);
            this.chkByCreateDate.TabIndex = 13;
            this.chkByCreateDate.ToolTip = "حواله هايي که در محدوده تاريخي انتخابي ثبت شده اند";
            // 
            // chkDiviYear
            // 
            this.chkDiviYear.Enabled = false;
            this.chkDiviYear.Location = new System.Drawing.Point(8, 88);
            this.chkDiviYear.Name = "chkDiviYear";
            this.chkDiviYear.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviYear.Properties.Caption = "سال مالي تفکيک شود";
            this.chkDiviYear.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviYear.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviYear.Size = new System.Drawing.Size(160, 19);
            this.chkDiviYear.TabIndex = 15;
            this.chkDiviYear.ToolTip = "خروجي به تفکيک سال باشد";
            // 
            // chkDiviMonth
            // 
            this.chkDiviMonth.Location = new System.Drawing.Point(14, 113);
            this.chkDiviMonth.Name = "chkDiviMonth";
            this.chkDiviMonth.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviMonth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviMonth.Properties.Caption = "ماه تفکيک شود";
            this.chkDiviMonth.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviMonth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviMonth.Size = new System.Drawing.Size(154, 19);
            this.chkDiviMonth.TabIndex = 16;
            this.chkDiviMonth.ToolTip = "خروجي به تفکيک ماه باشد";
            this.chkDiviMonth.CheckedChanged += new System.EventHandler(this.chkDiviMonth_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chk_Accrual);
            this.panelControl2.Controls.Add(this.chkDiviSerial);
            this.panelControl2.Controls.Add(this.sSerial);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.chkDiviT1);
            this.panelControl2.Controls.Add(this.chkDiviMonth);
            this.panelControl2.Controls.Add(this.sT1Code);
            this.panelControl2.Controls.Add(this.chkDiviYear);
            this.panelControl2.Controls.Add(this.sT1Name);
            this.panelControl2.Controls.Add(this.chkByCreateDate);
            this.panelControl2.Controls.Add(this.labelControl18);
            this.panelControl2.Controls.Add(this.chkNoDate);
            this.panelControl2.Controls.Add(this.sArticleCode);
            this.panelControl2.Controls.Add(this.tblDate);
            this.panelControl2.Controls.Add(this.sArticleName);
            this.panelControl2.Controls.Add(this.chkDiviSTK);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.chkDiviArticle);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.chkByUserDate);
            this.panelControl2.Controls.Add(this.sSTKCMB1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(592, 171);
            this.panelControl2.TabIndex = 0;
            // 
            // chkDiviSerial
            // 
            this.chkDiviSerial.EditValue = true;
            this.chkDiviSerial.Location = new System.Drawing.Point(14, 144);
            this.chkDiviSerial.Name = "chkDiviSerial";
            this.chkDiviSerial.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDiviSerial.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviSerial.Properties.Caption = "تفکيک شود";
            this.chkDiviSerial.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDiviSerial.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDiviSerial.Size = new System.Drawing.Size(154, 19);
            this.chkDiviSerial.TabIndex = 19;
            this.chkDiviSerial.ToolTip = "خروجي به تفکيک سريال، تاريخ و ديگر مشخصات حواله باشد";
            // 
            // sSerial
            // 
            this.sSerial.EnterMoveNextControl = true;
            this.sSerial.Location = new System.Drawing.Point(174, 143);
            this.sSerial.Name = "sSerial";
            this.sSerial.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.sSerial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.sSerial.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sSerial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sSerial.Size = new System.Drawing.Size(297, 20);
            toolTipTitleItem3.Text = "مي توانيد از مدل هاي جستجو مانند مثال هاي زير استفاده کنيد";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem1);
            this.sSerial.SuperTip = superToolTip3;
            this.sSerial.TabIndex = 18;
            this.sSerial.ToolTipController = this.toolTipController1;
            this.sSerial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(477, 142);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(110, 18);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "سريال حواله:";
            // 
            // UC_ArticleExportReport
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ArticleExportReport";
            this.Size = new System.Drawing.Size(592, 205);
            this.Load += new System.EventHandler(this.UC_ArticleExportReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sT1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sT1Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sArticleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sArticleCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviArticle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviSTK.Properties)).EndInit();
            this.tblDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.R_FromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.R_TODate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByUserDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiviSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sSerial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCacel;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ButtonEdit sT1Name;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ sT1Code;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit sArticleName;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ sArticleCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private RATES.UI.STK.Controls.UC_STKCMB sSTKCMB1;
        private DevExpress.XtraEditors.CheckEdit chkDiviT1;
        private DevExpress.XtraEditors.CheckEdit chkDiviSTK;
        private DevExpress.XtraEditors.CheckEdit chkDiviArticle;
        private System.Windows.Forms.TableLayoutPanel tblDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_FromDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date R_TODate;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit chkByUserDate;
        private DevExpress.XtraEditors.CheckEdit chkNoDate;
        private DevExpress.XtraEditors.CheckEdit chkByCreateDate;
        private DevExpress.XtraEditors.CheckEdit chkDiviMonth;
        private DevExpress.XtraEditors.CheckEdit chkDiviYear;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkDiviSerial;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ sSerial;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkDiviFee;
        private System.Windows.Forms.CheckBox chk_Accrual;
    }
}
