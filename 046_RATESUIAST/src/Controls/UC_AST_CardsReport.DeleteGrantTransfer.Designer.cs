using System;
namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_CardsReport : TELVEVIO.UI.Controls.BaseControl
    {
        private void InitializeComponentPart3()
        {
            this.chk_Accrual.CheckedChanged += new System.EventHandler(this.chk_Accrual_CheckedChanged);
            this.btnShow.Appearance.Options.UseTextOptions = true;
            this.btnShow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnShow.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShow.Location = new System.Drawing.Point(13, 19);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(50, 53);
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem1.Text = "نمايش اطلاعات:";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "نتيجه بر اساس انتخاب طبقه، گروه اصلي و گروه فرعي ارائه خواهد شد.\r\nدر صورت تمايل" +
                " به نمایش تمام اطلاعات، طبقه را انتخاب نکنيد.\r\n--  براي نمايش تمام اطلاعات يک " +
                "گروه اصلي، گروه فرعي را انتخاب نکنيد.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnShow.SuperTip = superToolTip1;
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = "نمايش";
            this.btnShow.ToolTipController = this.toolTipController1;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.toolTipController1.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolTipController1.AppearanceTitle.Options.UseTextOptions = true;
            this.toolTipController1.AppearanceTitle.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.toolTipController1.AppearanceTitle.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.pnlTop);
            this.panelControl4.Controls.Add(this.pnlStop);
            this.panelControl4.Controls.Add(this.pnlShow);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(862, 114);
            this.panelControl4.TabIndex = 4;
            // 
            // pnlStop
            // 
            this.pnlStop.BorderStyle=DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pnlStop.Controls.Add(this.btnStop);
            this.pnlStop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlStop.Location = new System.Drawing.Point(741, 2);
            this.pnlStop.Name = "pnlStop";
            this.pnlStop.Padding = new System.Windows.Forms.Padding(0, 19, 3, 19);
            this.pnlStop.Size = new System.Drawing.Size(51, 110);
            this.pnlStop.TabIndex = 2;
            this.pnlStop.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Appearance.Options.UseTextOptions = true;
            this.btnStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnStop.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnStop.Location = new System.Drawing.Point(3, 19);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(45, 53);
            this.btnStop.TabIndex = 0;
            this.btnStop.Text = "توقف";
            this.btnStop.ToolTip = "انصراف از دریافت اطلاعات و مشاهده اطلاعات دريافت شده";
            this.btnStop.ToolTipController = this.toolTipController1;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // popDelete
            // 
            this.popDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popDelete.Controls.Add(this.panelControl9);
            this.popDelete.Location = new System.Drawing.Point(440, 27);
            this.popDelete.Name = "popDelete";
            this.popDelete.Size = new System.Drawing.Size(384, 224);
            this.popDelete.TabIndex = 22;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.raTableLayoutPanel7);
            this.panelControl9.Controls.Add(this.raTableLayoutPanel6);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(0, 0);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(384, 224);
            this.panelControl9.TabIndex = 0;
            // 
            // raTableLayoutPanel7
            // 
            this.raTableLayoutPanel7.ColumnCount = 3;
            this.raTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.79747F));
            this.raTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.20253F));
            this.raTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.raTableLayoutPanel7.Controls.Add(this.btnOkDelete, 1, 0);
            this.raTableLayoutPanel7.Controls.Add(this.btnCancelDelete, 2, 0);
            this.raTableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel7.Location = new System.Drawing.Point(2, 180);
            this.raTableLayoutPanel7.Name = "raTableLayoutPanel7";
            this.raTableLayoutPanel7.RowCount = 1;
            this.raTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel7.Size = new System.Drawing.Size(380, 42);
            this.raTableLayoutPanel7.TabIndex = 3;
            // 
            //btnOkDelete
            // 
            this.btnOkDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOkDelete.Location = new System.Drawing.Point(136, 3);
            this.btnOkDelete.Name = "btnOkDelete";
            this.btnOkDelete.Size = new System.Drawing.Size(46, 25);
            this.btnOkDelete.TabIndex = 0;
            this.btnOkDelete.Text = "ذخيره";
            this.btnOkDelete.Click += new System.EventHandler(this.btnOkDelete_Click);
            // 
            // btnCancelDelete
            // 
            this.btnCancelDelete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelDelete.Location = new System.Drawing.Point(3, 3);
            this.btnCancelDelete.Name = "btnCancelDelete";
            this.btnCancelDelete.Size = new System.Drawing.Size(127, 25);
            this.btnCancelDelete.TabIndex = 1;
            this.btnCancelDelete.Text = "انصراف";
            this.btnCancelDelete.Click += new System.EventHandler(this.btnCancelDelete_Click);
            // 
            // raTableLayoutPanel6
            // 
            this.raTableLayoutPanel6.ColumnCount = 2;
            this.raTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.72727F));
            this.raTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.27273F));
            this.raTableLayoutPanel6.Controls.Add(this.R_T3, 0, 3);
            this.raTableLayoutPanel6.Controls.Add(this.R_projectSelector, 0, 3);
            this.raTableLayoutPanel6.Controls.Add(this.labelControl19, 0, 0);
            this.raTableLayoutPanel6.Controls.Add(this.txtnoteForDelete, 1, 0);
            this.raTableLayoutPanel6.Controls.Add(this.R_Code, 0, 2);
            this.raTableLayoutPanel6.Controls.Add(this.labelT1, 0, 1);
            this.raTableLayoutPanel6.Controls.Add(this.ccT1Selector, 1, 2);
            this.raTableLayoutPanel6.Controls.Add(this.txtDeleteDate, 1, 1);
            this.raTableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.raTableLayoutPanel6.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel6.Name = "raTableLayoutPanel6";
            this.raTableLayoutPanel6.RowCount = 4;
            this.raTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.54099F));
            this.raTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.45901F));
            this.raTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.raTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.raTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.raTableLayoutPanel6.Size = new System.Drawing.Size(380, 178);
            this.raTableLayoutPanel6.TabIndex = 2;
            // 
            // R_T3
            // 
            this.R_T3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_T3.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_T3.Appearance.Options.UseBackColor = true;
            this.R_T3.Appearance.Options.UseFont = true;
            this.R_T3.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.R_T3.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_T3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_T3.IsSimpleControl = true;
            this.R_T3.LableText = "شناسه مركز";
            this.R_T3.Location = new System.Drawing.Point(202, 118);
            this.R_T3.MessageCode = "انتخاب شناسه مرکز";
            this.R_T3.Name = "R_T3";
            this.R_T3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_T3.Size = new System.Drawing.Size(175, 57);
            this.R_T3.TabIndex = 13;
            // 
            // R_projectSelector
            // 
            this.R_projectSelector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_projectSelector.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_projectSelector.Appearance.Options.UseBackColor = true;
            this.R_projectSelector.Appearance.Options.UseFont = true;
            this.R_projectSelector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.R_projectSelector.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_projectSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_projectSelector.IsSimpleControl = true;
            this.R_projectSelector.LableText = "پروژه";
            this.R_projectSelector.Location = new System.Drawing.Point(3, 118);
            this.R_projectSelector.MessageCode = "انتخاب پروژه";
            this.R_projectSelector.Name = "R_projectSelector";
            this.R_projectSelector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_projectSelector.Size = new System.Drawing.Size(193, 57);
            this.R_projectSelector.TabIndex = 12;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl19.Location = new System.Drawing.Point(202, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(127, 13);
            this.labelControl19.TabIndex = 6;
            this.labelControl19.Text = "شماره صورت‌‌جلسه حذف:";
            // 
            // txtnoteForDelete
            // 
            this.txtnoteForDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtnoteForDelete.EnterMoveNextControl = true;
            this.txtnoteForDelete.Location = new System.Drawing.Point(3, 3);
            this.txtnoteForDelete.Name = "txtnoteForDelete";
            this.txtnoteForDelete.Properties.MaxLength = 50;
            this.txtnoteForDelete.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtnoteForDelete.Size = new System.Drawing.Size(193, 20);
            this.txtnoteForDelete.TabIndex = 7;
            // 
            // R_Code
            // 
            this.R_Code.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.R_Code.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.R_Code.Appearance.Options.UseBackColor = true;
            this.R_Code.Appearance.Options.UseFont = true;
            this.R_Code.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.R_Code.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.R_Code.Cursor = System.Windows.Forms.Cursors.Default;
            this.R_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.R_Code.IsSimpleControl = true;
            this.R_Code.LableText = "سرفصل حساب";
            this.R_Code.Location = new System.Drawing.Point(202, 54);
            this.R_Code.MessageCode = "انتخاب کننده حساب";
            this.R_Code.Name = "R_Code";
            this.R_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.R_Code.SelectableLevelForTrv = ((byte)(3));
            this.R_Code.Size = new System.Drawing.Size(175, 58);
            this.R_Code.TabIndex = 8;
            this.R_Code.SelectedItemChanged += new RATES.UI.ACC.Controls.ExtraCodeSelector.SelectedItemChangedHandeler(this.R_Code_SelectedItemChanged);
            // 
            // labelT1
            // 
            this.labelT1.AutoEllipsis = false;
            this.labelT1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelT1.Location = new System.Drawing.Point(202, 27);
            this.labelT1.Name = "labelT1";
            this.labelT1.Size = new System.Drawing.Size(175, 21);
            this.labelT1.TabIndex = 10;
            this.labelT1.TabStop = false;
            this.labelT1.Text = "تاريخ حذف ";
            this.labelT1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.labelT1.UseMnemonic = true;
            // 
            // ccT1Selector
            // 
            this.ccT1Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ccT1Selector.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ccT1Selector.Appearance.Options.UseBackColor = true;
            this.ccT1Selector.Appearance.Options.UseFont = true;
            this.ccT1Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ccT1Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.ccT1Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccT1Selector.IsSimpleControl = true;
            this.ccT1Selector.LableText = "";
            this.ccT1Selector.Location = new System.Drawing.Point(3, 54);
            this.ccT1Selector.MessageCode = "انتخاب ت1/م.ه";
            this.ccT1Selector.Name = "ccT1Selector";
            this.ccT1Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ccT1Selector.Size = new System.Drawing.Size(193, 58);
            this.ccT1Selector.TabIndex = 9;
            this.ccT1Selector.Selected_T1_Changing += new RATES.UI.ACC.Controls.ExtraT1Selector.SelectedItemChangingdHandeler(this.ccT1Selector_Selected_T1_Changing);
            // 
            // txtDeleteDate
            // 
            this.txtDeleteDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDeleteDate.EditValue = "";
            this.txtDeleteDate.EnterMoveNextControl = true;
            this.txtDeleteDate.Location = new System.Drawing.Point(3, 27);
            this.txtDeleteDate.MenuManager = this.barManager_1;
            this.txtDeleteDate.Name = "txtDeleteDate";
            this.txtDeleteDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtDeleteDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDeleteDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDeleteDate.Size = new System.Drawing.Size(193, 20);
            this.txtDeleteDate.TabIndex = 11;
            this.txtDeleteDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // popGrant
            // 
            this.popGrant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popGrant.Controls.Add(this.panelControl11);
            this.popGrant.Controls.Add(this.panelControl12);
            this.popGrant.Location = new System.Drawing.Point(474, 27);
            this.popGrant.Name = "popGrant";
            this.popGrant.Size = new System.Drawing.Size(378, 254);
            this.popGrant.TabIndex = 28;
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.raTableLayoutPanel11);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl11.Location = new System.Drawing.Point(0, 0);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(378, 180);
            this.panelControl11.TabIndex = 0;
            // 
            // raTableLayoutPanel11
            // 
            this.raTableLayoutPanel11.ColumnCount = 2;
            this.raTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.94652F));
            this.raTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.05347F));
            this.raTableLayoutPanel11.Controls.Add(this.labelControl26, 0, 5);
            this.raTableLayoutPanel11.Controls.Add(this.labelControl22, 0, 0);
            this.raTableLayoutPanel11.Controls.Add(this.txtGrantId, 1, 0);
            this.raTableLayoutPanel11.Controls.Add(this.txtGrantDate, 1, 1);
            this.raTableLayoutPanel11.Controls.Add(this.labelControl25, 0, 1);
            this.raTableLayoutPanel11.Controls.Add(this.txtGrantNote, 1, 2);
            this.raTableLayoutPanel11.Controls.Add(this.labelControl24, 0, 2);
            this.raTableLayoutPanel11.Controls.Add(this.labelControl23, 0, 4);
            this.raTableLayoutPanel11.Controls.Add(this.labelControl21, 0, 3);
            this.raTableLayoutPanel11.Controls.Add(this.txtGrantValue, 1, 4);
            this.raTableLayoutPanel11.Controls.Add(this.cmbGrantway, 1, 3);
            this.raTableLayoutPanel11.Controls.Add(this.cmbGrantkind, 1, 5);
            this.raTableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel11.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel11.Name = "raTableLayoutPanel11";
            this.raTableLayoutPanel11.RowCount = 6;
            this.raTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.25926F));
            this.raTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.raTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.raTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.25926F));
            this.raTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.48148F));
            this.raTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.raTableLayoutPanel11.Size = new System.Drawing.Size(374, 176);
            this.raTableLayoutPanel11.TabIndex = 8;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl26.Location = new System.Drawing.Point(265, 148);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(42, 13);
            this.labelControl26.TabIndex = 10;
            this.labelControl26.Text = "نوع اهدا:";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl22.Location = new System.Drawing.Point(265, 3);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(94, 13);
            this.labelControl22.TabIndex = 0;
            this.labelControl22.Text = "شناسه‌‌ي توليد:";
            // 
            // txtGrantId
            // 
            this.txtGrantId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGrantId.Location = new System.Drawing.Point(3, 3);
            this.txtGrantId.Name = "txtGrantId";
            this.txtGrantId.Properties.ReadOnly = true;
            this.txtGrantId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrantId.Size = new System.Drawing.Size(256, 20);
            this.txtGrantId.TabIndex = 1;
            // 
            // txtGrantDate
            // 
            this.txtGrantDate.EditValue = "";
            this.txtGrantDate.EnterMoveNextControl = true;
            this.txtGrantDate.Location = new System.Drawing.Point(3, 31);
            this.txtGrantDate.Name = "txtGrantDate";
            this.txtGrantDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
            this.txtGrantDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGrantDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrantDate.Size = new System.Drawing.Size(256, 20);
            this.txtGrantDate.TabIndex = 5;
            this.txtGrantDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl25.Location = new System.Drawing.Point(265, 31);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(56, 13);
            this.labelControl25.TabIndex = 4;
            this.labelControl25.Text = "تاريخ اهدا:";
            // 
            // txtGrantNote
            // 
            this.txtGrantNote.EnterMoveNextControl = true;
            this.txtGrantNote.Location = new System.Drawing.Point(3, 60);
            this.txtGrantNote.Name = "txtGrantNote";
            this.txtGrantNote.Properties.MaxLength = 50;
            this.txtGrantNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrantNote.Size = new System.Drawing.Size(256, 20);
            this.txtGrantNote.TabIndex = 7;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl24.Location = new System.Drawing.Point(265, 60);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(49, 13);
            this.labelControl24.TabIndex = 6;
            this.labelControl24.Text = " مجوز اهدا:";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl23.Location = new System.Drawing.Point(265, 117);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(61, 13);
            this.labelControl23.TabIndex = 2;
            this.labelControl23.Text = "مبلغ شرط:";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl21.Location = new System.Drawing.Point(265, 89);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(47, 13);
            this.labelControl21.TabIndex = 8;
            this.labelControl21.Text = "نحوه اهدا:";
            // 
            // txtGrantValue
            // 
            this.txtGrantValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGrantValue.EnterMoveNextControl = true;
            this.txtGrantValue.Location = new System.Drawing.Point(3, 117);
            this.txtGrantValue.Name = "txtGrantValue";
            this.txtGrantValue.Properties.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F);
            this.txtGrantValue.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(64)))), ((int)(((byte)(9)))));
            this.txtGrantValue.Properties.Appearance.Options.UseFont = true;
            this.txtGrantValue.Properties.Appearance.Options.UseForeColor = true;
            this.txtGrantValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrantValue.Properties.Mask.EditMask = "n0";
            this.txtGrantValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGrantValue.Properties.NullText = "0";
            this.txtGrantValue.Properties.Precision = 3;
            this.txtGrantValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrantValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGrantValue.Size = new System.Drawing.Size(256, 21);
            this.txtGrantValue.TabIndex = 3;
            // 
            // cmbGrantway
            // 
            this.cmbGrantway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGrantway.EnterMoveNextControl = true;
            this.cmbGrantway.Location = new System.Drawing.Point(3, 89);
            this.cmbGrantway.MenuManager = this.barManager_1;
            this.cmbGrantway.Name = "cmbGrantway";
            this.cmbGrantway.Properties.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrantway.Properties.Appearance.Options.UseFont = true;
            this.cmbGrantway.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbGrantway.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbGrantway.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbGrantway.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbGrantway.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrantway.Properties.Items.AddRange(new object[] {
            "با شرط",
            "بدون شرط"});
            this.cmbGrantway.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbGrantway.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbGrantway.Size = new System.Drawing.Size(256, 20);
            this.cmbGrantway.TabIndex = 11;
            this.cmbGrantway.SelectedIndexChanged += new System.EventHandler(this.cmbGrantway_SelectedIndexChanged);
            // 
            // cmbGrantkind
            // 
            this.cmbGrantkind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbGrantkind.EnterMoveNextControl = true;
            this.cmbGrantkind.Location = new System.Drawing.Point(3, 148);
            this.cmbGrantkind.MenuManager = this.barManager_1;
            this.cmbGrantkind.Name = "cmbGrantkind";
            this.cmbGrantkind.Properties.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGrantkind.Properties.Appearance.Options.UseFont = true;
            this.cmbGrantkind.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbGrantkind.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbGrantkind.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbGrantkind.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbGrantkind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrantkind.Properties.Items.AddRange(new object[] {
            "اهداي اموال به دولت هاي خارجي",
            "اهداي اموال به سازمان هاي بين المللي",
            "اهداي اموال به ساير سطوح دولتي",
            "اهداي اموال به بخش غيردولتي"});
            this.cmbGrantkind.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbGrantkind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbGrantkind.Size = new System.Drawing.Size(256, 20);
            this.cmbGrantkind.TabIndex = 12;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.raTableLayoutPanel13);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl12.Location = new System.Drawing.Point(0, 180);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(378, 74);
            this.panelControl12.TabIndex = 1;
            // 
            // raTableLayoutPanel13
            // 
            this.raTableLayoutPanel13.ColumnCount = 3;
            this.raTableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.52238F));
            this.raTableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.47761F));
            this.raTableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.raTableLayoutPanel13.Controls.Add(this.btnOkGrant, 1, 0);
            this.raTableLayoutPanel13.Controls.Add(this.btnCancelGrantCard, 2, 0);
            this.raTableLayoutPanel13.Controls.Add(this.T1SelectorGrant, 0, 0);
            this.raTableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel13.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel13.Name = "raTableLayoutPanel13";
            this.raTableLayoutPanel13.RowCount = 1;
            this.raTableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.raTableLayoutPanel13.Size = new System.Drawing.Size(374, 70);
            this.raTableLayoutPanel13.TabIndex = 3;
            // 
            // btnOkGrant
            // 
            this.btnOkGrant.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOkGrant.Location = new System.Drawing.Point(150, 3);
            this.btnOkGrant.Name = "btnOkGrant";
            this.btnOkGrant.Size = new System.Drawing.Size(49, 23);
            this.btnOkGrant.TabIndex = 0;
            this.btnOkGrant.Text = "ذخيره";
            this.btnOkGrant.Click += new System.EventHandler(this.btnOkGrant_Click);
            // 
            // btnCancelGrantCard
            // 
            this.btnCancelGrantCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelGrantCard.Location = new System.Drawing.Point(3, 3);
            this.btnCancelGrantCard.Name = "btnCancelGrantCard";
            this.btnCancelGrantCard.Size = new System.Drawing.Size(141, 23);
            this.btnCancelGrantCard.TabIndex = 1;
            this.btnCancelGrantCard.Text = "انصراف";
            this.btnCancelGrantCard.Click += new System.EventHandler(this.btnCancelGrantCard_Click);
            // 
            // T1SelectorGrant
            // 
            this.T1SelectorGrant.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.T1SelectorGrant.Appearance.Options.UseFont = true;
            this.T1SelectorGrant.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.T1SelectorGrant.Cursor = System.Windows.Forms.Cursors.Default;
            this.T1SelectorGrant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T1SelectorGrant.LableText = "تفصيل 1";
            this.T1SelectorGrant.Location = new System.Drawing.Point(205, 3);
            this.T1SelectorGrant.MessageCode = "انتخاب تفصيل يک";
            this.T1SelectorGrant.Name = "T1SelectorGrant";
            this.T1SelectorGrant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.T1SelectorGrant.Size = new System.Drawing.Size(166, 64);
            this.T1SelectorGrant.TabIndex = 2;
            // 
            // popTransferred
            // 
            this.popTransferred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popTransferred.Controls.Add(this.panelControl10);
            this.popTransferred.Location = new System.Drawing.Point(519, 28);
            this.popTransferred.Name = "popTransferred";
            this.popTransferred.Size = new System.Drawing.Size(342, 181);
            this.popTransferred.TabIndex = 23;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.raTableLayoutPanel8);
            this.panelControl10.Controls.Add(this.raTableLayoutPanel9);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl10.Location = new System.Drawing.Point(0, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(342, 181);
            this.panelControl10.TabIndex = 0;
            // 
            // raTableLayoutPanel8
            // 
            this.raTableLayoutPanel8.ColumnCount = 3;
            this.raTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.1573F));
            this.raTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.8427F));
            this.raTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.raTableLayoutPanel8.Controls.Add(this.btnokTransfer, 1, 0);
            this.raTableLayoutPanel8.Controls.Add(this.btnCancelTransfer, 2, 0);
            this.raTableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.raTableLayoutPanel8.Location = new System.Drawing.Point(2, 141);
            this.raTableLayoutPanel8.Name = "raTableLayoutPanel8";
            this.raTableLayoutPanel8.RowCount = 1;
            this.raTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.raTableLayoutPanel8.Size = new System.Drawing.Size(338, 38);
            this.raTableLayoutPanel8.TabIndex = 3;
            // 
            // btnokTransfer
            // 
            this.btnokTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnokTransfer.Location = new System.Drawing.Point(148, 3);
            this.btnokTransfer.Name = "btnokTransfer";
            this.btnokTransfer.Size = new System.Drawing.Size(44, 32);
            this.btnokTransfer.TabIndex = 0;
            this.btnokTransfer.Text = "ذخيره";
            this.btnokTransfer.Click += new System.EventHandler(this.btnokTransfer_Click);
            // 
            // btnCancelTransfer
            // 
            this.btnCancelTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCancelTransfer.Location = new System.Drawing.Point(3, 3);
            this.btnCancelTransfer.Name = "btnCancelTransfer";
            this.btnCancelTransfer.Size = new System.Drawing.Size(139, 32);
            this.btnCancelTransfer.TabIndex = 1;
            this.btnCancelTransfer.Text = "انصراف";
            this.btnCancelTransfer.Click += new System.EventHandler(this.btnCancelTransfer_Click);
            // 
            // raTableLayoutPanel9
            // 
            this.raTableLayoutPanel9.ColumnCount = 1;
            this.raTableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.59091F));
            this.raTableLayoutPanel9.Controls.Add(this.groupBox2, 0, 2);
            this.raTableLayoutPanel9.Controls.Add(this.toT3Selector, 0, 1);
            this.raTableLayoutPanel9.Controls.Add(this.raTableLayoutPanel10, 0, 0);
            this.raTableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.raTableLayoutPanel9.Location = new System.Drawing.Point(2, 2);
            this.raTableLayoutPanel9.Name = "raTableLayoutPanel9";
            this.raTableLayoutPanel9.RowCount = 3;
            this.raTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.54099F));
            this.raTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.raTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.raTableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.raTableLayoutPanel9.Size = new System.Drawing.Size(338, 151);
            this.raTableLayoutPanel9.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.browseButton);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font= new System.Drawing.Font("RAFont3TAH", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(3, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(332, 50);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مسير ذخيره سازي فايل";
            // 
            // browseButton
            // 
            this.browseButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browseButton.EditValue = "";
            this.browseButton.EnterMoveNextControl = true;
            this.browseButton.Location = new System.Drawing.Point(3, 17);
            this.browseButton.Name = "browseButton";
            this.browseButton.Properties.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.browseButton.Properties.Appearance.Options.UseFont = true;
            this.browseButton.Properties.Appearance.Options.UseTextOptions = true;
            this.browseButton.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.browseButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), new DevExpress.Utils.SerializableAppearanceObject()
            {
                    Font= new System.Drawing.Font("RAFont3TAH", 6.75F),
                    Options = {
                        UseFont = true}
            }, "انتخاب مسير F4", null, null, false)});
            this.browseButton.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.browseButton.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.browseButton.Size = new System.Drawing.Size(326, 20);
            this.browseButton.TabIndex = 0;
            this.browseButton.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.browseButton_ButtonPressed);
            // 
            // toT3Selector
            // 
            this.toT3Selector.Appearance.Font= new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.toT3Selector.Appearance.Options.UseFont = true;
            this.toT3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.toT3Selector.Cursor = System.Windows.Forms.Cursors.Default;
            this.toT3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toT3Selector.LableText = "واحد مورد نظر";
            this.toT3Selector.Location = new System.Drawing.Point(3, 37);
            this.toT3Selector.MessageCode = "انتخاب واحد مورد نظر";
            this.toT3Selector.Name = "toT3Selector";
        }
    }
}
