namespace RATES.UI.ACC.Forms
{
    partial class frm_ACC_SANAMA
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.raTableLayoutPanel1 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.raTableLayoutPanel2 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_endDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txt_startDate = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.browseButton = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.MainOrg = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.desc = new DevExpress.XtraEditors.MemoEdit();
            this.GroupBox14 = new System.Windows.Forms.GroupBox();
            this.progressInfo = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txt_nationalId = new TELVEVIO.UI.Controls.XtraEditors.TextEdit_();
            this.raTableLayoutPanel3 = new TELVEVIO.UI.Controls.RATableLayoutPanel();
            this.btn_excel = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btn_Xml = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.raTableLayoutPanel1.SuspendLayout();
            this.raTableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_startDate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainOrg.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.desc.Properties)).BeginInit();
            this.GroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressInfo.Properties)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nationalId.Properties)).BeginInit();
            this.raTableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.raTableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(719, 555);
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel2, 0, 1);
            this.raTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.raTableLayoutPanel1.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.raTableLayoutPanel1.Controls.Add(this.raTableLayoutPanel3, 0, 3);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 4;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.46729F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.53271F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 398F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(719, 555);
            this.raTableLayoutPanel1.TabIndex = 2;
            // 
            // raTableLayoutPanel2
            // 
            this.raTableLayoutPanel2.ColumnCount = 2;
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Controls.Add(this.groupBox2, 0, 0);
            this.raTableLayoutPanel2.Controls.Add(this.groupBox3, 0, 0);
            this.raTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel2.Location = new System.Drawing.Point(3, 57);
            this.raTableLayoutPanel2.Name = "raTableLayoutPanel2";
            this.raTableLayoutPanel2.RowCount = 1;
            this.raTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel2.Size = new System.Drawing.Size(713, 47);
            this.raTableLayoutPanel2.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_endDate);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 41);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تاريخ پايان ";
            // 
            // txt_endDate
            // 
            this.txt_endDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_endDate.EditValue = "";
            this.txt_endDate.EnterMoveNextControl = true;
            this.txt_endDate.Location = new System.Drawing.Point(3, 17);
            this.txt_endDate.Name = "txt_endDate";
            this.txt_endDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txt_endDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_endDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_endDate.Size = new System.Drawing.Size(345, 20);
            this.txt_endDate.TabIndex = 0;
            this.txt_endDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_startDate);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(360, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(350, 41);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تاريخ شروع ";
            // 
            // txt_startDate
            // 
            this.txt_startDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_startDate.EditValue = "";
            this.txt_startDate.EnterMoveNextControl = true;
            this.txt_startDate.Location = new System.Drawing.Point(3, 17);
            this.txt_startDate.Name = "txt_startDate";
            this.txt_startDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txt_startDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_startDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_startDate.Size = new System.Drawing.Size(344, 20);
            this.txt_startDate.TabIndex = 0;
            this.txt_startDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.browseButton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(713, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مسير ذخيره سازي فايل";
            // 
            // browseButton
            // 
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            this.browseButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "انتخاب مسير F4", null, null, false)});
            this.browseButton.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.browseButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.browseButton.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseButton.Properties.Appearance.Options.UseFont = true;
            this.browseButton.Properties.Appearance.Options.UseTextOptions = true;
            this.browseButton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.EditValue = "";
            this.browseButton.EnterMoveNextControl = true;
            this.browseButton.Location = new System.Drawing.Point(3, 17);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(707, 20);
            this.browseButton.TabIndex = 0;
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browseButton_ButtonPressed);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox12, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GroupBox14, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 110);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 328F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(713, 392);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.MainOrg);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(3, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(351, 49);
            this.groupBox12.TabIndex = 6;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "رديف دستگاه اجرايي";
            // 
            // MainOrg
            // 
            this.MainOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainOrg.EnterMoveNextControl = true;
            this.MainOrg.Location = new System.Drawing.Point(3, 17);
            this.MainOrg.Name = "MainOrg";
            this.MainOrg.Properties.MaxLength = 14;
            this.MainOrg.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainOrg.Size = new System.Drawing.Size(345, 20);
            this.MainOrg.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.desc);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(360, 58);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(350, 331);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "توضيحات";
            // 
            // desc
            // 
            this.desc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.desc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.desc.Location = new System.Drawing.Point(3, 17);
            this.desc.Name = "desc";
            this.desc.Properties.ReadOnly = true;
            this.desc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.desc.Size = new System.Drawing.Size(344, 311);
            this.desc.TabIndex = 0;
            // 
            // GroupBox14
            // 
            this.GroupBox14.Controls.Add(this.progressInfo);
            this.GroupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox14.Location = new System.Drawing.Point(3, 58);
            this.GroupBox14.Name = "GroupBox14";
            this.GroupBox14.Size = new System.Drawing.Size(351, 331);
            this.GroupBox14.TabIndex = 3;
            this.GroupBox14.TabStop = false;
            // 
            // progressInfo
            // 
            this.progressInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressInfo.Location = new System.Drawing.Point(3, 17);
            this.progressInfo.Name = "progressInfo";
            this.progressInfo.Properties.ReadOnly = true;
            this.progressInfo.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressInfo.Size = new System.Drawing.Size(345, 311);
            this.progressInfo.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txt_nationalId);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(360, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(350, 49);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "شناسه ملي دستگاه اجرايي";
            // 
            // txt_nationalId
            // 
            this.txt_nationalId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_nationalId.EnterMoveNextControl = true;
            this.txt_nationalId.Location = new System.Drawing.Point(3, 17);
            this.txt_nationalId.Name = "txt_nationalId";
            this.txt_nationalId.Properties.Mask.EditMask = "\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?\\d?";
            this.txt_nationalId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txt_nationalId.Properties.MaxLength = 11;
            this.txt_nationalId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_nationalId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_nationalId.Size = new System.Drawing.Size(344, 20);
            this.txt_nationalId.TabIndex = 12;
            // 
            // raTableLayoutPanel3
            // 
            this.raTableLayoutPanel3.ColumnCount = 2;
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Controls.Add(this.btn_excel, 0, 0);
            this.raTableLayoutPanel3.Controls.Add(this.btn_Xml, 0, 0);
            this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel3.Location = new System.Drawing.Point(3, 508);
            this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
            this.raTableLayoutPanel3.RowCount = 1;
            this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel3.Size = new System.Drawing.Size(713, 44);
            this.raTableLayoutPanel3.TabIndex = 8;
            // 
            // btn_excel
            // 
            this.btn_excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_excel.Location = new System.Drawing.Point(3, 3);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(351, 38);
            this.btn_excel.TabIndex = 6;
            this.btn_excel.Text = "تهيه فايل اکسل";
            this.btn_excel.Click += new System.EventHandler(this.btn_excell_Click);
            // 
            // btn_Xml
            // 
            this.btn_Xml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Xml.Location = new System.Drawing.Point(360, 3);
            this.btn_Xml.Name = "btn_Xml";
            this.btn_Xml.Size = new System.Drawing.Size(350, 38);
            this.btn_Xml.TabIndex = 5;
            this.btn_Xml.Text = "XML تهيه فايل ";
            this.btn_Xml.Click += new System.EventHandler(this.btnXml_Click);
            // 
            // frm_ACC_SANAMA
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 555);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "طرح سناما";
            this.Name = "frm_ACC_SANAMA";
            this.ShowIcon = false;
            this.Text = "طرح سناما";
            this.Load += new System.EventHandler(this.frm_ACC_SANAMA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_endDate.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_startDate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browseButton.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainOrg.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.desc.Properties)).EndInit();
            this.GroupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressInfo.Properties)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_nationalId.Properties)).EndInit();
            this.raTableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox5;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ txt_nationalId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ browseButton;


        private System.Windows.Forms.GroupBox groupBox12;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_ MainOrg;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.MemoEdit desc;
        private System.Windows.Forms.GroupBox GroupBox14;
        private DevExpress.XtraEditors.MemoEdit progressInfo;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel3;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btn_excel;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btn_Xml;
        private TELVEVIO.UI.Controls.RATableLayoutPanel raTableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txt_endDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private TELVEVIO.UI.Controls.XtraEditors.TextEdit_Date txt_startDate;


    }
}
