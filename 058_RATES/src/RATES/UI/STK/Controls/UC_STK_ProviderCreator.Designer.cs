namespace RATES.UI.STK.Controls
{
    partial class UC_STK_ProviderCreator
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_ProviderCreator));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnDelete = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnAdd = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.providersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.T_TenDigitCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_19 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_7 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_Tel1 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Mobile = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_13 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_ActivityType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.labelControl_4 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_14 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_12 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_11 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_Address = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Tel2 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Tel3 = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Fax = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_5 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_EconomicCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_6 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_Postalcode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_8 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_9 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_Connector = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_2 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_16 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_17 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_18 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_15 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_Province = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_City = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Nationality = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_RegistrationNo = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.T_FullCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_T1 = new RATES.UI.ACC.Controls.ExtraT1Selector();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_10 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_3 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_1 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.P_Code = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Name = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.P_Folders = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintPage = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.GC_Providers = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv_Providers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnector = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEconomicCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNationality = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTel3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.providersBindingSource)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T_TenDigitCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Tel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Mobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_ActivityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Tel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Tel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_EconomicCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Postalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Connector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Province.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Nationality.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_RegistrationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_FullCode.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Folders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GC_Providers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Providers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.GC_Providers);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Size = new System.Drawing.Size(780, 583);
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
            this.imgListBase.Images.SetKeyName(7, "Delete.ico");
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 7;
            this.btnDelete.ImageList = this.imgListBase;
            this.btnDelete.Location = new System.Drawing.Point(248, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.ImageList = this.imgListBase;
            this.btnAdd.Location = new System.Drawing.Point(167, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 4;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.Location = new System.Drawing.Point(86, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 6;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(5, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // providersBindingSource
            // 
            this.providersBindingSource.DataSource = typeof(RATES.BL.STK.Providers);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.T_TenDigitCode, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_19, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_7, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.P_Tel1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.P_Mobile, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_13, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.P_ActivityType, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_4, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_14, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_12, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_11, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.P_Address, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.P_Tel2, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.P_Tel3, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.P_Fax, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.P_EconomicCode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.P_Postalcode, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_8, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_9, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.P_Connector, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_2, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_16, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_17, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_18, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.labelControl_15, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.P_Province, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.P_City, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.P_Nationality, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.P_RegistrationNo, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.T_FullCode, 3, 7);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 78);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(776, 217);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // T_TenDigitCode
            // 
            this.T_TenDigitCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T_TenDigitCode.Enabled = false;
            this.T_TenDigitCode.EnterMoveNextControl = true;
            this.T_TenDigitCode.Location = new System.Drawing.Point(382, 192);
            this.T_TenDigitCode.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.T_TenDigitCode.Name = "T_TenDigitCode";
            this.T_TenDigitCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.T_TenDigitCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.T_TenDigitCode.Size = new System.Drawing.Size(261, 20);
            this.T_TenDigitCode.TabIndex = 30;
            // 
            // labelControl_19
            // 
            this.labelControl_19.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_19.Appearance.Options.UseFont = true;
            this.labelControl_19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_19.Location = new System.Drawing.Point(656, 192);
            this.labelControl_19.Name = "labelControl_19";
            this.labelControl_19.Size = new System.Drawing.Size(112, 13);
            this.labelControl_19.TabIndex = 25;
            this.labelControl_19.Text = "شناسه ملي/کد ملي";
            // 
            // labelControl_7
            // 
            this.labelControl_7.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_7.Appearance.Options.UseFont = true;
            this.labelControl_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_7.Location = new System.Drawing.Point(656, 84);
            this.labelControl_7.Name = "labelControl_7";
            this.labelControl_7.Size = new System.Drawing.Size(42, 13);
            this.labelControl_7.TabIndex = 12;
            this.labelControl_7.Text = "تلفن 1";
            // 
            // P_Tel1
            // 
            this.P_Tel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Tel1.EnterMoveNextControl = true;
            this.P_Tel1.Location = new System.Drawing.Point(382, 84);
            this.P_Tel1.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Tel1.Name = "P_Tel1";
            this.P_Tel1.Properties.Mask.EditMask = "[0-9\\-\\(\\)\\ \\+]*";
            this.P_Tel1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Tel1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Tel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Tel1.Size = new System.Drawing.Size(261, 20);
            this.P_Tel1.TabIndex = 13;
            // 
            // P_Mobile
            // 
            this.P_Mobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Mobile.EnterMoveNextControl = true;
            this.P_Mobile.Location = new System.Drawing.Point(382, 111);
            this.P_Mobile.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Mobile.Name = "P_Mobile";
            this.P_Mobile.Properties.Mask.EditMask = "[0-9\\-\\(\\)\\ \\+]*";
            this.P_Mobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Mobile.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Mobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Mobile.Size = new System.Drawing.Size(261, 20);
            this.P_Mobile.TabIndex = 17;
            // 
            // labelControl_13
            // 
            this.labelControl_13.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_13.Appearance.Options.UseFont = true;
            this.labelControl_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_13.Location = new System.Drawing.Point(285, 3);
            this.labelControl_13.Name = "labelControl_13";
            this.labelControl_13.Size = new System.Drawing.Size(68, 13);
            this.labelControl_13.TabIndex = 2;
            this.labelControl_13.Text = "نوع فعاليت";
            // 
            // P_ActivityType
            // 
            this.P_ActivityType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_ActivityType.EnterMoveNextControl = true;
            this.P_ActivityType.Location = new System.Drawing.Point(10, 3);
            this.P_ActivityType.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_ActivityType.Name = "P_ActivityType";
            this.P_ActivityType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_ActivityType.Properties.Appearance.Options.UseFont = true;
            this.P_ActivityType.Properties.Appearance.Options.UseTextOptions = true;
            this.P_ActivityType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.P_ActivityType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.P_ActivityType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.P_ActivityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("P_ActivityType.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "تعريف نوع فعاليت", null, null, false)});
            this.P_ActivityType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_ActivityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.P_ActivityType.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.P_ActivityType_Properties_ButtonClick);
            this.P_ActivityType.Size = new System.Drawing.Size(262, 22);
            this.P_ActivityType.TabIndex = 3;
            // 
            // labelControl_4
            // 
            this.labelControl_4.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_4.Appearance.Options.UseFont = true;
            this.labelControl_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_4.Location = new System.Drawing.Point(285, 30);
            this.labelControl_4.Name = "labelControl_4";
            this.labelControl_4.Size = new System.Drawing.Size(25, 13);
            this.labelControl_4.TabIndex = 6;
            this.labelControl_4.Text = "آدرس";
            // 
            // labelControl_14
            // 
            this.labelControl_14.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_14.Appearance.Options.UseFont = true;
            this.labelControl_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_14.Location = new System.Drawing.Point(285, 57);
            this.labelControl_14.Name = "labelControl_14";
            this.labelControl_14.Size = new System.Drawing.Size(42, 13);
            this.labelControl_14.TabIndex = 10;
            this.labelControl_14.Text = "تلفن 2";
            // 
            // labelControl_12
            // 
            this.labelControl_12.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_12.Appearance.Options.UseFont = true;
            this.labelControl_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_12.Location = new System.Drawing.Point(285, 84);
            this.labelControl_12.Name = "labelControl_12";
            this.labelControl_12.Size = new System.Drawing.Size(42, 13);
            this.labelControl_12.TabIndex = 14;
            this.labelControl_12.Text = "تلفن 3";
            // 
            // labelControl_11
            // 
            this.labelControl_11.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_11.Appearance.Options.UseFont = true;
            this.labelControl_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_11.Location = new System.Drawing.Point(285, 111);
            this.labelControl_11.Name = "labelControl_11";
            this.labelControl_11.Size = new System.Drawing.Size(31, 13);
            this.labelControl_11.TabIndex = 18;
            this.labelControl_11.Text = "فكس";
            // 
            // P_Address
            // 
            this.P_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Address.EnterMoveNextControl = true;
            this.P_Address.Location = new System.Drawing.Point(10, 30);
            this.P_Address.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Address.Name = "P_Address";
            this.P_Address.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Address.Size = new System.Drawing.Size(262, 20);
            this.P_Address.TabIndex = 7;
            // 
            // P_Tel2
            // 
            this.P_Tel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Tel2.EnterMoveNextControl = true;
            this.P_Tel2.Location = new System.Drawing.Point(10, 57);
            this.P_Tel2.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Tel2.Name = "P_Tel2";
            this.P_Tel2.Properties.Mask.EditMask = "[0-9\\-\\(\\)\\ \\+]*";
            this.P_Tel2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Tel2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Tel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Tel2.Size = new System.Drawing.Size(262, 20);
            this.P_Tel2.TabIndex = 11;
            // 
            // P_Tel3
            // 
            this.P_Tel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Tel3.EnterMoveNextControl = true;
            this.P_Tel3.Location = new System.Drawing.Point(10, 84);
            this.P_Tel3.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Tel3.Name = "P_Tel3";
            this.P_Tel3.Properties.Mask.EditMask = "[0-9\\-\\(\\)\\ \\+]*";
            this.P_Tel3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Tel3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Tel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Tel3.Size = new System.Drawing.Size(262, 20);
            this.P_Tel3.TabIndex = 15;
            // 
            // P_Fax
            // 
            this.P_Fax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Fax.EnterMoveNextControl = true;
            this.P_Fax.Location = new System.Drawing.Point(10, 111);
            this.P_Fax.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Fax.Name = "P_Fax";
            this.P_Fax.Properties.Mask.EditMask = "[0-9\\-\\(\\)\\ \\+]*";
            this.P_Fax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Fax.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Fax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Fax.Size = new System.Drawing.Size(262, 20);
            this.P_Fax.TabIndex = 19;
            // 
            // labelControl_5
            // 
            this.labelControl_5.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_5.Appearance.Options.UseFont = true;
            this.labelControl_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_5.Location = new System.Drawing.Point(656, 3);
            this.labelControl_5.Name = "labelControl_5";
            this.labelControl_5.Size = new System.Drawing.Size(69, 13);
            this.labelControl_5.TabIndex = 0;
            this.labelControl_5.Text = "كد اقتصادي";
            // 
            // P_EconomicCode
            // 
            this.P_EconomicCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_EconomicCode.EnterMoveNextControl = true;
            this.P_EconomicCode.Location = new System.Drawing.Point(382, 3);
            this.P_EconomicCode.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_EconomicCode.Name = "P_EconomicCode";
            this.P_EconomicCode.Properties.Mask.EditMask = "[0-9]{4}\\-[0-9]{4}\\-[0-9]{4}";
            this.P_EconomicCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_EconomicCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_EconomicCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_EconomicCode.Size = new System.Drawing.Size(261, 20);
            this.P_EconomicCode.TabIndex = 1;
            // 
            // labelControl_6
            // 
            this.labelControl_6.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_6.Appearance.Options.UseFont = true;
            this.labelControl_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_6.Location = new System.Drawing.Point(656, 30);
            this.labelControl_6.Name = "labelControl_6";
            this.labelControl_6.Size = new System.Drawing.Size(57, 13);
            this.labelControl_6.TabIndex = 4;
            this.labelControl_6.Text = "كد پستي";
            // 
            // P_Postalcode
            // 
            this.P_Postalcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Postalcode.EnterMoveNextControl = true;
            this.P_Postalcode.Location = new System.Drawing.Point(382, 30);
            this.P_Postalcode.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Postalcode.Name = "P_Postalcode";
            this.P_Postalcode.Properties.Mask.EditMask = "[0-9]{10,14}";
            this.P_Postalcode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Postalcode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Postalcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Postalcode.Size = new System.Drawing.Size(261, 20);
            this.P_Postalcode.TabIndex = 5;
            // 
            // labelControl_8
            // 
            this.labelControl_8.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_8.Appearance.Options.UseFont = true;
            this.labelControl_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_8.Location = new System.Drawing.Point(656, 111);
            this.labelControl_8.Name = "labelControl_8";
            this.labelControl_8.Size = new System.Drawing.Size(35, 13);
            this.labelControl_8.TabIndex = 16;
            this.labelControl_8.Text = "  همراه  ";
            // 
            // labelControl_9
            // 
            this.labelControl_9.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_9.Appearance.Options.UseFont = true;
            this.labelControl_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_9.Location = new System.Drawing.Point(656, 57);
            this.labelControl_9.Name = "labelControl_9";
            this.labelControl_9.Size = new System.Drawing.Size(42, 13);
            this.labelControl_9.TabIndex = 8;
            this.labelControl_9.Text = "نام رابط";
            // 
            // P_Connector
            // 
            this.P_Connector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Connector.EnterMoveNextControl = true;
            this.P_Connector.Location = new System.Drawing.Point(382, 57);
            this.P_Connector.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Connector.Name = "P_Connector";
            this.P_Connector.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Connector.Size = new System.Drawing.Size(261, 20);
            this.P_Connector.TabIndex = 9;
            // 
            // labelControl_2
            // 
            this.labelControl_2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_2.Appearance.Options.UseFont = true;
            this.labelControl_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_2.Location = new System.Drawing.Point(656, 138);
            this.labelControl_2.Name = "labelControl_2";
            this.labelControl_2.Size = new System.Drawing.Size(35, 13);
            this.labelControl_2.TabIndex = 20;
            this.labelControl_2.Text = "استان";
            // 
            // labelControl_16
            // 
            this.labelControl_16.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_16.Appearance.Options.UseFont = true;
            this.labelControl_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_16.Location = new System.Drawing.Point(285, 138);
            this.labelControl_16.Name = "labelControl_16";
            this.labelControl_16.Size = new System.Drawing.Size(22, 13);
            this.labelControl_16.TabIndex = 22;
            this.labelControl_16.Text = "شهر";
            // 
            // labelControl_17
            // 
            this.labelControl_17.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_17.Appearance.Options.UseFont = true;
            this.labelControl_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_17.Location = new System.Drawing.Point(656, 165);
            this.labelControl_17.Name = "labelControl_17";
            this.labelControl_17.Size = new System.Drawing.Size(47, 13);
            this.labelControl_17.TabIndex = 23;
            this.labelControl_17.Text = "تابعيت";
            // 
            // labelControl_18
            // 
            this.labelControl_18.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_18.Appearance.Options.UseFont = true;
            this.labelControl_18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_18.Location = new System.Drawing.Point(285, 165);
            this.labelControl_18.Name = "labelControl_18";
            this.labelControl_18.Size = new System.Drawing.Size(61, 13);
            this.labelControl_18.TabIndex = 24;
            this.labelControl_18.Text = "شماره ثبت";
            // 
            // labelControl_15
            // 
            this.labelControl_15.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_15.Appearance.Options.UseFont = true;
            this.labelControl_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_15.Location = new System.Drawing.Point(285, 192);
            this.labelControl_15.Name = "labelControl_15";
            this.labelControl_15.Size = new System.Drawing.Size(44, 13);
            this.labelControl_15.TabIndex = 21;
            this.labelControl_15.Text = "کد کامل";
            // 
            // P_Province
            // 
            this.P_Province.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Province.EnterMoveNextControl = true;
            this.P_Province.Location = new System.Drawing.Point(382, 138);
            this.P_Province.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Province.Name = "P_Province";
            this.P_Province.Properties.Mask.EditMask = "\\p{L}+";
            this.P_Province.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Province.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Province.Size = new System.Drawing.Size(261, 20);
            this.P_Province.TabIndex = 26;
            // 
            // P_City
            // 
            this.P_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_City.EnterMoveNextControl = true;
            this.P_City.Location = new System.Drawing.Point(10, 138);
            this.P_City.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_City.Name = "P_City";
            this.P_City.Properties.Mask.EditMask = "\\p{L}+";
            this.P_City.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_City.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_City.Size = new System.Drawing.Size(262, 20);
            this.P_City.TabIndex = 27;
            // 
            // P_Nationality
            // 
            this.P_Nationality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Nationality.EnterMoveNextControl = true;
            this.P_Nationality.Location = new System.Drawing.Point(382, 165);
            this.P_Nationality.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Nationality.Name = "P_Nationality";
            this.P_Nationality.Properties.Mask.EditMask = "\\p{L}+";
            this.P_Nationality.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Nationality.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Nationality.Size = new System.Drawing.Size(261, 20);
            this.P_Nationality.TabIndex = 28;
            // 
            // P_RegistrationNo
            // 
            this.P_RegistrationNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_RegistrationNo.EnterMoveNextControl = true;
            this.P_RegistrationNo.Location = new System.Drawing.Point(10, 165);
            this.P_RegistrationNo.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_RegistrationNo.Name = "P_RegistrationNo";
            this.P_RegistrationNo.Properties.Mask.EditMask = "[0-9\\-\\(\\)\\ \\+]*";
            this.P_RegistrationNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_RegistrationNo.Properties.MaxLength = 15;
            this.P_RegistrationNo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_RegistrationNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_RegistrationNo.Size = new System.Drawing.Size(262, 20);
            this.P_RegistrationNo.TabIndex = 29;
            // 
            // T_FullCode
            // 
            this.T_FullCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T_FullCode.Enabled = false;
            this.T_FullCode.EnterMoveNextControl = true;
            this.T_FullCode.Location = new System.Drawing.Point(10, 192);
            this.T_FullCode.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.T_FullCode.Name = "T_FullCode";
            this.T_FullCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.T_FullCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.T_FullCode.Size = new System.Drawing.Size(262, 20);
            this.T_FullCode.TabIndex = 31;
            // 
            // P_T1
            // 
            this.P_T1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.P_T1.Appearance.Options.UseFont = true;
            this.P_T1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.P_T1.Cursor = System.Windows.Forms.Cursors.Default;
            this.P_T1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_T1.LableText = "تفصيل 1";
            this.P_T1.Location = new System.Drawing.Point(382, 3);
            this.P_T1.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_T1.MessageCode = "ORG_CC_Selector";
            this.P_T1.Name = "P_T1";
            this.P_T1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_T1.Size = new System.Drawing.Size(384, 70);
            this.P_T1.TabIndex = 0;
            this.P_T1.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraT1Selector.SelectedItemChangedHandeler(this.P_T1_SelectedItemChanged);
            this.P_T1.SelectedItemChanging += new RATES.UI.ACC.Controls.ExtraT1Selector.SelectedItemChangingdHandeler(this.P_T1_SelectedItemChanging);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.19072F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.80928F));
            this.tableLayoutPanel3.Controls.Add(this.P_T1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(776, 76);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelControl_10, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.labelControl_3, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelControl_1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.P_Code, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.P_Name, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.P_Folders, 1, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(372, 76);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // labelControl_10
            // 
            this.labelControl_10.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_10.Appearance.Options.UseFont = true;
            this.labelControl_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_10.Location = new System.Drawing.Point(285, 53);
            this.labelControl_10.Name = "labelControl_10";
            this.labelControl_10.Size = new System.Drawing.Size(61, 13);
            this.labelControl_10.TabIndex = 4;
            this.labelControl_10.Text = "نوع - پوشه";
            // 
            // labelControl_3
            // 
            this.labelControl_3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_3.Appearance.Options.UseFont = true;
            this.labelControl_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_3.Location = new System.Drawing.Point(285, 28);
            this.labelControl_3.Name = "labelControl_3";
            this.labelControl_3.Size = new System.Drawing.Size(13, 13);
            this.labelControl_3.TabIndex = 2;
            this.labelControl_3.Text = "كد";
            // 
            // labelControl_1
            // 
            this.labelControl_1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_1.Appearance.Options.UseFont = true;
            this.labelControl_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_1.Location = new System.Drawing.Point(285, 3);
            this.labelControl_1.Name = "labelControl_1";
            this.labelControl_1.Size = new System.Drawing.Size(16, 13);
            this.labelControl_1.TabIndex = 0;
            this.labelControl_1.Text = "نام";
            // 
            // P_Code
            // 
            this.P_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Code.EnterMoveNextControl = true;
            this.P_Code.Location = new System.Drawing.Point(10, 28);
            this.P_Code.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Code.Name = "P_Code";
            this.P_Code.Properties.Mask.EditMask = "[0-9]*";
            this.P_Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.P_Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.P_Code.Size = new System.Drawing.Size(262, 20);
            this.P_Code.TabIndex = 3;
            // 
            // P_Name
            // 
            this.P_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Name.EnterMoveNextControl = true;
            this.P_Name.Location = new System.Drawing.Point(10, 3);
            this.P_Name.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Name.Name = "P_Name";
            this.P_Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Name.Size = new System.Drawing.Size(262, 20);
            this.P_Name.TabIndex = 1;
            // 
            // P_Folders
            // 
            this.P_Folders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P_Folders.EnterMoveNextControl = true;
            this.P_Folders.Location = new System.Drawing.Point(10, 53);
            this.P_Folders.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.P_Folders.Name = "P_Folders";
            this.P_Folders.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.P_Folders.Properties.Appearance.Options.UseFont = true;
            this.P_Folders.Properties.Appearance.Options.UseTextOptions = true;
            this.P_Folders.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.P_Folders.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.P_Folders.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.P_Folders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.P_Folders.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.P_Folders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.P_Folders.Size = new System.Drawing.Size(262, 20);
            this.P_Folders.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintPage);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 552);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 31);
            this.panel1.TabIndex = 1;
            // 
            // btnPrintPage
            // 
            this.btnPrintPage.ImageIndex = 9;
            this.btnPrintPage.Location = new System.Drawing.Point(329, 4);
            this.btnPrintPage.Name = "btnPrintPage";
            this.btnPrintPage.Size = new System.Drawing.Size(125, 26);
            this.btnPrintPage.TabIndex = 8;
            this.btnPrintPage.TabStop = false;
            this.btnPrintPage.Text = "چاپ با فرمت صفحه";
            this.btnPrintPage.ToolTip = "پيش نمايش چاپ";
            this.btnPrintPage.Click += new System.EventHandler(this.btnPrintPage_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tableLayoutPanel2);
            this.panelControl1.Controls.Add(this.tableLayoutPanel3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 255);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(780, 297);
            this.panelControl1.TabIndex = 0;
            // 
            // GC_Providers
            // 
            this.GC_Providers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GC_Providers.Location = new System.Drawing.Point(0, 0);
            this.GC_Providers.MainView = this.grv_Providers;
            this.GC_Providers.Name = "GC_Providers";
            this.GC_Providers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.GC_Providers.Size = new System.Drawing.Size(780, 255);
            this.GC_Providers.TabIndex = 6;
            this.GC_Providers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv_Providers});
            // 
            // grv_Providers
            // 
            this.grv_Providers.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv_Providers.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv_Providers.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv_Providers.Appearance.Empty.Options.UseBackColor = true;
            this.grv_Providers.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv_Providers.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv_Providers.Appearance.Preview.Options.UseTextOptions = true;
            this.grv_Providers.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv_Providers.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv_Providers.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv_Providers.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv_Providers.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grv_Providers.Appearance.Row.Options.UseFont = true;
            this.grv_Providers.Appearance.Row.Options.UseTextOptions = true;
            this.grv_Providers.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv_Providers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCode,
            this.colActingType,
            this.colConnector,
            this.colEconomicCode,
            this.colPostCode,
            this.colProvince,
            this.colCity,
            this.colNationality,
            this.colRegistrationNo,
            this.colAddress,
            this.colTel1,
            this.colTel2,
            this.colTel3,
            this.colMobile,
            this.colFax});
            this.grv_Providers.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grv_Providers.GridControl = this.GC_Providers;
            this.grv_Providers.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv_Providers.Name = "grv_Providers";
            this.grv_Providers.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Providers.OptionsBehavior.AutoPopulateColumns = false;
            this.grv_Providers.OptionsLayout.StoreAllOptions = true;
            this.grv_Providers.OptionsNavigation.UseTabKey = false;
            this.grv_Providers.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv_Providers.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv_Providers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv_Providers.OptionsView.EnableAppearanceEvenRow = true;
            this.grv_Providers.OptionsView.EnableAppearanceOddRow = true;
            this.grv_Providers.OptionsView.ShowAutoFilterRow = true;
            this.grv_Providers.OptionsView.ShowFooter = true;
            this.grv_Providers.OptionsView.ShowGroupPanel = false;
            this.grv_Providers.OptionsView.ShowIndicator = false;
            this.grv_Providers.PreviewIndent = 0;
            this.grv_Providers.RowSeparatorHeight = 3;
            this.grv_Providers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GV_Providers_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "نام";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.SummaryItem.DisplayFormat = "{0}";
            this.colName.SummaryItem.FieldName = "RowNo";
            this.colName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 134;
            // 
            // colCode
            // 
            this.colCode.Caption = "کد";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 216;
            // 
            // colActingType
            // 
            this.colActingType.Caption = "نوع فعاليت";
            this.colActingType.FieldName = "ActingType";
            this.colActingType.Name = "colActingType";
            this.colActingType.Visible = true;
            this.colActingType.VisibleIndex = 2;
            this.colActingType.Width = 232;
            // 
            // colConnector
            // 
            this.colConnector.Caption = "رابط";
            this.colConnector.FieldName = "Connector";
            this.colConnector.Name = "colConnector";
            this.colConnector.Visible = true;
            this.colConnector.VisibleIndex = 3;
            this.colConnector.Width = 309;
            // 
            // colEconomicCode
            // 
            this.colEconomicCode.Caption = "کد اقتصادي";
            this.colEconomicCode.FieldName = "EconomicCode";
            this.colEconomicCode.Name = "colEconomicCode";
            this.colEconomicCode.Visible = true;
            this.colEconomicCode.VisibleIndex = 4;
            this.colEconomicCode.Width = 302;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "کدپستي";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.Name = "colPostCode";
            // 
            // colProvince
            // 
            this.colProvince.Caption = "استان";
            this.colProvince.FieldName = "Province";
            this.colProvince.Name = "colProvince";
            // 
            // colCity
            // 
            this.colCity.Caption = "شهر";
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            // 
            // colNationality
            // 
            this.colNationality.Caption = "تابعيت";
            this.colNationality.FieldName = "Nationality";
            this.colNationality.Name = "colNationality";
            // 
            // colRegistrationNo
            // 
            this.colRegistrationNo.Caption = "شماره ثبت";
            this.colRegistrationNo.FieldName = "RegistrationNo";
            this.colRegistrationNo.Name = "colRegistrationNo";
            // 
            // colAddress
            // 
            this.colAddress.Caption = "آدرس";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            // 
            // colTel1
            // 
            this.colTel1.Caption = "تلفن1";
            this.colTel1.FieldName = "Tel1";
            this.colTel1.Name = "colTel1";
            // 
            // colTel2
            // 
            this.colTel2.Caption = "تلفن2";
            this.colTel2.FieldName = "Tel2";
            this.colTel2.Name = "colTel2";
            // 
            // colTel3
            // 
            this.colTel3.Caption = "تلفن3";
            this.colTel3.FieldName = "Tel3";
            this.colTel3.Name = "colTel3";
            // 
            // colMobile
            // 
            this.colMobile.Caption = "تلفن همراه";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            // 
            // colFax
            // 
            this.colFax.Caption = "فکس";
            this.colFax.FieldName = "Fax";
            this.colFax.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colFax.Name = "colFax";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // UC_STK_ProviderCreator
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "ويرايش و معرفي تامين کنندگان کالا و خدمات";
            this.MessageCode = "پنجره ويرايش و معرفي تامين کنندگان";
            this.Name = "UC_STK_ProviderCreator";
            this.Size = new System.Drawing.Size(780, 583);
            this.Load += new System.EventHandler(this.UC_ProviderCreator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.providersBindingSource)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T_TenDigitCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Tel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Mobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_ActivityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Tel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Tel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_EconomicCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Postalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Connector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Nationality.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_RegistrationNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T_FullCode.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.P_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P_Folders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GC_Providers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv_Providers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_1;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_3;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_4;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_5;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_6;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_7;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_8;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_11;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_12;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_13;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_14;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_9;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Name;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_EconomicCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Postalcode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Tel1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Code;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Tel2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Connector;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Fax;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Mobile;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Tel3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Address;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_10;
        private System.Windows.Forms.BindingSource providersBindingSource;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnAdd;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnDelete;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ P_Folders;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ P_ActivityType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private RATES.UI.ACC.Controls.ExtraT1Selector P_T1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ T_TenDigitCode;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_19;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_2;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_16;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_17;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_18;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_15;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Province;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_City;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_Nationality;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ T_FullCode;
        private DevExpress.XtraEditors.SimpleButton btnPrintPage;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ GC_Providers;
        private DevExpress.XtraGrid.Views.Grid.GridView grv_Providers;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colActingType;
        private DevExpress.XtraGrid.Columns.GridColumn colConnector;
        private DevExpress.XtraGrid.Columns.GridColumn colEconomicCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProvince;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colNationality;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrationNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colTel1;
        private DevExpress.XtraGrid.Columns.GridColumn colTel2;
        private DevExpress.XtraGrid.Columns.GridColumn colTel3;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ P_RegistrationNo;
    }
}
