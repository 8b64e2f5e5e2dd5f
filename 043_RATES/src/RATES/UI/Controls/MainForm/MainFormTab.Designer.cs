namespace RATES.UI.Controls.MainForm
{
    partial class MainFormTab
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
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.vTAB_AllSystems = new TELVEVIO.UI.Controls.VerScroolTab.RAVerScrollTab();
            this.rTab_ORG = new TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab();
            this.rTab_STK = new TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab();
            this.rTab_ACC = new TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab();
            this.rTab_BT = new TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab();
            this.rTab_REQ = new TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab();
            this.rTab_SYS = new TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.vTAB_AllSystems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_ORG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_STK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_ACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_BT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_REQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_SYS)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBase.Controls.Add(this.vTAB_AllSystems);
            this.pnlBase.Size = new System.Drawing.Size(175, 610);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // vTAB_AllSystems
            // 
            this.vTAB_AllSystems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.vTAB_AllSystems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vTAB_AllSystems.BtnSpacerHeight = 13;
            this.vTAB_AllSystems.BtnTopAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.vTAB_AllSystems.BtnTopAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.vTAB_AllSystems.BtnTopAppearance.Options.UseBackColor = true;
            this.vTAB_AllSystems.Caption = "";
            this.vTAB_AllSystems.Controls.Add(this.rTab_ORG);
            this.vTAB_AllSystems.Controls.Add(this.rTab_STK);
            this.vTAB_AllSystems.Controls.Add(this.rTab_ACC);
            this.vTAB_AllSystems.Controls.Add(this.rTab_BT);
            this.vTAB_AllSystems.Controls.Add(this.rTab_REQ);
            this.vTAB_AllSystems.Controls.Add(this.rTab_SYS);
            this.vTAB_AllSystems.DefaultTabHeight = new System.Drawing.Size(180, 22);
            this.vTAB_AllSystems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vTAB_AllSystems.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vTAB_AllSystems.Location = new System.Drawing.Point(0, 0);
            this.vTAB_AllSystems.Name = "vTAB_AllSystems";
            this.vTAB_AllSystems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vTAB_AllSystems.Size = new System.Drawing.Size(175, 610);
            this.vTAB_AllSystems.TabIndex = 0;
            this.vTAB_AllSystems.TABChanged += new TELVEVIO.UI.Controls.VerScroolTab.RAVerScrollTab.TABChangedHandeler(this.vTAB_AllSystems_TABChanged);
          
            // 
            // rTab_ORG
            // 
            this.rTab_ORG.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_ORG.Appearance.Options.UseFont = true;
            // 
            // rTab_ORG.Btn
            // 
            this.rTab_ORG.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rTab_ORG.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.rTab_ORG.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_ORG.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(90)))), ((int)(((byte)(60)))));
            this.rTab_ORG.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_ORG.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_ORG.Btn.Appearance.Options.UseFont = true;
            this.rTab_ORG.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_ORG.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_ORG.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTab_ORG.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.rTab_ORG.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.rTab_ORG.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_ORG.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_ORG.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_ORG.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_ORG.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_ORG.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_ORG.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_ORG.Btn.Name = "btn";
            this.rTab_ORG.Btn.Size = new System.Drawing.Size(169, 22);
            this.rTab_ORG.Btn.TabIndex = 3;
            this.rTab_ORG.Btn.Text = "منابع انساني";
            this.rTab_ORG.BtnOfTabHeight = 22;
            this.rTab_ORG.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_ORG.Location = new System.Drawing.Point(0, 476);
            this.rTab_ORG.Name = "rTab_ORG";
            this.rTab_ORG.Size = new System.Drawing.Size(173, 22);
            this.rTab_ORG.TabIndex = 1;
            // 
            // rTab_STK
            // 
            this.rTab_STK.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_STK.Appearance.Options.UseFont = true;
            // 
            // rTab_STK.Btn
            // 
            this.rTab_STK.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rTab_STK.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.rTab_STK.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_STK.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(90)))), ((int)(((byte)(60)))));
            this.rTab_STK.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_STK.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_STK.Btn.Appearance.Options.UseFont = true;
            this.rTab_STK.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_STK.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_STK.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTab_STK.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.rTab_STK.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.rTab_STK.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_STK.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_STK.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_STK.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_STK.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_STK.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_STK.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_STK.Btn.Name = "btn";
            this.rTab_STK.Btn.Size = new System.Drawing.Size(169, 22);
            this.rTab_STK.Btn.TabIndex = 3;
            this.rTab_STK.Btn.Text = "مديريت كالا";
            this.rTab_STK.BtnOfTabHeight = 22;
            this.rTab_STK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_STK.Location = new System.Drawing.Point(0, 498);
            this.rTab_STK.Name = "rTab_STK";
            this.rTab_STK.Size = new System.Drawing.Size(173, 22);
            this.rTab_STK.TabIndex = 2;
            // 
            // rTab_ACC
            // 
            this.rTab_ACC.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_ACC.Appearance.Options.UseFont = true;
            // 
            // rTab_ACC.Btn
            // 
            this.rTab_ACC.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rTab_ACC.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.rTab_ACC.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_ACC.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(90)))), ((int)(((byte)(60)))));
            this.rTab_ACC.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_ACC.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_ACC.Btn.Appearance.Options.UseFont = true;
            this.rTab_ACC.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_ACC.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_ACC.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTab_ACC.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.rTab_ACC.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.rTab_ACC.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_ACC.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_ACC.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_ACC.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_ACC.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_ACC.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_ACC.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_ACC.Btn.Name = "btn";
            this.rTab_ACC.Btn.Size = new System.Drawing.Size(169, 22);
            this.rTab_ACC.Btn.TabIndex = 3;
            this.rTab_ACC.Btn.Text = "مديريت مالي";
            this.rTab_ACC.BtnOfTabHeight = 22;
            this.rTab_ACC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_ACC.Location = new System.Drawing.Point(0, 520);
            this.rTab_ACC.Name = "rTab_ACC";
            this.rTab_ACC.Size = new System.Drawing.Size(173, 22);
            this.rTab_ACC.TabIndex = 3;
            // 
            // rTab_BT
            // 
            this.rTab_BT.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_BT.Appearance.Options.UseFont = true;
            // 
            // rTab_BT.Btn
            // 
            this.rTab_BT.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rTab_BT.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.rTab_BT.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_BT.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(90)))), ((int)(((byte)(60)))));
            this.rTab_BT.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_BT.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_BT.Btn.Appearance.Options.UseFont = true;
            this.rTab_BT.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_BT.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_BT.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTab_BT.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.rTab_BT.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.rTab_BT.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_BT.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_BT.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_BT.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_BT.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_BT.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_BT.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_BT.Btn.Name = "btn";
            this.rTab_BT.Btn.Size = new System.Drawing.Size(169, 22);
            this.rTab_BT.Btn.TabIndex = 3;
            this.rTab_BT.Btn.Text = "بودجه تفصيلي";
            this.rTab_BT.BtnOfTabHeight = 22;
            this.rTab_BT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_BT.Location = new System.Drawing.Point(0, 542);
            this.rTab_BT.Name = "rTab_BT";
            this.rTab_BT.Size = new System.Drawing.Size(173, 22);
            this.rTab_BT.TabIndex = 4;
            // 
            // rTab_REQ
            // 
            this.rTab_REQ.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_REQ.Appearance.Options.UseFont = true;
            // 
            // rTab_REQ.Btn
            // 
            this.rTab_REQ.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rTab_REQ.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.rTab_REQ.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_REQ.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(90)))), ((int)(((byte)(60)))));
            this.rTab_REQ.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_REQ.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_REQ.Btn.Appearance.Options.UseFont = true;
            this.rTab_REQ.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_REQ.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_REQ.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTab_REQ.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.rTab_REQ.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.rTab_REQ.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_REQ.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_REQ.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_REQ.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_REQ.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_REQ.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_REQ.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_REQ.Btn.Name = "btn";
            this.rTab_REQ.Btn.Size = new System.Drawing.Size(169, 22);
            this.rTab_REQ.Btn.TabIndex = 3;
            this.rTab_REQ.Btn.Text = "درخواست ها";
            this.rTab_REQ.BtnOfTabHeight = 22;
            this.rTab_REQ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_REQ.Location = new System.Drawing.Point(0, 564);
            this.rTab_REQ.Name = "rTab_REQ";
            this.rTab_REQ.Size = new System.Drawing.Size(173, 22);
            this.rTab_REQ.TabIndex = 5;
            // 
            // rTab_SYS
            // 
            this.rTab_SYS.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_SYS.Appearance.Options.UseFont = true;
            // 
            // rTab_SYS.Btn
            // 
            this.rTab_SYS.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rTab_SYS.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.rTab_SYS.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_SYS.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(90)))), ((int)(((byte)(60)))));
            this.rTab_SYS.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_SYS.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_SYS.Btn.Appearance.Options.UseFont = true;
            this.rTab_SYS.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_SYS.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_SYS.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rTab_SYS.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.rTab_SYS.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.rTab_SYS.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_SYS.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_SYS.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_SYS.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_SYS.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_SYS.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_SYS.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_SYS.Btn.Name = "btn";
            this.rTab_SYS.Btn.Size = new System.Drawing.Size(169, 22);
            this.rTab_SYS.Btn.TabIndex = 3;
            this.rTab_SYS.Btn.Text = "مديريت سيستم";
            this.rTab_SYS.BtnOfTabHeight = 22;
            this.rTab_SYS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_SYS.Location = new System.Drawing.Point(0, 586);
            this.rTab_SYS.Name = "rTab_SYS";
            this.rTab_SYS.Size = new System.Drawing.Size(173, 22);
            this.rTab_SYS.TabIndex = 6;
            // 
            // MainFormTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MaximumSize = new System.Drawing.Size(450, 2800);
            this.MinimumSize = new System.Drawing.Size(175, 610);
            this.Name = "MainFormTab";
            this.Size = new System.Drawing.Size(175, 610);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.vTAB_AllSystems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rTab_ORG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_STK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_ACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_BT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_REQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_SYS)).EndInit();
            this.ResumeLayout(false);

        }
        private TELVEVIO.UI.Controls.VerScroolTab.RAVerScrollTab vTAB_AllSystems;
        private TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab rTab_ORG;
        private TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab rTab_STK;
        private TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab rTab_ACC;
        private TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab rTab_BT;
        private TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab rTab_REQ;
        private TELVEVIO.UI.Controls.VerScroolTab.RAXtraTab rTab_SYS;

        #endregion
        private System.Windows.Forms.ImageList imageList1;


    }
}
