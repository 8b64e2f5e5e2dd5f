namespace RATES.UI.RP.Forms
{
    partial class frm_PR_ShowCheck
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.pnlView = new DevExpress.XtraEditors.PanelControl();
            this.uC_CheckPrintingControl1 = new RATES.UI.RP.Controls.UC_CheckPrintingControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpFonts = new System.Windows.Forms.GroupBox();
            this.colorEdit1 = new DevExpress.XtraEditors.ColorEdit();
            this.spFontSize = new DevExpress.XtraEditors.SpinEdit();
            this.fontEdit1 = new DevExpress.XtraEditors.FontEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.i_IsRTl = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.i_SelectetTextAlighn = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSelected = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.C_LandScape = new System.Windows.Forms.RadioButton();
            this.C_Portralte = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.C_CheckState = new DevExpress.XtraEditors.RadioGroup();
            this.pnlEdit = new DevExpress.XtraEditors.PanelControl();
            this.checkImageSetsEditor1 = new RATES.UI.RP.Controls.CheckImageSetsEditor();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnOKEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancell = new DevExpress.XtraEditors.SimpleButton();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlView)).BeginInit();
            this.pnlView.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpFonts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.i_IsRTl.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.i_SelectetTextAlighn.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C_CheckState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).BeginInit();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.pnlEdit);
            this.pnlBase.Controls.Add(this.pnlView);
            this.pnlBase.Size = new System.Drawing.Size(941, 550);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "RA_CH_Document";
            this.printDocument1.OriginAtMargins = true;
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 510);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(833, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(14, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "ببند";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(203, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(87, 25);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "تنظيم";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(108, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(87, 25);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // pnlView
            // 
            this.pnlView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlView.Controls.Add(this.uC_CheckPrintingControl1);
            this.pnlView.Controls.Add(this.panelControl3);
            this.pnlView.Controls.Add(this.panel1);
            this.pnlView.Controls.Add(this.panelControl1);
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlView.Location = new System.Drawing.Point(0, 0);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(833, 550);
            this.pnlView.TabIndex = 1;
            // 
            // uC_CheckPrintingControl1
            // 
            this.uC_CheckPrintingControl1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uC_CheckPrintingControl1.Appearance.Options.UseFont = true;
            this.uC_CheckPrintingControl1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.uC_CheckPrintingControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uC_CheckPrintingControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_CheckPrintingControl1.LableText = "";
            this.uC_CheckPrintingControl1.Location = new System.Drawing.Point(0, 28);
            this.uC_CheckPrintingControl1.MessageCode = "UC_CheckPrintingControl";
            this.uC_CheckPrintingControl1.Name = "uC_CheckPrintingControl1";
            this.uC_CheckPrintingControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uC_CheckPrintingControl1.Size = new System.Drawing.Size(833, 374);
            this.uC_CheckPrintingControl1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 402);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 108);
            this.panel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpFonts);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(268, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(565, 108);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "آيتم انتخابي";
            this.groupBox1.Visible = false;
            // 
            // grpFonts
            // 
            this.grpFonts.Controls.Add(this.colorEdit1);
            this.grpFonts.Controls.Add(this.spFontSize);
            this.grpFonts.Controls.Add(this.fontEdit1);
            this.grpFonts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFonts.Location = new System.Drawing.Point(254, 18);
            this.grpFonts.Name = "grpFonts";
            this.grpFonts.Size = new System.Drawing.Size(144, 87);
            this.grpFonts.TabIndex = 9;
            this.grpFonts.TabStop = false;
            this.grpFonts.Text = "فونت";
            // 
            // colorEdit1
            // 
            this.colorEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.colorEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorEdit1.Location = new System.Drawing.Point(3, 58);
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.colorEdit1.Size = new System.Drawing.Size(138, 20);
            this.colorEdit1.TabIndex = 0;
            this.colorEdit1.EditValueChanged += new System.EventHandler(this.colorEdit1_EditValueChanged);
            // 
            // spFontSize
            // 
            this.spFontSize.Dock = System.Windows.Forms.DockStyle.Top;
            this.spFontSize.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spFontSize.Location = new System.Drawing.Point(3, 38);
            this.spFontSize.Name = "spFontSize";
            this.spFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spFontSize.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.spFontSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.spFontSize.Size = new System.Drawing.Size(138, 20);
            this.spFontSize.TabIndex = 5;
            this.spFontSize.EditValueChanged += new System.EventHandler(this.spFontSize_EditValueChanged);
            this.spFontSize.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spFontSize_EditValueChanging);
            // 
            // fontEdit1
            // 
            this.fontEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fontEdit1.Location = new System.Drawing.Point(3, 18);
            this.fontEdit1.Name = "fontEdit1";
            this.fontEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fontEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fontEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fontEdit1.Size = new System.Drawing.Size(138, 20);
            this.fontEdit1.TabIndex = 4;
            this.fontEdit1.SelectedValueChanged += new System.EventHandler(this.fontEdit1_SelectedValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.i_IsRTl);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(136, 18);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(118, 87);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "پردازش متن";
            // 
            // i_IsRTl
            // 
            this.i_IsRTl.Dock = System.Windows.Forms.DockStyle.Top;
            this.i_IsRTl.EditValue = true;
            this.i_IsRTl.Location = new System.Drawing.Point(3, 18);
            this.i_IsRTl.Name = "i_IsRTl";
            this.i_IsRTl.Properties.Appearance.Options.UseTextOptions = true;
            this.i_IsRTl.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.i_IsRTl.Properties.Columns = 1;
            this.i_IsRTl.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.i_IsRTl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "فارسي"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "انگليسي")});
            this.i_IsRTl.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_IsRTl.Size = new System.Drawing.Size(112, 65);
            this.i_IsRTl.TabIndex = 10;
            this.i_IsRTl.SelectedIndexChanged += new System.EventHandler(this.i_IsRTl_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.i_SelectetTextAlighn);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(3, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(133, 87);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "وضعيت نوشته";
            // 
            // i_SelectetTextAlighn
            // 
            this.i_SelectetTextAlighn.Dock = System.Windows.Forms.DockStyle.Top;
            this.i_SelectetTextAlighn.Location = new System.Drawing.Point(3, 18);
            this.i_SelectetTextAlighn.Name = "i_SelectetTextAlighn";
            this.i_SelectetTextAlighn.Properties.Columns = 3;
            this.i_SelectetTextAlighn.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.i_SelectetTextAlighn.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.i_SelectetTextAlighn.Size = new System.Drawing.Size(127, 65);
            this.i_SelectetTextAlighn.TabIndex = 10;
            this.i_SelectetTextAlighn.EditValueChanged += new System.EventHandler(this.i_SelectetTextAlighn_EditValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSelected);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point(398, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(164, 87);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "متن";
            // 
            // lblSelected
            // 
            this.lblSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelected.Location = new System.Drawing.Point(3, 18);
            this.lblSelected.Name = "lblSelected";
            this.lblSelected.Size = new System.Drawing.Size(158, 66);
            this.lblSelected.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.C_LandScape);
            this.groupBox6.Controls.Add(this.C_Portralte);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox6.Location = new System.Drawing.Point(164, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(104, 108);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "وضعيت کاغذ";
            // 
            // C_LandScape
            // 
            this.C_LandScape.Checked = true;
            this.C_LandScape.Dock = System.Windows.Forms.DockStyle.Top;
            this.C_LandScape.Location = new System.Drawing.Point(3, 56);
            this.C_LandScape.Name = "C_LandScape";
            this.C_LandScape.Size = new System.Drawing.Size(98, 36);
            this.C_LandScape.TabIndex = 1;
            this.C_LandScape.TabStop = true;
            this.C_LandScape.Text = "افقي";
            this.C_LandScape.UseVisualStyleBackColor = true;
            // 
            // C_Portralte
            // 
            this.C_Portralte.Dock = System.Windows.Forms.DockStyle.Top;
            this.C_Portralte.Location = new System.Drawing.Point(3, 18);
            this.C_Portralte.Name = "C_Portralte";
            this.C_Portralte.Size = new System.Drawing.Size(98, 38);
            this.C_Portralte.TabIndex = 0;
            this.C_Portralte.Text = "عمودي";
            this.C_Portralte.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.C_CheckState);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(164, 108);
            this.groupBox5.TabIndex = 14;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "وضعيت چک در کاغذ";
            // 
            // C_CheckState
            // 
            this.C_CheckState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_CheckState.Location = new System.Drawing.Point(3, 18);
            this.C_CheckState.Name = "C_CheckState";
            this.C_CheckState.Properties.Columns = 3;
            this.C_CheckState.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.C_CheckState.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.C_CheckState.Size = new System.Drawing.Size(158, 87);
            this.C_CheckState.TabIndex = 10;
            this.C_CheckState.EditValueChanged += new System.EventHandler(this.C_CheckState_EditValueChanged);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.checkImageSetsEditor1);
            this.pnlEdit.Controls.Add(this.panelControl2);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEdit.Location = new System.Drawing.Point(863, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(78, 550);
            this.pnlEdit.TabIndex = 2;
            // 
            // checkImageSetsEditor1
            // 
            this.checkImageSetsEditor1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkImageSetsEditor1.Appearance.Options.UseFont = true;
            this.checkImageSetsEditor1.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.checkImageSetsEditor1.CanClose = false;
            this.checkImageSetsEditor1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkImageSetsEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkImageSetsEditor1.LableText = "پنجره تنظيمات چك";
            this.checkImageSetsEditor1.Location = new System.Drawing.Point(2, 2);
            this.checkImageSetsEditor1.MessageCode = "پنجره تنظيمات چك";
            this.checkImageSetsEditor1.Name = "checkImageSetsEditor1";
            this.checkImageSetsEditor1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkImageSetsEditor1.Size = new System.Drawing.Size(74, 493);
            this.checkImageSetsEditor1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnOKEdit);
            this.panelControl2.Controls.Add(this.btnCancell);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 495);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(74, 53);
            this.panelControl2.TabIndex = 1;
            // 
            // btnOKEdit
            // 
            this.btnOKEdit.Location = new System.Drawing.Point(253, 5);
            this.btnOKEdit.Name = "btnOKEdit";
            this.btnOKEdit.Size = new System.Drawing.Size(240, 25);
            this.btnOKEdit.TabIndex = 1;
            this.btnOKEdit.Text = "بازگشت و تاييد انتقال اطلاعات";
            this.btnOKEdit.Click += new System.EventHandler(this.btnOKEdit_Click);
            // 
            // btnCancell
            // 
            this.btnCancell.Location = new System.Drawing.Point(6, 5);
            this.btnCancell.Name = "btnCancell";
            this.btnCancell.Size = new System.Drawing.Size(240, 25);
            this.btnCancell.TabIndex = 0;
            this.btnCancell.Text = "بازگشت بدون انتقال اطلاعات";
            this.btnCancell.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblSerial);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(833, 28);
            this.panelControl3.TabIndex = 4;
            // 
            // lblSerial
            // 
            this.lblSerial.Appearance.BackColor = System.Drawing.Color.White;
            this.lblSerial.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblSerial.Appearance.Font = new System.Drawing.Font("RAFont3SM", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSerial.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSerial.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblSerial.Appearance.Options.UseBackColor = true;
            this.lblSerial.Appearance.Options.UseFont = true;
            this.lblSerial.Appearance.Options.UseForeColor = true;
            this.lblSerial.Appearance.Options.UseTextOptions = true;
            this.lblSerial.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSerial.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSerial.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblSerial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerial.Location = new System.Drawing.Point(2, 2);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(829, 24);
            this.lblSerial.TabIndex = 0;
            this.lblSerial.Text = "سريال چک: 34213245678";
            // 
            // frm_PR_ShowCheck
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(941, 550);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "پنجره پيش نمايش چاپ چک";
            this.Name = "frm_PR_ShowCheck";
            this.ShowIcon = false;
            this.Text = "پيش نمايش چاپ چک";
            this.Load += new System.EventHandler(this.frm_PR_ShowCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlView)).EndInit();
            this.pnlView.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpFonts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fontEdit1.Properties)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.i_IsRTl.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.i_SelectetTextAlighn.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.C_CheckState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEdit)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.PanelControl pnlView;
        private RATES.UI.RP.Controls.UC_CheckPrintingControl uC_CheckPrintingControl1;
        private DevExpress.XtraEditors.PanelControl pnlEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOKEdit;
        private DevExpress.XtraEditors.SimpleButton btnCancell;
        private RATES.UI.RP.Controls.CheckImageSetsEditor checkImageSetsEditor1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSelected;
        private System.Windows.Forms.GroupBox grpFonts;
        private DevExpress.XtraEditors.SpinEdit spFontSize;
        private DevExpress.XtraEditors.FontEdit fontEdit1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.RadioGroup i_SelectetTextAlighn;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.ColorEdit colorEdit1;
        private System.Windows.Forms.GroupBox groupBox4;
        private DevExpress.XtraEditors.RadioGroup i_IsRTl;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.RadioGroup C_CheckState;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton C_LandScape;
        private System.Windows.Forms.RadioButton C_Portralte;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl lblSerial;
    }
}
