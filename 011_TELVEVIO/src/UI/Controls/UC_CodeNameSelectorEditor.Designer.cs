namespace TELVEVIO.UI.Controls
{
    partial class UC_CodeNameSelectorEditor
    {
        private System.ComponentModel.IContainer components = null;
        private UC_CodeNameSelector UC_cn;
        private TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv UC_btns;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CodeNameSelectorEditor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.UC_cn = new UC_CodeNameSelector();
            this.UC_btns = new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UC_btns.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.UC_cn);
            this.pnlBase.Controls.Add(this.UC_btns);
            this.pnlBase.Size = new System.Drawing.Size(604, 435);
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
            // UC_cn
            // 
            this.UC_cn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.UC_cn.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.UC_cn.CodeLenPercent = 21;
            this.UC_cn.Cursor = System.Windows.Forms.Cursors.Default;
            this.UC_cn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UC_cn.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UC_cn.LableText = null;
            this.UC_cn.Location = new System.Drawing.Point(0, 0);
            this.UC_cn.MessageCode = "UC_CodeNameSelector";
            this.UC_cn.Name = "UC_cn";
            this.UC_cn.PreviewFieldName = "FullName";
            this.UC_cn.PreviewFildFACaption = "نام كامل";
            this.UC_cn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UC_cn.SelectableInv = true;
            this.UC_cn.ShowChkPreview = false;
            this.UC_cn.ShowFilterRow = true;
            this.UC_cn.ShowRefReshAnListPnl = false;
            this.UC_cn.ShowRefreshBtn = false;
            this.UC_cn.Size = new System.Drawing.Size(604, 413);
            this.UC_cn.TabIndex = 0;
            this.UC_cn.KeyPressonGrv += new UC_CodeNameSelector.KeyPressEventHandler(this.UC_cn_KeyPressonGrv);
            this.UC_cn.SelectedItemChaged += new UC_CodeNameSelector.SelectedItemChagedHandler(this.UC_cn_SelectedItemChaged);
            this.UC_cn.DoubleClickOnGrv += new UC_CodeNameSelector.EventHandler(this.UC_cn_DoubleClickOnGrv);
            // 
            // UC_btns
            // 
            this.UC_btns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UC_btns.Location = new System.Drawing.Point(0, 413);
            this.UC_btns.Name = "UC_btns";
            this.UC_btns.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.UC_btns.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.UC_btns.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.UC_btns.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.UC_btns.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.UC_btns.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.UC_btns.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.UC_btns.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.UC_btns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "انتخاب", 5, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "باز خواني اطلاعات", 3, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "حذف همه", 2, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons3"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "حذف مورد انتخاب شده", 1, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons4"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "ويرايش مورد انتخابي", 4, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons5"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "افزودن به ليست", 0, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("UC_btns.Properties.Buttons6"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "ببند", 6, null, false)});
            this.UC_btns.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UC_btns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UC_btns.Size = new System.Drawing.Size(604, 22);
            this.UC_btns.TabIndex = 1;
            this.UC_btns.UCButtonClick += new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.UCButtonClickHandeler(this.UC_btns_ButtonClick);
            // 
            // UC_CodeNameSelectorEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LableText = " ";
            this.Name = "UC_CodeNameSelectorEditor";
            this.Size = new System.Drawing.Size(604, 435);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UC_btns.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
