namespace RATES.UI.RP.Controls
{
    partial class UC_BankTypeSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RATES.UI.RP.Controls.UC_BankTypeSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.cmd_Types = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_Types.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.popupContainerControl1);
            this.pnlBase.Controls.Add(this.cmd_Types);
            this.pnlBase.Size = new System.Drawing.Size(165, 22);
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
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.buttonEdit1);
            this.popupContainerControl1.Location = new System.Drawing.Point(3, 0);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(141, 23);
            this.popupContainerControl1.TabIndex = 1;
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEdit1.Location = new System.Drawing.Point(0, 0);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "انصراف", "Cancel", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit1.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "حذف", "Delete", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit1.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "ويرايش", "Edit", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("buttonEdit1.Properties.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "افزودن", "Add", null, true)});
            this.buttonEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.buttonEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
            this.buttonEdit1.Size = new System.Drawing.Size(141, 22);
            this.buttonEdit1.TabIndex = 0;
            this.buttonEdit1.MouseLeave += new System.EventHandler(this.buttonEdit1_MouseLeave);
            // 
            // cmd_Types
            // 
            this.cmd_Types.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmd_Types.Location = new System.Drawing.Point(0, 0);
            this.cmd_Types.Name = "cmd_Types";
            this.cmd_Types.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_Types.Properties.Appearance.Options.UseFont = true;
            this.cmd_Types.Properties.Appearance.Options.UseTextOptions = true;
            this.cmd_Types.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmd_Types.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.cmd_Types.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmd_Types.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmd_Types.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmd_Types.Properties.AppearanceDropDown.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.cmd_Types.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmd_Types.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.cmd_Types.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmd_Types.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmd_Types.Properties.NullText = "[انتخاب نشده است]";
            this.cmd_Types.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmd_Types.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmd_Types.Size = new System.Drawing.Size(165, 20);
            this.cmd_Types.TabIndex = 0;
            this.cmd_Types.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmd_Types_EditValueChanging);
            this.cmd_Types.EnabledChanged += new System.EventHandler(this.cmd_Types_EnabledChanged);
            this.cmd_Types.Leave += new System.EventHandler(this.UC_BankTypeSelector_Leave);
            this.cmd_Types.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmd_Types_MouseDown);
            // 
            // UC_BankTypeSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_BankTypeSelector";
            this.Size = new System.Drawing.Size(165, 22);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_Types.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmd_Types;
    }
}
