namespace RATES.UI.ACC.Controls
{
    partial class UC_ACC_RowValue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACC_RowValue));
            this.drArzValue = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.drCmbArzRatio = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            this.label28 = new DevExpress.XtraEditors.LabelControl();
            this.label29 = new DevExpress.XtraEditors.LabelControl();
            this.drcmbArzType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.drMoneyValue = new TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drArzValue.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drCmbArzRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drcmbArzType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drMoneyValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.Options.UseTextOptions = true;
            this.pnlBase.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlBase.Controls.Add(this.tableLayoutPanel1);
            this.pnlBase.Size = new System.Drawing.Size(405, 55);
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
            // drArzValue
            // 
            this.drArzValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.drArzValue.EnterMoveNextControl = true;
            this.drArzValue.Location = new System.Drawing.Point(228, 28);
            this.drArzValue.Name = "drArzValue";
            this.drArzValue.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.drArzValue.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.drArzValue.Properties.Appearance.Options.UseFont = true;
            this.drArzValue.Properties.Appearance.Options.UseForeColor = true;
            this.drArzValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.drArzValue.Properties.Mask.EditMask = "n0";
            this.drArzValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.drArzValue.Properties.NullText = "0";
            this.drArzValue.Properties.Precision = 3;
            this.drArzValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drArzValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.drArzValue.Size = new System.Drawing.Size(111, 21);
            this.drArzValue.TabIndex = 5;
            this.drArzValue.EditValueChanged += new System.EventHandler(this.drArzValue_EditValueChanged);
            this.drArzValue.VisibleChanged += new System.EventHandler(this.drArzValue_VisibleChanged);
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.label1.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.label1.Appearance.Options.UseFont = true;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Appearance.Options.UseTextOptions = true;
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(345, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "مقدار ارز:";
            // 
            // label22
            // 
            this.label22.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8F);
            this.label22.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.label22.Appearance.Options.UseFont = true;
            this.label22.Appearance.Options.UseForeColor = true;
            this.label22.Appearance.Options.UseTextOptions = true;
            this.label22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label22.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Location = new System.Drawing.Point(148, 28);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(74, 19);
            this.label22.TabIndex = 6;
            this.label22.Text = "مبلغ:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.drCmbArzRatio, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label29, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.drcmbArzType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.drMoneyValue, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.drArzValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label22, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(401, 51);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // drCmbArzRatio
            // 
            this.drCmbArzRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.drCmbArzRatio.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.drCmbArzRatio.EnterMoveNextControl = true;
            this.drCmbArzRatio.Location = new System.Drawing.Point(3, 3);
            this.drCmbArzRatio.Name = "drCmbArzRatio";
            this.drCmbArzRatio.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.drCmbArzRatio.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.drCmbArzRatio.Properties.Appearance.Options.UseFont = true;
            this.drCmbArzRatio.Properties.Appearance.Options.UseForeColor = true;
            this.drCmbArzRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.drCmbArzRatio.Properties.Mask.EditMask = "n0";
            this.drCmbArzRatio.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.drCmbArzRatio.Properties.NullText = "1";
            this.drCmbArzRatio.Properties.Precision = 0;
            this.drCmbArzRatio.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drCmbArzRatio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.drCmbArzRatio.Size = new System.Drawing.Size(139, 21);
            this.drCmbArzRatio.TabIndex = 3;
            this.drCmbArzRatio.ValueChanged += new System.EventHandler(this.drCmbArzRatio_ValueChanged);
            this.drCmbArzRatio.TextChanged += new System.EventHandler(this.drCmbArzRatio_TextChanged);
            this.drCmbArzRatio.Validating += new System.ComponentModel.CancelEventHandler(this.drCmbArzRatio_Validating);
            // 
            // label28
            // 
            this.label28.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.label28.Appearance.Options.UseFont = true;
            this.label28.Appearance.Options.UseTextOptions = true;
            this.label28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label28.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Location = new System.Drawing.Point(345, 3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 19);
            this.label28.TabIndex = 0;
            this.label28.Text = "نوع ارز:";
            // 
            // label29
            // 
            this.label29.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.label29.Appearance.Options.UseFont = true;
            this.label29.Appearance.Options.UseTextOptions = true;
            this.label29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label29.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Location = new System.Drawing.Point(148, 3);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(74, 19);
            this.label29.TabIndex = 2;
            this.label29.Text = "نرخ تسعير:";
            // 
            // drcmbArzType
            // 
            this.drcmbArzType.Dock = System.Windows.Forms.DockStyle.Top;
            this.drcmbArzType.EnterMoveNextControl = true;
            this.drcmbArzType.Location = new System.Drawing.Point(228, 3);
            this.drcmbArzType.Name = "drcmbArzType";
            this.drcmbArzType.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.drcmbArzType.Properties.Appearance.Options.UseFont = true;
            this.drcmbArzType.Properties.Appearance.Options.UseTextOptions = true;
            this.drcmbArzType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.drcmbArzType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.drcmbArzType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.drcmbArzType.Properties.AppearanceDropDown.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drcmbArzType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.drcmbArzType.Properties.NullText = "ريال";
            this.drcmbArzType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drcmbArzType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.drcmbArzType.Size = new System.Drawing.Size(111, 21);
            this.drcmbArzType.TabIndex = 1;
            this.drcmbArzType.SelectedIndexChanged += new System.EventHandler(this.drcmbArzType_SelectedIndexChanged);
            this.drcmbArzType.VisibleChanged += new System.EventHandler(this.drcmbArzType_VisibleChanged);
            // 
            // drMoneyValue
            // 
            this.drMoneyValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.drMoneyValue.EnterMoveNextControl = true;
            this.drMoneyValue.Location = new System.Drawing.Point(3, 28);
            this.drMoneyValue.Name = "drMoneyValue";
            this.drMoneyValue.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.drMoneyValue.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(17, 64, 9);
            this.drMoneyValue.Properties.Appearance.Options.UseFont = true;
            this.drMoneyValue.Properties.Appearance.Options.UseForeColor = true;
            this.drMoneyValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.drMoneyValue.Properties.Mask.EditMask = "n0";
            this.drMoneyValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.drMoneyValue.Properties.NullText = "0";
            this.drMoneyValue.Properties.Precision = 3;
            this.drMoneyValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.drMoneyValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.drMoneyValue.Size = new System.Drawing.Size(139, 21);
            this.drMoneyValue.TabIndex = 7;
            this.drMoneyValue.EditValueChanged += new System.EventHandler(this.drMoneyValue_EditValueChanged);
            // 
            // UC_ACC_RowValue
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACC_RowValue";
            this.Size = new System.Drawing.Size(405, 55);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.drArzValue.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.drCmbArzRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drcmbArzType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drMoneyValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ drArzValue;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl label28;
        private DevExpress.XtraEditors.ComboBoxEdit drcmbArzType;
        private DevExpress.XtraEditors.LabelControl label29;
        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ drCmbArzRatio;
        private TELVEVIO.UI.Controls.XtraEditors.CalcEditMoney_ drMoneyValue;
    }
}
