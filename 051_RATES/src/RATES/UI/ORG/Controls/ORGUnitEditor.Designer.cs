namespace RATES.UI.ORG.Controls
{
    partial class ORGUnitEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ORGUnitEditor));
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_();
            this.bar_chartTrv = new DevExpress.XtraBars.Bar();
            this.mi_Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.iDelete = new DevExpress.XtraBars.BarButtonItem();
            this.iChangeUnit = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.iAdd = new DevExpress.XtraBars.BarButtonItem();
            this.mi_Save = new DevExpress.XtraBars.BarButtonItem();
            this.mi_Select = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.mi_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlItemDetail = new DevExpress.XtraEditors.PanelControl();
            this.ccSelector1 = new ExtraCCSelector();
            this.txtEditPostBox = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.organizationUnitBindingSource = new System.Windows.Forms.BindingSource();
            this.labelControl_9 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.cmbOrganizationType = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.labelControl_8 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtEmail = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_7 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtWebAddress = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_6 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtEditZipCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_5 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtEditFax = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_4 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtEditTel = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_3 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtAddress = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_2 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.txtName = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.labelControl_1 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.pnlEditMode = new DevExpress.XtraEditors.PanelControl();
            this.btnSelect = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnSave = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnCancel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.popChangeUnit = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel4 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.trvChangeUnit = new ORGUnitsTrv();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.raTableLayoutPanel5 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btnOkChangeUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelDrop = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTrv = new DevExpress.XtraEditors.PanelControl();
            this.trv = new ORGUnitsTrv();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemDetail)).BeginInit();
            this.pnlItemDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditPostBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrganizationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditMode)).BeginInit();
            this.pnlEditMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popChangeUnit)).BeginInit();
            this.popChangeUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.raTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.raTableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrv)).BeginInit();
            this.pnlTrv.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlTrv);
            this.pnlBase.Controls.Add(this.pnlEditMode);
            this.pnlBase.Controls.Add(this.pnlItemDetail);
            this.pnlBase.Location = new System.Drawing.Point(0, 32);
            this.pnlBase.Size = new System.Drawing.Size(536, 405);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "");
            this.imgListBase.Images.SetKeyName(1, "");
            this.imgListBase.Images.SetKeyName(2, "");
            this.imgListBase.Images.SetKeyName(3, "");
            this.imgListBase.Images.SetKeyName(4, "");
            this.imgListBase.Images.SetKeyName(5, "");
            this.imgListBase.Images.SetKeyName(6, "Refresh1.ico");
            this.imgListBase.Images.SetKeyName(7, "OK.ico");
            this.imgListBase.Images.SetKeyName(8, "1.bmp");
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar_chartTrv});
            this.barManager_1.Controller = this.barAndDockingController1;
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.iAdd,
            this.iEdit,
            this.iDelete,
            this.mi_Save,
            this.mi_Cancel,
            this.mi_Refresh,
            this.barSubItem1,
            this.mi_Select,
            this.iChangeUnit});
            this.barManager_1.MainMenu = this.bar_chartTrv;
            this.barManager_1.MaxItemId = 9;
            // 
            // bar_chartTrv
            // 
            this.bar_chartTrv.BarName = "Main menu";
            this.bar_chartTrv.DockCol = 0;
            this.bar_chartTrv.DockRow = 0;
            this.bar_chartTrv.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar_chartTrv.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Cancel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.iChangeUnit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Save),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Select, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.bar_chartTrv.OptionsBar.AllowQuickCustomization = false;
            this.bar_chartTrv.OptionsBar.DisableClose = true;
            this.bar_chartTrv.OptionsBar.DisableCustomization = true;
            this.bar_chartTrv.OptionsBar.DrawDragBorder = false;
            this.bar_chartTrv.OptionsBar.MultiLine = true;
            this.bar_chartTrv.OptionsBar.UseWholeRow = true;
            this.bar_chartTrv.Text = "منوي امكانات نمودار سازماني";
            // 
            // mi_Cancel
            // 
            this.mi_Cancel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_Cancel.Caption = "انصراف";
            this.mi_Cancel.Hint = "انصراف";
            this.mi_Cancel.Id = 4;
            this.mi_Cancel.ImageIndex = 1;
            this.mi_Cancel.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Left));
            this.mi_Cancel.Name = "mi_Cancel";
            this.mi_Cancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Cancel_ItemPress);
            // 
            // iDelete
            // 
            this.iDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iDelete.Caption = "حذف";
            this.iDelete.Hint = "حذف واحد انتخاب شده";
            this.iDelete.Id = 2;
            this.iDelete.ImageIndex = 3;
            this.iDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.iDelete.Name = "iDelete";
            this.iDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Delete_ItemPress);
            // 
            // iChangeUnit
            // 
            this.iChangeUnit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iChangeUnit.Caption = "جابه جایی واحد سازمانی";
            this.iChangeUnit.Hint = "جابه جایی واحد سازمانی";
            this.iChangeUnit.Id = 8;
            this.iChangeUnit.ImageIndex = 8;
            this.iChangeUnit.Name = "iChangeUnit";
            this.iChangeUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ChangeUnit_ItemClick);
            // 
            // iEdit
            // 
            this.iEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iEdit.Caption = "ويرايش";
            this.iEdit.Hint = "ويرايش واحد انتخاب شده";
            this.iEdit.Id = 1;
            this.iEdit.ImageIndex = 4;
            this.iEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iEdit.Name = "iEdit";
            this.iEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Edit_ItemPress);
            // 
            // iAdd
            // 
            this.iAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.iAdd.Caption = "واحد جديد";
            this.iAdd.Hint = "افزودن واحد جديد";
            this.iAdd.Id = 0;
            this.iAdd.ImageIndex = 0;
            this.iAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iAdd.Name = "iAdd";
            this.iAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_NewOU_ItemPress);
            // 
            // mi_Save
            // 
            this.mi_Save.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_Save.Caption = "ذخيره";
            this.mi_Save.Hint = "ذخيره اطلاعات";
            this.mi_Save.Id = 3;
            this.mi_Save.ImageIndex = 5;
            this.mi_Save.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.mi_Save.Name = "mi_Save";
            this.mi_Save.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Save_ItemPress);
            // 
            // mi_Select
            // 
            this.mi_Select.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_Select.Caption = "انتخاب";
            this.mi_Select.Id = 7;
            this.mi_Select.ImageIndex = 7;
            this.mi_Select.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.mi_Select.Name = "mi_Select";
            this.mi_Select.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Select_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barSubItem1.Caption = "امکانات";
            this.barSubItem1.Id = 6;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Select),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Cancel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Refresh, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // mi_Refresh
            // 
            this.mi_Refresh.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.mi_Refresh.Caption = "بازخواني اطلاعات";
            this.mi_Refresh.Hint = "بازخواني اطلاعات";
            this.mi_Refresh.Id = 5;
            this.mi_Refresh.ImageIndex = 6;
            this.mi_Refresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5));
            this.mi_Refresh.Name = "mi_Refresh";
            this.mi_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mi_Refresh_ItemPress);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesBar.ItemsFont = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(536, 32);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 437);
            this.barDockControlBottom.Size = new System.Drawing.Size(536, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 32);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 405);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(536, 32);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 405);
            // 
            // pnlItemDetail
            // 
            this.pnlItemDetail.Controls.Add(this.ccSelector1);
            this.pnlItemDetail.Controls.Add(this.txtEditPostBox);
            this.pnlItemDetail.Controls.Add(this.labelControl_9);
            this.pnlItemDetail.Controls.Add(this.cmbOrganizationType);
            this.pnlItemDetail.Controls.Add(this.labelControl_8);
            this.pnlItemDetail.Controls.Add(this.txtEmail);
            this.pnlItemDetail.Controls.Add(this.labelControl_7);
            this.pnlItemDetail.Controls.Add(this.txtWebAddress);
            this.pnlItemDetail.Controls.Add(this.labelControl_6);
            this.pnlItemDetail.Controls.Add(this.txtEditZipCode);
            this.pnlItemDetail.Controls.Add(this.labelControl_5);
            this.pnlItemDetail.Controls.Add(this.txtEditFax);
            this.pnlItemDetail.Controls.Add(this.labelControl_4);
            this.pnlItemDetail.Controls.Add(this.txtEditTel);
            this.pnlItemDetail.Controls.Add(this.labelControl_3);
            this.pnlItemDetail.Controls.Add(this.txtAddress);
            this.pnlItemDetail.Controls.Add(this.labelControl_2);
            this.pnlItemDetail.Controls.Add(this.txtName);
            this.pnlItemDetail.Controls.Add(this.labelControl_1);
            this.pnlItemDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemDetail.Location = new System.Drawing.Point(0, 0);
            this.pnlItemDetail.Name = "pnlItemDetail";
            this.barManager_1.SetPopupContextMenu(this.pnlItemDetail, this.popupMenu1);
            this.pnlItemDetail.Size = new System.Drawing.Size(536, 190);
            this.pnlItemDetail.TabIndex = 0;
            // 
            // ccSelector1
            // 
            this.ccSelector1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ccSelector1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ccSelector1.Appearance.Options.UseBackColor = true;
            this.ccSelector1.Appearance.Options.UseFont = true;
            this.ccSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ccSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ccSelector1.LableText = "مركز هزينه";
            this.ccSelector1.Location = new System.Drawing.Point(11, 4);
            this.ccSelector1.MessageCode = "ORG_CC_Selector";
            this.ccSelector1.Name = "ccSelector1";
            this.ccSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ccSelector1.Size = new System.Drawing.Size(236, 75);
            this.ccSelector1.TabIndex = 2;
            // 
            // txtEditPostBox
            // 
            this.txtEditPostBox.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "PostBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEditPostBox.EnterMoveNextControl = true;
            this.txtEditPostBox.Location = new System.Drawing.Point(10, 137);
            this.txtEditPostBox.Name = "txtEditPostBox";
            this.txtEditPostBox.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtEditPostBox.Properties.Mask.EditMask = "\\d{1,6}((\\-)|(\\/))?\\d{1,6}(\\-|\\/)?\\d{1,6}";
            this.txtEditPostBox.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditPostBox.Properties.MaxLength = 15;
            this.txtEditPostBox.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditPostBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEditPostBox.Size = new System.Drawing.Size(170, 20);
            this.txtEditPostBox.TabIndex = 14;
            // 
            // organizationUnitBindingSource
            // 
            this.organizationUnitBindingSource.DataSource = typeof(RATES.BL.ORG.OrganizationUnit);
            // 
            // labelControl_9
            // 
            this.labelControl_9.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_9.Appearance.Options.UseFont = true;
            this.labelControl_9.Location = new System.Drawing.Point(186, 140);
            this.labelControl_9.Name = "labelControl_9";
            this.labelControl_9.Size = new System.Drawing.Size(88, 13);
            this.labelControl_9.TabIndex = 13;
            this.labelControl_9.Text = ":صندوق پستي";
            // 
            // cmbOrganizationType
            // 
            this.cmbOrganizationType.EnterMoveNextControl = true;
            this.cmbOrganizationType.Location = new System.Drawing.Point(10, 85);
            this.cmbOrganizationType.Name = "cmbOrganizationType";
            this.cmbOrganizationType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOrganizationType.Properties.Appearance.Options.UseFont = true;
            this.cmbOrganizationType.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbOrganizationType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbOrganizationType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbOrganizationType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbOrganizationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrganizationType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbOrganizationType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbOrganizationType.Size = new System.Drawing.Size(170, 20);
            this.cmbOrganizationType.TabIndex = 6;
            // 
            // labelControl_8
            // 
            this.labelControl_8.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_8.Appearance.Options.UseFont = true;
            this.labelControl_8.Location = new System.Drawing.Point(188, 88);
            this.labelControl_8.Name = "labelControl_8";
            this.labelControl_8.Size = new System.Drawing.Size(23, 13);
            this.labelControl_8.TabIndex = 5;
            this.labelControl_8.Text = ":نوع";
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(10, 163);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Mask.EditMask = "[0-9a-zA-Z][0-9a-zA-Z]*\\@[0-9a-zA-Z][0-9a-zA-Z]*(\\.[0-9a-zA-Z][0-9a-zA-Z]*)*";
            this.txtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEmail.Properties.MaxLength = 50;
            this.txtEmail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmail.Size = new System.Drawing.Size(170, 20);
            this.txtEmail.TabIndex = 18;
            // 
            // labelControl_7
            // 
            this.labelControl_7.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_7.Appearance.Options.UseFont = true;
            this.labelControl_7.Location = new System.Drawing.Point(188, 166);
            this.labelControl_7.Name = "labelControl_7";
            this.labelControl_7.Size = new System.Drawing.Size(99, 13);
            this.labelControl_7.TabIndex = 17;
            this.labelControl_7.Text = ":پست الكترونيك";
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWebAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "WebAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtWebAddress.EnterMoveNextControl = true;
            this.txtWebAddress.Location = new System.Drawing.Point(296, 163);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Properties.Mask.EditMask = "http://[0-9a-zA-Z][0-9a-zA-Z]*(\\.[0-9a-zA-Z][0-9a-zA-Z]*)*";
            this.txtWebAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWebAddress.Properties.MaxLength = 50;
            this.txtWebAddress.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWebAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWebAddress.Size = new System.Drawing.Size(165, 20);
            this.txtWebAddress.TabIndex = 16;
            // 
            // labelControl_6
            // 
            this.labelControl_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_6.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_6.Appearance.Options.UseFont = true;
            this.labelControl_6.Location = new System.Drawing.Point(467, 166);
            this.labelControl_6.Name = "labelControl_6";
            this.labelControl_6.Size = new System.Drawing.Size(46, 13);
            this.labelControl_6.TabIndex = 15;
            this.labelControl_6.Text = ":آدرس وب";
            // 
            // txtEditZipCode
            // 
            this.txtEditZipCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEditZipCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "ZipCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEditZipCode.EnterMoveNextControl = true;
            this.txtEditZipCode.Location = new System.Drawing.Point(296, 137);
            this.txtEditZipCode.Name = "txtEditZipCode";
            this.txtEditZipCode.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtEditZipCode.Properties.Mask.EditMask = "\\d{4}-\\d{6}";
            this.txtEditZipCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditZipCode.Properties.MaxLength = 15;
            this.txtEditZipCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditZipCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEditZipCode.Size = new System.Drawing.Size(165, 20);
            this.txtEditZipCode.TabIndex = 12;
            // 
            // labelControl_5
            // 
            this.labelControl_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_5.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_5.Appearance.Options.UseFont = true;
            this.labelControl_5.Location = new System.Drawing.Point(467, 140);
            this.labelControl_5.Name = "labelControl_5";
            this.labelControl_5.Size = new System.Drawing.Size(61, 13);
            this.labelControl_5.TabIndex = 11;
            this.labelControl_5.Text = ":كد پستي";
            // 
            // txtEditFax
            // 
            this.txtEditFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "Fax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEditFax.EnterMoveNextControl = true;
            this.txtEditFax.Location = new System.Drawing.Point(10, 111);
            this.txtEditFax.Name = "txtEditFax";
            this.txtEditFax.Properties.Mask.EditMask = "([+]|\\d*)(\\d*[-]?\\d*[-]?\\d*)*";
            this.txtEditFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditFax.Properties.MaxLength = 25;
            this.txtEditFax.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEditFax.Size = new System.Drawing.Size(170, 20);
            this.txtEditFax.TabIndex = 10;
            // 
            // labelControl_4
            // 
            this.labelControl_4.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_4.Appearance.Options.UseFont = true;
            this.labelControl_4.Location = new System.Drawing.Point(186, 114);
            this.labelControl_4.Name = "labelControl_4";
            this.labelControl_4.Size = new System.Drawing.Size(38, 13);
            this.labelControl_4.TabIndex = 9;
            this.labelControl_4.Text = ":فاكس";
            // 
            // txtEditTel
            // 
            this.txtEditTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEditTel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "Tel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEditTel.EnterMoveNextControl = true;
            this.txtEditTel.Location = new System.Drawing.Point(296, 111);
            this.txtEditTel.Name = "txtEditTel";
            this.txtEditTel.Properties.Mask.EditMask = "([+]|\\d*)(\\d*[-]?\\d*[-]?\\d*)*";
            this.txtEditTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEditTel.Properties.MaxLength = 25;
            this.txtEditTel.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEditTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEditTel.Size = new System.Drawing.Size(165, 20);
            this.txtEditTel.TabIndex = 8;
            // 
            // labelControl_3
            // 
            this.labelControl_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_3.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_3.Appearance.Options.UseFont = true;
            this.labelControl_3.Location = new System.Drawing.Point(467, 114);
            this.labelControl_3.Name = "labelControl_3";
            this.labelControl_3.Size = new System.Drawing.Size(37, 13);
            this.labelControl_3.TabIndex = 7;
            this.labelControl_3.Text = ":تلفن";
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAddress.EditValue = "";
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(296, 32);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtAddress.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtAddress.Properties.AutoHeight = false;
            this.txtAddress.Properties.MaxLength = 500;
            this.txtAddress.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.Size = new System.Drawing.Size(165, 73);
            this.txtAddress.TabIndex = 4;
            // 
            // labelControl_2
            // 
            this.labelControl_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_2.Appearance.Options.UseFont = true;
            this.labelControl_2.Location = new System.Drawing.Point(467, 35);
            this.labelControl_2.Name = "labelControl_2";
            this.labelControl_2.Size = new System.Drawing.Size(29, 13);
            this.labelControl_2.TabIndex = 3;
            this.labelControl_2.Text = ":آدرس";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.organizationUnitBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtName.EditValue = "";
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(296, 6);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 50;
            this.txtName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(165, 20);
            this.txtName.TabIndex = 1;
            // 
            // labelControl_1
            // 
            this.labelControl_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_1.Appearance.Options.UseFont = true;
            this.labelControl_1.Location = new System.Drawing.Point(467, 9);
            this.labelControl_1.Name = "labelControl_1";
            this.labelControl_1.Size = new System.Drawing.Size(20, 13);
            this.labelControl_1.TabIndex = 0;
            this.labelControl_1.Text = ":نام";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.iEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.iDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Save, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Cancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.mi_Refresh, true)});
            this.popupMenu1.Manager = this.barManager_1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // pnlEditMode
            // 
            this.pnlEditMode.Controls.Add(this.btnSelect);
            this.pnlEditMode.Controls.Add(this.btnSave);
            this.pnlEditMode.Controls.Add(this.btnCancel);
            this.pnlEditMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEditMode.Location = new System.Drawing.Point(0, 190);
            this.pnlEditMode.Name = "pnlEditMode";
            this.barManager_1.SetPopupContextMenu(this.pnlEditMode, this.popupMenu1);
            this.pnlEditMode.Size = new System.Drawing.Size(536, 37);
            this.pnlEditMode.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.ImageIndex = 2;
            this.btnSelect.ImageList = this.imageList1;
            this.btnSelect.Location = new System.Drawing.Point(172, 8);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "انتخاب";
            this.btnSelect.EnabledChanged += new System.EventHandler(this.btnSelect_EnabledChanged);
            this.btnSelect.VisibleChanged += new System.EventHandler(this.btnSelect_VisibleChanged);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Save4.ico");
            this.imageList1.Images.SetKeyName(1, "Block.ico");
            this.imageList1.Images.SetKeyName(2, "OK.ico");
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(91, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(10, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // popChangeUnit
            // 
            this.popChangeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popChangeUnit.Controls.Add(this.panelControl5);
            this.popChangeUnit.Controls.Add(this.panelControl6);
            this.popChangeUnit.Location = new System.Drawing.Point(78, 25);
            this.popChangeUnit.Name = "popChangeUnit";
            this.popChangeUnit.Size = new System.Drawing.Size(365, 332);
            this.popChangeUnit.TabIndex = 22;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.raTableLayoutPanel4);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(365, 279);
            this.panelControl5.TabIndex = 0;
            // 
            // raTableLayoutPanel4
            // 
            this.raTableLayoutPanel4.ColumnCount = 1;
            this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.8116F));
            this.raTableLayoutPanel4.Controls.Add(this.trvChangeUnit, 0, 0);
            this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
            this.raTableLayoutPanel4.RowCount = 1;
            this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.85185F));
            this.raTableLayoutPanel4.Size = new System.Drawing.Size(361, 275);
            this.raTableLayoutPanel4.TabIndex = 2;
            // 
            // trvChangeUnit
            // 
            this.trvChangeUnit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.trvChangeUnit.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.trvChangeUnit.Appearance.Options.UseBackColor = true;
            this.trvChangeUnit.Appearance.Options.UseFont = true;
            this.trvChangeUnit.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trvChangeUnit.Cursor = System.Windows.Forms.Cursors.Default;
            this.trvChangeUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvChangeUnit.LableText = null;
            this.trvChangeUnit.Location = new System.Drawing.Point(3, 3);
            this.trvChangeUnit.MessageCode = "ORGUE";
            this.trvChangeUnit.Name = "trvChangeUnit";
            this.trvChangeUnit.PreviewHeight = 40;
            this.trvChangeUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trvChangeUnit.Size = new System.Drawing.Size(355, 269);
            this.trvChangeUnit.TabIndex = 1;
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.raTableLayoutPanel5);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl6.Location = new System.Drawing.Point(0, 279);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(365, 53);
            this.panelControl6.TabIndex = 1;
            // 
            // raTableLayoutPanel5
            // 
            this.raTableLayoutPanel5.ColumnCount = 3;
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.75075F));
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.24925F));
            this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.raTableLayoutPanel5.Controls.Add(this.btnOkChangeUnit, 1, 0);
            this.raTableLayoutPanel5.Controls.Add(this.btnCancelDrop, 2, 0);
            this.raTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel5.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel5.Name = "raTableLayoutPanel5";
            this.raTableLayoutPanel5.RowCount = 1;
            this.raTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel5.Size = new System.Drawing.Size(361, 49);
            this.raTableLayoutPanel5.TabIndex = 2;
            // 
            // btnOkChangeUnit
            // 
            this.btnOkChangeUnit.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOkChangeUnit.Location = new System.Drawing.Point(118, 3);
            this.btnOkChangeUnit.Name = "btnOkChangeUnit";
            this.btnOkChangeUnit.Size = new System.Drawing.Size(115, 23);
            this.btnOkChangeUnit.TabIndex = 0;
            this.btnOkChangeUnit.Text = "ذخيره";
            this.btnOkChangeUnit.Click += new System.EventHandler(this.btnOkChangeUnit_Click);
            // 
            // btnCancelDrop
            // 
            this.btnCancelDrop.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelDrop.Location = new System.Drawing.Point(3, 3);
            this.btnCancelDrop.Name = "btnCancelDrop";
            this.btnCancelDrop.Size = new System.Drawing.Size(109, 23);
            this.btnCancelDrop.TabIndex = 1;
            this.btnCancelDrop.Text = "انصراف";
            this.btnCancelDrop.Click += new System.EventHandler(this.btnCancelDrop_Click);
            // 
            // pnlTrv
            // 
            this.pnlTrv.Controls.Add(this.trv);
            this.pnlTrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTrv.Location = new System.Drawing.Point(0, 227);
            this.pnlTrv.Name = "pnlTrv";
            this.pnlTrv.Size = new System.Drawing.Size(536, 178);
            this.pnlTrv.TabIndex = 2;
            // 
            // trv
            // 
            this.trv.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.trv.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.trv.Appearance.Options.UseBackColor = true;
            this.trv.Appearance.Options.UseFont = true;
            this.trv.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trv.Cursor = System.Windows.Forms.Cursors.Default;
            this.trv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trv.LableText = null;
            this.trv.Location = new System.Drawing.Point(2, 2);
            this.trv.MessageCode = "ORGUE";
            this.trv.Name = "trv";
            this.trv.PreviewHeight = 40;
            this.trv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trv.Size = new System.Drawing.Size(532, 174);
            this.trv.TabIndex = 0;
            // 
            // ORGUnitEditor
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popChangeUnit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "ORGUnitEditor";
            this.Name = "ORGUnitEditor";
            this.Size = new System.Drawing.Size(536, 437);
            this.Load += new System.EventHandler(this.ChartTrv_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.popChangeUnit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemDetail)).EndInit();
            this.pnlItemDetail.ResumeLayout(false);
            this.pnlItemDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditPostBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.organizationUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrganizationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEditTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEditMode)).EndInit();
            this.pnlEditMode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popChangeUnit)).EndInit();
            this.popChangeUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.raTableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.raTableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTrv)).EndInit();
            this.pnlTrv.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar_chartTrv;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem iAdd;
        private DevExpress.XtraEditors.PanelControl pnlItemDetail;
        private DevExpress.XtraEditors.PanelControl pnlEditMode;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarButtonItem iDelete;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_1;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtName;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_2;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtEditTel;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtEditZipCode;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtEditFax;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_4;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtWebAddress;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_6;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtEmail;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_7;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmbOrganizationType;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_8;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtAddress;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtEditPostBox;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_9;
        private DevExpress.XtraEditors.PanelControl pnlTrv;
        private DevExpress.XtraBars.BarButtonItem mi_Cancel;
        private DevExpress.XtraBars.BarButtonItem mi_Save;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnCancel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSave;
        private DevExpress.XtraBars.BarButtonItem mi_Refresh;
        private System.Windows.Forms.BindingSource organizationUnitBindingSource;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private ORGUnitsTrv trv;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnSelect;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem mi_Select;
        private ExtraCCSelector ccSelector1;
        private DevExpress.XtraBars.BarButtonItem iChangeUnit;
        private DevExpress.XtraEditors.PopupContainerControl popChangeUnit;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel5;
        private DevExpress.XtraEditors.SimpleButton btnOkChangeUnit;
        private DevExpress.XtraEditors.SimpleButton btnCancelDrop;
        private ORGUnitsTrv trvChangeUnit;
    }
}
