namespace RATES.Tmp
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.scDateChar = new System.Windows.Forms.Label();
            this.scPrfrazh = new RATES.UI.RP.Controls.SizableControlForCheck();
            this.scDate = new RATES.UI.RP.Controls.SizableControlForCheck();
            this.scValueChar = new RATES.UI.RP.Controls.SizableControlForCheck();
            this.scHach = new RATES.UI.RP.Controls.SizableControlForCheck();
            this.scWho = new RATES.UI.RP.Controls.SizableControlForCheck();
            this.scValue = new RATES.UI.RP.Controls.SizableControlForCheck();
            this.pic1 = new DevExpress.XtraEditors.PictureEdit();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.labelT1 = new TELVEVIO.UI.Controls.LabelT();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 368);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.scDateChar);
            this.panelControl1.Controls.Add(this.scPrfrazh);
            this.panelControl1.Controls.Add(this.scDate);
            this.panelControl1.Controls.Add(this.scValueChar);
            this.panelControl1.Controls.Add(this.scHach);
            this.panelControl1.Controls.Add(this.scWho);
            this.panelControl1.Controls.Add(this.scValue);
            this.panelControl1.Controls.Add(this.pic1);
            this.panelControl1.Location = new System.Drawing.Point(12, 13);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(697, 299);
            this.panelControl1.TabIndex = 1;
            // 
            // scDateChar
            // 
            this.scDateChar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scDateChar.ForeColor = System.Drawing.Color.Red;
            this.scDateChar.Location = new System.Drawing.Point(232, 14);
            this.scDateChar.Name = "scDateChar";
            this.scDateChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scDateChar.Size = new System.Drawing.Size(215, 37);
            this.scDateChar.TabIndex = 20;
            this.scDateChar.Text = "سلام، من 6751243 عدد PVC 300 گرمي (کيلوگرمي) خريم دام با (حسن).";
            this.scDateChar.Paint += new System.Windows.Forms.PaintEventHandler(this.scDateChar_Paint);
            // 
            // scPrfrazh
            // 
            this.scPrfrazh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.scPrfrazh.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scPrfrazh.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scPrfrazh.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scPrfrazh.HideBtns = true;
            this.scPrfrazh.LableText = "كنترل تنظيم شونده روي چك";
            this.scPrfrazh.Location = new System.Drawing.Point(190, 176);
            this.scPrfrazh.MaxHeight = 80;
            this.scPrfrazh.MaxWidth = 800;
            this.scPrfrazh.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scPrfrazh.MinHeight = 20;
            this.scPrfrazh.MinimumSize = new System.Drawing.Size(40, 20);
            this.scPrfrazh.MinWidth = 40;
            this.scPrfrazh.Name = "scPrfrazh";
            this.scPrfrazh.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scPrfrazh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scPrfrazh.Size = new System.Drawing.Size(138, 24);
            this.scPrfrazh.SizeX = 138;
            this.scPrfrazh.SizeY = 24;
            this.scPrfrazh.TabIndex = 19;
            this.scPrfrazh.TextFont = new System.Drawing.Font("Times New Roman", 11.25F);
            this.scPrfrazh.TextFontSize = 11.25F;
            this.scPrfrazh.TextOnControl = "Rials*223,500,000**";
            // 
            // scDate
            // 
            this.scDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.scDate.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scDate.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scDate.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scDate.HideBtns = true;
            this.scDate.LableText = "كنترل تنظيم شونده روي چك";
            this.scDate.Location = new System.Drawing.Point(400, 73);
            this.scDate.MaxHeight = 80;
            this.scDate.MaxWidth = 800;
            this.scDate.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scDate.MinHeight = 20;
            this.scDate.MinimumSize = new System.Drawing.Size(40, 20);
            this.scDate.MinWidth = 40;
            this.scDate.Name = "scDate";
            this.scDate.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scDate.Size = new System.Drawing.Size(66, 20);
            this.scDate.SizeX = 66;
            this.scDate.SizeY = 20;
            this.scDate.TabIndex = 13;
            this.scDate.TextFont = new System.Drawing.Font("RAFont4_INH", 8.25F);
            this.scDate.TextFontSize = 8.25F;
            this.scDate.TextOnControl = "1388/01/01";
            // 
            // scValueChar
            // 
            this.scValueChar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.scValueChar.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scValueChar.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scValueChar.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scValueChar.HideBtns = true;
            this.scValueChar.LableText = "كنترل تنظيم شونده روي چك";
            this.scValueChar.Location = new System.Drawing.Point(101, 97);
            this.scValueChar.MaxHeight = 80;
            this.scValueChar.MaxWidth = 800;
            this.scValueChar.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scValueChar.MinHeight = 20;
            this.scValueChar.MinimumSize = new System.Drawing.Size(40, 20);
            this.scValueChar.MinWidth = 40;
            this.scValueChar.Name = "scValueChar";
            this.scValueChar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scValueChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scValueChar.Size = new System.Drawing.Size(284, 26);
            this.scValueChar.SizeX = 284;
            this.scValueChar.SizeY = 26;
            this.scValueChar.TabIndex = 15;
            this.scValueChar.TextFont = new System.Drawing.Font("RAFont4_INH", 12F);
            this.scValueChar.TextFontSize = 12F;
            this.scValueChar.TextOnControl = "دويست بيست و سه ميليون و پانصد هزار ريال";
            // 
            // scHach
            // 
            this.scHach.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.scHach.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scHach.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scHach.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scHach.HideBtns = true;
            this.scHach.LableText = "كنترل تنظيم شونده روي چك";
            this.scHach.Location = new System.Drawing.Point(100, 133);
            this.scHach.MaxHeight = 80;
            this.scHach.MaxWidth = 800;
            this.scHach.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scHach.MinHeight = 20;
            this.scHach.MinimumSize = new System.Drawing.Size(40, 20);
            this.scHach.MinWidth = 40;
            this.scHach.Name = "scHach";
            this.scHach.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scHach.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scHach.Size = new System.Drawing.Size(41, 24);
            this.scHach.SizeX = 41;
            this.scHach.SizeY = 24;
            this.scHach.TabIndex = 17;
            this.scHach.TextFont = new System.Drawing.Font("RAFont4_INH", 15.75F);
            this.scHach.TextFontSize = 15.75F;
            this.scHach.TextOnControl = "////////";
            // 
            // scWho
            // 
            this.scWho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.scWho.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scWho.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scWho.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scWho.HideBtns = true;
            this.scWho.LableText = "كنترل تنظيم شونده روي چك";
            this.scWho.Location = new System.Drawing.Point(147, 133);
            this.scWho.MaxHeight = 80;
            this.scWho.MaxWidth = 800;
            this.scWho.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scWho.MinHeight = 20;
            this.scWho.MinimumSize = new System.Drawing.Size(40, 20);
            this.scWho.MinWidth = 40;
            this.scWho.Name = "scWho";
            this.scWho.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scWho.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scWho.Size = new System.Drawing.Size(287, 24);
            this.scWho.SizeX = 287;
            this.scWho.SizeY = 24;
            this.scWho.TabIndex = 16;
            this.scWho.TextFont = new System.Drawing.Font("RAFont4_INH", 11.25F);
            this.scWho.TextFontSize = 11.25F;
            this.scWho.TextOnControl = "حامل";
            // 
            // scValue
            // 
            this.scValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.scValue.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.scValue.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.scValue.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.scValue.HideBtns = true;
            this.scValue.LableText = "كنترل تنظيم شونده روي چك";
            this.scValue.Location = new System.Drawing.Point(48, 176);
            this.scValue.MaxHeight = 80;
            this.scValue.MaxWidth = 800;
            this.scValue.MessageCode = "كنترل تنظيم شونده روي چك";
            this.scValue.MinHeight = 20;
            this.scValue.MinimumSize = new System.Drawing.Size(40, 20);
            this.scValue.MinWidth = 40;
            this.scValue.Name = "scValue";
            this.scValue.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.scValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.scValue.Size = new System.Drawing.Size(119, 24);
            this.scValue.SizeX = 119;
            this.scValue.SizeY = 24;
            this.scValue.TabIndex = 18;
            this.scValue.TextFont = new System.Drawing.Font("RAFont4_INH", 9F);
            this.scValue.TextFontSize = 9F;
            this.scValue.TextOnControl = "223,500,000";
            // 
            // pic1
            // 
            this.pic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic1.EditValue = ((object)(resources.GetObject("pic1.EditValue")));
            this.pic1.Location = new System.Drawing.Point(2, 2);
            this.pic1.Name = "pic1";
            this.pic1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic1.Properties.Appearance.Options.UseBackColor = true;
            this.pic1.Properties.NullText = "تصوير چك انتخاب نشده است";
            this.pic1.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.pic1.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.pic1.Size = new System.Drawing.Size(693, 295);
            this.pic1.TabIndex = 12;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // labelT1
            // 
            this.labelT1.AutoEllipsis = false;
            this.labelT1.Location = new System.Drawing.Point(130, 333);
            this.labelT1.Name = "labelT1";
            this.labelT1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelT1.Size = new System.Drawing.Size(325, 27);
            this.labelT1.TabIndex = 2;
            this.labelT1.TabStop = false;
            this.labelT1.Text = "سلام، من 6751243 عدد PVC 300 گرمي (کيلوگرمي) خريم دام با (حسن).";
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelT1.UseMnemonic = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 412);
            this.Controls.Add(this.labelT1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.simpleButton1);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private UI.RP.Controls.SizableControlForCheck scPrfrazh;
        private UI.RP.Controls.SizableControlForCheck scDate;
        private UI.RP.Controls.SizableControlForCheck scValueChar;
        private UI.RP.Controls.SizableControlForCheck scHach;
        private UI.RP.Controls.SizableControlForCheck scWho;
        private UI.RP.Controls.SizableControlForCheck scValue;
        private DevExpress.XtraEditors.PictureEdit pic1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label scDateChar;
        private TELVEVIO.UI.Controls.LabelT labelT1;


    }
}
