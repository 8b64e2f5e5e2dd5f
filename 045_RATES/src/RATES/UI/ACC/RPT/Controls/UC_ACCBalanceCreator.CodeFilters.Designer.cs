namespace RATES.UI.ACC.RPT.Controls
{
  public partial class UC_ACCBalanceCreator : TELVEVIO.UI.Controls.BaseControl
  {
    #region Methods (1) 

    // Private Methods (1) 

    private void InitializeComponentPart4() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACCBalanceCreator));
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
      this.chkWithOrginalDocOfUnits.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkWithOrginalDocOfUnits.Properties.Appearance.Options.UseFont = true;
      this.chkWithOrginalDocOfUnits.Properties.Appearance.Options.UseTextOptions = true;
      this.chkWithOrginalDocOfUnits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkWithOrginalDocOfUnits.Properties.AutoHeight = false;
      this.chkWithOrginalDocOfUnits.Properties.Caption = "شامل اسناد ارسال نشده ي واحد ها";
      this.chkWithOrginalDocOfUnits.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.chkWithOrginalDocOfUnits.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.chkWithOrginalDocOfUnits.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chkWithOrginalDocOfUnits.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.chkWithOrginalDocOfUnits.Size = new System.Drawing.Size(499, 17);
      this.chkWithOrginalDocOfUnits.TabIndex = 2;
      this.chkWithOrginalDocOfUnits.ToolTip = "اطلاعات ارسالي از واحد ها ناديده گرفته شود و اسناد واحد هاي مستقل و غير مستقل ب" +
          "ه صورت تجميعي با اسناد ستاد نمايش داده شود";
      // 
      // ab_chkMonthDocReport
      // 
      this.ab_chkMonthDocReport.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_chkMonthDocReport.Location = new System.Drawing.Point(3, 3);
      this.ab_chkMonthDocReport.Name = "ab_chkMonthDocReport";
      this.ab_chkMonthDocReport.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F);
      this.ab_chkMonthDocReport.Properties.Appearance.Options.UseFont = true;
      this.ab_chkMonthDocReport.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_chkMonthDocReport.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkMonthDocReport.Properties.AutoHeight = false;
      this.ab_chkMonthDocReport.Properties.Caption = "خلاصه سند ماهيانه";
      this.ab_chkMonthDocReport.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_chkMonthDocReport.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkMonthDocReport.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkMonthDocReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkMonthDocReport.Size = new System.Drawing.Size(393, 18);
      this.ab_chkMonthDocReport.TabIndex = 0;
      this.ab_chkMonthDocReport.CheckedChanged += new System.EventHandler(this.ab_chkMonthDocReport_CheckedChanged);
      // 
      // tableLayoutPanel15
      // 
      this.tableLayoutPanel15.ColumnCount = 3;
      this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37F));
      this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
      this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
      this.tableLayoutPanel15.Controls.Add(this.ab_PreDocOnly, 0, 2);
      this.tableLayoutPanel15.Controls.Add(this.ab_ChkShowWrongRemainOnly, 1, 0);
      this.tableLayoutPanel15.Controls.Add(this.ab_PreDocs, 2, 0);
      this.tableLayoutPanel15.Controls.Add(this.ab_chkShowCode2Sum, 1, 1);
      this.tableLayoutPanel15.Controls.Add(this.ab_ChkNotShowZeroRemain, 0, 0);
      this.tableLayoutPanel15.Controls.Add(this.ab_chkShowCode4Sum, 2, 1);
      this.tableLayoutPanel15.Controls.Add(this.ab_chkUseUnion, 0, 1);
      this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Top;
      this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel15.Name = "tableLayoutPanel15";
      this.tableLayoutPanel15.RowCount = 3;
      this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.15385F));
      this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.84615F));
      this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tableLayoutPanel15.Size = new System.Drawing.Size(505, 73);
      this.tableLayoutPanel15.TabIndex = 0;
      // 
      // ab_PreDocOnly
      // 
      this.ab_PreDocOnly.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_PreDocOnly.Location = new System.Drawing.Point(322, 52);
      this.ab_PreDocOnly.Name = "ab_PreDocOnly";
      this.ab_PreDocOnly.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.ab_PreDocOnly.Properties.Appearance.Options.UseFont = true;
      this.ab_PreDocOnly.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_PreDocOnly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_PreDocOnly.Properties.AutoHeight = false;
      this.ab_PreDocOnly.Properties.Caption = "فقط پيش نويس";
      this.ab_PreDocOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_PreDocOnly.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_PreDocOnly.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_PreDocOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_PreDocOnly.Size = new System.Drawing.Size(180, 18);
      this.ab_PreDocOnly.TabIndex = 6;
      this.ab_PreDocOnly.CheckedChanged += new System.EventHandler(this.ab_PreDocOnly_CheckedChanged);
      // 
      // ab_ChkShowWrongRemainOnly
      // 
      this.ab_ChkShowWrongRemainOnly.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_ChkShowWrongRemainOnly.Location = new System.Drawing.Point(166, 3);
      this.ab_ChkShowWrongRemainOnly.Name = "ab_ChkShowWrongRemainOnly";
      this.ab_ChkShowWrongRemainOnly.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ab_ChkShowWrongRemainOnly.Properties.Appearance.Options.UseFont = true;
      this.ab_ChkShowWrongRemainOnly.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_ChkShowWrongRemainOnly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_ChkShowWrongRemainOnly.Properties.AutoHeight = false;
      this.ab_ChkShowWrongRemainOnly.Properties.Caption = "داراي خلاف ماهيت";
      this.ab_ChkShowWrongRemainOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_ChkShowWrongRemainOnly.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_ChkShowWrongRemainOnly.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_ChkShowWrongRemainOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_ChkShowWrongRemainOnly.Size = new System.Drawing.Size(150, 17);
      this.ab_ChkShowWrongRemainOnly.TabIndex = 1;
      this.ab_ChkShowWrongRemainOnly.ToolTip = "فقط حساب هاي داراي خلاف ماهيت";
      // 
      // ab_PreDocs
      // 
      this.ab_PreDocs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_PreDocs.Location = new System.Drawing.Point(3, 3);
      this.ab_PreDocs.Name = "ab_PreDocs";
      this.ab_PreDocs.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.ab_PreDocs.Properties.Appearance.Options.UseFont = true;
      this.ab_PreDocs.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_PreDocs.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_PreDocs.Properties.AutoHeight = false;
      this.ab_PreDocs.Properties.Caption = "شامل اسناد غير قطعي";
      this.ab_PreDocs.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_PreDocs.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_PreDocs.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_PreDocs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_PreDocs.Size = new System.Drawing.Size(157, 17);
      this.ab_PreDocs.TabIndex = 2;
      this.ab_PreDocs.CheckedChanged += new System.EventHandler(this.ab_PreDocs_CheckedChanged);
      // 
      // ab_chkShowCode2Sum
      // 
      this.ab_chkShowCode2Sum.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_chkShowCode2Sum.EditValue = true;
      this.ab_chkShowCode2Sum.Location = new System.Drawing.Point(166, 26);
      this.ab_chkShowCode2Sum.Name = "ab_chkShowCode2Sum";
      this.ab_chkShowCode2Sum.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 7.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ab_chkShowCode2Sum.Properties.Appearance.Options.UseFont = true;
      this.ab_chkShowCode2Sum.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_chkShowCode2Sum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkShowCode2Sum.Properties.AutoHeight = false;
      this.ab_chkShowCode2Sum.Properties.Caption = "نمايش جمع كل";
      this.ab_chkShowCode2Sum.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_chkShowCode2Sum.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkShowCode2Sum.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkShowCode2Sum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkShowCode2Sum.Size = new System.Drawing.Size(150, 20);
      this.ab_chkShowCode2Sum.TabIndex = 4;
      this.ab_chkShowCode2Sum.ToolTip = "محاسبه و نمايش جمع كل براي تراز جزء و معين";
      // 
      // ab_ChkNotShowZeroRemain
      // 
      this.ab_ChkNotShowZeroRemain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_ChkNotShowZeroRemain.Location = new System.Drawing.Point(322, 3);
      this.ab_ChkNotShowZeroRemain.Name = "ab_ChkNotShowZeroRemain";
      this.ab_ChkNotShowZeroRemain.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 7.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ab_ChkNotShowZeroRemain.Properties.Appearance.Options.UseFont = true;
      this.ab_ChkNotShowZeroRemain.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_ChkNotShowZeroRemain.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_ChkNotShowZeroRemain.Properties.AutoHeight = false;
      this.ab_ChkNotShowZeroRemain.Properties.Caption = "عدم نمايش مانده صفر";
      this.ab_ChkNotShowZeroRemain.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_ChkNotShowZeroRemain.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_ChkNotShowZeroRemain.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_ChkNotShowZeroRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_ChkNotShowZeroRemain.Size = new System.Drawing.Size(180, 17);
      this.ab_ChkNotShowZeroRemain.TabIndex = 0;
      this.ab_ChkNotShowZeroRemain.ToolTip = "نتايج با مانده صفر از گزارش حذف شود";
      // 
      // ab_chkShowCode4Sum
      // 
      this.ab_chkShowCode4Sum.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_chkShowCode4Sum.EditValue = true;
      this.ab_chkShowCode4Sum.Location = new System.Drawing.Point(3, 26);
      this.ab_chkShowCode4Sum.Name = "ab_chkShowCode4Sum";
      this.ab_chkShowCode4Sum.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      this.ab_chkShowCode4Sum.Properties.Appearance.Options.UseFont = true;
      this.ab_chkShowCode4Sum.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_chkShowCode4Sum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkShowCode4Sum.Properties.AutoHeight = false;
      this.ab_chkShowCode4Sum.Properties.Caption = "نمايش جمع معين";
      this.ab_chkShowCode4Sum.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_chkShowCode4Sum.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkShowCode4Sum.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkShowCode4Sum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkShowCode4Sum.Size = new System.Drawing.Size(157, 20);
      this.ab_chkShowCode4Sum.TabIndex = 5;
      this.ab_chkShowCode4Sum.ToolTip = "محاسبه و نمايش جمع معين براي تراز جزء معين";
      // 
      // ab_chkUseUnion
      // 
      this.ab_chkUseUnion.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_chkUseUnion.EditValue = true;
      this.ab_chkUseUnion.Location = new System.Drawing.Point(322, 26);
      this.ab_chkUseUnion.Name = "ab_chkUseUnion";
      this.ab_chkUseUnion.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 7.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ab_chkUseUnion.Properties.Appearance.Options.UseFont = true;
      this.ab_chkUseUnion.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_chkUseUnion.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkUseUnion.Properties.AutoHeight = false;
      this.ab_chkUseUnion.Properties.Caption = "با محاسبه نقل از قبل ";
      this.ab_chkUseUnion.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style4;
      this.ab_chkUseUnion.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ab_chkUseUnion.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkUseUnion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_chkUseUnion.Size = new System.Drawing.Size(180, 20);
      this.ab_chkUseUnion.TabIndex = 3;
      this.ab_chkUseUnion.ToolTip = "در گزارش دفاتر، خلاصه سند و .. نقل از قبل براي يك تارخ خاص محاسبه شود";
      // 
      // FProject
      // 
      this.FProject.Controls.Add(this.tableLayoutPanel10);
      this.FProject.Dock = System.Windows.Forms.DockStyle.Top;
      this.FProject.Location = new System.Drawing.Point(0, 322);
      this.FProject.Name = "FProject";
      this.FProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.FProject.Size = new System.Drawing.Size(321, 176);
      this.FProject.TabIndex = 0;
      this.FProject.TabStop = false;
      this.FProject.Text = "اطلاعات ويژه:";
      // 
      // tableLayoutPanel10
      // 
      this.tableLayoutPanel10.ColumnCount = 3;
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.49794F));
      this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.50206F));
      this.tableLayoutPanel10.Controls.Add(this.labelControl2, 0, 5);
      this.tableLayoutPanel10.Controls.Add(this.ab_UnitCode, 2, 5);
      this.tableLayoutPanel10.Controls.Add(this.ab_PrjCode, 2, 4);
      this.tableLayoutPanel10.Controls.Add(this.ab_PRJName, 1, 4);
      this.tableLayoutPanel10.Controls.Add(this.labelControl16, 0, 4);
      this.tableLayoutPanel10.Controls.Add(this.ab_CCCode, 2, 3);
      this.tableLayoutPanel10.Controls.Add(this.labelControl24, 0, 3);
      this.tableLayoutPanel10.Controls.Add(this.labelControl18, 0, 0);
      this.tableLayoutPanel10.Controls.Add(this.ab_T1Name, 1, 0);
      this.tableLayoutPanel10.Controls.Add(this.ab_T1Code, 2, 0);
      this.tableLayoutPanel10.Controls.Add(this.labelControl21, 0, 1);
      this.tableLayoutPanel10.Controls.Add(this.labelControl23, 0, 2);
      this.tableLayoutPanel10.Controls.Add(this.ab_CCMGName, 1, 1);
      this.tableLayoutPanel10.Controls.Add(this.ab_CCMGCode, 2, 1);
      this.tableLayoutPanel10.Controls.Add(this.ab_CCGName, 1, 2);
      this.tableLayoutPanel10.Controls.Add(this.ab_CCGCode, 2, 2);
      this.tableLayoutPanel10.Controls.Add(this.ab_CCName, 1, 3);
      this.tableLayoutPanel10.Controls.Add(this.ab_UnitName, 1, 5);
      this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 18);
      this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      this.tableLayoutPanel10.RowCount = 6;
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40298F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.40298F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.65672F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.64179F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.89552F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
      this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel10.Size = new System.Drawing.Size(315, 155);
      this.tableLayoutPanel10.TabIndex = 0;
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl2.Location = new System.Drawing.Point(183, 132);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl2.Size = new System.Drawing.Size(129, 17);
      this.labelControl2.TabIndex = 20;
      this.labelControl2.Text = ":واحد سازمانی";
      // 
      // ab_UnitCode
      // 
      this.ab_UnitCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_UnitCode.EnterMoveNextControl = true;
      this.ab_UnitCode.Location = new System.Drawing.Point(3, 132);
      this.ab_UnitCode.Name = "ab_UnitCode";
      this.ab_UnitCode.Properties.Mask.EditMask = "[0-9\\*\\?\\_\\,\\%]+";
      this.ab_UnitCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_UnitCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_UnitCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_UnitCode.Size = new System.Drawing.Size(78, 20);
      this.ab_UnitCode.TabIndex = 17;
      // 
      // ab_PrjCode
      // 
      this.ab_PrjCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_PrjCode.EnterMoveNextControl = true;
      this.ab_PrjCode.Location = new System.Drawing.Point(3, 105);
      this.ab_PrjCode.Name = "ab_PrjCode";
      this.ab_PrjCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
      this.ab_PrjCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_PrjCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_PrjCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_PrjCode.Size = new System.Drawing.Size(78, 20);
      this.ab_PrjCode.TabIndex = 14;
      // 
      // ab_PRJName
      // 
      this.ab_PRJName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_PRJName.EnterMoveNextControl = true;
      this.ab_PRJName.Location = new System.Drawing.Point(87, 105);
      this.ab_PRJName.Name = "ab_PRJName";
      this.ab_PRJName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("ab_PRJName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "جستجوي پروژه ", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "انتخاب پروژه", null, null, true)});
      this.ab_PRJName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_PRJName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_PRJName_Properties_ButtonClick);
      this.ab_PRJName.Size = new System.Drawing.Size(90, 22);
      this.ab_PRJName.TabIndex = 13;
      // 
      // labelControl16
      // 
      this.labelControl16.Appearance.Options.UseTextOptions = true;
      this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl16.Location = new System.Drawing.Point(183, 105);
      this.labelControl16.Name = "labelControl16";
      this.labelControl16.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl16.Size = new System.Drawing.Size(129, 17);
      this.labelControl16.TabIndex = 12;
      this.labelControl16.Text = ":پروژه";
      // 
      // ab_CCCode
      // 
      this.ab_CCCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_CCCode.EnterMoveNextControl = true;
      this.ab_CCCode.Location = new System.Drawing.Point(3, 77);
      this.ab_CCCode.Name = "ab_CCCode";
      this.ab_CCCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
      this.ab_CCCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_CCCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_CCCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_CCCode.Size = new System.Drawing.Size(78, 20);
      this.ab_CCCode.TabIndex = 11;
      // 
      // labelControl24
      // 
      this.labelControl24.Appearance.Options.UseTextOptions = true;
      this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl24.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl24.Location = new System.Drawing.Point(183, 77);
      this.labelControl24.Name = "labelControl24";
      this.labelControl24.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl24.Size = new System.Drawing.Size(129, 17);
      this.labelControl24.TabIndex = 9;
      this.labelControl24.Text = ":مركز هزينه";
      // 
      // labelControl18
      // 
      this.labelControl18.Appearance.Options.UseTextOptions = true;
      this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl18.Location = new System.Drawing.Point(183, 3);
      this.labelControl18.Name = "labelControl18";
      this.labelControl18.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl18.Size = new System.Drawing.Size(129, 17);
      this.labelControl18.TabIndex = 0;
      this.labelControl18.Text = ":تفصيل 1";
      // 
      // ab_T1Name
      // 
      this.ab_T1Name.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_T1Name.EnterMoveNextControl = true;
      this.ab_T1Name.Location = new System.Drawing.Point(87, 3);
      this.ab_T1Name.Name = "ab_T1Name";
      this.ab_T1Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("ab_T1Name.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "جستجوي حساب", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "انتخاب از درختواره", null, null, true)});
      this.ab_T1Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_T1Name.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_T1Name_Properties_ButtonClick);
      this.ab_T1Name.Size = new System.Drawing.Size(90, 22);
      this.ab_T1Name.TabIndex = 1;
      // 
      // ab_T1Code
      // 
      this.ab_T1Code.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_T1Code.EnterMoveNextControl = true;
      this.ab_T1Code.Location = new System.Drawing.Point(3, 3);
      this.ab_T1Code.Name = "ab_T1Code";
      this.ab_T1Code.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
      this.ab_T1Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_T1Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_T1Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_T1Code.Size = new System.Drawing.Size(78, 20);
      this.ab_T1Code.TabIndex = 2;
      // 
      // labelControl21
      // 
      this.labelControl21.Appearance.Options.UseTextOptions = true;
      this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl21.Location = new System.Drawing.Point(183, 28);
      this.labelControl21.Name = "labelControl21";
      this.labelControl21.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl21.Size = new System.Drawing.Size(129, 17);
      this.labelControl21.TabIndex = 3;
      this.labelControl21.Text = ":گروه اصلي مركز هزينه";
      // 
      // labelControl23
      // 
      this.labelControl23.Appearance.Options.UseTextOptions = true;
      this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl23.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl23.Location = new System.Drawing.Point(183, 53);
      this.labelControl23.Name = "labelControl23";
      this.labelControl23.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl23.Size = new System.Drawing.Size(129, 17);
      this.labelControl23.TabIndex = 6;
      this.labelControl23.Text = ":گروه فرعي مركز هزينه";
      // 
      // ab_CCMGName
      // 
      this.ab_CCMGName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_CCMGName.EnterMoveNextControl = true;
      this.ab_CCMGName.Location = new System.Drawing.Point(87, 28);
      this.ab_CCMGName.Name = "ab_CCMGName";
      this.ab_CCMGName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, false)});
      this.ab_CCMGName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_CCMGName.Size = new System.Drawing.Size(90, 20);
      this.ab_CCMGName.TabIndex = 4;
      // 
      // ab_CCMGCode
      // 
      this.ab_CCMGCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_CCMGCode.EnterMoveNextControl = true;
      this.ab_CCMGCode.Location = new System.Drawing.Point(3, 28);
      this.ab_CCMGCode.Name = "ab_CCMGCode";
      this.ab_CCMGCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
      this.ab_CCMGCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_CCMGCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_CCMGCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_CCMGCode.Size = new System.Drawing.Size(78, 20);
      this.ab_CCMGCode.TabIndex = 5;
      // 
      // ab_CCGName
      // 
      this.ab_CCGName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_CCGName.EnterMoveNextControl = true;
      this.ab_CCGName.Location = new System.Drawing.Point(87, 53);
      this.ab_CCGName.Name = "ab_CCGName";
      this.ab_CCGName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, false)});
      this.ab_CCGName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_CCGName.Size = new System.Drawing.Size(90, 20);
      this.ab_CCGName.TabIndex = 7;
      // 
      // ab_CCGCode
      // 
      this.ab_CCGCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_CCGCode.EnterMoveNextControl = true;
      this.ab_CCGCode.Location = new System.Drawing.Point(3, 53);
      this.ab_CCGCode.Name = "ab_CCGCode";
      this.ab_CCGCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
      this.ab_CCGCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_CCGCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_CCGCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_CCGCode.Size = new System.Drawing.Size(78, 20);
      this.ab_CCGCode.TabIndex = 8;
      // 
      // ab_CCName
      // 
      this.ab_CCName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_CCName.EnterMoveNextControl = true;
      this.ab_CCName.Location = new System.Drawing.Point(87, 77);
      this.ab_CCName.Name = "ab_CCName";
      this.ab_CCName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("ab_CCName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "جستجوي مرکز هزينه", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "انتخاب از درختواره", null, null, true)});
      this.ab_CCName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_CCName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_CCName_Properties_ButtonClick);
      this.ab_CCName.Size = new System.Drawing.Size(90, 22);
      this.ab_CCName.TabIndex = 10;
      // 
      // ab_UnitName
      // 
      this.ab_UnitName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ab_UnitName.EnterMoveNextControl = true;
      this.ab_UnitName.Location = new System.Drawing.Point(87, 132);
      this.ab_UnitName.Name = "ab_UnitName";
      this.ab_UnitName.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ab_UnitName.Properties.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
      this.ab_UnitName.Properties.Appearance.Options.UseFont = true;
      this.ab_UnitName.Properties.Appearance.Options.UseForeColor = true;
      this.ab_UnitName.Properties.Appearance.Options.UseTextOptions = true;
      this.ab_UnitName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      serializableAppearanceObject9.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
      serializableAppearanceObject9.Options.UseFont = true;
      serializableAppearanceObject10.Font = new System.Drawing.Font("RAFont3TAH", 6.75F);
      serializableAppearanceObject10.Options.UseFont = true;
      this.ab_UnitName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("ab_UnitName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F3), serializableAppearanceObject9, "جستجوي نام يا كد F3", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject10, "انتخاب از درخت F4", null, null, false)});
      this.ab_UnitName.Properties.Mask.EditMask = "[1-9]\\d{0,5}";
      this.ab_UnitName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.ab_UnitName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.ab_UnitName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.ab_UnitName.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.ab_UnitName.Size = new System.Drawing.Size(90, 22);
      this.ab_UnitName.TabIndex = 19;
      this.ab_UnitName.TabStop = false;
      this.ab_UnitName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_UnitName_Properties_ButtonClick);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.tableLayoutPanel4);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox1.Location = new System.Drawing.Point(0, 72);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(321, 90);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "مشخصات حساب";
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.ColumnCount = 2;
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
      this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel4.Controls.Add(this.labelControl5, 0, 2);
      this.tableLayoutPanel4.Controls.Add(this.lblLstSelectedAccCode, 0, 2);
      this.tableLayoutPanel4.Controls.Add(this.abAccCodeCode, 1, 0);
      this.tableLayoutPanel4.Controls.Add(this.abAccCodeName, 1, 1);
      this.tableLayoutPanel4.Controls.Add(this.labelControl4, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.labelControl25, 0, 0);
      this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 18);
      this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 3;
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel4.Size = new System.Drawing.Size(315, 69);
      this.tableLayoutPanel4.TabIndex = 0;
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControl5.Appearance.Options.UseFont = true;
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl5.Location = new System.Drawing.Point(229, 51);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.labelControl5.Size = new System.Drawing.Size(83, 15);
      this.labelControl5.TabIndex = 4;
      this.labelControl5.Text = ":آخرين انتخاب";
      // 
      // lblLstSelectedAccCode
      // 
      this.lblLstSelectedAccCode.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLstSelectedAccCode.Appearance.Options.UseFont = true;
      this.lblLstSelectedAccCode.Appearance.Options.UseTextOptions = true;
      this.lblLstSelectedAccCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.lblLstSelectedAccCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.lblLstSelectedAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblLstSelectedAccCode.Location = new System.Drawing.Point(3, 51);
      this.lblLstSelectedAccCode.Name = "lblLstSelectedAccCode";
      this.lblLstSelectedAccCode.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
      this.lblLstSelectedAccCode.Size = new System.Drawing.Size(220, 4);
      this.lblLstSelectedAccCode.TabIndex = 5;
      // 
      // abAccCodeCode
      // 
      this.abAccCodeCode.Dock = System.Windows.Forms.DockStyle.Fill;
      this.abAccCodeCode.EnterMoveNextControl = true;
      this.abAccCodeCode.Location = new System.Drawing.Point(3, 3);
      this.abAccCodeCode.Name = "abAccCodeCode";
      this.abAccCodeCode.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
      this.abAccCodeCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.abAccCodeCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.abAccCodeCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.abAccCodeCode.Size = new System.Drawing.Size(220, 20);
      this.abAccCodeCode.TabIndex = 1;
      // 
      // abAccCodeName
      // 
      this.abAccCodeName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.abAccCodeName.EnterMoveNextControl = true;
      this.abAccCodeName.Location = new System.Drawing.Point(3, 27);
      this.abAccCodeName.Name = "abAccCodeName";
      this.abAccCodeName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, ((System.Drawing.Image)(resources.GetObject("abAccCodeName.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "جستجوي حساب", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "درختواره سرفصل حساب\u200Fها", null, null, true)});
      this.abAccCodeName.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.abAccCodeName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.abAccCodeName_Properties_ButtonClick);
      this.abAccCodeName.Size = new System.Drawing.Size(220, 22);
      this.abAccCodeName.TabIndex = 3;
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Options.UseTextOptions = true;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelControl4.Location = new System.Drawing.Point(229, 27);
      this.labelControl4.Name = "labelControl4";
    }

    #endregion Methods 
  }
}
