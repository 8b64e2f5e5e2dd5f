namespace RATES.UI.ORG.Controls
{
    partial class US_PMA_UserInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(US_PMA_UserInfo));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.trvAllCodes = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.chkAccess = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.txtPreview = new DevExpress.XtraEditors.MemoEdit();
            this.grd = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNationalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachinName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colONDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOFFDATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.usersWithPMABindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.popAddUser = new DevExpress.XtraEditors.PopupContainerControl();
            this.pUserAdd = new ORG_PersonnelSelector();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOkAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCacelAdd = new DevExpress.XtraEditors.SimpleButton();
            this.popDelUser = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnOkDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCacelDel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pUserDel = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersWithPMABindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAddUser)).BeginInit();
            this.popAddUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popDelUser)).BeginInit();
            this.popDelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pUserDel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.popDelUser);
            this.pnlBase.Controls.Add(this.popAddUser);
            this.pnlBase.Controls.Add(this.splitContainerControl1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Size = new System.Drawing.Size(774, 550);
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
            this.imgListBase.Images.SetKeyName(7, "Key Icon(2).ico");
            this.imgListBase.Images.SetKeyName(8, "Locked Icon.ico");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAddUser);
            this.panelControl1.Controls.Add(this.btnDelUser);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(774, 35);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(169, 6);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(76, 23);
            this.btnAddUser.TabIndex = 2;
            this.btnAddUser.Text = "افزودن";
            this.btnAddUser.ToolTip = "اعطاي مجوز جاري به يک کاربر ديگر";
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnDelUser
            // 
            this.btnDelUser.Location = new System.Drawing.Point(87, 6);
            this.btnDelUser.Name = "btnDelUser";
            this.btnDelUser.Size = new System.Drawing.Size(76, 23);
            this.btnDelUser.TabIndex = 1;
            this.btnDelUser.Text = "حذف";
            this.btnDelUser.ToolTip = "حذف دسترسي کاربر انتخابي";
            this.btnDelUser.Click += new System.EventHandler(this.btnDelUser_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 35);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.trvAllCodes);
            this.splitContainerControl1.Panel1.Controls.Add(this.splitterControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtPreview);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grd);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(774, 515);
            this.splitContainerControl1.SplitterPosition = 242;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // trvAllCodes
            // 
            this.trvAllCodes.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.trvAllCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvAllCodes.Location = new System.Drawing.Point(0, 0);
            this.trvAllCodes.Name = "trvAllCodes";
            this.trvAllCodes.BeginUnboundLoad();
            this.trvAllCodes.AppendNode(new object[] {
            null}, -1, 0, 1, -1);
            this.trvAllCodes.EndUnboundLoad();
            this.trvAllCodes.OptionsBehavior.AutoMoveRowFocus = true;
            this.trvAllCodes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.trvAllCodes.OptionsSelection.UseIndicatorForSelection = true;
            this.trvAllCodes.OptionsView.EnableAppearanceEvenRow = true;
            this.trvAllCodes.OptionsView.EnableAppearanceOddRow = true;
            this.trvAllCodes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAccess});
            this.trvAllCodes.SelectImageList = this.imgListBase;
            this.trvAllCodes.Size = new System.Drawing.Size(242, 463);
            this.trvAllCodes.TabIndex = 9;
            this.trvAllCodes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvAllCodes_KeyDown);
            this.trvAllCodes.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.trvAllCodes_FocusedNodeChanged);
            this.trvAllCodes.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.trvAllCodes_KeyUp);
            this.trvAllCodes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trvAllCodes_KeyUp);
            this.trvAllCodes.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.trvAllCodes_BeforeExpand);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName.Caption = "نام مجوز";
            this.colName.FieldName = "EName";
            this.colName.MinWidth = 123;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 384;
            // 
            // chkAccess
            // 
            this.chkAccess.AutoHeight = false;
            this.chkAccess.Caption = "انتخاب";
            this.chkAccess.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
            this.chkAccess.Name = "chkAccess";
            this.chkAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 463);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(242, 6);
            this.splitterControl1.TabIndex = 10;
            this.splitterControl1.TabStop = false;
            // 
            // txtPreview
            // 
            this.txtPreview.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPreview.EditValue = "";
            this.txtPreview.Location = new System.Drawing.Point(0, 469);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.Properties.Appearance.Font = new System.Drawing.Font("RAFont3Tn", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreview.Properties.Appearance.Options.UseFont = true;
            this.txtPreview.Properties.ReadOnly = true;
            this.txtPreview.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreview.Size = new System.Drawing.Size(242, 46);
            this.txtPreview.TabIndex = 11;
            this.txtPreview.TabStop = false;
            // 
            // grd
            // 
            this.grd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd.Location = new System.Drawing.Point(0, 0);
            this.grd.MainView = this.grv;
            this.grd.Name = "grd";
            this.grd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grd.Size = new System.Drawing.Size(526, 515);
            this.grd.TabIndex = 2;
            this.grd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.grv.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grv.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grv.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grv.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grv.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
            this.grv.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grv.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
            this.grv.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.grv.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.grv.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.Row.Options.UseTextOptions = true;
            this.grv.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grv.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserId,
            this.colFullName,
            this.colNationalCode,
            this.colName1,
            this.colMachinName,
            this.colONDATE,
            this.colOFFDATA});
            this.grv.GridControl = this.grd;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsCustomization.AllowRowSizing = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsPrint.PrintDetails = true;
            this.grv.OptionsPrint.PrintFilterInfo = true;
            this.grv.OptionsPrint.PrintPreview = true;
            this.grv.OptionsPrint.UsePrintStyles = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.RowAutoHeight = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            // 
            // colUserId
            // 
            this.colUserId.FieldName = "UserId";
            this.colUserId.Name = "colUserId";
            this.colUserId.OptionsColumn.ReadOnly = true;
            this.colUserId.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFullName
            // 
            this.colFullName.AppearanceCell.Options.UseTextOptions = true;
            this.colFullName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colFullName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colFullName.Caption = "نام";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.ReadOnly = true;
            this.colFullName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 3;
            this.colFullName.Width = 167;
            // 
            // colNationalCode
            // 
            this.colNationalCode.AppearanceCell.Options.UseTextOptions = true;
            this.colNationalCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNationalCode.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colNationalCode.Caption = "شماره ملي";
            this.colNationalCode.FieldName = "NationalCode";
            this.colNationalCode.Name = "colNationalCode";
            this.colNationalCode.OptionsColumn.ReadOnly = true;
            this.colNationalCode.Visible = true;
            this.colNationalCode.VisibleIndex = 2;
            this.colNationalCode.Width = 108;
            // 
            // colName1
            // 
            this.colName1.AppearanceCell.Options.UseTextOptions = true;
            this.colName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colName1.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colName1.Caption = "واحد سازماني";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.ReadOnly = true;
            this.colName1.Width = 61;
            // 
            // colMachinName
            // 
            this.colMachinName.AppearanceCell.Options.UseTextOptions = true;
            this.colMachinName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMachinName.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colMachinName.Caption = "نام سيستم";
            this.colMachinName.FieldName = "MachinName";
            this.colMachinName.Name = "colMachinName";
            this.colMachinName.OptionsColumn.ReadOnly = true;
            this.colMachinName.Visible = true;
            this.colMachinName.VisibleIndex = 0;
            this.colMachinName.Width = 129;
            // 
            // colONDATE
            // 
            this.colONDATE.AppearanceCell.Options.UseTextOptions = true;
            this.colONDATE.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colONDATE.Caption = "آخرين ورود";
            this.colONDATE.FieldName = "ONDATE";
            this.colONDATE.Name = "colONDATE";
            this.colONDATE.OptionsColumn.ReadOnly = true;
            this.colONDATE.Visible = true;
            this.colONDATE.VisibleIndex = 1;
            this.colONDATE.Width = 116;
            // 
            // colOFFDATA
            // 
            this.colOFFDATA.AppearanceCell.Options.UseTextOptions = true;
            this.colOFFDATA.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.colOFFDATA.Caption = "خروج";
            this.colOFFDATA.FieldName = "OFFDATA";
            this.colOFFDATA.Name = "colOFFDATA";
            this.colOFFDATA.OptionsColumn.ReadOnly = true;
            this.colOFFDATA.Width = 106;
            // 
            // usersWithPMABindingSource
            // 
            this.usersWithPMABindingSource.DataSource = typeof(RATES.BL.ORG.UsersWithPMA);
            // 
            // popAddUser
            // 
            this.popAddUser.Controls.Add(this.pUserAdd);
            this.popAddUser.Controls.Add(this.panelControl2);
            this.popAddUser.Location = new System.Drawing.Point(171, 31);
            this.popAddUser.Name = "popAddUser";
            this.popAddUser.Size = new System.Drawing.Size(320, 105);
            this.popAddUser.TabIndex = 3;
            // 
            // pUserAdd
            // 
            this.pUserAdd.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pUserAdd.Appearance.Options.UseFont = true;
            this.pUserAdd.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pUserAdd.CodeLenPercentOfNameLen = 98;
            this.pUserAdd.Cursor = System.Windows.Forms.Cursors.Default;
            this.pUserAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pUserAdd.LableText = "انتخاب از ليست پرسنل";
            this.pUserAdd.Location = new System.Drawing.Point(0, 0);
            this.pUserAdd.MessageCode = "ORG_Pers_Selector";
            this.pUserAdd.Name = "pUserAdd";
            this.pUserAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pUserAdd.Size = new System.Drawing.Size(320, 72);
            this.pUserAdd.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOkAdd);
            this.panelControl2.Controls.Add(this.btnCacelAdd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 72);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(320, 33);
            this.panelControl2.TabIndex = 0;
            // 
            // btnOkAdd
            // 
            this.btnOkAdd.Location = new System.Drawing.Point(86, 5);
            this.btnOkAdd.Name = "btnOkAdd";
            this.btnOkAdd.Size = new System.Drawing.Size(75, 23);
            this.btnOkAdd.TabIndex = 2;
            this.btnOkAdd.Text = "تاييد";
            this.btnOkAdd.Click += new System.EventHandler(this.btnOkAdd_Click);
            // 
            // btnCacelAdd
            // 
            this.btnCacelAdd.Location = new System.Drawing.Point(5, 5);
            this.btnCacelAdd.Name = "btnCacelAdd";
            this.btnCacelAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCacelAdd.TabIndex = 1;
            this.btnCacelAdd.Text = "انصراف";
            this.btnCacelAdd.Click += new System.EventHandler(this.btnCacelAdd_Click);
            // 
            // popDelUser
            // 
            this.popDelUser.Controls.Add(this.panelControl4);
            this.popDelUser.Controls.Add(this.panelControl3);
            this.popDelUser.Location = new System.Drawing.Point(84, 30);
            this.popDelUser.Name = "popDelUser";
            this.popDelUser.Size = new System.Drawing.Size(305, 83);
            this.popDelUser.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnOkDel);
            this.panelControl3.Controls.Add(this.btnCacelDel);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 50);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(305, 33);
            this.panelControl3.TabIndex = 0;
            // 
            // btnOkDel
            // 
            this.btnOkDel.Location = new System.Drawing.Point(86, 5);
            this.btnOkDel.Name = "btnOkDel";
            this.btnOkDel.Size = new System.Drawing.Size(75, 23);
            this.btnOkDel.TabIndex = 2;
            this.btnOkDel.Text = "تاييد";
            this.btnOkDel.Click += new System.EventHandler(this.btnOkDel_Click);
            // 
            // btnCacelDel
            // 
            this.btnCacelDel.Location = new System.Drawing.Point(5, 5);
            this.btnCacelDel.Name = "btnCacelDel";
            this.btnCacelDel.Size = new System.Drawing.Size(75, 23);
            this.btnCacelDel.TabIndex = 1;
            this.btnCacelDel.Text = "انصراف";
            this.btnCacelDel.Click += new System.EventHandler(this.btnCacelDel_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.pUserDel);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(305, 50);
            this.panelControl4.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(301, 23);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "کاربر انتخاب شده براي حذف از ليست مجوز انتخابي:";
            // 
            // pUserDel
            // 
            this.pUserDel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pUserDel.Location = new System.Drawing.Point(2, 25);
            this.pUserDel.Name = "pUserDel";
            this.pUserDel.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pUserDel.Size = new System.Drawing.Size(301, 20);
            this.pUserDel.TabIndex = 1;
            // 
            // US_PMA_UserInfo
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "بررسي مجوزهاي کاربران";
            this.MessageCode = "پنجره بررسي مجوزهاي کاربران";
            this.Name = "US_PMA_UserInfo";
            this.Size = new System.Drawing.Size(774, 550);
            this.Load += new System.EventHandler(this.US_PMA_UserInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trvAllCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersWithPMABindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popAddUser)).EndInit();
            this.popAddUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popDelUser)).EndInit();
            this.popDelUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pUserDel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList trvAllCodes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAccess;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.MemoEdit txtPreview;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grd;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private System.Windows.Forms.BindingSource usersWithPMABindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colNationalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colMachinName;
        private DevExpress.XtraGrid.Columns.GridColumn colONDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colOFFDATA;
        private DevExpress.XtraEditors.SimpleButton btnDelUser;
        private DevExpress.XtraEditors.SimpleButton btnAddUser;
        private DevExpress.XtraEditors.PopupContainerControl popAddUser;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOkAdd;
        private DevExpress.XtraEditors.SimpleButton btnCacelAdd;
        private ORG_PersonnelSelector pUserAdd;
        private DevExpress.XtraEditors.PopupContainerControl popDelUser;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnOkDel;
        private DevExpress.XtraEditors.SimpleButton btnCacelDel;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit pUserDel;
    }
}
