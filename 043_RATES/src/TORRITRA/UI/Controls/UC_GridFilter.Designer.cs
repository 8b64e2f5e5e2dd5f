namespace TORRITRA.UI.Controls
{
    partial class UC_GridFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_GridFilter));
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkAddFilter = new DevExpress.XtraEditors.CheckEdit();
            this.chkFilter = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl_2 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.labelControl_1 = new TELVEVIO.UI.Controls.XtraEditors.LabelControl_();
            this.cbFilterColumn = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            this.btnFilterRemove = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnFilterOk = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.uC_CheckListEdit1 = new UC_CheckListEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAddFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterColumn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.panelControl3);
            this.pnlBase.Size = new System.Drawing.Size(913, 32);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.png");
            this.imgListBase.Images.SetKeyName(1, "Edit1.png");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.png");
            this.imgListBase.Images.SetKeyName(4, "Save4.png");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "10-Close.png");
            this.imgListBase.Images.SetKeyName(7, "3-Confirm.png");
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(913, 32);
            this.panelControl3.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Controls.Add(this.chkAddFilter, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkFilter, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl_2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl_1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbFilterColumn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnFilterRemove, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnFilterOk, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.uC_CheckListEdit1, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(909, 28);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // chkAddFilter
            // 
            this.chkAddFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAddFilter.EditValue = true;
            this.chkAddFilter.Location = new System.Drawing.Point(176, 3);
            this.chkAddFilter.Name = "chkAddFilter";
            this.chkAddFilter.Properties.Appearance.Options.UseTextOptions = true;
            this.chkAddFilter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAddFilter.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAddFilter.Properties.Caption = "به فیلتر افزوده شوند";
            this.chkAddFilter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAddFilter.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAddFilter.Size = new System.Drawing.Size(147, 19);
            this.chkAddFilter.TabIndex = 2;
            this.chkAddFilter.CheckedChanged += new System.EventHandler(this.chkAddFilter_CheckedChanged);
            // 
            // chkFilter
            // 
            this.chkFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilter.Location = new System.Drawing.Point(74, 3);
            this.chkFilter.Name = "chkFilter";
            this.chkFilter.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFilter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFilter.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFilter.Properties.Caption = "فیلتر شوند";
            this.chkFilter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkFilter.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFilter.Size = new System.Drawing.Size(96, 19);
            this.chkFilter.TabIndex = 3;
            this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // labelControl_2
            // 
            this.labelControl_2.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_2.Appearance.Options.UseFont = true;
            this.labelControl_2.Appearance.Options.UseTextOptions = true;
            this.labelControl_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_2.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl_2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_2.Location = new System.Drawing.Point(847, 3);
            this.labelControl_2.Name = "labelControl_2";
            this.labelControl_2.Size = new System.Drawing.Size(59, 22);
            this.labelControl_2.TabIndex = 3;
            this.labelControl_2.Text = "در ستون:";
            // 
            // labelControl_1
            // 
            this.labelControl_1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_1.Appearance.Options.UseFont = true;
            this.labelControl_1.Appearance.Options.UseTextOptions = true;
            this.labelControl_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl_1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl_1.Location = new System.Drawing.Point(561, 3);
            this.labelControl_1.Name = "labelControl_1";
            this.labelControl_1.Size = new System.Drawing.Size(48, 22);
            this.labelControl_1.TabIndex = 3;
            this.labelControl_1.Text = "مقادیر:";
            // 
            // cbFilterColumn
            // 
            this.cbFilterColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFilterColumn.EnterMoveNextControl = true;
            this.cbFilterColumn.Location = new System.Drawing.Point(615, 3);
            this.cbFilterColumn.Name = "cbFilterColumn";
            this.cbFilterColumn.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFilterColumn.Properties.Appearance.Options.UseFont = true;
            this.cbFilterColumn.Properties.Appearance.Options.UseTextOptions = true;
            this.cbFilterColumn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cbFilterColumn.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cbFilterColumn.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cbFilterColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFilterColumn.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbFilterColumn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbFilterColumn.Size = new System.Drawing.Size(226, 20);
            this.cbFilterColumn.TabIndex = 0;
            this.cbFilterColumn.SelectedIndexChanged += new System.EventHandler(this.cbFilterColumn_SelectedIndexChanged);
            // 
            // btnFilterRemove
            // 
            this.btnFilterRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFilterRemove.ImageIndex = 6;
            this.btnFilterRemove.ImageList = this.imgListBase;
            this.btnFilterRemove.Location = new System.Drawing.Point(3, 3);
            this.btnFilterRemove.Name = "btnFilterRemove";
            this.btnFilterRemove.Padding = new System.Windows.Forms.Padding(3);
            this.btnFilterRemove.Size = new System.Drawing.Size(30, 22);
            this.btnFilterRemove.TabIndex = 5;
            this.btnFilterRemove.ToolTip = "حذف تمام فیلتر ها";
            this.btnFilterRemove.Click += new System.EventHandler(this.btnFilterRemove_Click);
            // 
            // btnFilterOk
            // 
            this.btnFilterOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFilterOk.ImageIndex = 7;
            this.btnFilterOk.ImageList = this.imgListBase;
            this.btnFilterOk.Location = new System.Drawing.Point(39, 3);
            this.btnFilterOk.Name = "btnFilterOk";
            this.btnFilterOk.Padding = new System.Windows.Forms.Padding(3);
            this.btnFilterOk.Size = new System.Drawing.Size(29, 22);
            this.btnFilterOk.TabIndex = 2;
            this.btnFilterOk.ToolTip = "اعمال فیلتر";
            this.btnFilterOk.Click += new System.EventHandler(this.btnFilterOk_Click);
            // 
            // uC_CheckListEdit1
            // 
            this.uC_CheckListEdit1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CheckListEdit1.Appearance.Options.UseFont = true;
            this.uC_CheckListEdit1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_CheckListEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_CheckListEdit1.DataSource = null;
            this.uC_CheckListEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CheckListEdit1.LableText = "";
            this.uC_CheckListEdit1.Location = new System.Drawing.Point(329, 3);
            this.uC_CheckListEdit1.MessageCode = "UC_CheckListEdit";
            this.uC_CheckListEdit1.Name = "uC_CheckListEdit1";
            this.uC_CheckListEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CheckListEdit1.Size = new System.Drawing.Size(226, 22);
            this.uC_CheckListEdit1.TabIndex = 6;
            // 
            // UC_GridFilter
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_GridFilter";
            this.Size = new System.Drawing.Size(913, 32);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAddFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFilterColumn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit chkAddFilter;
        private DevExpress.XtraEditors.CheckEdit chkFilter;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_2;
        private TELVEVIO.UI.Controls.XtraEditors.LabelControl_ labelControl_1;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cbFilterColumn;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnFilterRemove;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnFilterOk;
        private UC_CheckListEdit uC_CheckListEdit1;
    }
}
