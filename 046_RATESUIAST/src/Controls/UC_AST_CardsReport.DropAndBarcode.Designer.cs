namespace RATES.UI.AST.Controls
{
    public partial class UC_AST_CardsReport : TELVEVIO.UI.Controls.BaseControl
    {
        private void InitializeComponentPart4()
        {
            toT3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			toT3Selector.Size = new System.Drawing.Size(332, 55);
			toT3Selector.TabIndex = 0;
			// 
			// raTableLayoutPanel10
			// 
			raTableLayoutPanel10.ColumnCount = 2;
			raTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.83133F));
			raTableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.16868F));
			raTableLayoutPanel10.Controls.Add(this.labelControl20, 0, 0);
			raTableLayoutPanel10.Controls.Add(this.txtForTransferred, 1, 0);
			raTableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
			raTableLayoutPanel10.Location = new System.Drawing.Point(3, 3);
			raTableLayoutPanel10.Name = "raTableLayoutPanel10";
			raTableLayoutPanel10.RowCount = 1;
			raTableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			raTableLayoutPanel10.Size = new System.Drawing.Size(332, 28);
			raTableLayoutPanel10.TabIndex = 1;
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Options.UseTextOptions = true;
			this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl20.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl20.Location = new System.Drawing.Point(232, 3);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(97, 13);
			this.labelControl20.TabIndex = 7;
			this.labelControl20.Text = "مجوز انتقال اموال:";
			// 
			// txtForTransferred
			// 
			this.txtForTransferred.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtForTransferred.EnterMoveNextControl = true;
			this.txtForTransferred.Location = new System.Drawing.Point(3, 3);
			this.txtForTransferred.MenuManager = this.barManager_1;
			this.txtForTransferred.Name = "txtForTransferred";
			this.txtForTransferred.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtForTransferred.Size = new System.Drawing.Size(217, 20);
			this.txtForTransferred.TabIndex = 8;
			// 
			// popDropCard
			// 
			this.popDropCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.popDropCard.Controls.Add(this.panelControl5);
			this.popDropCard.Controls.Add(this.panelControl6);
			this.popDropCard.Location = new System.Drawing.Point(533, 29);
			this.popDropCard.Name = "popDropCard";
			this.popDropCard.Size = new System.Drawing.Size(324, 151);
			this.popDropCard.TabIndex = 21;
			// 
			// panelControl5
			// 
			this.panelControl5.Controls.Add(this.raTableLayoutPanel4);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl5.Location = new System.Drawing.Point(0, 0);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(324, 86);
			this.panelControl5.TabIndex = 0;
			// 
			// raTableLayoutPanel4
			// 
			this.raTableLayoutPanel4.ColumnCount = 2;
			this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.8116F));
			this.raTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.1884F));
			this.raTableLayoutPanel4.Controls.Add(this.txtDropId, 1, 0);
			this.raTableLayoutPanel4.Controls.Add(this.txtDropDate, 1, 1);
			this.raTableLayoutPanel4.Controls.Add(this.txtDropNote, 1, 2);
			this.raTableLayoutPanel4.Controls.Add(this.labelControl5, 0, 2);
			this.raTableLayoutPanel4.Controls.Add(this.labelControl6, 0, 1);
			this.raTableLayoutPanel4.Controls.Add(this.labelControl8, 0, 0);
			this.raTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.raTableLayoutPanel4.Location = new System.Drawing.Point(2, 2);
			this.raTableLayoutPanel4.Name = "raTableLayoutPanel4";
			this.raTableLayoutPanel4.RowCount = 3;
			this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.85185F));
			this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.14815F));
			this.raTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.raTableLayoutPanel4.Size = new System.Drawing.Size(320, 82);
			this.raTableLayoutPanel4.TabIndex = 2;
			// 
			// txtDropId
			// 
			this.txtDropId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDropId.Location = new System.Drawing.Point(3, 3);
			this.txtDropId.Name = "txtDropId";
			this.txtDropId.Properties.ReadOnly = true;
			this.txtDropId.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtDropId.Size = new System.Drawing.Size(197, 20);
			this.txtDropId.TabIndex = 1;
			// 
			// txtDropDate
			// 
			this.txtDropDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDropDate.EditValue = "";
			this.txtDropDate.EnterMoveNextControl = true;
			this.txtDropDate.Location = new System.Drawing.Point(3, 29);
			this.txtDropDate.Name = "txtDropDate";
			this.txtDropDate.Properties.Mask.EditMask = "([12][0-9])[0-9][0-9]/(0[1-9]|1[012])/([012][1-9]|[123]0|31)";
			this.txtDropDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtDropDate.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtDropDate.Size = new System.Drawing.Size(197, 20);
			this.txtDropDate.TabIndex = 5;
			this.txtDropDate.ValidatedDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			// 
			// txtDropNote
			// 
			this.txtDropNote.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDropNote.EnterMoveNextControl = true;
			this.txtDropNote.Location = new System.Drawing.Point(3, 54);
			this.txtDropNote.Name = "txtDropNote";
			this.txtDropNote.Properties.MaxLength = 50;
			this.txtDropNote.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtDropNote.Size = new System.Drawing.Size(197, 20);
			this.txtDropNote.TabIndex = 7;
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Options.UseTextOptions = true;
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl5.Location = new System.Drawing.Point(251, 54);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(66, 13);
			this.labelControl5.TabIndex = 6;
			this.labelControl5.Text = "مجوز اسقاط:";
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Options.UseTextOptions = true;
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl6.Location = new System.Drawing.Point(241, 29);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(76, 13);
			this.labelControl6.TabIndex = 4;
			this.labelControl6.Text = "تاريخ اسقاط:";
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Options.UseTextOptions = true;
			this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl8.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl8.Location = new System.Drawing.Point(211, 3);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(106, 13);
			this.labelControl8.TabIndex = 0;
			this.labelControl8.Text = "شناسه\u200C\u200Cي انتخابي:";
			// 
			// panelControl6
			// 
			this.panelControl6.Controls.Add(this.raTableLayoutPanel5);
			this.panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl6.Location = new System.Drawing.Point(0, 86);
			this.panelControl6.Name = "panelControl6";
			this.panelControl6.Size = new System.Drawing.Size(324, 65);
			this.panelControl6.TabIndex = 1;
			// 
			// raTableLayoutPanel5
			// 
			this.raTableLayoutPanel5.ColumnCount = 3;
			this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.68273F));
			this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.31727F));
			this.raTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
			this.raTableLayoutPanel5.Controls.Add(this.extraT1SelectorDrop, 0, 0);
			this.raTableLayoutPanel5.Controls.Add(this.btnOkDrop, 1, 0);
			this.raTableLayoutPanel5.Controls.Add(this.btnCancelDrop, 2, 0);
			this.raTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.raTableLayoutPanel5.Location = new System.Drawing.Point(2, 2);
			this.raTableLayoutPanel5.Name = "raTableLayoutPanel5";
			this.raTableLayoutPanel5.RowCount = 1;
			this.raTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.raTableLayoutPanel5.Size = new System.Drawing.Size(320, 61);
			this.raTableLayoutPanel5.TabIndex = 2;
			// 
			// extraT1SelectorDrop
			// 
			this.extraT1SelectorDrop.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.extraT1SelectorDrop.Appearance.Options.UseFont = true;
			this.extraT1SelectorDrop.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.extraT1SelectorDrop.Cursor = System.Windows.Forms.Cursors.Default;
			this.extraT1SelectorDrop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.extraT1SelectorDrop.LableText = "تفصيل 1";
			this.extraT1SelectorDrop.Location = new System.Drawing.Point(196, 3);
			this.extraT1SelectorDrop.MessageCode = "انتخاب تفصيل يک";
			this.extraT1SelectorDrop.Name = "extraT1SelectorDrop";
			this.extraT1SelectorDrop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.extraT1SelectorDrop.Size = new System.Drawing.Size(121, 55);
			this.extraT1SelectorDrop.TabIndex = 3;
			// 
			// btnOkDrop
			// 
			this.btnOkDrop.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnOkDrop.Location = new System.Drawing.Point(144, 3);
			this.btnOkDrop.Name = "btnOkDrop";
			this.btnOkDrop.Size = new System.Drawing.Size(46, 23);
			this.btnOkDrop.TabIndex = 0;
			this.btnOkDrop.Text = "ذخيره";
			this.btnOkDrop.Click += new System.EventHandler(this.btnOkDrop_Click);
			// 
			// btnCancelDrop
			// 
			this.btnCancelDrop.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnCancelDrop.Location = new System.Drawing.Point(3, 3);
			this.btnCancelDrop.Name = "btnCancelDrop";
			this.btnCancelDrop.Size = new System.Drawing.Size(135, 23);
			this.btnCancelDrop.TabIndex = 1;
			this.btnCancelDrop.Text = "انصراف";
			this.btnCancelDrop.Click += new System.EventHandler(this.btnCancelDrop_Click);
			// 
			// pnlConditions
			// 
			this.pnlConditions.Controls.Add(this.T3Selector);
			this.pnlConditions.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlConditions.Location = new System.Drawing.Point(0, 114);
			this.pnlConditions.Name = "pnlConditions";
			this.pnlConditions.Size = new System.Drawing.Size(862, 69);
			this.pnlConditions.TabIndex = 5;
			// 
			// T3Selector
			// 
			this.T3Selector.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.T3Selector.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.T3Selector.Appearance.Options.UseBackColor = true;
			this.T3Selector.Appearance.Options.UseFont = true;
			this.T3Selector.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.T3Selector.Cursor = System.Windows.Forms.Cursors.Default;
			this.T3Selector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.T3Selector.Enabled = false;
			this.T3Selector.IsSimpleControl = true;
			this.T3Selector.LableText = "واحد مورد نظر";
			this.T3Selector.Location = new System.Drawing.Point(2, 2);
			this.T3Selector.MessageCode = "انتخاب شناسه مرکز";
			this.T3Selector.Name = "T3Selector";
			this.T3Selector.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.T3Selector.Size = new System.Drawing.Size(858, 65);
			this.T3Selector.TabIndex = 4;
			this.T3Selector.TabStop = false;
			this.T3Selector.SelectedItemChanged += new RATES.UI.ORG.Controls.T3.T3Selector.SelectedItemChangedHandeler(this.T3Selector_SelectedItemChanged);
			// 
			// popPrintBarCode
			// 
			this.popPrintBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.popPrintBarCode.Controls.Add(this.panelControl7);
			this.popPrintBarCode.Controls.Add(this.panelControl8);
			this.popPrintBarCode.Location = new System.Drawing.Point(3, 26);
			this.popPrintBarCode.Name = "popPrintBarCode";
			this.popPrintBarCode.Size = new System.Drawing.Size(468, 240);
			this.popPrintBarCode.TabIndex = 15;
			// 
			// panelControl7
			// 
			this.panelControl7.Controls.Add(this.txtBarcodeHeight);
			this.panelControl7.Controls.Add(this.labelControl12);
			this.panelControl7.Controls.Add(this.groupBox1);
			this.panelControl7.Controls.Add(this.labelControl9);
			this.panelControl7.Controls.Add(this.labelControl7);
			this.panelControl7.Controls.Add(this.labelControl11);
			this.panelControl7.Controls.Add(this.comboBoxEdit1);
			this.panelControl7.Controls.Add(this.txtBarcodeWidth);
			this.panelControl7.Controls.Add(this.chkPrintBarCodeDataTypeSelected);
			this.panelControl7.Controls.Add(this.labelControl10);
			this.panelControl7.Controls.Add(this.chkPrintBarCodeDataTypeAll);
			this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl7.Location = new System.Drawing.Point(0, 0);
			this.panelControl7.Name = "panelControl7";
			this.panelControl7.Size = new System.Drawing.Size(468, 208);
			this.panelControl7.TabIndex = 0;
			// 
			// txtBarcodeHeight
			// 
			this.txtBarcodeHeight.EditValue = "2.5";
			this.txtBarcodeHeight.EnterMoveNextControl = true;
			this.txtBarcodeHeight.Location = new System.Drawing.Point(189, 80);
			this.txtBarcodeHeight.MenuManager = this.barManager_1;
			this.txtBarcodeHeight.Name = "txtBarcodeHeight";
			this.txtBarcodeHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtBarcodeHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtBarcodeHeight.Properties.MaxLength = 3;
			this.txtBarcodeHeight.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBarcodeHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtBarcodeHeight.Size = new System.Drawing.Size(49, 20);
			this.txtBarcodeHeight.TabIndex = 10;
			// 
			// labelControl12
			// 
			this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl12.Appearance.Options.UseTextOptions = true;
			this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl12.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl12.Location = new System.Drawing.Point(171, 83);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(13, 13);
			this.labelControl12.TabIndex = 12;
			this.labelControl12.Text = "cm";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chkPrintUniName);
			this.groupBox1.Controls.Add(this.labelControl17);
			this.groupBox1.Controls.Add(this.labelControl16);
			this.groupBox1.Controls.Add(this.txtInnerBarcodeHeight);
			this.groupBox1.Controls.Add(this.labelControl15);
			this.groupBox1.Controls.Add(this.labelControl14);
			this.groupBox1.Controls.Add(this.txtInnerBarcodeWidth);
			this.groupBox1.Controls.Add(this.labelControl13);
			this.groupBox1.Controls.Add(this.chkPrintStkName);
			this.groupBox1.Controls.Add(this.chkPrintT3Name);
			this.groupBox1.Location = new System.Drawing.Point(6, 111);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 95);
			this.groupBox1.TabIndex = 13;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "تنظیمات اجزای بارکد";
			// 
			// chkPrintUniName
			// 
			this.chkPrintUniName.EditValue = true;
			this.chkPrintUniName.Location = new System.Drawing.Point(181, 67);
			this.chkPrintUniName.MenuManager = this.barManager_1;
			this.chkPrintUniName.Name = "chkPrintUniName";
			this.chkPrintUniName.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPrintUniName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintUniName.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintUniName.Properties.Caption = "چاپ نام مرکز";
			this.chkPrintUniName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPrintUniName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintUniName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintUniName.Size = new System.Drawing.Size(97, 22);
			this.chkPrintUniName.TabIndex = 19;
			// 
			// labelControl17
			// 
			this.labelControl17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl17.Appearance.Options.UseTextOptions = true;
			this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl17.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl17.Location = new System.Drawing.Point(167, 29);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(13, 13);
			this.labelControl17.TabIndex = 18;
			this.labelControl17.Text = "cm";
			// 
			// labelControl16
			// 
			this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl16.Appearance.Options.UseTextOptions = true;
			this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl16.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl16.Location = new System.Drawing.Point(308, 28);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(13, 13);
			this.labelControl16.TabIndex = 17;
			this.labelControl16.Text = "cm";
			// 
			// txtInnerBarcodeHeight
			// 
			this.txtInnerBarcodeHeight.EditValue = "6.8";
			this.txtInnerBarcodeHeight.EnterMoveNextControl = true;
			this.txtInnerBarcodeHeight.Location = new System.Drawing.Point(327, 25);
			this.txtInnerBarcodeHeight.MenuManager = this.barManager_1;
			this.txtInnerBarcodeHeight.Name = "txtInnerBarcodeHeight";
			this.txtInnerBarcodeHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtInnerBarcodeHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtInnerBarcodeHeight.Properties.MaxLength = 3;
			this.txtInnerBarcodeHeight.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtInnerBarcodeHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtInnerBarcodeHeight.Size = new System.Drawing.Size(49, 20);
			this.txtInnerBarcodeHeight.TabIndex = 16;
			// 
			// labelControl15
			// 
			this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl15.Appearance.Options.UseTextOptions = true;
			this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl15.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl15.Location = new System.Drawing.Point(236, 30);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(31, 13);
			this.labelControl15.TabIndex = 15;
			this.labelControl15.Text = "عرض :";
			// 
			// labelControl14
			// 
			this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl14.Appearance.Options.UseTextOptions = true;
			this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl14.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl14.Location = new System.Drawing.Point(383, 30);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(26, 13);
			this.labelControl14.TabIndex = 14;
			this.labelControl14.Text = "طول :";
			// 
			// txtInnerBarcodeWidth
			// 
			this.txtInnerBarcodeWidth.EditValue = "1.5";
			this.txtInnerBarcodeWidth.EnterMoveNextControl = true;
			this.txtInnerBarcodeWidth.Location = new System.Drawing.Point(183, 25);
			this.txtInnerBarcodeWidth.MenuManager = this.barManager_1;
			this.txtInnerBarcodeWidth.Name = "txtInnerBarcodeWidth";
			this.txtInnerBarcodeWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtInnerBarcodeWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtInnerBarcodeWidth.Properties.MaxLength = 3;
			this.txtInnerBarcodeWidth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtInnerBarcodeWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtInnerBarcodeWidth.Size = new System.Drawing.Size(49, 20);
			this.txtInnerBarcodeWidth.TabIndex = 13;
			// 
			// labelControl13
			// 
			this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl13.Appearance.Options.UseTextOptions = true;
			this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl13.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl13.Location = new System.Drawing.Point(416, 28);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(34, 13);
			this.labelControl13.TabIndex = 12;
			this.labelControl13.Text = "بارکد ";
			// 
			// chkPrintStkName
			// 
			this.chkPrintStkName.Location = new System.Drawing.Point(6, 68);
			this.chkPrintStkName.MenuManager = this.barManager_1;
			this.chkPrintStkName.Name = "chkPrintStkName";
			this.chkPrintStkName.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPrintStkName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintStkName.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintStkName.Properties.Caption = "چاپ نام  طبقه کالا";
			this.chkPrintStkName.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPrintStkName.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintStkName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintStkName.Size = new System.Drawing.Size(135, 22);
			this.chkPrintStkName.TabIndex = 9;
			// 
			// chkPrintT3Name
			// 
			this.chkPrintT3Name.EditValue = true;
			this.chkPrintT3Name.Location = new System.Drawing.Point(312, 67);
			this.chkPrintT3Name.MenuManager = this.barManager_1;
			this.chkPrintT3Name.Name = "chkPrintT3Name";
			this.chkPrintT3Name.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPrintT3Name.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintT3Name.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintT3Name.Properties.Caption = "چاپ نام ستاد";
			this.chkPrintT3Name.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.chkPrintT3Name.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintT3Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintT3Name.Size = new System.Drawing.Size(97, 22);
			this.chkPrintT3Name.TabIndex = 7;
			// 
			// labelControl9
			// 
			this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl9.Appearance.Options.UseTextOptions = true;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl9.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl9.Location = new System.Drawing.Point(240, 83);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(31, 13);
			this.labelControl9.TabIndex = 6;
			this.labelControl9.Text = "عرض :";
			// 
			// labelControl7
			// 
			this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl7.Appearance.Options.UseTextOptions = true;
			this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl7.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl7.Location = new System.Drawing.Point(418, 49);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(23, 13);
			this.labelControl7.TabIndex = 5;
			this.labelControl7.Text = "چاپ:";
			// 
			// labelControl11
			// 
			this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl11.Appearance.Options.UseTextOptions = true;
			this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl11.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl11.Location = new System.Drawing.Point(312, 79);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(13, 13);
			this.labelControl11.TabIndex = 11;
			this.labelControl11.Text = "cm";
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxEdit1.EditValue = "سريال در ستاد";
			this.comboBoxEdit1.Location = new System.Drawing.Point(171, 46);
			this.comboBoxEdit1.MenuManager = this.barManager_1;
			this.comboBoxEdit1.Name = "comboBoxEdit1";
			this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "سريال در ستاد",
            "سريال طبقه اموال",
            "سريال کارت بر اساس مال",
            "سريال",
            "شناسه توليد"});
			this.comboBoxEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.comboBoxEdit1.Size = new System.Drawing.Size(241, 20);
			this.comboBoxEdit1.TabIndex = 2;
			// 
			// txtBarcodeWidth
			// 
			this.txtBarcodeWidth.EditValue = "7";
			this.txtBarcodeWidth.EnterMoveNextControl = true;
			this.txtBarcodeWidth.Location = new System.Drawing.Point(333, 76);
			this.txtBarcodeWidth.MenuManager = this.barManager_1;
			this.txtBarcodeWidth.Name = "txtBarcodeWidth";
			this.txtBarcodeWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtBarcodeWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtBarcodeWidth.Properties.MaxLength = 3;
			this.txtBarcodeWidth.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtBarcodeWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtBarcodeWidth.Size = new System.Drawing.Size(49, 20);
			this.txtBarcodeWidth.TabIndex = 8;
			// 
			// chkPrintBarCodeDataTypeSelected
			// 
			this.chkPrintBarCodeDataTypeSelected.EditValue = true;
			this.chkPrintBarCodeDataTypeSelected.Location = new System.Drawing.Point(154, 21);
			this.chkPrintBarCodeDataTypeSelected.MenuManager = this.barManager_1;
			this.chkPrintBarCodeDataTypeSelected.Name = "chkPrintBarCodeDataTypeSelected";
			this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintBarCodeDataTypeSelected.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintBarCodeDataTypeSelected.Properties.Caption = "چاپ اطلاعات انتخاب شده";
			this.chkPrintBarCodeDataTypeSelected.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintBarCodeDataTypeSelected.Properties.RadioGroupIndex = 10;
			this.chkPrintBarCodeDataTypeSelected.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintBarCodeDataTypeSelected.Size = new System.Drawing.Size(165, 19);
			this.chkPrintBarCodeDataTypeSelected.TabIndex = 1;
			// 
			// labelControl10
			// 
			this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl10.Appearance.Options.UseTextOptions = true;
			this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl10.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.labelControl10.Location = new System.Drawing.Point(386, 79);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(26, 13);
			this.labelControl10.TabIndex = 9;
			this.labelControl10.Text = "طول :";
			// 
			// chkPrintBarCodeDataTypeAll
			// 
			this.chkPrintBarCodeDataTypeAll.Location = new System.Drawing.Point(2, 21);
			this.chkPrintBarCodeDataTypeAll.MenuManager = this.barManager_1;
			this.chkPrintBarCodeDataTypeAll.Name = "chkPrintBarCodeDataTypeAll";
			this.chkPrintBarCodeDataTypeAll.Properties.Appearance.Options.UseTextOptions = true;
			this.chkPrintBarCodeDataTypeAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintBarCodeDataTypeAll.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintBarCodeDataTypeAll.Properties.Caption = "چاپ همه ي اطلاعات";
			this.chkPrintBarCodeDataTypeAll.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkPrintBarCodeDataTypeAll.Properties.RadioGroupIndex = 10;
			this.chkPrintBarCodeDataTypeAll.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkPrintBarCodeDataTypeAll.Size = new System.Drawing.Size(445, 19);
			this.chkPrintBarCodeDataTypeAll.TabIndex = 0;
			this.chkPrintBarCodeDataTypeAll.TabStop = false;
			// 
			// panelControl8
			// 
			this.panelControl8.Controls.Add(this.btnOkBarCodePrint);
			this.panelControl8.Controls.Add(this.btnCancelBarCodePrint);
			this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl8.Location = new System.Drawing.Point(0, 208);
			this.panelControl8.Name = "panelControl8";
			this.panelControl8.Size = new System.Drawing.Size(468, 32);
			this.panelControl8.TabIndex = 1;
			// 
			// btnOkBarCodePrint
			// 
			this.btnOkBarCodePrint.Location = new System.Drawing.Point(87, 5);
			this.btnOkBarCodePrint.Name = "btnOkBarCodePrint";
			this.btnOkBarCodePrint.Size = new System.Drawing.Size(75, 23);
			this.btnOkBarCodePrint.TabIndex = 0;
			this.btnOkBarCodePrint.Text = "تاييد";
			this.btnOkBarCodePrint.Click += new System.EventHandler(this.btnOkBarCodePrint_Click);
			// 
			// btnCancelBarCodePrint
			// 
			this.btnCancelBarCodePrint.Location = new System.Drawing.Point(6, 5);
			this.btnCancelBarCodePrint.Name = "btnCancelBarCodePrint";
			this.btnCancelBarCodePrint.Size = new System.Drawing.Size(75, 23);
			this.btnCancelBarCodePrint.TabIndex = 1;
			this.btnCancelBarCodePrint.Text = "انصراف";
			this.btnCancelBarCodePrint.Click += new System.EventHandler(this.btnCancelBarCodePrint_Click);
			// 
			// pnlBtnsextra
			// 
			this.pnlBtnsextra.Controls.Add(this.btnShowGiftCards);
			this.pnlBtnsextra.Controls.Add(this.btnShowTransferredCards);
			this.pnlBtnsextra.Controls.Add(this.btnShowDeletedCards);
			this.pnlBtnsextra.Controls.Add(this.btnShowDropedCards);
			this.pnlBtnsextra.Controls.Add(this.btnShowSoldCards);
			this.pnlBtnsextra.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBtnsextra.Location = new System.Drawing.Point(0, 183);
			this.pnlBtnsextra.Name = "pnlBtnsextra";
			this.pnlBtnsextra.Size = new System.Drawing.Size(862, 35);
			this.pnlBtnsextra.TabIndex = 6;
			// 
			// btnShowGiftCards
			// 
			this.btnShowGiftCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowGiftCards.Location = new System.Drawing.Point(46, 6);
			this.btnShowGiftCards.Name = "btnShowGiftCards";
			this.btnShowGiftCards.Size = new System.Drawing.Size(159, 23);
			this.btnShowGiftCards.TabIndex = 5;
			this.btnShowGiftCards.Text = "ليست اموال اهدا شده";
			this.btnShowGiftCards.Click += new System.EventHandler(this.btnShowGiftCards_Click);
			// 
			// btnShowTransferredCards
			// 
			this.btnShowTransferredCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowTransferredCards.Location = new System.Drawing.Point(210, 6);
			this.btnShowTransferredCards.Name = "btnShowTransferredCards";
			this.btnShowTransferredCards.Size = new System.Drawing.Size(168, 23);
			this.btnShowTransferredCards.TabIndex = 4;
			this.btnShowTransferredCards.Text = "ليست اموال انتقال يافته";
			this.btnShowTransferredCards.Click += new System.EventHandler(this.btnShowTransferredCards_Click);
			// 
			// btnShowDeletedCards
			// 
			this.btnShowDeletedCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowDeletedCards.Location = new System.Drawing.Point(385, 6);
			this.btnShowDeletedCards.Name = "btnShowDeletedCards";
			this.btnShowDeletedCards.Size = new System.Drawing.Size(154, 23);
			this.btnShowDeletedCards.TabIndex = 3;
			this.btnShowDeletedCards.Text = "ليست اموال حذف شده";
			this.btnShowDeletedCards.Click += new System.EventHandler(this.btnShowDeletedCards_Click);
			// 
			// btnShowDropedCards
			// 
			this.btnShowDropedCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowDropedCards.Location = new System.Drawing.Point(545, 5);
			this.btnShowDropedCards.Name = "btnShowDropedCards";
			this.btnShowDropedCards.Size = new System.Drawing.Size(154, 23);
			this.btnShowDropedCards.TabIndex = 2;
			this.btnShowDropedCards.Text = "ليست اموال اسقاط شده";
			this.btnShowDropedCards.Click += new System.EventHandler(this.btnShowDropedCards_Click);
			// 
			// btnShowSoldCards
			// 
			this.btnShowSoldCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnShowSoldCards.Location = new System.Drawing.Point(703, 5);
			this.btnShowSoldCards.Name = "btnShowSoldCards";
			this.btnShowSoldCards.Size = new System.Drawing.Size(154, 23);
			this.btnShowSoldCards.TabIndex = 1;
			this.btnShowSoldCards.Text = "ليست اموال فروخته شده";
			this.btnShowSoldCards.Click += new System.EventHandler(this.btnShowSoldCards_Click);
			// 
			// popSale
			// 
			this.popSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.popSale.Controls.Add(this.panelControl3);
			this.popSale.Controls.Add(this.panelControl2);
			this.popSale.Location = new System.Drawing.Point(430, 27);
			this.popSale.Name = "popSale";
			this.popSale.Size = new System.Drawing.Size(405, 236);
			this.popSale.TabIndex = 16;
			// 
			// panelControl3
			// 
			this.panelControl3.Controls.Add(this.raTableLayoutPanel3);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(0, 0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(405, 159);
			this.panelControl3.TabIndex = 0;
			// 
			// raTableLayoutPanel3
			// 
			this.raTableLayoutPanel3.ColumnCount = 2;
			this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.70588F));
			this.raTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.29412F));
			this.raTableLayoutPanel3.Controls.Add(this.raTableLayoutPanel1, 1, 1);
			this.raTableLayoutPanel3.Controls.Add(this.rdDiviDetector, 1, 4);
			this.raTableLayoutPanel3.Controls.Add(this.labelControl1, 0, 4);
			this.raTableLayoutPanel3.Controls.Add(this.labelControl2, 0, 0);
			this.raTableLayoutPanel3.Controls.Add(this.txtSaleId, 1, 0);
			this.raTableLayoutPanel3.Controls.Add(this.txtSaleNote, 1, 3);
			this.raTableLayoutPanel3.Controls.Add(this.txtSaleDate, 1, 2);
			this.raTableLayoutPanel3.Controls.Add(this.labelControl3, 0, 1);
			this.raTableLayoutPanel3.Controls.Add(this.labelControl4, 0, 3);
			this.raTableLayoutPanel3.Controls.Add(this.labelControl18, 0, 2);
			this.raTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.raTableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
			this.raTableLayoutPanel3.Name = "raTableLayoutPanel3";
			this.raTableLayoutPanel3.RowCount = 5;
			this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.06452F));
			this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.58064F));
			this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.41936F));
			this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.83439F));
			this.raTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.92994F));
			this.raTableLayoutPanel3.Size = new System.Drawing.Size(401, 155);
			this.raTableLayoutPanel3.TabIndex = 8;
			// 
			// raTableLayoutPanel1
			// 
			this.raTableLayoutPanel1.ColumnCount = 2;
			this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 88.57143F));
			this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.42857F));
			this.raTableLayoutPanel1.Controls.Add(this.txtSaleValue, 0, 0);
			this.raTableLayoutPanel1.Controls.Add(this.btn_Replace, 1, 0);
			this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.raTableLayoutPanel1.Location = new System.Drawing.Point(3, 31);
			this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
			this.raTableLayoutPanel1.RowCount = 1;
			this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.raTableLayoutPanel1.Size = new System.Drawing.Size(296, 29);
			this.raTableLayoutPanel1.TabIndex = 2;
		}
    }
}
