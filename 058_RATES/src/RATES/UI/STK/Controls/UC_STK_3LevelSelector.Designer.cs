namespace RATES.UI.STK.Controls
{
    partial class UC_STK_3LevelSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STK_3LevelSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fi_cboLevel2 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.fi_cboLevel3 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.fi_cboLevel1 = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_1 = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cboLevel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cboLevel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cboLevel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_1.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBase.Location = new System.Drawing.Point(0, 72);
            this.pnlBase.Size = new System.Drawing.Size(210, 5);
            this.pnlBase.TabIndex = 1;
            this.pnlBase.Visible = false;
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.fi_cboLevel2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.fi_cboLevel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl11, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl12, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl13, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.fi_cboLevel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(210, 72);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // fi_cboLevel2
            // 
            this.fi_cboLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cboLevel2.EnterMoveNextControl = true;
            this.fi_cboLevel2.Location = new System.Drawing.Point(3, 27);
            this.fi_cboLevel2.Name = "fi_cboLevel2";
            this.fi_cboLevel2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fi_cboLevel2.Properties.Appearance.Options.UseFont = true;
            this.fi_cboLevel2.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cboLevel2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fi_cboLevel2.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.fi_cboLevel2.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fi_cboLevel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fi_cboLevel2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cboLevel2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fi_cboLevel2.Size = new System.Drawing.Size(128, 20);
            this.fi_cboLevel2.TabIndex = 3;
            this.fi_cboLevel2.SelectedIndexChanged += new System.EventHandler(this.fi_cboLevel2_SelectedIndexChanged);
            this.fi_cboLevel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // fi_cboLevel3
            // 
            this.fi_cboLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cboLevel3.EnterMoveNextControl = true;
            this.fi_cboLevel3.Location = new System.Drawing.Point(3, 51);
            this.fi_cboLevel3.Name = "fi_cboLevel3";
            this.fi_cboLevel3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fi_cboLevel3.Properties.Appearance.Options.UseFont = true;
            this.fi_cboLevel3.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cboLevel3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fi_cboLevel3.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.fi_cboLevel3.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fi_cboLevel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fi_cboLevel3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cboLevel3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fi_cboLevel3.Size = new System.Drawing.Size(128, 20);
            this.fi_cboLevel3.TabIndex = 5;
            this.fi_cboLevel3.SelectedIndexChanged += new System.EventHandler(this.fi_cboLevel3_SelectedIndexChanged);
            this.fi_cboLevel3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(137, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(35, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = ":طبقه";
            this.labelControl11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(137, 27);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(64, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = ":گروه اصلي";
            this.labelControl12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(137, 51);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(62, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = ":گروه فرعي";
            this.labelControl13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // fi_cboLevel1
            // 
            this.fi_cboLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fi_cboLevel1.EnterMoveNextControl = true;
            this.fi_cboLevel1.Location = new System.Drawing.Point(3, 3);
            this.fi_cboLevel1.Name = "fi_cboLevel1";
            this.fi_cboLevel1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fi_cboLevel1.Properties.Appearance.Options.UseFont = true;
            this.fi_cboLevel1.Properties.Appearance.Options.UseTextOptions = true;
            this.fi_cboLevel1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fi_cboLevel1.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.fi_cboLevel1.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.fi_cboLevel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fi_cboLevel1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fi_cboLevel1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fi_cboLevel1.Size = new System.Drawing.Size(128, 20);
            this.fi_cboLevel1.TabIndex = 1;
            this.fi_cboLevel1.SelectedIndexChanged += new System.EventHandler(this.fi_cboLevel1_SelectedIndexChanged);
            this.fi_cboLevel1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(59, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(148, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "---";
            this.labelControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // buttonEdit_1
            // 
            this.buttonEdit_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEdit_1.EnterMoveNextControl = true;
            this.buttonEdit_1.Location = new System.Drawing.Point(3, 3);
            this.buttonEdit_1.Name = "buttonEdit_1";
            this.buttonEdit_1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_1.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_1.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEdit_1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.buttonEdit_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit_1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.buttonEdit_1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonEdit_1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEdit_1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_1_Properties_ButtonClick);
            this.buttonEdit_1.Size = new System.Drawing.Size(50, 22);
            this.buttonEdit_1.TabIndex = 1;
            this.buttonEdit_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fi_KeyDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel2.Controls.Add(this.buttonEdit_1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 77);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(210, 27);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // UC_STK_3LevelSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_STK_3LevelSelector";
            this.Size = new System.Drawing.Size(210, 104);
            this.Load += new System.EventHandler(this.UC_STK_3LevelSelector_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cboLevel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cboLevel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fi_cboLevel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_1.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ fi_cboLevel2;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ fi_cboLevel3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ fi_cboLevel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ buttonEdit_1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
