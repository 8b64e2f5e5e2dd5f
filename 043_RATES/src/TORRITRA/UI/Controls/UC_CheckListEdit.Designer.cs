namespace TORRITRA.UI.Controls
{
    partial class UC_CheckListEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_CheckListEdit));
            this.textEdit_N1 = new DevExpress.XtraEditors.ButtonEdit();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.btnClose = new TELVEVIO.UI.Controls.XtraEditors.SimpleButton_();
            this.uC_CheckListEditPopUp1 = new TORRITRA.UI.Controls.UC_CheckListEditPopUp();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_N1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.popupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.popupControlContainer1);
            this.pnlBase.Controls.Add(this.textEdit_N1);
            this.pnlBase.Size = new System.Drawing.Size(192, 121);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Close2-18.png");
            this.imgListBase.Images.SetKeyName(1, "Confirm 2-23.png");
            // 
            // textEdit_N1
            // 
            this.textEdit_N1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit_N1.Location = new System.Drawing.Point(0, 0);
            this.textEdit_N1.Name = "textEdit_N1";
            this.textEdit_N1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.textEdit_N1.Properties.Mask.EditMask = "\\d+";
            this.textEdit_N1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_N1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textEdit_N1.Properties.Click += new System.EventHandler(this.textEdit_N1_Properties_Click);
            this.textEdit_N1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textEdit_N1.Size = new System.Drawing.Size(192, 20);
            this.textEdit_N1.TabIndex = 1;
            this.textEdit_N1.Resize += new System.EventHandler(this.textEdit_N1_Resize);
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.Controls.Add(this.uC_CheckListEditPopUp1);
            this.popupControlContainer1.Controls.Add(this.panelControl1);
            this.popupControlContainer1.Location = new System.Drawing.Point(1, 20);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Size = new System.Drawing.Size(192, 103);
            this.popupControlContainer1.TabIndex = 2;
            this.popupControlContainer1.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 73);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(192, 30);
            this.panelControl1.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.ImageIndex = 1;
            this.btnOk.ImageList = this.imgListBase;
            this.btnOk.Location = new System.Drawing.Point(82, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "تایید";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 0;
            this.btnClose.ImageList = this.imgListBase;
            this.btnClose.Location = new System.Drawing.Point(3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(73, 25);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "بستن";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // uC_CheckListEditPopUp1
            // 
            this.uC_CheckListEditPopUp1.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CheckListEditPopUp1.Appearance.Options.UseFont = true;
            this.uC_CheckListEditPopUp1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.uC_CheckListEditPopUp1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_CheckListEditPopUp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CheckListEditPopUp1.ItemCountToShow = 5;
            this.uC_CheckListEditPopUp1.LableText = "";
            this.uC_CheckListEditPopUp1.Location = new System.Drawing.Point(0, 0);
            this.uC_CheckListEditPopUp1.MessageCode = "UC_CheckListEditPopUp";
            this.uC_CheckListEditPopUp1.Name = "uC_CheckListEditPopUp1";
            this.uC_CheckListEditPopUp1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CheckListEditPopUp1.Size = new System.Drawing.Size(192, 73);
            this.uC_CheckListEditPopUp1.TabIndex = 0;
            this.uC_CheckListEditPopUp1.Resize += new System.EventHandler(this.uC_CheckListEditPopUp1_Resize);
            // 
            // UC_CheckListEdit
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_CheckListEdit";
            this.Size = new System.Drawing.Size(192, 121);
            this.Load += new System.EventHandler(this.UC_CheckListEdit_Load);
            this.LocationChanged += new System.EventHandler(this.UC_CheckListEdit_LocationChanged);
            this.Resize += new System.EventHandler(this.UC_CheckListEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_N1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.popupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit textEdit_N1;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private UC_CheckListEditPopUp uC_CheckListEditPopUp1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnOk;
        private TELVEVIO.UI.Controls.XtraEditors.SimpleButton_ btnClose;
    }
}
