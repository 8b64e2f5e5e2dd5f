namespace RATES.UI.BGT.Controls
{
    partial class uc_BGT_CodeList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_BGT_CodeList));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.IsMapped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager_1 = new TELVEVIO.UI.Controls.XtraBars.BarManager_(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.pccEditCode = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.grpEditCode = new System.Windows.Forms.GroupBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtECodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtENameEdit = new DevExpress.XtraEditors.TextEdit();
            this.btnECCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnECConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.pccAddCode = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.grpAddCode = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtECodeAdd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtENameAdd = new DevExpress.XtraEditors.TextEdit();
            this.btnACCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnACConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdCodes = new DevExpress.XtraGrid.GridControl();
            this.grvCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Name1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgtCodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccEditCode)).BeginInit();
            this.pccEditCode.SuspendLayout();
            this.grpEditCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtECodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccAddCode)).BeginInit();
            this.pccAddCode.SuspendLayout();
            this.grpAddCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtECodeAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENameAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgtCodeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pccAddCode);
            this.pnlBase.Controls.Add(this.pccEditCode);
            this.pnlBase.Controls.Add(this.grdCodes);
            this.pnlBase.Location = new System.Drawing.Point(0, 26);
            this.pnlBase.Size = new System.Drawing.Size(191, 374);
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
            this.imgListBase.Images.SetKeyName(8, "OK.ico");
            // 
            // IsMapped
            // 
            this.IsMapped.FieldName = "IsMapped";
            this.IsMapped.Name = "IsMapped";
            this.IsMapped.OptionsColumn.ReadOnly = true;
            // 
            // barManager_1
            // 
            this.barManager_1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEdit,
            this.btnDelete,
            this.btnAdd});
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnEdit
            // 
            this.btnEdit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnEdit.DropDownControl = this.pccEditCode;
            this.btnEdit.Id = 0;
            this.btnEdit.ImageIndex = 2;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // pccEditCode
            // 
            this.pccEditCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pccEditCode.Controls.Add(this.grpEditCode);
            this.pccEditCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pccEditCode.Location = new System.Drawing.Point(0, 0);
            this.pccEditCode.Manager = this.barManager_1;
            this.pccEditCode.Name = "pccEditCode";
            this.pccEditCode.Size = new System.Drawing.Size(191, 109);
            this.pccEditCode.TabIndex = 3;
            this.pccEditCode.Visible = false;
            // 
            // grpEditCode
            // 
            this.grpEditCode.Controls.Add(this.labelControl3);
            this.grpEditCode.Controls.Add(this.txtECodeEdit);
            this.grpEditCode.Controls.Add(this.labelControl4);
            this.grpEditCode.Controls.Add(this.txtENameEdit);
            this.grpEditCode.Controls.Add(this.btnECCancel);
            this.grpEditCode.Controls.Add(this.btnECConfirm);
            this.grpEditCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEditCode.Location = new System.Drawing.Point(0, 0);
            this.grpEditCode.Name = "grpEditCode";
            this.grpEditCode.Size = new System.Drawing.Size(191, 109);
            this.grpEditCode.TabIndex = 0;
            this.grpEditCode.TabStop = false;
            this.grpEditCode.Text = "ویرایش سرفصل";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(149, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(15, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "کد";
            // 
            // txtECodeEdit
            // 
            this.txtECodeEdit.EnterMoveNextControl = true;
            this.txtECodeEdit.Location = new System.Drawing.Point(15, 51);
            this.txtECodeEdit.MenuManager = this.barManager_1;
            this.txtECodeEdit.Name = "txtECodeEdit";
            this.txtECodeEdit.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtECodeEdit.Size = new System.Drawing.Size(128, 20);
            this.txtECodeEdit.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(149, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(17, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "نام";
            // 
            // txtENameEdit
            // 
            this.txtENameEdit.EnterMoveNextControl = true;
            this.txtENameEdit.Location = new System.Drawing.Point(15, 25);
            this.txtENameEdit.MenuManager = this.barManager_1;
            this.txtENameEdit.Name = "txtENameEdit";
            this.txtENameEdit.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtENameEdit.Size = new System.Drawing.Size(128, 20);
            this.txtENameEdit.TabIndex = 1;
            // 
            // btnECCancel
            // 
            this.btnECCancel.ImageIndex = 7;
            this.btnECCancel.ImageList = this.imgListBase;
            this.btnECCancel.Location = new System.Drawing.Point(15, 79);
            this.btnECCancel.Name = "btnECCancel";
            this.btnECCancel.Size = new System.Drawing.Size(29, 18);
            this.btnECCancel.TabIndex = 5;
            this.btnECCancel.Click += new System.EventHandler(this.btnECCancel_Click);
            // 
            // btnECConfirm
            // 
            this.btnECConfirm.ImageIndex = 8;
            this.btnECConfirm.ImageList = this.imgListBase;
            this.btnECConfirm.Location = new System.Drawing.Point(50, 79);
            this.btnECConfirm.Name = "btnECConfirm";
            this.btnECConfirm.Size = new System.Drawing.Size(29, 18);
            this.btnECConfirm.TabIndex = 4;
            this.btnECConfirm.Click += new System.EventHandler(this.btnECConfirm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnDelete.Caption = "barButtonItem2";
            this.btnDelete.Id = 1;
            this.btnDelete.ImageIndex = 7;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnAdd.Caption = "barButtonItem3";
            this.btnAdd.DropDownControl = this.pccAddCode;
            this.btnAdd.Id = 2;
            this.btnAdd.ImageIndex = 0;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // pccAddCode
            // 
            this.pccAddCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pccAddCode.Controls.Add(this.grpAddCode);
            this.pccAddCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pccAddCode.Location = new System.Drawing.Point(0, 109);
            this.pccAddCode.Manager = this.barManager_1;
            this.pccAddCode.Name = "pccAddCode";
            this.pccAddCode.ShowCloseButton = true;
            this.pccAddCode.Size = new System.Drawing.Size(191, 113);
            this.pccAddCode.TabIndex = 2;
            this.pccAddCode.Visible = false;
            // 
            // grpAddCode
            // 
            this.grpAddCode.Controls.Add(this.labelControl1);
            this.grpAddCode.Controls.Add(this.txtECodeAdd);
            this.grpAddCode.Controls.Add(this.labelControl2);
            this.grpAddCode.Controls.Add(this.txtENameAdd);
            this.grpAddCode.Controls.Add(this.btnACCancel);
            this.grpAddCode.Controls.Add(this.btnACConfirm);
            this.grpAddCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAddCode.Location = new System.Drawing.Point(2, 2);
            this.grpAddCode.Name = "grpAddCode";
            this.grpAddCode.Size = new System.Drawing.Size(187, 109);
            this.grpAddCode.TabIndex = 0;
            this.grpAddCode.TabStop = false;
            this.grpAddCode.Text = " افزودن سرفصل";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(149, 55);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(15, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "کد";
            // 
            // txtECodeAdd
            // 
            this.txtECodeAdd.EnterMoveNextControl = true;
            this.txtECodeAdd.Location = new System.Drawing.Point(15, 51);
            this.txtECodeAdd.MenuManager = this.barManager_1;
            this.txtECodeAdd.Name = "txtECodeAdd";
            this.txtECodeAdd.Properties.Appearance.Options.UseTextOptions = true;
            this.txtECodeAdd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtECodeAdd.Properties.Mask.EditMask = "(\\d)+";
            this.txtECodeAdd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtECodeAdd.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtECodeAdd.Size = new System.Drawing.Size(128, 20);
            this.txtECodeAdd.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(149, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(17, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "نام";
            // 
            // txtENameAdd
            // 
            this.txtENameAdd.EnterMoveNextControl = true;
            this.txtENameAdd.Location = new System.Drawing.Point(15, 25);
            this.txtENameAdd.MenuManager = this.barManager_1;
            this.txtENameAdd.Name = "txtENameAdd";
            this.txtENameAdd.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtENameAdd.Size = new System.Drawing.Size(128, 20);
            this.txtENameAdd.TabIndex = 1;
            // 
            // btnACCancel
            // 
            this.btnACCancel.ImageIndex = 7;
            this.btnACCancel.ImageList = this.imgListBase;
            this.btnACCancel.Location = new System.Drawing.Point(15, 79);
            this.btnACCancel.Name = "btnACCancel";
            this.btnACCancel.Size = new System.Drawing.Size(29, 18);
            this.btnACCancel.TabIndex = 5;
            this.btnACCancel.Click += new System.EventHandler(this.btnACCacnel_Click);
            // 
            // btnACConfirm
            // 
            this.btnACConfirm.ImageIndex = 8;
            this.btnACConfirm.ImageList = this.imgListBase;
            this.btnACConfirm.Location = new System.Drawing.Point(50, 79);
            this.btnACConfirm.Name = "btnACConfirm";
            this.btnACConfirm.Size = new System.Drawing.Size(29, 18);
            this.btnACConfirm.TabIndex = 4;
            this.btnACConfirm.Click += new System.EventHandler(this.btnACConfirm_Click);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(191, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 400);
            this.barDockControlBottom.Size = new System.Drawing.Size(191, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 374);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(191, 26);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 374);
            // 
            // grdCodes
            // 
            this.grdCodes.DataSource = this.bgtCodeBindingSource;
            this.grdCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCodes.Location = new System.Drawing.Point(0, 0);
            this.grdCodes.MainView = this.grvCodes;
            this.grdCodes.MenuManager = this.barManager_1;
            this.grdCodes.Name = "grdCodes";
            this.grdCodes.Size = new System.Drawing.Size(191, 374);
            this.grdCodes.TabIndex = 0;
            this.grdCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCodes});
            // 
            // grvCodes
            // 
            this.grvCodes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grvCodes.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvCodes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.grvCodes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvCodes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grvCodes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvCodes.Appearance.Row.Options.UseTextOptions = true;
            this.grvCodes.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grvCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Name1,
            this.Code1,
            this.IsMapped});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.IsMapped;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[IsMapped] == true";
            this.grvCodes.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.grvCodes.GridControl = this.grdCodes;
            this.grvCodes.Name = "grvCodes";
            this.grvCodes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvCodes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grvCodes.OptionsBehavior.Editable = false;
            this.grvCodes.OptionsView.EnableAppearanceEvenRow = true;
            this.grvCodes.OptionsView.ShowGroupPanel = false;
            this.grvCodes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // Name1
            // 
            this.Name1.Caption = "نام";
            this.Name1.FieldName = "Name";
            this.Name1.Name = "Name1";
            this.Name1.OptionsColumn.ReadOnly = true;
            this.Name1.Visible = true;
            this.Name1.VisibleIndex = 1;
            this.Name1.Width = 121;
            // 
            // Code1
            // 
            this.Code1.AppearanceCell.Font = new System.Drawing.Font("RAFont3", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Code1.AppearanceCell.Options.UseFont = true;
            this.Code1.AppearanceCell.Options.UseTextOptions = true;
            this.Code1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Code1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Code1.Caption = "کد";
            this.Code1.FieldName = "Code";
            this.Code1.MaxWidth = 150;
            this.Code1.MinWidth = 50;
            this.Code1.Name = "Code1";
            this.Code1.OptionsColumn.ReadOnly = true;
            this.Code1.Visible = true;
            this.Code1.VisibleIndex = 0;
            this.Code1.Width = 83;
            // 
            // bgtCodeBindingSource
            // 
            this.bgtCodeBindingSource.DataSource = typeof(RATES.BL.BGT.BgtCode);
            // 
            // uc_BGT_CodeList
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "uc_BGT_CodeList";
            this.Size = new System.Drawing.Size(191, 400);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccEditCode)).EndInit();
            this.pccEditCode.ResumeLayout(false);
            this.grpEditCode.ResumeLayout(false);
            this.grpEditCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtECodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccAddCode)).EndInit();
            this.pccAddCode.ResumeLayout(false);
            this.grpAddCode.ResumeLayout(false);
            this.grpAddCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtECodeAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtENameAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgtCodeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private TELVEVIO.UI.Controls.XtraBars.BarManager_ barManager_1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraGrid.GridControl grdCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCodes;
        private DevExpress.XtraGrid.Columns.GridColumn Code1;
        private DevExpress.XtraGrid.Columns.GridColumn Name1;
        private DevExpress.XtraBars.PopupControlContainer pccAddCode;
        private System.Windows.Forms.GroupBox grpAddCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtECodeAdd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtENameAdd;
        private DevExpress.XtraEditors.SimpleButton btnACCancel;
        private DevExpress.XtraEditors.SimpleButton btnACConfirm;
        private DevExpress.XtraBars.PopupControlContainer pccEditCode;
        private System.Windows.Forms.GroupBox grpEditCode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtECodeEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtENameEdit;
        private DevExpress.XtraEditors.SimpleButton btnECCancel;
        private DevExpress.XtraEditors.SimpleButton btnECConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn IsMapped;
        private System.Windows.Forms.BindingSource bgtCodeBindingSource;
    }
}
