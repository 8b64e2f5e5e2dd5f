namespace RATES.UI.ACC.Controls
{
    partial class ExtraProjectSelector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraProjectSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btns = new TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.llblName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btns.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBase.Size = new System.Drawing.Size(169, 60);
            // 
            // imgListBase
            // 
            this.imgListBase.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListBase.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListBase.ImageStream = null;
            // 
            // btns
            // 
            this.btns.Dock = System.Windows.Forms.DockStyle.Top;
            this.btns.EditValue = "";
            this.btns.EnterMoveNextControl = true;
            this.btns.Location = new System.Drawing.Point(3, 15);
            this.btns.Margin = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.btns.Name = "btns";
            this.btns.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btns.Properties.Appearance.Options.UseFont = true;
            this.btns.Properties.Appearance.Options.UseTextOptions = true;
            this.btns.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            serializableAppearanceObject1.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
            serializableAppearanceObject2.Options.UseFont = true;
            this.btns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btns.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F3), serializableAppearanceObject1, "جستجوي نام يا كد F3", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "انتخاب از درخت F4", null, null, false)});
            this.btns.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btns.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btns.Size = new System.Drawing.Size(163, 22);
            this.btns.TabIndex = 0;
            this.btns.TabStop = false;
            this.btns.Enter += new System.EventHandler(this.control_Enter);
            this.btns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.btns.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtName_ButtonPressed);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.llblName);
            this.groupBox1.Controls.Add(this.btns);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(169, 60);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "پروژه";
            // 
            // llblName
            // 
            this.llblName.Dock = System.Windows.Forms.DockStyle.Top;
            this.llblName.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.llblName.ForeColor = System.Drawing.Color.MidnightBlue;
            this.llblName.Location = new System.Drawing.Point(3, 37);
            this.llblName.Name = "llblName";
            this.llblName.Size = new System.Drawing.Size(163, 20);
            this.llblName.TabIndex = 4;
            this.llblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // base
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب پروژه";
            this.Name = "ExtraProjectSelector";
            this.Size = new System.Drawing.Size(169, 60);
            this.Enter += new System.EventHandler(this.control_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btns.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private TELVEVIO.UI.Controls.XtraEditors.ButtonEdit_ btns;
        private System.Windows.Forms.Label llblName;

    }
}
