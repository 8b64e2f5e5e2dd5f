namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACCBalanceCreator : TELVEVIO.UI.Controls.BaseControl {
        private void InitializeComponentPart6() {
            chDT00.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            chDT00.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chDT00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chDT00.Size = new System.Drawing.Size(220, 20);
            chDT00.TabIndex = 0;
            chDT00.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chDT00_KeyDown);

            // panelControl2
            this.panelControl2.Controls.Add(this.btnRevers);
            this.panelControl2.Controls.Add(this.btnAll);
            this.panelControl2.Controls.Add(this.btnDocTypeOK);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 303);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(224, 34);
            this.panelControl2.TabIndex = 1;
            // btnRevers
            this.btnRevers.Location = new System.Drawing.Point(106, 6);
            this.btnRevers.Name = "btnRevers";
            this.btnRevers.Size = new System.Drawing.Size(52, 23);
            this.btnRevers.TabIndex = 2;
            this.btnRevers.Text = "معکوس";
            this.btnRevers.Click += new System.EventHandler(this.btnRevers_Click);
            // btnAll
            this.btnAll.Location = new System.Drawing.Point(164, 6);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(52, 23);
            this.btnAll.TabIndex = 1;
            this.btnAll.Text = "همه";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // btnDocTypeOK
            this.btnDocTypeOK.Location = new System.Drawing.Point(5, 5);
            this.btnDocTypeOK.Name = "btnDocTypeOK";
            this.btnDocTypeOK.Size = new System.Drawing.Size(75, 23);
            this.btnDocTypeOK.TabIndex = 0;
            this.btnDocTypeOK.Text = "تاييد";
            this.btnDocTypeOK.Click += new System.EventHandler(this.btnDocTypeOK_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtDocTypes);
            this.groupBox3.Controls.Add(this.chkDocTypes);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 534);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(321, 42);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "نوع اسناد:";
            this.txtDocTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDocTypes.EditValue = "[همه\u200fي اسناد]";
            this.txtDocTypes.EnterMoveNextControl = true;
            this.txtDocTypes.Location = new System.Drawing.Point(3, 18);
            this.txtDocTypes.Name = "txtDocTypes";
            this.txtDocTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDocTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDocTypes.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocTypes.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.txtDocTypes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtDocTypes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDocTypes_Properties_ButtonClick);
            this.txtDocTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocTypes.Size = new System.Drawing.Size(229, 20);
            this.txtDocTypes.TabIndex = 2;
            this.txtDocTypes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDocTypes_KeyDown);
            this.txtDocTypes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDocTypes_MouseClick);
            // 
            // chkDocTypes
            // 
            this.chkDocTypes.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkDocTypes.EditValue = true;
            this.chkDocTypes.Location = new System.Drawing.Point(232, 18);
            this.chkDocTypes.Name = "chkDocTypes";
            this.chkDocTypes.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDocTypes.Properties.Appearance.Options.UseFont = true;
            this.chkDocTypes.Properties.Appearance.Options.UseTextOptions = true;
            this.chkDocTypes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDocTypes.Properties.AutoHeight = false;
            this.chkDocTypes.Properties.Caption = " همه ";
            this.chkDocTypes.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDocTypes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkDocTypes.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDocTypes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDocTypes.Size = new System.Drawing.Size(86, 21);
            this.chkDocTypes.TabIndex = 1;
            this.chkDocTypes.CheckedChanged += new System.EventHandler(this.chkDocTypes_CheckedChanged);


            // popNCODEErrorType
            // 
            this.popNCODEErrorType.Controls.Add(this.panelControl4);
            this.popNCODEErrorType.Controls.Add(this.panelControl5);
            this.popNCODEErrorType.Location = new System.Drawing.Point(3, 2);
            this.popNCODEErrorType.Name = "popNCODEErrorType";
            this.popNCODEErrorType.Size = new System.Drawing.Size(215, 143);
            this.popNCODEErrorType.TabIndex = 2;
            this.popNCODEErrorType.Leave += new System.EventHandler(this.popNCODEErrorType_Leave);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.chkNERR4);
            this.panelControl4.Controls.Add(this.chkNERR3);
            this.panelControl4.Controls.Add(this.chkNERR2);
            this.panelControl4.Controls.Add(this.chkNERR1);
            this.panelControl4.Controls.Add(this.chkNERR0);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(215, 109);
            this.panelControl4.TabIndex = 2;
            // 
            // chkNERR4
            // 
            this.chkNERR4.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNERR4.Location = new System.Drawing.Point(2, 82);
            this.chkNERR4.Name = "chkNERR4";
            this.chkNERR4.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNERR4.Properties.Appearance.Options.UseFont = true;
            this.chkNERR4.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNERR4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR4.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR4.Properties.AutoHeight = false;
            this.chkNERR4.Properties.Caption = "4- نمايش به تفکيک رديف سند";
            this.chkNERR4.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNERR4.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR4.Properties.RadioGroupIndex = 110;
            this.chkNERR4.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR4.Size = new System.Drawing.Size(211, 20);
            this.chkNERR4.TabIndex = 4;
            this.chkNERR4.TabStop = false;
            // 
            // chkNERR3
            // 
            this.chkNERR3.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNERR3.Location = new System.Drawing.Point(2, 62);
            this.chkNERR3.Name = "chkNERR3";
            this.chkNERR3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNERR3.Properties.Appearance.Options.UseFont = true;
            this.chkNERR3.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNERR3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR3.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR3.Properties.AutoHeight = false;
            this.chkNERR3.Properties.Caption = "3- نمايش به تفکيک سند";
            this.chkNERR3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNERR3.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR3.Properties.RadioGroupIndex = 110;
            this.chkNERR3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR3.Size = new System.Drawing.Size(211, 20);
            this.chkNERR3.TabIndex = 3;
            this.chkNERR3.TabStop = false;
            // 
            // chkNERR2
            // 
            this.chkNERR2.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNERR2.Location = new System.Drawing.Point(2, 42);
            this.chkNERR2.Name = "chkNERR2";
            this.chkNERR2.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNERR2.Properties.Appearance.Options.UseFont = true;
            this.chkNERR2.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNERR2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR2.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR2.Properties.AutoHeight = false;
            this.chkNERR2.Properties.Caption = "2- نمايش به تفکيک کد حساب";
            this.chkNERR2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNERR2.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR2.Properties.RadioGroupIndex = 110;
            this.chkNERR2.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR2.Size = new System.Drawing.Size(211, 20);
            this.chkNERR2.TabIndex = 2;
            this.chkNERR2.TabStop = false;
            // 
            // chkNERR1
            // 
            this.chkNERR1.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNERR1.Location = new System.Drawing.Point(2, 22);
            this.chkNERR1.Name = "chkNERR1";
            this.chkNERR1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNERR1.Properties.Appearance.Options.UseFont = true;
            this.chkNERR1.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNERR1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR1.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR1.Properties.AutoHeight = false;
            this.chkNERR1.Properties.Caption = "1- نمايش مجموع ريالي";
            this.chkNERR1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNERR1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR1.Properties.RadioGroupIndex = 110;
            this.chkNERR1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR1.Size = new System.Drawing.Size(211, 20);
            this.chkNERR1.TabIndex = 1;
            this.chkNERR1.TabStop = false;
            // 
            // chkNERR0
            // 
            this.chkNERR0.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNERR0.EditValue = true;
            this.chkNERR0.Location = new System.Drawing.Point(2, 2);
            this.chkNERR0.Name = "chkNERR0";
            this.chkNERR0.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNERR0.Properties.Appearance.Options.UseFont = true;
            this.chkNERR0.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNERR0.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR0.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR0.Properties.AutoHeight = false;
            this.chkNERR0.Properties.Caption = "0- عدم نمايش خطا";
            this.chkNERR0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkNERR0.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkNERR0.Properties.RadioGroupIndex = 110;
            this.chkNERR0.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNERR0.Size = new System.Drawing.Size(211, 20);
            this.chkNERR0.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnchkNERROK);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 109);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(215, 34);
            this.panelControl5.TabIndex = 3;
            // 
            // btnchkNERROK
            // 
            this.btnchkNERROK.Location = new System.Drawing.Point(5, 5);
            this.btnchkNERROK.Name = "btnchkNERROK";
            this.btnchkNERROK.Size = new System.Drawing.Size(75, 23);
            this.btnchkNERROK.TabIndex = 0;
            this.btnchkNERROK.Text = "تاييد";
            this.btnchkNERROK.Click += new System.EventHandler(this.btnchkNERROK_Click);


            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.txtT2IdCode, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControl27, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 297);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(321, 25);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // txtT2IdCode
            // 
            this.txtT2IdCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtT2IdCode.EnterMoveNextControl = true;
            this.txtT2IdCode.Location = new System.Drawing.Point(3, 3);
            this.txtT2IdCode.Name = "txtT2IdCode";
            this.txtT2IdCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
            this.txtT2IdCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtT2IdCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtT2IdCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtT2IdCode.Size = new System.Drawing.Size(214, 20);
            this.txtT2IdCode.TabIndex = 1;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl27.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl27.Location = new System.Drawing.Point(223, 3);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(95, 13);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "شناسه فعاليت:";

            // UC_ACCBalanceCreator
            // 
            this.sfd_SaveRpt.SupportMultiDottedExtensions=true;
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_ACCBalanceCreator";
            this.Size = new System.Drawing.Size(839, 609);
            this.Load += new System.EventHandler(this.UC_ACCBalanceCreator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowByGrd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLastRPTList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ActiveYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_cmbMonyType.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2M.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT2B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkEachRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkCCG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkCCMG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkT1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkDayBook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkDT3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkRowT3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkPRJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkAZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkBedOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkBesOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkRH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkMonthCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_Level.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.FDoc.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_DocDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_RowDetail.Properties)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_RowT3Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_OrgT3Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_RowT3Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_BedBesValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_OrgT3Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_BedBesType.Properties)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_DocIds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_MonthCode.Properties)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_ControlCodeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_DocControlFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_DateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_DocToNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_DocFromNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CmbDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_cmbDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedDetaildModeInMorePages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT3DetaildMode.Properties)).EndInit();
            this.tableLayoutPanel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayIniDocsAsNormalDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkDocNoIsDocId.Properties)).EndInit();
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkNotNOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkNOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkDocNoIsControlCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkDateIsUserDate.Properties)).EndInit();
            this.tableLayoutPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_ckContainFinalDocs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithoutYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithOrginalDocOfUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkMonthDocReport.Properties)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_PreDocOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkShowWrongRemainOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_PreDocs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkShowCode2Sum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_ChkNotShowZeroRemain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkShowCode4Sum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkUseUnion.Properties)).EndInit();
            this.FProject.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_UnitCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_PrjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_PRJName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_T1Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_T1Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CCMGName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CCMGCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CCGName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CCGCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_CCName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_UnitName.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.abAccCodeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.abAccCodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraScrollableControl4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT3OnRowsDetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT1DetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2DetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedPrjDetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2MDetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2RDetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedT2BDetaildMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedUnitMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ab_chkISMErgedCCDetaildMode.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popDocTypes)).EndInit();
            this.popDocTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chDT13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT09.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT08.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT05.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chDT00.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocTypes.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.popNCODEErrorType)).EndInit();
            this.popNCODEErrorType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNERR4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNERR3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNERR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNERR1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNERR0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);

            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtT2IdCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
