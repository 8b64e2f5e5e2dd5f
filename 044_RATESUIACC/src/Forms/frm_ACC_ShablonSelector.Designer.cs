using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL;
using RATES.UI.Controls;
using RATES.UI.ACC.RPT;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI;
using TELVEVIO.IO.Helper;
using TORRITRA.UI.Search;


namespace RATES.UI.ACC.Forms
{
    partial class frm_ACC_ShablonSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ACC_ShablonSelector));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.uC_FolderDataSelector1 = new RATES.UI.Controls.UC_FolderDataSelector();
            this.btnsForGrv1 = new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnsForGrv1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.pnlBase.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.pnlBase.Controls.Add(this.uC_FolderDataSelector1);
            this.pnlBase.Controls.Add(this.btnsForGrv1);
            this.pnlBase.Size = new System.Drawing.Size(881, 607);
            // 
            // uC_FolderDataSelector1
            // 
            this.uC_FolderDataSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_FolderDataSelector1.CanCreateOnRoot = true;
            this.uC_FolderDataSelector1.CodeVisible = false;
            this.uC_FolderDataSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_FolderDataSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_FolderDataSelector1.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_FolderDataSelector1.HideMenu = false;
            this.uC_FolderDataSelector1.LableText = "انتخاب الگوي صدور سند";
            this.uC_FolderDataSelector1.Location = new System.Drawing.Point(0, 0);
            this.uC_FolderDataSelector1.MessageCode = "فرم انتخاب الگوي صدور سند";
            this.uC_FolderDataSelector1.Name = "uC_FolderDataSelector1";
            this.uC_FolderDataSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_FolderDataSelector1.SaveT3 = true;
            this.uC_FolderDataSelector1.Size = new System.Drawing.Size(881, 585);
            this.uC_FolderDataSelector1.TabIndex = 0;
            this.uC_FolderDataSelector1.TypeName = "DocShablon";
            this.uC_FolderDataSelector1.VisibleBar = false;
            this.uC_FolderDataSelector1.UserSelectedItem += new RATES.UI.Controls.UC_FolderDataSelector.SelectItemHandeler(this.uC_FolderDataSelector1_UserSelectedItem);
            this.uC_FolderDataSelector1.NeedToChangeDataSource += new RATES.UI.Controls.UC_FolderDataSelector.DataFiller(this.uC_FolderDataSelector1_NeedToChangeDataSource);
            this.uC_FolderDataSelector1.EV_ClosedReporter += new TELVEVIO.UI.ControlClosedHandler(this.uC_FolderDataSelector1_EV_ClosedReporter);
            this.uC_FolderDataSelector1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uC_FolderDataSelector1_KeyPress);
            // 
            // btnsForGrv1
            // 
            this.btnsForGrv1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnsForGrv1.Location = new System.Drawing.Point(0, 585);
            this.btnsForGrv1.Name = "btnsForGrv1";
            this.btnsForGrv1.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnsForGrv1.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnsForGrv1.Properties.AppearanceDisabled.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnsForGrv1.Properties.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnsForGrv1.Properties.AppearanceFocused.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnsForGrv1.Properties.AppearanceFocused.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnsForGrv1.Properties.AppearanceReadOnly.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.btnsForGrv1.Properties.AppearanceReadOnly.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.btnsForGrv1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)))), serializableAppearanceObject1, "ببند", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.Close)), null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "باز خواني اطلاعات", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.Refresh)), null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons2"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "حذف همه", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.DelAll)), null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons3"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
                        | System.Windows.Forms.Keys.Back) 
                        | System.Windows.Forms.Keys.Space) 
                        | System.Windows.Forms.Keys.Control))), serializableAppearanceObject4, "حذف مورد انتخاب شده", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.Del)), null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons4"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)))), serializableAppearanceObject5, "ويرايش مورد انتخابي", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.Edit)), null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons5"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)))), serializableAppearanceObject6, "افزودن به ليست", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.Add)), null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("btnsForGrv1.Properties.Buttons6"))), new DevExpress.Utils.KeyShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)))), serializableAppearanceObject7, "انتخاب", ((object)(TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.BtnsKind.Select)), null, false)});
            this.btnsForGrv1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnsForGrv1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnsForGrv1.Size = new System.Drawing.Size(881, 22);
            this.btnsForGrv1.TabIndex = 0;
            this.btnsForGrv1.UCButtonClick += new TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv.UCButtonClickHandeler(this.btnsForGrv1_UCButtonClick);
            // 
            // frm_ACC_ShablonSelector
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Default;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 607);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "انتخاب الگوي صدور سند";
            this.Name = "frm_ACC_ShablonSelector";
            this.ShowIcon = false;
            this.Text = "انتخاب الگوي صدور سند";
            this.Load += new System.EventHandler(this.frm_ACC_ShablonSelector_Load);
            this.Shown += new System.EventHandler(this.frm_ACC_ShablonSelector_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnsForGrv1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

       

        private UC_FolderDataSelector uC_FolderDataSelector1;
        private TELVEVIO.UI.Controls.XtraEditors.BtnsForGrv btnsForGrv1;
    }
}
