#region Using
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls.XtraBars;
using DevExpress.XtraEditors.Controls;
using TELVEVIO.UI;

#endregion
namespace TORRITRA.UI.STM.Controls 
{
    partial class UC_STM_OrgUnits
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_STM_OrgUnits));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancle = new DevExpress.XtraEditors.SimpleButton();
            this.orG_PersonnelSelector1 = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            this.uC_Trv1 = new TORRITRA.UI.STM.Controls.UC_STM_OrganizationUnitManagerTrv();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.orG_PersonnelSelector2 = new RATES.UI.ORG.Controls.ORG_PersonnelSelector();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.uC_Trv1);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlBase.Size = new System.Drawing.Size(751, 402);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Beband.png");
            this.imgListBase.Images.SetKeyName(1, "Zakhire va Ersal.png");
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 1;
            this.btnSave.ImageList = this.imgListBase;
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(91, 7);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 13, 3, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخیره";
            this.btnSave.ToolTip = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.ImageIndex = 0;
            this.btnCancle.ImageList = this.imgListBase;
            this.btnCancle.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCancle.Location = new System.Drawing.Point(5, 7);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 13, 3, 13);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(80, 24);
            this.btnCancle.TabIndex = 2;
            this.btnCancle.Text = "انصراف";
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // orG_PersonnelSelector1
            // 
            this.orG_PersonnelSelector1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.orG_PersonnelSelector1.Appearance.Options.UseFont = true;
            this.orG_PersonnelSelector1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.orG_PersonnelSelector1.CodeLenPercentOfNameLen = 97;
            this.orG_PersonnelSelector1.Cursor = System.Windows.Forms.Cursors.Default;
            this.orG_PersonnelSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orG_PersonnelSelector1.LableText = "مسئول واحد سازماني";
            this.orG_PersonnelSelector1.Location = new System.Drawing.Point(233, 0);
            this.orG_PersonnelSelector1.MessageCode = "پنجره‌ی مسئول واحد سازماني";
            this.orG_PersonnelSelector1.Name = "orG_PersonnelSelector1";
            this.orG_PersonnelSelector1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.orG_PersonnelSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orG_PersonnelSelector1.Size = new System.Drawing.Size(518, 82);
            this.orG_PersonnelSelector1.TabIndex = 0;
            // 
            // uC_Trv1
            // 
            this.uC_Trv1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_Trv1.Appearance.Options.UseFont = true;
            this.uC_Trv1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_Trv1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_Trv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_Trv1.LableText = "درخت‌واره واحد سازماني و مسئول";
            this.uC_Trv1.Location = new System.Drawing.Point(0, 82);
            this.uC_Trv1.MessageCode = "درخت‌واره واحد سازماني و مسئول";
            this.uC_Trv1.Name = "uC_Trv1";
            this.uC_Trv1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_Trv1.Size = new System.Drawing.Size(751, 283);
            this.uC_Trv1.TabIndex = 0;
            this.uC_Trv1.SelectedItemChanged += new TORRITRA.UI.STM.Controls.UC_STM_OrganizationUnitManagerTrv.ItemChangeEventHandler(this.uC_Trv1_SelectedItemChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnCancle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 365);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(751, 37);
            this.panelControl1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.orG_PersonnelSelector1);
            this.panel1.Controls.Add(this.orG_PersonnelSelector2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(751, 82);
            this.panel1.TabIndex = 2;
            // 
            // orG_PersonnelSelector2
            // 
            this.orG_PersonnelSelector2.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.orG_PersonnelSelector2.Appearance.Options.UseFont = true;
            this.orG_PersonnelSelector2.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.orG_PersonnelSelector2.CodeLenPercentOfNameLen = 97;
            this.orG_PersonnelSelector2.Cursor = System.Windows.Forms.Cursors.Default;
            this.orG_PersonnelSelector2.Dock = System.Windows.Forms.DockStyle.Left;
            this.orG_PersonnelSelector2.LableText = "انتخاب رئيس امور اداري (برای کل مرکز)";
            this.orG_PersonnelSelector2.Location = new System.Drawing.Point(0, 0);
            this.orG_PersonnelSelector2.MessageCode = "پنجره‌ی تنظيم رئيس امور اداري";
            this.orG_PersonnelSelector2.Name = "orG_PersonnelSelector2";
            this.orG_PersonnelSelector2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orG_PersonnelSelector2.Size = new System.Drawing.Size(233, 82);
            this.orG_PersonnelSelector2.TabIndex = 2;
            // 
            // UC_STM_OrgUnits
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LableText = "تنظيم مسئول واحد سازماني";
            this.MessageCode = "پنجره‌ی تنظيم مسئول واحد سازماني";
            this.Name = "UC_STM_OrgUnits";
            this.Size = new System.Drawing.Size(751, 402);
            this.Load += new System.EventHandler(this.UC_STM_OrgUnits_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private SimpleButton btnSave;
        private SimpleButton btnCancle;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector orG_PersonnelSelector1;
        private UC_STM_OrganizationUnitManagerTrv uC_Trv1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        private RATES.UI.ORG.Controls.ORG_PersonnelSelector orG_PersonnelSelector2;
    }
}
