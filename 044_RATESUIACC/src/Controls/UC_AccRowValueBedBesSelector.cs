/*
 * Builds the selector's layout in the inherited pnlBase, with the label docked right and the combo
 * filling the rest, and wires combo index changes and the control's Load event to their handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI.Controls.XtraEditors;

namespace RATES.UI.ACC.Controls {
    public partial class UC_AccRowValueBedBesSelector : TELVEVIO.UI.Controls.BaseControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lbl_BedOrBes;
        private TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_ cmb_BedOrBes;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three combo items set here are cleared and replaced from the enum's AllTypes list
        /// when the Load handler runs.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_AccRowValueBedBesSelector));
            this.lbl_BedOrBes = new DevExpress.XtraEditors.LabelControl();
            this.cmb_BedOrBes = new TELVEVIO.UI.Controls.XtraEditors.ComboBoxEdit_();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BedOrBes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.cmb_BedOrBes);
            this.pnlBase.Controls.Add(this.lbl_BedOrBes);
            this.pnlBase.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBase.Size = new System.Drawing.Size(171, 30);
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
            // lbl_BedOrBes
            // 
            this.lbl_BedOrBes.Appearance.Options.UseTextOptions = true;
            this.lbl_BedOrBes.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_BedOrBes.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbl_BedOrBes.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_BedOrBes.Location = new System.Drawing.Point(100, 5);
            this.lbl_BedOrBes.Name = "lbl_BedOrBes";
            this.lbl_BedOrBes.Padding = new System.Windows.Forms.Padding(3, 4, 0, 0);
            this.lbl_BedOrBes.Size = new System.Drawing.Size(66, 17);
            this.lbl_BedOrBes.TabIndex = 5;
            this.lbl_BedOrBes.Text = ":تشخيص";
            // 
            // cmb_BedOrBes
            // 
            this.cmb_BedOrBes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_BedOrBes.EditValue = "";
            this.cmb_BedOrBes.EnterMoveNextControl = true;
            this.cmb_BedOrBes.Location = new System.Drawing.Point(5, 5);
            this.cmb_BedOrBes.Name = "cmb_BedOrBes";
            this.cmb_BedOrBes.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_BedOrBes.Properties.Appearance.Options.UseFont = true;
            this.cmb_BedOrBes.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_BedOrBes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_BedOrBes.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmb_BedOrBes.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmb_BedOrBes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_BedOrBes.Properties.Items.AddRange(new object[] {
            "هردو  ",
            "نقدي  ",
            "غير نقدي  "});
            this.cmb_BedOrBes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_BedOrBes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_BedOrBes.Size = new System.Drawing.Size(95, 20);
            this.cmb_BedOrBes.TabIndex = 6;
            this.cmb_BedOrBes.SelectedIndexChanged += new System.EventHandler(this.cmb_NOrT_SelectedIndexChanged);
            // 
            // UC_AccRowValueBedBesSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "انتخاب نوع حساب";
            this.MessageCode = "كنترل انتخاب نوع حساب";
            this.Name = "UC_AccRowValueBedBesSelector";
            this.Size = new System.Drawing.Size(171, 30);
            this.Load += new System.EventHandler(this.UC_AccRowValueBedBesSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_BedOrBes.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
