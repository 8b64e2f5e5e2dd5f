using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using TELVEVIO.UI.Controls;
using DataManager = TELVEVIO.UI.Controls.BaseControl;
using RATES.UI;
using DevExpress.XtraReports;
using DevExpress.XtraEditors.Mask;
using System.Resources;
using TELVEVIO.UI;
using RATES.BL.Cache;

namespace RATES.UI.ACC.RPT.Controls
{
    public partial class UC_ACCBalanceCreator: TELVEVIO.UI.Controls.BaseControl
    {
    /// <summary>
    /// Sets layout, captions and defaults on controls that must already exist, and subscribes their
    /// event handlers, so a second call would run each handler twice. Code boxes accept only digits
    /// and * - ? _ , %.
    /// </summary>
    private void InitializeComponentPart2()
    {
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ACCBalanceCreator));
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
        // 
        // ab_ChkT2B
        // 
        this.ab_ChkT2B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT2B.Size = new System.Drawing.Size(65, 21);
        this.ab_ChkT2B.TabIndex = 3;
        this.ab_ChkT2B.ToolTip = "برنامه / طرح";
        // 
        // ab_ChkR
        // 
        this.ab_ChkR.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkR.EditValue = true;
        this.ab_ChkR.Location = new System.Drawing.Point(349, 57);
        this.ab_ChkR.Name = "ab_ChkR";
        this.ab_ChkR.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkR.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkR.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkR.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkR.Properties.AutoHeight = false;
        this.ab_ChkR.Properties.Caption = "رديف";
        this.ab_ChkR.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkR.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkR.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkR.Size = new System.Drawing.Size(65, 21);
        this.ab_ChkR.TabIndex = 2;
        this.ab_ChkR.ToolTip = "ردیف دستگاه";
        // 
        // ab_ChkDoc
        // 
        this.ab_ChkDoc.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkDoc.EditValue = true;
        this.ab_ChkDoc.Location = new System.Drawing.Point(3, 3);
        this.ab_ChkDoc.Name = "ab_ChkDoc";
        this.ab_ChkDoc.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkDoc.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkDoc.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkDoc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkDoc.Properties.AutoHeight = false;
        this.ab_ChkDoc.Properties.Caption = "سند (دفاتر)ا";
        this.ab_ChkDoc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkDoc.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkDoc.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkDoc.Size = new System.Drawing.Size(110, 21);
        this.ab_ChkDoc.TabIndex = 12;
        this.ab_ChkDoc.ToolTip = "گزارش دفاتر";
        this.ab_ChkDoc.CheckedChanged += new System.EventHandler(this.ab_ChkDoc_CheckedChanged);
        // 
        // ab_ChkEachRow
        // 
        this.ab_ChkEachRow.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkEachRow.EditValue = true;
        this.ab_ChkEachRow.Location = new System.Drawing.Point(3, 30);
        this.ab_ChkEachRow.Name = "ab_ChkEachRow";
        this.ab_ChkEachRow.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkEachRow.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkEachRow.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkEachRow.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkEachRow.Properties.AutoHeight = false;
        this.ab_ChkEachRow.Properties.Caption = " رديف (دفاتر)ا";
        this.ab_ChkEachRow.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkEachRow.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkEachRow.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkEachRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkEachRow.Size = new System.Drawing.Size(110, 21);
        this.ab_ChkEachRow.TabIndex = 13;
        this.ab_ChkEachRow.ToolTip = "گزارش دفاتر به تفكيك هر رديف سند";
        this.ab_ChkEachRow.CheckedChanged += new System.EventHandler(this.ab_ChkEachRow_CheckedChanged);
        // 
        // ab_ChkCC
        // 
        this.ab_ChkCC.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkCC.EditValue = true;
        this.ab_ChkCC.Location = new System.Drawing.Point(119, 84);
        this.ab_ChkCC.Name = "ab_ChkCC";
        this.ab_ChkCC.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkCC.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkCC.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkCC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkCC.Properties.AutoHeight = false;
        this.ab_ChkCC.Properties.Caption = "مركز هزينه";
        this.ab_ChkCC.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkCC.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkCC.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkCC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkCC.Size = new System.Drawing.Size(104, 21);
        this.ab_ChkCC.TabIndex = 10;
        this.ab_ChkCC.ToolTip = "مركز هزينه";
        // 
        // ab_ChkCCG
        // 
        this.ab_ChkCCG.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkCCG.EditValue = true;
        this.ab_ChkCCG.Location = new System.Drawing.Point(119, 57);
        this.ab_ChkCCG.Name = "ab_ChkCCG";
        this.ab_ChkCCG.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkCCG.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkCCG.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkCCG.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkCCG.Properties.AutoHeight = false;
        this.ab_ChkCCG.Properties.Caption = "گروه فرعي م.ه";
        this.ab_ChkCCG.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkCCG.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkCCG.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkCCG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkCCG.Size = new System.Drawing.Size(104, 21);
        this.ab_ChkCCG.TabIndex = 9;
        this.ab_ChkCCG.ToolTip = "گروه فرعي مركز هزينه";
        // 
        // ab_ChkCCMG
        // 
        this.ab_ChkCCMG.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkCCMG.EditValue = true;
        this.ab_ChkCCMG.Location = new System.Drawing.Point(119, 30);
        this.ab_ChkCCMG.Name = "ab_ChkCCMG";
        this.ab_ChkCCMG.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkCCMG.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkCCMG.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkCCMG.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkCCMG.Properties.AutoHeight = false;
        this.ab_ChkCCMG.Properties.Caption = "گروه اصلي م.ه";
        this.ab_ChkCCMG.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkCCMG.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkCCMG.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkCCMG.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkCCMG.Size = new System.Drawing.Size(104, 21);
        this.ab_ChkCCMG.TabIndex = 8;
        this.ab_ChkCCMG.ToolTip = "گروه اصلي مركز هزينه";
        // 
        // ab_ChkT1
        // 
        this.ab_ChkT1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkT1.EditValue = true;
        this.ab_ChkT1.Location = new System.Drawing.Point(119, 3);
        this.ab_ChkT1.Name = "ab_ChkT1";
        this.ab_ChkT1.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkT1.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkT1.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkT1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkT1.Properties.AutoHeight = false;
        this.ab_ChkT1.Properties.Caption = "تفصيل 1";
        this.ab_ChkT1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkT1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkT1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkT1.Size = new System.Drawing.Size(104, 21);
        this.ab_ChkT1.TabIndex = 7;
        this.ab_ChkT1.ToolTip = "تفصيل 1 - به همراه دفاتر، حساب تفصيل مشترك خواهد بود";
        this.ab_ChkT1.CheckedChanged += new System.EventHandler(this.ab_ChkT1_CheckedChanged);
        // 
        // ab_ChkDayBook
        // 
        this.ab_ChkDayBook.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkDayBook.EditValue = true;
        this.ab_ChkDayBook.Location = new System.Drawing.Point(3, 57);
        this.ab_ChkDayBook.Name = "ab_ChkDayBook";
        this.ab_ChkDayBook.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkDayBook.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkDayBook.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkDayBook.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkDayBook.Properties.AutoHeight = false;
        this.ab_ChkDayBook.Properties.Caption = "اسناد روزانه";
        this.ab_ChkDayBook.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkDayBook.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkDayBook.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkDayBook.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkDayBook.Size = new System.Drawing.Size(110, 21);
        this.ab_ChkDayBook.TabIndex = 14;
        this.ab_ChkDayBook.ToolTip = "به همراه سند (دفاتر) دفتر روز نامه خواهد بود";
        this.ab_ChkDayBook.CheckedChanged += new System.EventHandler(this.ab_ChkDayBook_CheckedChanged);
        // 
        // ab_ChkDT3
        // 
        this.ab_ChkDT3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkDT3.EditValue = true;
        this.ab_ChkDT3.Location = new System.Drawing.Point(3, 111);
        this.ab_ChkDT3.Name = "ab_ChkDT3";
        this.ab_ChkDT3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkDT3.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkDT3.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkDT3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkDT3.Properties.AutoHeight = false;
        this.ab_ChkDT3.Properties.Caption = "ارسال كننده";
        this.ab_ChkDT3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkDT3.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkDT3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkDT3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkDT3.Size = new System.Drawing.Size(110, 21);
        this.ab_ChkDT3.TabIndex = 16;
        this.ab_ChkDT3.ToolTip = "مركز ارسال كننده سند (شناسه مركز)ا";
        // 
        // ab_chkRowT3
        // 
        this.ab_chkRowT3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_chkRowT3.EditValue = true;
        this.ab_chkRowT3.Location = new System.Drawing.Point(3, 84);
        this.ab_chkRowT3.Name = "ab_chkRowT3";
        this.ab_chkRowT3.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_chkRowT3.Properties.Appearance.Options.UseFont = true;
        this.ab_chkRowT3.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_chkRowT3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_chkRowT3.Properties.AutoHeight = false;
        this.ab_chkRowT3.Properties.Caption = "شناسه در رديف";
        this.ab_chkRowT3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_chkRowT3.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_chkRowT3.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_chkRowT3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_chkRowT3.Size = new System.Drawing.Size(110, 21);
        this.ab_chkRowT3.TabIndex = 15;
        this.ab_chkRowT3.ToolTip = "تفکيک شناسه مراکز استفاده شده در رديف اسناد";
        // 
        // ab_ChkPRJ
        // 
        this.ab_ChkPRJ.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkPRJ.EditValue = true;
        this.ab_ChkPRJ.Location = new System.Drawing.Point(119, 111);
        this.ab_ChkPRJ.Name = "ab_ChkPRJ";
        this.ab_ChkPRJ.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkPRJ.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkPRJ.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkPRJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkPRJ.Properties.AutoHeight = false;
        this.ab_ChkPRJ.Properties.Caption = "پروژه";
        this.ab_ChkPRJ.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkPRJ.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkPRJ.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkPRJ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkPRJ.Size = new System.Drawing.Size(104, 21);
        this.ab_ChkPRJ.TabIndex = 11;
        // 
        // ab_ChkAZ
        // 
        this.ab_ChkAZ.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkAZ.EditValue = true;
        this.ab_ChkAZ.Location = new System.Drawing.Point(229, 30);
        this.ab_ChkAZ.Name = "ab_ChkAZ";
        this.ab_ChkAZ.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkAZ.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkAZ.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkAZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkAZ.Properties.AutoHeight = false;
        this.ab_ChkAZ.Properties.Caption = "از محل";
        this.ab_ChkAZ.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkAZ.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkAZ.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkAZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkAZ.Size = new System.Drawing.Size(114, 21);
        this.ab_ChkAZ.TabIndex = 6;
        // 
        // ab_chkBedOnly
        // 
        this.ab_chkBedOnly.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_chkBedOnly.EditValue = true;
        this.ab_chkBedOnly.Location = new System.Drawing.Point(229, 57);
        this.ab_chkBedOnly.Name = "ab_chkBedOnly";
        this.ab_chkBedOnly.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_chkBedOnly.Properties.Appearance.Options.UseFont = true;
        this.ab_chkBedOnly.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_chkBedOnly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_chkBedOnly.Properties.AutoHeight = false;
        this.ab_chkBedOnly.Properties.Caption = "فقط بدهکار";
        this.ab_chkBedOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_chkBedOnly.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_chkBedOnly.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_chkBedOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_chkBedOnly.Size = new System.Drawing.Size(114, 21);
        this.ab_chkBedOnly.TabIndex = 17;
        this.ab_chkBedOnly.ToolTip = "فقط بدهکار";
        this.ab_chkBedOnly.CheckedChanged += new System.EventHandler(this.ab_chkBedOnly_CheckedChanged);
        // 
        // ab_chkBesOnly
        // 
        this.ab_chkBesOnly.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_chkBesOnly.EditValue = true;
        this.ab_chkBesOnly.Location = new System.Drawing.Point(229, 84);
        this.ab_chkBesOnly.Name = "ab_chkBesOnly";
        this.ab_chkBesOnly.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_chkBesOnly.Properties.Appearance.Options.UseFont = true;
        this.ab_chkBesOnly.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_chkBesOnly.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_chkBesOnly.Properties.AutoHeight = false;
        this.ab_chkBesOnly.Properties.Caption = "فقط بستانکار";
        this.ab_chkBesOnly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_chkBesOnly.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_chkBesOnly.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_chkBesOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_chkBesOnly.Size = new System.Drawing.Size(114, 21);
        this.ab_chkBesOnly.TabIndex = 18;
        this.ab_chkBesOnly.ToolTip = "فقط بستانکار";
        this.ab_chkBesOnly.CheckedChanged += new System.EventHandler(this.ab_chkBesOnly_CheckedChanged);
        // 
        // ab_ChkF
        // 
        this.ab_ChkF.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkF.EditValue = true;
        this.ab_ChkF.Location = new System.Drawing.Point(349, 111);
        this.ab_ChkF.Name = "ab_ChkF";
        this.ab_ChkF.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkF.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkF.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkF.Properties.AutoHeight = false;
        this.ab_ChkF.Properties.Caption = "فصل";
        this.ab_ChkF.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkF.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkF.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkF.Size = new System.Drawing.Size(65, 21);
        this.ab_ChkF.TabIndex = 5;
        // 
        // ab_ChkRH
        // 
        this.ab_ChkRH.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkRH.EditValue = true;
        this.ab_ChkRH.Location = new System.Drawing.Point(229, 3);
        this.ab_ChkRH.Name = "ab_ChkRH";
        this.ab_ChkRH.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkRH.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkRH.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkRH.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkRH.Properties.AutoHeight = false;
        this.ab_ChkRH.Properties.Caption = "ابلاغ دهنده";
        this.ab_ChkRH.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkRH.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkRH.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkRH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkRH.Size = new System.Drawing.Size(114, 21);
        this.ab_ChkRH.TabIndex = 4;
        this.ab_ChkRH.ToolTip = "رديف متمركز - ابلاغ دهنده در تفصيل 2";
        // 
        // ab_ChkMonthCode
        // 
        this.ab_ChkMonthCode.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_ChkMonthCode.EditValue = true;
        this.ab_ChkMonthCode.Location = new System.Drawing.Point(229, 111);
        this.ab_ChkMonthCode.Name = "ab_ChkMonthCode";
        this.ab_ChkMonthCode.Properties.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ab_ChkMonthCode.Properties.Appearance.Options.UseFont = true;
        this.ab_ChkMonthCode.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_ChkMonthCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkMonthCode.Properties.AutoHeight = false;
        this.ab_ChkMonthCode.Properties.Caption = "كد ماه";
        this.ab_ChkMonthCode.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        this.ab_ChkMonthCode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_ChkMonthCode.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkMonthCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_ChkMonthCode.Size = new System.Drawing.Size(114, 21);
        this.ab_ChkMonthCode.TabIndex = 5;
        // 
        // abType
        // 
        this.abType.Dock = System.Windows.Forms.DockStyle.Fill;
        this.abType.EditValue = "هشت ستوني";
        this.abType.EnterMoveNextControl = true;
        this.abType.Location = new System.Drawing.Point(3, 28);
        this.abType.Name = "abType";
        this.abType.Properties.Appearance.Options.UseTextOptions = true;
        this.abType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.abType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.abType.Properties.Items.AddRange(new object[] {
            "چهار ستوني",
            "شش ستوني",
            "هشت ستوني"});
        this.abType.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.abType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.abType.Size = new System.Drawing.Size(219, 20);
        this.abType.TabIndex = 3;
        this.abType.SelectedIndexChanged += new System.EventHandler(this.abType_SelectedIndexChanged);
        // 
        // ab_Level
        // 
        this.ab_Level.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_Level.EditValue = "جزء معين";
        this.ab_Level.EnterMoveNextControl = true;
        this.ab_Level.Location = new System.Drawing.Point(3, 3);
        this.ab_Level.Name = "ab_Level";
        this.ab_Level.Properties.Appearance.Options.UseTextOptions = true;
        this.ab_Level.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ab_Level.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "0", -1, true, false, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "انتخاب نوع نمايش خطاهاي ناشي از عدم تطابق اطلاعات اسناد نقدي", null, null, true)});
        this.ab_Level.Properties.Items.AddRange(new object[] {
            "گروه",
            "كل",
            "معين",
            "جزء معين",
            "ويژه دارايي"});
        this.ab_Level.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_Level.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.ab_Level.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_Level_Properties_ButtonClick);
        this.ab_Level.Size = new System.Drawing.Size(219, 20);
        this.ab_Level.TabIndex = 1;
        this.ab_Level.SelectedIndexChanged += new System.EventHandler(this.ab_Level_SelectedIndexChanged);
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.Options.UseTextOptions = true;
        this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl7.Location = new System.Drawing.Point(228, 28);
        this.labelControl7.Name = "labelControl7";
        this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
        this.labelControl7.Size = new System.Drawing.Size(84, 17);
        this.labelControl7.TabIndex = 2;
        this.labelControl7.Text = ":نوع";
        // 
        // labelControl8
        // 
        this.labelControl8.Appearance.Options.UseTextOptions = true;
        this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl8.Location = new System.Drawing.Point(228, 3);
        this.labelControl8.Name = "labelControl8";
        this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
        this.labelControl8.Size = new System.Drawing.Size(84, 17);
        this.labelControl8.TabIndex = 0;
        this.labelControl8.Text = ":سطح";
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.tableLayoutPanel2);
        this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
        this.groupBox2.Location = new System.Drawing.Point(0, 0);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(321, 72);
        this.groupBox2.TabIndex = 0;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "مشخصات گزارش";
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel2.Controls.Add(this.labelControl8, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.labelControl7, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.abType, 1, 1);
        this.tableLayoutPanel2.Controls.Add(this.ab_Level, 1, 0);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
        this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(2);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 2;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(315, 51);
        this.tableLayoutPanel2.TabIndex = 0;
        // 
        // FDoc
        // 
        this.FDoc.Controls.Add(this.tableLayoutPanel8);
        this.FDoc.Controls.Add(this.tableLayoutPanel9);
        this.FDoc.Controls.Add(this.tableLayoutPanel7);
        this.FDoc.Controls.Add(this.tableLayoutPanel5);
        this.FDoc.Dock = System.Windows.Forms.DockStyle.Top;
        this.FDoc.Location = new System.Drawing.Point(0, 0);
        this.FDoc.Name = "FDoc";
        this.FDoc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.FDoc.Size = new System.Drawing.Size(512, 313);
        this.FDoc.TabIndex = 0;
        this.FDoc.TabStop = false;
        this.FDoc.Text = "مشخصات سند";
        // 
        // tableLayoutPanel8
        // 
        this.tableLayoutPanel8.ColumnCount = 2;
        this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
        this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68F));
        this.tableLayoutPanel8.Controls.Add(this.labelControl14, 0, 1);
        this.tableLayoutPanel8.Controls.Add(this.labelControl15, 0, 0);
        this.tableLayoutPanel8.Controls.Add(this.ab_DocDetail, 1, 0);
        this.tableLayoutPanel8.Controls.Add(this.ab_RowDetail, 1, 1);
        this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 259);
        this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel8.Name = "tableLayoutPanel8";
        this.tableLayoutPanel8.RowCount = 2;
        this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel8.Size = new System.Drawing.Size(506, 58);
        this.tableLayoutPanel8.TabIndex = 2;
        // 
        // labelControl14
        // 
        this.labelControl14.Appearance.Options.UseTextOptions = true;
        this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl14.Location = new System.Drawing.Point(348, 32);
        this.labelControl14.Name = "labelControl14";
        this.labelControl14.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
        this.labelControl14.Size = new System.Drawing.Size(155, 17);
        this.labelControl14.TabIndex = 2;
        this.labelControl14.Text = ":شرح رديف شامل";
        // 
        // labelControl15
        // 
        this.labelControl15.Appearance.Options.UseTextOptions = true;
        this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl15.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl15.Location = new System.Drawing.Point(348, 3);
        this.labelControl15.Name = "labelControl15";
        this.labelControl15.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
        this.labelControl15.Size = new System.Drawing.Size(155, 17);
        this.labelControl15.TabIndex = 0;
        this.labelControl15.Text = ":شرح سند شامل";
        // 
        // ab_DocDetail
        // 
        this.ab_DocDetail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_DocDetail.EnterMoveNextControl = true;
        this.ab_DocDetail.Location = new System.Drawing.Point(3, 3);
        this.ab_DocDetail.Name = "ab_DocDetail";
        this.ab_DocDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_DocDetail.Size = new System.Drawing.Size(339, 20);
        this.ab_DocDetail.TabIndex = 1;
        // 
        // ab_RowDetail
        // 
        this.ab_RowDetail.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_RowDetail.EnterMoveNextControl = true;
        this.ab_RowDetail.Location = new System.Drawing.Point(3, 32);
        this.ab_RowDetail.Name = "ab_RowDetail";
        this.ab_RowDetail.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_RowDetail.Size = new System.Drawing.Size(339, 20);
        this.ab_RowDetail.TabIndex = 3;
        // 
        // tableLayoutPanel9
        // 
        this.tableLayoutPanel9.ColumnCount = 3;
        this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
        this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
        this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel9.Controls.Add(this.ab_RowT3Code, 1, 2);
        this.tableLayoutPanel9.Controls.Add(this.labelControl13, 0, 0);
        this.tableLayoutPanel9.Controls.Add(this.ab_OrgT3Code, 1, 1);
        this.tableLayoutPanel9.Controls.Add(this.ab_RowT3Name, 2, 2);
        this.tableLayoutPanel9.Controls.Add(this.ab_BedBesValue, 2, 0);
        this.tableLayoutPanel9.Controls.Add(this.ab_OrgT3Name, 2, 1);
        this.tableLayoutPanel9.Controls.Add(this.labelControl1, 0, 2);
        this.tableLayoutPanel9.Controls.Add(this.ab_BedBesType, 1, 0);
        this.tableLayoutPanel9.Controls.Add(this.labelControl10, 0, 1);
        this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 177);
        this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel9.Name = "tableLayoutPanel9";
        this.tableLayoutPanel9.RowCount = 3;
        this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
        this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
        this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
        this.tableLayoutPanel9.Size = new System.Drawing.Size(506, 82);
        this.tableLayoutPanel9.TabIndex = 1;
        // 
        // ab_RowT3Code
        // 
        this.ab_RowT3Code.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_RowT3Code.EnterMoveNextControl = true;
        this.ab_RowT3Code.Location = new System.Drawing.Point(257, 57);
        this.ab_RowT3Code.Name = "ab_RowT3Code";
        this.ab_RowT3Code.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
        this.ab_RowT3Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.ab_RowT3Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_RowT3Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.ab_RowT3Code.Size = new System.Drawing.Size(85, 20);
        this.ab_RowT3Code.TabIndex = 7;
        // 
        // labelControl13
        // 
        this.labelControl13.Appearance.Options.UseTextOptions = true;
        this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl13.Location = new System.Drawing.Point(348, 3);
        this.labelControl13.Name = "labelControl13";
        this.labelControl13.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
        this.labelControl13.Size = new System.Drawing.Size(155, 17);
        this.labelControl13.TabIndex = 0;
        this.labelControl13.Text = ":مبلغ سطر سند";
        // 
        // ab_OrgT3Code
        // 
        this.ab_OrgT3Code.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_OrgT3Code.EnterMoveNextControl = true;
        this.ab_OrgT3Code.Location = new System.Drawing.Point(257, 30);
        this.ab_OrgT3Code.Name = "ab_OrgT3Code";
        this.ab_OrgT3Code.Properties.Mask.EditMask = "[0-9\\*\\-\\?\\_\\,\\%]+";
        this.ab_OrgT3Code.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.ab_OrgT3Code.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_OrgT3Code.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.ab_OrgT3Code.Size = new System.Drawing.Size(85, 20);
        this.ab_OrgT3Code.TabIndex = 4;
        // 
        // ab_RowT3Name
        // 
        this.ab_RowT3Name.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_RowT3Name.EnterMoveNextControl = true;
        this.ab_RowT3Name.Location = new System.Drawing.Point(3, 57);
        this.ab_RowT3Name.Name = "ab_RowT3Name";
        this.ab_RowT3Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("ab_RowT3Name.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "جستجو", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "انتخاب از درختواره", null, null, true)});
        this.ab_RowT3Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_RowT3Name.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_T3OnRowName_Properties_ButtonClick);
        this.ab_RowT3Name.Size = new System.Drawing.Size(248, 22);
        this.ab_RowT3Name.TabIndex = 8;
        // 
        // ab_BedBesValue
        // 
        this.ab_BedBesValue.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_BedBesValue.EditValue = "0";
        this.ab_BedBesValue.EnterMoveNextControl = true;
        this.ab_BedBesValue.Location = new System.Drawing.Point(3, 3);
        this.ab_BedBesValue.Name = "ab_BedBesValue";
        this.ab_BedBesValue.Properties.Mask.EditMask = "n0";
        this.ab_BedBesValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.ab_BedBesValue.Properties.NullText = "0";
        this.ab_BedBesValue.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_BedBesValue.Size = new System.Drawing.Size(248, 20);
        this.ab_BedBesValue.TabIndex = 2;
        this.ab_BedBesValue.Enter += new System.EventHandler(this.ab_BedBesValue_Enter);
        // 
        // ab_OrgT3Name
        // 
        this.ab_OrgT3Name.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ab_OrgT3Name.EnterMoveNextControl = true;
        this.ab_OrgT3Name.Location = new System.Drawing.Point(3, 30);
        this.ab_OrgT3Name.Name = "ab_OrgT3Name";
        this.ab_OrgT3Name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("ab_OrgT3Name.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "جستجو", null, null, false),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "انتخاب از درختواره", null, null, true)});
        this.ab_OrgT3Name.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ab_OrgT3Name.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ab_OrgT3Name_Properties_ButtonClick);
        this.ab_OrgT3Name.Size = new System.Drawing.Size(248, 22);
        this.ab_OrgT3Name.TabIndex = 5;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Options.UseTextOptions = true;
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.labelControl1.Location = new System.Drawing.Point(348, 57);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
        this.labelControl1.Size = new System.Drawing.Size(155, 17);
        this.labelControl1.TabIndex = 6;
    }
    }
}
