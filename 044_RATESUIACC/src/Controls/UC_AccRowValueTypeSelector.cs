/*
 * Lays out the account-type selector: pnlBase holds a right-docked label and a combo that fills
 * the remaining width, and combo index changes and Load go to their handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.ACC.Controls {
    public partial class UC_AccRowValueTypeSelector : TELVEVIO.UI.Controls.BaseControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lbl_NOrT;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmb_NOrT;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The preset combo items are discarded at Load, which refills the list from AllTypes and
        /// selects index 1.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AccRowValueTypeSelector));
            this.lbl_NOrT = new DevExpress.XtraEditors.LabelControl();
            this.cmb_NOrT = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_NOrT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.cmb_NOrT);
            this.pnlBase.Controls.Add(this.lbl_NOrT);
            this.pnlBase.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBase.Size = new System.Drawing.Size(193, 30);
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
            // lbl_NOrT
            // 
            this.lbl_NOrT.Appearance.Options.UseTextOptions = true;
            this.lbl_NOrT.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_NOrT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_NOrT.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_NOrT.Location = new System.Drawing.Point(122, 5);
            this.lbl_NOrT.Name = "lbl_NOrT";
            this.lbl_NOrT.Padding = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this.lbl_NOrT.Size = new System.Drawing.Size(66, 17);
            this.lbl_NOrT.TabIndex = 5;
            this.lbl_NOrT.Text = ":نوع حساب";
            // 
            // cmb_NOrT
            // 
            this.cmb_NOrT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_NOrT.EditValue = "";
            this.cmb_NOrT.EnterMoveNextControl = true;
            this.cmb_NOrT.Location = new System.Drawing.Point(5, 5);
            this.cmb_NOrT.Name = "cmb_NOrT";
            this.cmb_NOrT.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_NOrT.Properties.Appearance.Options.UseFont = true;
            this.cmb_NOrT.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_NOrT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_NOrT.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_NOrT.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_NOrT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_NOrT.Properties.Items.AddRange(new object[] {
            "هردو  ",
            "نقدي  ",
            "غير نقدي  "});
            this.cmb_NOrT.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_NOrT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_NOrT.Size = new System.Drawing.Size(117, 20);
            this.cmb_NOrT.TabIndex = 6;
            this.cmb_NOrT.SelectedIndexChanged += new System.EventHandler(this.cmb_NOrT_SelectedIndexChanged);
            // 
            // UC_AccRowValueTypeSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "انتخاب نوع حساب";
            this.MessageCode = "كنترل انتخاب نوع حساب";
            this.Name = "UC_AccRowValueTypeSelector";
            this.Size = new System.Drawing.Size(193, 30);
            this.Load += new System.EventHandler(this.UC_AccRowValueTypeSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_NOrT.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
