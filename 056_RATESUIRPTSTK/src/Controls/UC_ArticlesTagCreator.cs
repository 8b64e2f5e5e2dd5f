/*
 * Collects a stock, a count date, a report type and an accrual flag from the user, then closes
 * once a stock has been chosen. The OK handler copies the editor values into private fields, and
 * the read-only properties expose them afterwards. Until OK runs, those properties hold their
 * defaults. IsAccrual is the exception: it tracks the checkbox as the user changes it. The three
 * article CheckEdits share one radio group, so at most one of them is checked.
 */
namespace RATES.UI.RPT.STK.Controls
{
    using DevExpress.XtraEditors;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.UI;
    using TELVEVIO.UI.Controls;
    using RATES.BL.Helper;
    using RATES.BL.STK;
    using RATES.BL.STK.RPT;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TELVEVIO.UI.Controls.XtraEditors;
    using BaseControl = TELVEVIO.UI.Controls.BaseControl;

    public class UC_ArticlesTagCreator : BaseControl
    {
        /// <summary>
        /// Written only by btnOK_Click and read through the matching public properties.
        /// </summary>
        private HSDate _selectedDateHs;
        private ArticlesTagDataType _ReportType;
        private Stock _SelectedStock;
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CheckEdit chk_AllArticles;
        private CheckEdit chk_RemOnly;
        private GroupBox grpStk;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private CheckEdit chk_Recycle;
        private GroupBox groupBox1;
        private RATES.UI.STK.Controls.UC_STKCMB stk_Selector;
        private GroupBox grpDate;
        private TextEdit_Date txtDate;
        /// <summary>
        /// Mirrors chk_Accrual through its CheckedChanged handler and the constructor's copy.
        /// </summary>
        private bool isAccrual;
        private System.Windows.Forms.CheckBox chk_Accrual;

        private void chk_Accrual_CheckedChanged(object sender, EventArgs e)
        {
            this.IsAccrual = chk_Accrual.Checked;
        }
        public bool IsAccrual
        {
            get
            {
                return isAccrual;
            }
            set
            {
                if (this.isAccrual != value)
                    this.isAccrual = value;
            }
        }

        public UC_ArticlesTagCreator()
        {
            this.InitializeComponent();

            // At design time the date keeps its designer default; only at runtime is it seeded
            // from BELDEVAN.DSRealDate.
            if (BELDEVAN.RUNTIME)
            {
                this.txtDate.ValidatedDate = BELDEVAN.DSRealDate;
            }
            // The designer sets Checked to true before it wires CheckedChanged, so the handler
            // never saw that initial state. This line copies it by hand, which makes IsAccrual
            // start as true.
            this.IsAccrual = chk_Accrual.Checked;
        }

        /// <summary>
        /// Hidden from designer serialization so the designer never writes these runtime-only
        /// values into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HSDate SelectedDateHs
        {
            get { return _selectedDateHs; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Stock SelectedStock
        {
            get { return _SelectedStock; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArticlesTagDataType ReportType
        {
            get { return _ReportType; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this._selectedDateHs = this.txtDate.ValidatedDateHS;
            this._SelectedStock = this.stk_Selector.SelectedStock;
            // The checks run in order: AllArticles, then Recycle, then a fallback. With none of
            // the radio-grouped boxes checked, the type becomes RemainsArticles.
            if (this.chk_AllArticles.Checked)
                this._ReportType = ArticlesTagDataType.AllArticles;
            else if (this.chk_Recycle.Checked)
                this._ReportType = ArticlesTagDataType.RecyCledArticles;
            else
                this._ReportType = ArticlesTagDataType.RemainsArticles;

            // Date and type are already stored at this point. An OK without a stock therefore
            // still updates them, while the control stays open with focus on the selector.
            if (this._SelectedStock == null)
            {
                this.stk_Selector.Select();
                this.stk_Selector.Focus();
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Clearing the stock makes a cancel look like a dialog with no stock chosen. Date and type
        /// keep whatever the last OK stored.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this._SelectedStock = null;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UC_ArticlesTagCreator));
            this.groupBox1 = new GroupBox();
            this.chk_AllArticles = new CheckEdit();
            this.chk_Recycle = new CheckEdit();
            this.chk_RemOnly = new CheckEdit();
            this.chk_Accrual = new System.Windows.Forms.CheckBox();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.grpStk = new GroupBox();
            this.stk_Selector = new RATES.UI.STK.Controls.UC_STKCMB();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grpDate = new GroupBox();
            this.txtDate = new TextEdit_Date();
            ((ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.chk_AllArticles.Properties)).BeginInit();
            ((ISupportInitialize)(this.chk_Recycle.Properties)).BeginInit();
            ((ISupportInitialize)(this.chk_RemOnly.Properties)).BeginInit();
            this.grpStk.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.grpDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            base.SuspendLayout();
            this.pnlBase.Controls.Add(this.grpDate);
            this.pnlBase.Controls.Add(this.panelControl1);
            this.pnlBase.Controls.Add(this.groupBox1);
            this.pnlBase.Controls.Add(this.grpStk);
            this.pnlBase.Padding = new Padding(3);
            this.pnlBase.Size = new Size(280, 0xe0);
            this.imgListBase.ImageStream = (ImageListStreamer)resources.GetObject("imgListBase.ImageStream");
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "OK.ico");
            this.groupBox1.Controls.Add(this.chk_Accrual);
            this.groupBox1.Controls.Add(this.chk_AllArticles);
            this.groupBox1.Controls.Add(this.chk_Recycle);
            this.groupBox1.Controls.Add(this.chk_RemOnly);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(3, 0x35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x112, 0x57);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع گزارش:";
            // 
            // chk_Accrual
            // 
            this.chk_Accrual.AutoSize = true;
            this.chk_Accrual.Checked = true;
            this.chk_Accrual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Accrual.Font = new System.Drawing.Font("RAFont3TAH", 9F);
            this.chk_Accrual.Location = new System.Drawing.Point(0x17, 0x14);
            this.chk_Accrual.Name = "chk_Accrual";
            this.chk_Accrual.Size = new System.Drawing.Size(0x39, 0x12);
            this.chk_Accrual.TabIndex = 16;
            this.chk_Accrual.Text = "دارايي";
            this.chk_Accrual.UseVisualStyleBackColor = true;
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            // 
            // chk_AllArticles
            // 
            this.chk_AllArticles.Dock = DockStyle.Top;
            this.chk_AllArticles.Location = new Point(3, 0x38);
            this.chk_AllArticles.Name = "chk_AllArticles";
            this.chk_AllArticles.Properties.Appearance.Options.UseTextOptions = true;
            this.chk_AllArticles.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_AllArticles.Properties.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.chk_AllArticles.Properties.Caption = "تمام کالا ها";
            this.chk_AllArticles.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles) (-1);
            this.chk_AllArticles.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_AllArticles.Properties.RadioGroupIndex = 1;
            this.chk_AllArticles.Properties.RightToLeft = RightToLeft.Yes;
            this.chk_AllArticles.Size = new Size(0x10e, 0x13);
            this.chk_AllArticles.TabIndex = 2;
            this.chk_AllArticles.TabStop = false;
            // 
            // chk_Recycle
            // 
            this.chk_Recycle.Dock = DockStyle.Top;
            this.chk_Recycle.Location = new Point(3, 0x25);
            this.chk_Recycle.Name = "chk_Recycle";
            this.chk_Recycle.Properties.Appearance.Options.UseTextOptions = true;
            this.chk_Recycle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_Recycle.Properties.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.chk_Recycle.Properties.Caption = "فقط کالاي داراي گردش";
            this.chk_Recycle.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles) (-1);
            this.chk_Recycle.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_Recycle.Properties.RadioGroupIndex = 1;
            this.chk_Recycle.Properties.RightToLeft = RightToLeft.Yes;
            this.chk_Recycle.Size = new Size(0x10e, 0x13);
            this.chk_Recycle.TabIndex = 1;
            this.chk_Recycle.TabStop = false;
            // 
            // chk_RemOnly
            // 
            this.chk_RemOnly.Dock = DockStyle.Top;
            this.chk_RemOnly.EditValue = true;
            this.chk_RemOnly.Location = new Point(3, 0x12);
            this.chk_RemOnly.Name = "chk_RemOnly";
            this.chk_RemOnly.Properties.Appearance.Options.UseTextOptions = true;
            this.chk_RemOnly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_RemOnly.Properties.Appearance.TextOptions.RightToLeft = RightToLeft.Yes;
            this.chk_RemOnly.Properties.Caption = "فقط کالاي داراي موجودي";
            this.chk_RemOnly.Properties.CheckStyle = (DevExpress.XtraEditors.Controls.CheckStyles) (-1);
            this.chk_RemOnly.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chk_RemOnly.Properties.RadioGroupIndex = 1;
            this.chk_RemOnly.Properties.RightToLeft = RightToLeft.Yes;
            this.chk_RemOnly.Size = new Size(0x10e, 0x13);
            this.chk_RemOnly.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.ImageIndex = 7;
            this.btnOK.ImageList = this.imgListBase;
            this.btnOK.Location = new Point(0x56, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "تاييد";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 6;
            this.btnCancel.ImageList = this.imgListBase;
            this.btnCancel.Location = new Point(5, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // grpStk
            // 
            this.grpStk.Controls.Add(this.stk_Selector);
            this.grpStk.Dock = DockStyle.Top;
            this.grpStk.Location = new Point(3, 3);
            this.grpStk.Name = "grpStk";
            this.grpStk.Size = new Size(0x112, 50);
            this.grpStk.TabIndex = 0;
            this.grpStk.TabStop = false;
            this.grpStk.Text = "انتخاب انبار";
            // 
            // stk_Selector
            // 
            this.stk_Selector.Appearance.BackColor = Color.Transparent;
            this.stk_Selector.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.stk_Selector.Appearance.Options.UseBackColor = true;
            this.stk_Selector.Appearance.Options.UseFont = true;
            this.stk_Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.stk_Selector.Cursor = Cursors.Default;
            this.stk_Selector.Dock = DockStyle.Fill;
            this.stk_Selector.DropDownRows = 7;
            this.stk_Selector.IsSimpleControl = true;
            this.stk_Selector.LableText = "";
            this.stk_Selector.Location = new Point(3, 0x12);
            this.stk_Selector.MessageCode = "UC_STKCMB";
            this.stk_Selector.Name = "stk_Selector";
            this.stk_Selector.PopUpWith = 150;
            this.stk_Selector.RightToLeft = RightToLeft.Yes;
            this.stk_Selector.Size = new Size(0x10e, 0x1d);
            this.stk_Selector.SuperTip = null;
            this.stk_Selector.TabIndex = 0;
            this.stk_Selector.ToolTipController = null;
            this.stk_Selector.ToolTipIconType = DevExpress.Utils.ToolTipIconType.WindLogo;
            this.stk_Selector.ValueMember = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(3, 0xba);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x112, 0x23);
            this.panelControl1.TabIndex = 3;
            // 
            // grpDate
            // 
            this.grpDate.Controls.Add(this.txtDate);
            this.grpDate.Dock = DockStyle.Fill;
            this.grpDate.Location = new Point(3, 140);
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new Size(0x112, 0x2e);
            this.grpDate.TabIndex = 2;
            this.grpDate.TabStop = false;
            this.grpDate.Text = "تاريخ شمارش:";
            // 
            // txtDate
            // 
            this.txtDate.Dock = DockStyle.Fill;
            this.txtDate.EditValue = "";
            this.txtDate.EnterMoveNextControl = true;
            this.txtDate.Location = new Point(3, 0x12);
            this.txtDate.MaximumSize = new Size(150, 20);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDate.Properties.RightToLeft = RightToLeft.Yes;
            this.txtDate.Size = new Size(150, 20);
            this.txtDate.TabIndex = 0;
            this.txtDate.ValidatedDate = new DateTime(0x76c, 1, 1, 0, 0, 0, 0);
            // 
            // UC_ArticlesTagCreator
            // 
            base.Appearance.Font = new Font("RAFont3TAH", 9F, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Cursor = Cursors.Default;
            base.LableText = "تنظيمات تگ انبار گرداني";
            this.MaximumSize = new Size(280, 0xe0);
            base.MessageCode = "تنظيمات تگ انبار گرداني";
            this.MinimumSize = new Size(280, 0xe0);
            this.Name = "UC_ArticlesTagCreator";
            this.Size = new Size(280, 0xe0);
            ((ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.chk_AllArticles.Properties)).EndInit();
            ((ISupportInitialize)(this.chk_Recycle.Properties)).EndInit();
            ((ISupportInitialize)(this.chk_RemOnly.Properties)).EndInit();
            this.grpStk.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.grpDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
