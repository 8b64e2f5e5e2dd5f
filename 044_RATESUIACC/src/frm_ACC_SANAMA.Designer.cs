namespace RATES.UI.ACC
{
    partial class frm_ACC_SANAMA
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ACC_SANAMA));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tblLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.memDetail = new DevExpress.XtraEditors.MemoEdit();
            this.grpFill = new System.Windows.Forms.GroupBox();
            this.prgInf = new DevExpress.XtraEditors.MemoEdit();
            this.grpRadif = new System.Windows.Forms.GroupBox();
            this.txtOrg = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.btnExcel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnXml = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.raTablP2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.grpNationalCode = new System.Windows.Forms.GroupBox();
            this.txtNationalCode = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.tblStartEnd = new System.Windows.Forms.TableLayoutPanel();
            this.grpEndDate = new System.Windows.Forms.GroupBox();
            this.txtEndDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.grpStartDate = new System.Windows.Forms.GroupBox();
            this.txtStartDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.grpProtocolVer = new System.Windows.Forms.GroupBox();
            this.txtProtocolVer = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.chkFinal = new System.Windows.Forms.CheckBox();
            this.grpPath = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.ratlp3 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.lblCN = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.tblLayoutPanel.SuspendLayout();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDetail.Properties)).BeginInit();
            this.grpFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prgInf.Properties)).BeginInit();
            this.grpRadif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrg.Properties)).BeginInit();
            this.raTablP2.SuspendLayout();
            this.grpNationalCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalCode.Properties)).BeginInit();
            this.tblStartEnd.SuspendLayout();
            this.grpEndDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            this.grpStartDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
            this.grpProtocolVer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProtocolVer.Properties)).BeginInit();
            this.grpPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratlp3)).BeginInit();
            this.ratlp3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.tblLayoutPanel);
            this.pnlBase.Controls.Add(this.ratlp3);
            this.pnlBase.Controls.Add(this.raTablP2);
            this.pnlBase.Controls.Add(this.grpPath);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBase.Size = new System.Drawing.Size(754, 359);
            // 
            // tblLayoutPanel
            // 
            this.tblLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.tblLayoutPanel.ColumnCount = 2;
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblLayoutPanel.Controls.Add(this.grpDetails, 0, 0);
            this.tblLayoutPanel.Controls.Add(this.grpFill, 1, 0);
            this.tblLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayoutPanel.Location = new System.Drawing.Point(0, 167);
            this.tblLayoutPanel.Name = "tblLayoutPanel";
            this.tblLayoutPanel.RowCount = 1;
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tblLayoutPanel.Size = new System.Drawing.Size(754, 154);
            this.tblLayoutPanel.TabIndex = 2;
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.memDetail);
            this.grpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDetails.Location = new System.Drawing.Point(380, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(371, 148);
            this.grpDetails.TabIndex = 0;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "توضيحات";
            // 
            // memDetail
            // 
            this.memDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memDetail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.memDetail.Location = new System.Drawing.Point(3, 18);
            this.memDetail.Name = "memDetail";
            this.memDetail.Properties.ReadOnly = true;
            this.memDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.memDetail.Size = new System.Drawing.Size(365, 127);
            this.memDetail.TabIndex = 0;
            // 
            // grpFill
            // 
            this.grpFill.Controls.Add(this.prgInf);
            this.grpFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFill.Location = new System.Drawing.Point(3, 3);
            this.grpFill.Name = "grpFill";
            this.grpFill.Size = new System.Drawing.Size(371, 148);
            this.grpFill.TabIndex = 1;
            this.grpFill.TabStop = false;
            // 
            // prgInf
            // 
            this.prgInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prgInf.Location = new System.Drawing.Point(3, 18);
            this.prgInf.Name = "prgInf";
            this.prgInf.Properties.ReadOnly = true;
            this.prgInf.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prgInf.Size = new System.Drawing.Size(365, 127);
            this.prgInf.TabIndex = 0;
            // 
            // grpRadif
            // 
            this.grpRadif.Controls.Add(this.txtOrg);
            this.grpRadif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRadif.Location = new System.Drawing.Point(3, 62);
            this.grpRadif.Name = "grpRadif";
            this.grpRadif.Size = new System.Drawing.Size(371, 54);
            this.grpRadif.TabIndex = 3;
            this.grpRadif.TabStop = false;
            this.grpRadif.Text = "رديف دستگاه اجرايي";
            // 
            // txtOrg
            // 
            this.txtOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrg.EnterMoveNextControl = true;
            this.txtOrg.Location = new System.Drawing.Point(3, 17);
            this.txtOrg.Name = "txtOrg";
            this.txtOrg.Properties.MaxLength = 14;
            this.txtOrg.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrg.Size = new System.Drawing.Size(365, 20);
            this.txtOrg.TabIndex = 0;
            this.txtOrg.EditValueChanged += new System.EventHandler(this.txtOrg_EditValueChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.ImageIndex = 0;
            this.btnExcel.ImageList = this.imageList1;
            this.btnExcel.Location = new System.Drawing.Point(99, 6);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(120, 24);
            this.btnExcel.TabIndex = 2;
            this.btnExcel.Text = "فايل اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcell_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Xls.png");
            this.imageList1.Images.SetKeyName(1, "Xml.png");
            this.imageList1.Images.SetKeyName(2, "Beband.png");
            // 
            // btnXml
            // 
            this.btnXml.ImageIndex = 1;
            this.btnXml.ImageList = this.imageList1;
            this.btnXml.Location = new System.Drawing.Point(225, 6);
            this.btnXml.Name = "btnXml";
            this.btnXml.Size = new System.Drawing.Size(120, 24);
            this.btnXml.TabIndex = 1;
            this.btnXml.Text = "XML فايل";
            this.btnXml.Click += new System.EventHandler(this.btnXml_Click);
            // 
            // raTablP2
            // 
            this.raTablP2.ColumnCount = 2;
            this.raTablP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTablP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTablP2.Controls.Add(this.grpRadif, 1, 1);
            this.raTablP2.Controls.Add(this.grpNationalCode, 0, 1);
            this.raTablP2.Controls.Add(this.tblStartEnd, 0, 0);
            this.raTablP2.Controls.Add(this.grpProtocolVer, 1, 0);
            this.raTablP2.Dock = System.Windows.Forms.DockStyle.Top;
            this.raTablP2.Location = new System.Drawing.Point(0, 48);
            this.raTablP2.Name = "raTablP2";
            this.raTablP2.RowCount = 2;
            this.raTablP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTablP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTablP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.raTablP2.Size = new System.Drawing.Size(754, 119);
            this.raTablP2.TabIndex = 1;
            // 
            // grpNationalCode
            // 
            this.grpNationalCode.Controls.Add(this.txtNationalCode);
            this.grpNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNationalCode.Location = new System.Drawing.Point(380, 62);
            this.grpNationalCode.Name = "grpNationalCode";
            this.grpNationalCode.Size = new System.Drawing.Size(371, 54);
            this.grpNationalCode.TabIndex = 2;
            this.grpNationalCode.TabStop = false;
            this.grpNationalCode.Text = "شناسه\u200Cملي دستگاه اجرايي";
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNationalCode.EnterMoveNextControl = true;
            this.txtNationalCode.Location = new System.Drawing.Point(3, 17);
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?";
            this.txtNationalCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtNationalCode.Properties.MaxLength = 11;
            this.txtNationalCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNationalCode.Size = new System.Drawing.Size(365, 20);
            this.txtNationalCode.TabIndex = 0;
            this.txtNationalCode.EditValueChanged += new System.EventHandler(this.txtNationalCode_EditValueChanged);
            // 
            // tblStartEnd
            // 
            this.tblStartEnd.ColumnCount = 2;
            this.tblStartEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblStartEnd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblStartEnd.Controls.Add(this.grpEndDate, 0, 0);
            this.tblStartEnd.Controls.Add(this.grpStartDate, 0, 0);
            this.tblStartEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblStartEnd.Location = new System.Drawing.Point(377, 0);
            this.tblStartEnd.Margin = new System.Windows.Forms.Padding(0);
            this.tblStartEnd.Name = "tblStartEnd";
            this.tblStartEnd.RowCount = 1;
            this.tblStartEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblStartEnd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tblStartEnd.Size = new System.Drawing.Size(377, 59);
            this.tblStartEnd.TabIndex = 0;
            // 
            // grpEndDate
            // 
            this.grpEndDate.Controls.Add(this.txtEndDate);
            this.grpEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEndDate.Location = new System.Drawing.Point(3, 2);
            this.grpEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.grpEndDate.Name = "grpEndDate";
            this.grpEndDate.Size = new System.Drawing.Size(183, 54);
            this.grpEndDate.TabIndex = 1;
            this.grpEndDate.TabStop = false;
            this.grpEndDate.Text = "تاريخ پايان ";
            this.grpEndDate.Enter += new System.EventHandler(this.grpEndDate_Enter);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEndDate.EditValue = "";
            this.txtEndDate.EnterMoveNextControl = true;
            this.txtEndDate.Location = new System.Drawing.Point(3, 17);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEndDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEndDate.Size = new System.Drawing.Size(177, 20);
            this.txtEndDate.TabIndex = 0;
            this.txtEndDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtEndDate.EditValueChanged += new System.EventHandler(this.txtEndDate_EditValueChanged_1);
            // 
            // grpStartDate
            // 
            this.grpStartDate.Controls.Add(this.txtStartDate);
            this.grpStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpStartDate.Location = new System.Drawing.Point(192, 2);
            this.grpStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.grpStartDate.Name = "grpStartDate";
            this.grpStartDate.Size = new System.Drawing.Size(182, 54);
            this.grpStartDate.TabIndex = 0;
            this.grpStartDate.TabStop = false;
            this.grpStartDate.Text = "تاريخ شروع ";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartDate.EditValue = "";
            this.txtStartDate.EnterMoveNextControl = true;
            this.txtStartDate.Location = new System.Drawing.Point(3, 17);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStartDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStartDate.Size = new System.Drawing.Size(176, 20);
            this.txtStartDate.TabIndex = 0;
            this.txtStartDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtStartDate.EditValueChanged += new System.EventHandler(this.txtStartDate_EditValueChanged_1);
            // 
            // grpProtocolVer
            // 
            this.grpProtocolVer.Controls.Add(this.txtProtocolVer);
            this.grpProtocolVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProtocolVer.Location = new System.Drawing.Point(3, 3);
            this.grpProtocolVer.Name = "grpProtocolVer";
            this.grpProtocolVer.Size = new System.Drawing.Size(425, 70);
            this.grpProtocolVer.TabIndex = 1;
            this.grpProtocolVer.TabStop = false;
            this.grpProtocolVer.Text = "نسخه";
            // 
            // txtProtocolVer
            // 
            this.txtProtocolVer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProtocolVer.EditValue = "2.9";
            this.txtProtocolVer.EnterMoveNextControl = true;
            this.txtProtocolVer.Location = new System.Drawing.Point(3, 19);
            this.txtProtocolVer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProtocolVer.Name = "txtProtocolVer";
            this.txtProtocolVer.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtProtocolVer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtProtocolVer.Size = new System.Drawing.Size(419, 22);
            this.txtProtocolVer.TabIndex = 0;
            // 
            // chkFinal
            // 
            this.chkFinal.Checked = true;
            this.chkFinal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFinal.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkFinal.Location = new System.Drawing.Point(3, 17);
            this.chkFinal.Name = "chkFinal";
            this.chkFinal.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.chkFinal.Size = new System.Drawing.Size(68, 28);
            this.chkFinal.TabIndex = 1;
            this.chkFinal.Text = "نهايي";
            this.chkFinal.UseVisualStyleBackColor = true;
            this.chkFinal.CheckedChanged += new System.EventHandler(this.chkFinal_CheckedChanged);
            // 
            // grpPath
            // 
            this.grpPath.Controls.Add(this.btnBrowse);
            this.grpPath.Controls.Add(this.chkFinal);
            this.grpPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPath.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.grpPath.Location = new System.Drawing.Point(0, 0);
            this.grpPath.Name = "grpPath";
            this.grpPath.Size = new System.Drawing.Size(754, 48);
            this.grpPath.TabIndex = 0;
            this.grpPath.TabStop = false;
            this.grpPath.Text = "مسير ذخيره سازي فايل";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowse.EditValue = "";
            this.btnBrowse.EnterMoveNextControl = true;
            this.btnBrowse.Location = new System.Drawing.Point(71, 17);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Properties.Appearance.Options.UseFont = true;
            this.btnBrowse.Properties.Appearance.Options.UseTextOptions = true;
            this.btnBrowse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnBrowse.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.btnBrowse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "انتخاب مسير F4", null, null, false)});
            this.btnBrowse.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnBrowse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBrowse.Size = new System.Drawing.Size(680, 20);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBrowse_ButtonPressed);
            // 
            // ratlp3
            // 
            this.ratlp3.Controls.Add(this.btnClose);
            this.ratlp3.Controls.Add(this.btnExcel);
            this.ratlp3.Controls.Add(this.btnXml);
            this.ratlp3.Controls.Add(this.lblCN);
            this.ratlp3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ratlp3.Location = new System.Drawing.Point(0, 321);
            this.ratlp3.Name = "ratlp3";
            this.ratlp3.Size = new System.Drawing.Size(754, 38);
            this.ratlp3.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 2;
            this.btnClose.ImageList = this.imageList1;
            this.btnClose.Location = new System.Drawing.Point(6, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCN
            // 
            this.lblCN.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCN.Font = new System.Drawing.Font("RAFont3TAH", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCN.Location = new System.Drawing.Point(374, 2);
            this.lblCN.Name = "lblCN";
            this.lblCN.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCN.Size = new System.Drawing.Size(378, 34);
            this.lblCN.TabIndex = 0;
            this.lblCN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_ACC_SANAMA
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 359);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MessageCode = "پنجره تهیه گزارش سناما";
            this.Name = "frm_ACC_SANAMA";
            this.Text = "تهیه گزارش سناما";
            this.Load += new System.EventHandler(this.frm_ACC_SANAMA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.tblLayoutPanel.ResumeLayout(false);
            this.grpDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memDetail.Properties)).EndInit();
            this.grpFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prgInf.Properties)).EndInit();
            this.grpRadif.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrg.Properties)).EndInit();
            this.raTablP2.ResumeLayout(false);
            this.grpNationalCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalCode.Properties)).EndInit();
            this.tblStartEnd.ResumeLayout(false);
            this.grpEndDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            this.grpStartDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
            this.grpProtocolVer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtProtocolVer.Properties)).EndInit();
            this.grpPath.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratlp3)).EndInit();
            this.ratlp3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl ratlp3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
        private System.Windows.Forms.Label lblCN;
        private System.Windows.Forms.GroupBox grpProtocolVer;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtProtocolVer;
        private System.Windows.Forms.TableLayoutPanel tblStartEnd;
        private System.Windows.Forms.GroupBox grpEndDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtEndDate;
        private System.Windows.Forms.GroupBox grpStartDate;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txtStartDate;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grpNationalCode;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtNationalCode;
        private System.Windows.Forms.TableLayoutPanel tblLayoutPanel;
        private System.Windows.Forms.GroupBox grpPath;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btnBrowse;
        private System.Windows.Forms.GroupBox grpRadif;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txtOrg;
        private System.Windows.Forms.GroupBox grpDetails;
        private DevExpress.XtraEditors.MemoEdit memDetail;
        private System.Windows.Forms.GroupBox grpFill;
        private DevExpress.XtraEditors.MemoEdit prgInf;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnExcel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnXml;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTablP2;
        private System.Windows.Forms.CheckBox chkFinal;
    }
}
