namespace RATES.UI.RP.BankCoding
{
    partial class UC_ExcelState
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
            this.txtColumn = new DevExpress.XtraEditors.TextEdit();
            this.txtStartRow = new DevExpress.XtraEditors.TextEdit();
            this.labelColumn = new DevExpress.XtraEditors.LabelControl();
            this.labelEndRow = new DevExpress.XtraEditors.LabelControl();
            this.txtEndRow = new DevExpress.XtraEditors.TextEdit();
            this.labelStartRow = new DevExpress.XtraEditors.LabelControl();
            this.rdbDateKind = new DevExpress.XtraEditors.RadioGroup();
            this.txtLength = new DevExpress.XtraEditors.TextEdit();
            this.txtStart = new DevExpress.XtraEditors.TextEdit();
            this.labelStart = new DevExpress.XtraEditors.LabelControl();
            this.labelLength = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDateKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtColumn
            // 
            this.txtColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtColumn.Location = new System.Drawing.Point(3, 8);
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.Properties.Mask.EditMask = "[a-zA-Z]";
            this.txtColumn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColumn.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtColumn.Size = new System.Drawing.Size(448, 20);
            this.txtColumn.TabIndex = 3;
            this.txtColumn.EditValueChanged += new System.EventHandler(this.ValueChange);
            // 
            // txtStartRow
            // 
            this.txtStartRow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartRow.Location = new System.Drawing.Point(3, 8);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Properties.Mask.EditMask = "[1-9][0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?";
            this.txtStartRow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStartRow.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStartRow.Size = new System.Drawing.Size(448, 20);
            this.txtStartRow.TabIndex = 3;
            this.txtStartRow.EditValueChanged += new System.EventHandler(this.ValueChange);
            // 
            // labelColumn
            // 
            this.labelColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelColumn.Location = new System.Drawing.Point(463, 11);
            this.labelColumn.Name = "labelColumn";
            this.labelColumn.Size = new System.Drawing.Size(41, 13);
            this.labelColumn.TabIndex = 4;
            this.labelColumn.Text = ": ستون";
            // 
            // labelEndRow
            // 
            this.labelEndRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelEndRow.Location = new System.Drawing.Point(463, 36);
            this.labelEndRow.Name = "labelEndRow";
            this.labelEndRow.Size = new System.Drawing.Size(66, 13);
            this.labelEndRow.TabIndex = 4;
            this.labelEndRow.Text = ": پايان سطر";
            // 
            // txtEndRow
            // 
            this.txtEndRow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndRow.Location = new System.Drawing.Point(3, 34);
            this.txtEndRow.Name = "txtEndRow";
            this.txtEndRow.Properties.Mask.EditMask = "[2-9]|([1-9][0-9][0-9]?[0-9]?[0-9]?[0-9]?[0-9]?)";
            this.txtEndRow.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEndRow.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEndRow.Size = new System.Drawing.Size(448, 20);
            this.txtEndRow.TabIndex = 3;
            this.txtEndRow.EditValueChanged += new System.EventHandler(this.ValueChange);
            // 
            // labelStartRow
            // 
            this.labelStartRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStartRow.Location = new System.Drawing.Point(463, 8);
            this.labelStartRow.Name = "labelStartRow";
            this.labelStartRow.Size = new System.Drawing.Size(63, 13);
            this.labelStartRow.TabIndex = 4;
            this.labelStartRow.Text = ": شروع سطر";
            // 
            // rdbDateKind
            // 
            this.rdbDateKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbDateKind.EditValue = false;
            this.rdbDateKind.Location = new System.Drawing.Point(3, 96);
            this.rdbDateKind.Name = "rdbDateKind";
            this.rdbDateKind.Properties.Appearance.Options.UseTextOptions = true;
            this.rdbDateKind.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rdbDateKind.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rdbDateKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "ميلادي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "شمسي")});
            this.rdbDateKind.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbDateKind.Size = new System.Drawing.Size(521, 24);
            this.rdbDateKind.TabIndex = 5;
            this.rdbDateKind.EditValueChanged += new System.EventHandler(this.ValueChange);
            // 
            // txtLength
            // 
            this.txtLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLength.Location = new System.Drawing.Point(3, 60);
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Mask.EditMask = "[0-9]+";
            this.txtLength.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLength.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLength.Size = new System.Drawing.Size(448, 20);
            this.txtLength.TabIndex = 6;
            this.txtLength.EditValueChanged += new System.EventHandler(this.ValueChange);
            // 
            // txtStart
            // 
            this.txtStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStart.Location = new System.Drawing.Point(3, 34);
            this.txtStart.Name = "txtStart";
            this.txtStart.Properties.Mask.EditMask = "[0-9]+";
            this.txtStart.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStart.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStart.Size = new System.Drawing.Size(448, 20);
            this.txtStart.TabIndex = 7;
            this.txtStart.EditValueChanged += new System.EventHandler(this.ValueChange);
            // 
            // labelStart
            // 
            this.labelStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStart.Location = new System.Drawing.Point(463, 37);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(36, 13);
            this.labelStart.TabIndex = 8;
            this.labelStart.Text = ": شروع";
            // 
            // labelLength
            // 
            this.labelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelLength.Location = new System.Drawing.Point(463, 67);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(26, 13);
            this.labelLength.TabIndex = 9;
            this.labelLength.Text = ": طول";
            // 
            // UC_ExcelState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLength);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.txtLength);
            this.Controls.Add(this.txtEndRow);
            this.Controls.Add(this.labelStartRow);
            this.Controls.Add(this.txtStartRow);
            this.Controls.Add(this.labelEndRow);
            this.Controls.Add(this.rdbDateKind);
            this.Controls.Add(this.labelColumn);
            this.Controls.Add(this.txtColumn);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UC_ExcelState";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(533, 140);
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDateKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStart.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtColumn;
        private DevExpress.XtraEditors.TextEdit txtStartRow;
        private DevExpress.XtraEditors.LabelControl labelColumn;
        private DevExpress.XtraEditors.LabelControl labelEndRow;
        private DevExpress.XtraEditors.TextEdit txtEndRow;
        private DevExpress.XtraEditors.LabelControl labelStartRow;
        public DevExpress.XtraEditors.RadioGroup rdbDateKind;
        private DevExpress.XtraEditors.TextEdit txtLength;
        private DevExpress.XtraEditors.TextEdit txtStart;
        private DevExpress.XtraEditors.LabelControl labelStart;
        private DevExpress.XtraEditors.LabelControl labelLength;

    }
}
