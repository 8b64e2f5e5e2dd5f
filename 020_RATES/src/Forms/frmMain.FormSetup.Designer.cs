using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using TELVEVIO.UI.Controls;
using TELVEVIO.UI.Forms;
using RATES.BL;
using RATES.UI.ACC;
using RATES.UI.ACC.RPT;
using RATES.UI.CRDT.RPT;
using RATES.UI.RPT.STK;
using RATES.UI.STK;

namespace RATES.Forms
{
    /// <summary>
    /// این فرم فعالیتهای اصلی سیستم را مدیریت می نماید
    /// </summary>
    public partial class frmMain : BaseForm
    {
        #region Initialize
        /// <summary>
        /// Sets the remaining menus, links, timers and form properties, then ends every EndInit and
        /// ResumeLayout, so it must run last. Each SetChildIndex(…, 0) moves its control to the
        /// front, so pnlBase ends up at index 0 and docks last. t_Report fires every 10 minutes,
        /// t_StopReport every 20.
        /// </summary>
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ni_SYS_VIPPassword.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_SYS_VIPPassword_LinkClicked);
            this.nv_SYS_MainData.Caption = "اطلاعات پايه";
            this.nv_SYS_MainData.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iCoding),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iShowCoding),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iSignatureCreator),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iChangePass),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ORG_T3ActivityEditor),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_Acc_AccDocSetting),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_Utils_RatesPlusSettings)});
            this.nv_SYS_MainData.Name = "nv_SYS_MainData";
            this.nv_SYS_iCoding.Caption = "ايجاد کدينگ";
            this.nv_SYS_iCoding.Name = "nv_SYS_iCoding";
            this.nv_SYS_iCoding.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iCoding_LinkClicked);
            this.nv_SYS_iShowCoding.Caption = "نمايش کدينگ";
            this.nv_SYS_iShowCoding.Name = "nv_SYS_iShowCoding";
            this.nv_SYS_iShowCoding.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iShowCoding_LinkClicked);
            this.nv_SYS_iSignatureCreator.Caption = "تنظيم امضاي سند";
            this.nv_SYS_iSignatureCreator.Name = "nv_SYS_iSignatureCreator";
            this.nv_SYS_iSignatureCreator.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iSignatureCreator_LinkClicked);
            this.nv_SYS_iChangePass.Caption = "تغيير رمز ورود";
            this.nv_SYS_iChangePass.Name = "nv_SYS_iChangePass";
            this.nv_SYS_iChangePass.SmallImageIndex = 2;
            this.nv_SYS_iChangePass.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iChangePass_LinkClicked);
            this.ni_ORG_T3ActivityEditor.Caption = "ويرايش وضعيت مراکز";
            this.ni_ORG_T3ActivityEditor.Hint = "ويرايش وضعِت مراکز و واحدهای تابعه";
            this.ni_ORG_T3ActivityEditor.Name = "ni_ORG_T3ActivityEditor";
            this.ni_ORG_T3ActivityEditor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ORG_T3ActivityEditor_LinkClicked);
            this.ni_Acc_AccDocSetting.Caption = "محدوديت تنظيم سند";
            this.ni_Acc_AccDocSetting.Name = "ni_Acc_AccDocSetting";
            this.ni_Acc_AccDocSetting.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_Acc_AccDocSetting_LinkClicked_1);
            this.ni_Utils_RatesPlusSettings.Caption = "تنظيمات سرور";
            this.ni_Utils_RatesPlusSettings.Name = "ni_Utils_RatesPlusSettings";
            this.ni_Utils_RatesPlusSettings.Visible = false;
            this.ni_Utils_RatesPlusSettings.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_Utils_RatesPlusSettings_LinkClicked);
            this.nv_SYS_Rpt.Caption = "گزارش‌ها";
            this.nv_SYS_Rpt.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iRptInfo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iUserIORptInfo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iRpt)});
            this.nv_SYS_Rpt.Name = "nv_SYS_Rpt";
            this.nv_SYS_iRptInfo.Caption = "آمار ورود اطلاعات";
            this.nv_SYS_iRptInfo.Name = "nv_SYS_iRptInfo";
            this.nv_SYS_iRptInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iRptInfo_LinkClicked);
            this.nv_SYS_iUserIORptInfo.Caption = "آمار ورود کاربران";
            this.nv_SYS_iUserIORptInfo.Name = "nv_SYS_iUserIORptInfo";
            this.nv_SYS_iUserIORptInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iUserIORptInfo_LinkClicked);
            this.nv_SYS_iRpt.Caption = "گزارش  اموال";
            this.nv_SYS_iRpt.Name = "nv_SYS_iRpt";
            this.nv_SYS_iRpt.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iRpt_LinkClicked);
            this.nv_SYS_Exit.Caption = "خروج";
            this.nv_SYS_Exit.Expanded = true;
            this.nv_SYS_Exit.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iLogOff),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iExit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_SYS_iExitYears)});
            this.nv_SYS_Exit.Name = "nv_SYS_Exit";
            this.nv_SYS_iLogOff.Caption = "خروج كاربر";
            this.nv_SYS_iLogOff.Name = "nv_SYS_iLogOff";
            this.nv_SYS_iLogOff.SmallImageIndex = 1;
            this.nv_SYS_iLogOff.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iLogOff_LinkClicked);
            this.nv_SYS_iExit.Caption = "خروج از برنامه";
            this.nv_SYS_iExit.Name = "nv_SYS_iExit";
            this.nv_SYS_iExit.SmallImageIndex = 0;
            this.nv_SYS_iExit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iExit_LinkClicked);
            this.nv_SYS_iExitYears.Caption = "تغيير سال مالي";
            this.nv_SYS_iExitYears.Name = "nv_SYS_iExitYears";
            this.nv_SYS_iExitYears.SmallImageIndex = 3;
            this.nv_SYS_iExitYears.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iExitYears_LinkClicked);
            this.nv_SYS_iRegister.Caption = "كليد ثبت";
            this.nv_SYS_iRegister.Enabled = false;
            this.nv_SYS_iRegister.Name = "nv_SYS_iRegister";
            this.nv_SYS_iRegister.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_SYS_iRegister_LinkClicked);
            this.ni_ACC_TEBS_SANAMA.Caption = "ni_ACC_TEBS_SANAMA";
            this.ni_ACC_TEBS_SANAMA.Name = "ni_ACC_TEBS_SANAMA";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OFF.ico");
            this.imageList1.Images.SetKeyName(1, "LOgOFF.ico");
            this.imageList1.Images.SetKeyName(2, "ChangePass.ico");
            this.imageList1.Images.SetKeyName(3, "");
            this.panelControl1.Controls.Add(this.groupBox3);
            this.panelControl1.Controls.Add(this.groupBox2);
            this.panelControl1.Controls.Add(this.groupBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 66);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(246, 106);
            this.panelControl1.TabIndex = 11;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lnkFile);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox3.Location = new System.Drawing.Point(2, 70);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(242, 34);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "فايل آخرین تعییرات:";
            // 
            // lnkFile
            // 
            this.lnkFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkFile.Location = new System.Drawing.Point(0, 15);
            this.lnkFile.Name = "lnkFile";
            this.lnkFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkFile.Size = new System.Drawing.Size(242, 19);
            this.lnkFile.TabIndex = 0;
            this.lnkFile.TabStop = true;
            this.lnkFile.Text = "https://vendor.example/BFS/LatestUpdateChangeList.pdf";
            this.lnkFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkFile_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lnkSupport);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.groupBox2.Location = new System.Drawing.Point(2, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(242, 34);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "سایت پشتیبانی:";
            // 
            // lnkSupport
            // 
            this.lnkSupport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkSupport.Location = new System.Drawing.Point(0, 15);
            this.lnkSupport.Name = "lnkSupport";
            this.lnkSupport.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkSupport.Size = new System.Drawing.Size(242, 19);
            this.lnkSupport.TabIndex = 0;
            this.lnkSupport.TabStop = true;
            this.lnkSupport.Text = "https://support.vendor.example";
            this.lnkSupport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupport_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkWeb);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(242, 34);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سايت شرکت:";
            // 
            // lnkWeb
            // 
            this.lnkWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lnkWeb.Location = new System.Drawing.Point(0, 15);
            this.lnkWeb.Name = "lnkWeb";
            this.lnkWeb.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lnkWeb.Size = new System.Drawing.Size(242, 19);
            this.lnkWeb.TabIndex = 0;
            this.lnkWeb.TabStop = true;
            this.lnkWeb.Text = "https://vendor.example";
            this.lnkWeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWeb_LinkClicked);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.cmb_Skins);
            this.panelControl7.Controls.Add(this.labelControl1);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(2, 32);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Padding = new System.Windows.Forms.Padding(3, 8, 5, 0);
            this.panelControl7.Size = new System.Drawing.Size(246, 34);
            this.panelControl7.TabIndex = 9;
            // 
            // cmb_Skins
            // 
            this.cmb_Skins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmb_Skins.Location = new System.Drawing.Point(38, 8);
            this.cmb_Skins.Name = "cmb_Skins";
            this.cmb_Skins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Skins.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmb_Skins.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_Skins.Properties.EditValueChanged += new System.EventHandler(this.cmb_Skins_Properties_EditValueChanged);
            this.cmb_Skins.Size = new System.Drawing.Size(203, 20);
            this.cmb_Skins.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(3, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 26);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "SKin:";
            // 
            // rTab_REQ
            // 
            this.rTab_REQ.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_REQ.Appearance.Options.UseFont = true;
            this.rTab_REQ.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(222)))), ((int)(((byte)(218)))));
            this.rTab_REQ.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.rTab_REQ.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_REQ.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(53)))), ((int)(((byte)(104)))));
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
            this.rTab_REQ.Btn.ImageIndex = 6;
            this.rTab_REQ.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_REQ.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_REQ.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_REQ.Btn.Name = "btn";
            this.rTab_REQ.Btn.Size = new System.Drawing.Size(234, 30);
            this.rTab_REQ.Btn.TabIndex = 3;
            this.rTab_REQ.Btn.Text = "درخواست‌ها";
            this.rTab_REQ.BtnOfTabHeight = 30;
            this.rTab_REQ.Controls.Add(this.navBarControl_9);
            this.rTab_REQ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_REQ.Location = new System.Drawing.Point(0, 450);
            this.rTab_REQ.Name = "rTab_REQ";
            this.rTab_REQ.Size = new System.Drawing.Size(238, 34);
            this.rTab_REQ.TabIndex = 4;
            // 
            // navBarControl_9
            // 
            this.navBarControl_9.ActiveGroup = this.nbg_REQ_GR;
            this.navBarControl_9.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_9.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl_9.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.navBarControl_9.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_9.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_9.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.navBarControl_9.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_9.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_9.Appearance.Hint.Options.UseTextOptions = true;
            this.navBarControl_9.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_9.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_9.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.navBarControl_9.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_9.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_9.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_9.Appearance.Item.Options.UseFont = true;
            this.navBarControl_9.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControl_9.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_9.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_9.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.navBarControl_9.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_9.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_9.Enabled = false;
            this.navBarControl_9.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.navBarControl_9.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_REQ_GR,
            this.nbg_REQ_PR,
            this.nbg_REQ_RM,
            this.nbg_REQ_RO});
            this.navBarControl_9.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ni_REQ_RequestGoodFromStock,
            this.ni_REQ_GoodsRequestList,
            this.ni_REQ_PropertyReques,
            this.ni_REQ_CurrentRequests,
            this.ni_REQ_AccomplishedRequests,
            this.ni_REQ_RequestTypes});
            this.navBarControl_9.Location = new System.Drawing.Point(2, 32);
            this.navBarControl_9.Name = "navBarControl_9";
            this.navBarControl_9.OptionsNavPane.ExpandedWidth = 188;
            this.navBarControl_9.Size = new System.Drawing.Size(234, 0);
            this.navBarControl_9.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.SingleClick;
            this.navBarControl_9.TabIndex = 4;
            this.navBarControl_9.Text = "navBarControl_9";
            this.navBarControl_9.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbg_REQ_GR
            // 
            this.nbg_REQ_GR.Caption = "درخواست كالا";
            this.nbg_REQ_GR.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_REQ_RequestGoodFromStock),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_REQ_GoodsRequestList)});
            this.nbg_REQ_GR.Name = "nbg_REQ_GR";
            // 
            // ni_REQ_RequestGoodFromStock
            // 
            this.ni_REQ_RequestGoodFromStock.Caption = "درخواست تحويل كالا از انبار";
            this.ni_REQ_RequestGoodFromStock.Name = "ni_REQ_RequestGoodFromStock";
            // 
            // ni_REQ_GoodsRequestList
            // 
            this.ni_REQ_GoodsRequestList.Caption = "ليست درخواست‌ها";
            this.ni_REQ_GoodsRequestList.Name = "ni_REQ_GoodsRequestList";
            // 
            // nbg_REQ_PR
            // 
            this.nbg_REQ_PR.Caption = "درخواست ايجاد دارايي";
            this.nbg_REQ_PR.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_REQ_PropertyReques)});
            this.nbg_REQ_PR.Name = "nbg_REQ_PR";
            // 
            // ni_REQ_PropertyReques
            // 
            this.ni_REQ_PropertyReques.Caption = "درخواست ايجاد دارايي ثابت";
            this.ni_REQ_PropertyReques.Name = "ni_REQ_PropertyReques";
            // 
            // nbg_REQ_RM
            // 
            this.nbg_REQ_RM.Caption = "مديريت درخواست‌ها";
            this.nbg_REQ_RM.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_REQ_CurrentRequests),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_REQ_AccomplishedRequests)});
            this.nbg_REQ_RM.Name = "nbg_REQ_RM";
            // 
            // ni_REQ_CurrentRequests
            // 
            this.ni_REQ_CurrentRequests.Caption = "درخواست‌های جاری";
            this.ni_REQ_CurrentRequests.Name = "ni_REQ_CurrentRequests";
            // 
            // ni_REQ_AccomplishedRequests
            // 
            this.ni_REQ_AccomplishedRequests.Caption = "درخواست‌های اقدام شده";
            this.ni_REQ_AccomplishedRequests.Name = "ni_REQ_AccomplishedRequests";
            // 
            // nbg_REQ_RO
            // 
            this.nbg_REQ_RO.Caption = "تنظيمات";
            this.nbg_REQ_RO.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_REQ_RequestTypes)});
            this.nbg_REQ_RO.Name = "nbg_REQ_RO";
            // 
            // ni_REQ_RequestTypes
            // 
            this.ni_REQ_RequestTypes.Caption = "ويرايش انواع درخواستها";
            this.ni_REQ_RequestTypes.Name = "ni_REQ_RequestTypes";
            // 
            // nbg_ACC_RP_RA
            // 
            this.nbg_ACC_RP_RA.Caption = "دريافت";
            this.nbg_ACC_RP_RA.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ReceiveCredit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ReceiveOthers)});
            this.nbg_ACC_RP_RA.Name = "nbg_ACC_RP_RA";
            this.nbg_ACC_RP_RA.Visible = false;
            // 
            // nbg_ACC_RP_PA
            // 
            this.nbg_ACC_RP_PA.Caption = "پرداخت";
            this.nbg_ACC_RP_PA.Name = "nbg_ACC_RP_PA";
            this.nbg_ACC_RP_PA.Visible = false;
            // 
            // nbg_ACC_RP_OA
            // 
            this.nbg_ACC_RP_OA.Caption = "ساير عمليات";
            this.nbg_ACC_RP_OA.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_BankWithdrawal),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_DisplacementandChangingMoney),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ReclameorCancelCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ReturnReceivedCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_CancellUnusedChecks),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_OtherCurrencyActions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_Collaterals)});
            this.nbg_ACC_RP_OA.Name = "nbg_ACC_RP_OA";
            this.nbg_ACC_RP_OA.Visible = false;
            // 
            // nbg_ACC_RP_MD
            // 
            this.nbg_ACC_RP_MD.Caption = "نقل و انتقال اسناد";
            this.nbg_ACC_RP_MD.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_CommitDocuments),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ReceiveDocuments),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ReturnDocuments),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_ChengeDocumentsState)});
            this.nbg_ACC_RP_MD.Name = "nbg_ACC_RP_MD";
            this.nbg_ACC_RP_MD.Visible = false;
            // 
            // t_DateTimeTimer
            // 
            this.t_DateTimeTimer.Enabled = true;
            this.t_DateTimeTimer.Interval = 1000;
            this.t_DateTimeTimer.Tick += new System.EventHandler(this.t_DateTimeTimer_Tick);
            // 
            // t_ServerDataTimer
            // 
            this.t_ServerDataTimer.Enabled = true;
            this.t_ServerDataTimer.Interval = 55913;
            this.t_ServerDataTimer.Tick += new System.EventHandler(this.t_ServerDataTimer_Tick);
            // 
            // picEditBackground
            // 
            this.picEditBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picEditBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picEditBackground.Location = new System.Drawing.Point(0, 0);
            this.picEditBackground.Name = "picEditBackground";
            this.picEditBackground.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEditBackground.Properties.Appearance.Options.UseBackColor = true;
            this.picEditBackground.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEditBackground.Properties.NullText = "تصوير انتخاب نشده است";
            this.picEditBackground.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.picEditBackground.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.picEditBackground.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picEditBackground.Size = new System.Drawing.Size(714, 632);
            this.picEditBackground.TabIndex = 7;
            this.picEditBackground.ImageChanged += new System.EventHandler(this.picEditBackground_ImageChanged);
            // 
            // navBarGroup11
            // 
            this.navBarGroup11.Caption = "اطلاعات پايه";
            this.navBarGroup11.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem4),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem5)});
            this.navBarGroup11.Name = "navBarGroup11";
            this.navBarGroup11.Visible = false;
            // 
            // ofd_PrevPrints
            // 
            this.ofd_PrevPrints.DefaultExt = "prnx";
            this.ofd_PrevPrints.FileName = "فايل ذخيره شده";
            this.ofd_PrevPrints.Filter = "پيش نمايش ذخيره شده|*.prnx";
            this.ofd_PrevPrints.Title = "فايل پيش نمايشي را که پيش از اين ذخيره کرده‌ايد انتخاب کنيد.";
            // 
            // popNewYear
            // 
            this.popNewYear.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popNewYear.Controls.Add(this.pictureEdit1);
            this.popNewYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popNewYear.Location = new System.Drawing.Point(2, 24);
            this.popNewYear.Manager = this.barMgrFrmMain;
            this.popNewYear.Name = "popNewYear";
            this.popNewYear.ShowCloseButton = true;
            this.popNewYear.Size = new System.Drawing.Size(714, 632);
            this.popNewYear.TabIndex = 9;
            this.popNewYear.Visible = false;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = global::RATES.Properties.Resources.New_Year_9410_01;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.MenuManager = this.barMgrFrmMain;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ReadOnly = true;
            this.pictureEdit1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(714, 632);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // mainController1
            // 
            this.mainController1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mainController1.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mainController1.Appearance.Options.UseBackColor = true;
            this.mainController1.Appearance.Options.UseFont = true;
            this.mainController1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mainController1.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainController1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainController1.LableText = null;
            this.mainController1.Location = new System.Drawing.Point(0, 0);
            this.mainController1.MessageCode = "MainControler";
            this.mainController1.Name = "mainController1";
            this.mainController1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainController1.Size = new System.Drawing.Size(714, 632);
            this.mainController1.TabIndex = 8;
            this.mainController1.TabStop = false;
            this.mainController1.Visible = false;
            this.mainController1.Load += new System.EventHandler(this.mainController1_Load);
            this.mainController1.VisibleChanged += new System.EventHandler(this.mainController1_VisibleChanged);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.raTableLayoutPanel1);
            this.dockPanel2_Container.Location = new System.Drawing.Point(2, 24);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(196, 174);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // raTableLayoutPanel1
            // 
            this.raTableLayoutPanel1.ColumnCount = 1;
            this.raTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.raTableLayoutPanel1.Controls.Add(this.simpleButton_1, 0, 2);
            this.raTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.raTableLayoutPanel1.Name = "raTableLayoutPanel1";
            this.raTableLayoutPanel1.RowCount = 3;
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.raTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.raTableLayoutPanel1.Size = new System.Drawing.Size(196, 174);
            this.raTableLayoutPanel1.TabIndex = 0;
            // 
            // simpleButton_1
            // 
            this.simpleButton_1.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButton_1.ImageIndex = 8;
            this.simpleButton_1.Location = new System.Drawing.Point(3, 146);
            this.simpleButton_1.Name = "simpleButton_1";
            this.simpleButton_1.Size = new System.Drawing.Size(30, 25);
            this.simpleButton_1.TabIndex = 0;
            this.simpleButton_1.Text = "simpleButton_1";
            this.simpleButton_1.Click += new System.EventHandler(this.btnMRefresh_Click);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel2.FloatLocation = new System.Drawing.Point(28, 34);
            this.dockPanel2.ID = new System.Guid("9e3888ef-67c2-42f2-b11f-055f205d8950");
            this.dockPanel2.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel2.Size = new System.Drawing.Size(200, 200);
            this.dockPanel2.Text = "پيام‌ها";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            // 
            // t_Report
            // 
            this.t_Report.Enabled = true;
            this.t_Report.Interval = 600000;
            this.t_Report.Tick += new System.EventHandler(this.t_Report_Tick);
            // 
            // t_StopReport
            // 
            this.t_StopReport.Enabled = true;
            this.t_StopReport.Interval = 1200000;
            this.t_StopReport.Tick += new System.EventHandler(this.t_StopReport_Tick);
            // 
            // notifyContracts
            // 
            this.notifyContracts.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyContracts.Text = "notifyIcon2";
            this.notifyContracts.BalloonTipClicked += new System.EventHandler(this.notifyContracts_BalloonTipClicked);
            // 
            // frmMain
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(976, 688);
            this.Controls.Add(this.popNewYear);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MessageCode = "سامانه بوم - دانشگاه‌های علوم پزشكي و خدمات بهداشتي درماني";
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.Text = "سامانه ثنا (بوم)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.popNewYear, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMgrFrmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.raTableLayoutPanel2.ResumeLayout(false);
            this.raTableLayoutPanel2.PerformLayout();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.vTAB_ALLSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rTabMeritPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTabPerformanceEvaluation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTabBoomReports)).EndInit();
            this.rTabBoomReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_BFS_Reports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTabBoomDashboard)).EndInit();
            this.rTabBoomDashboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_BFS_Dashboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_ORG)).EndInit();
            this.rTab_ORG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_STK)).EndInit();
            this.rTab_STK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_STKALL)).EndInit();
            this.nav_STKALL.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_6)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_ACC)).EndInit();
            this.rTab_ACC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_ACCALL)).EndInit();
            this.nav_ACCALL.ResumeLayout(false);
            this.navBarGroupControlContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_11)).EndInit();
            this.navBarGroupControlContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_14)).EndInit();
            this.navBarGroupControlContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_ACC_ALLSTK)).EndInit();
            this.navBarGroupControlContainer55.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_ACC_ALLRPT)).EndInit();
            this.navBarGroupControlContainer11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_17)).EndInit();
            this.CC_nbg_ACC_AS_RA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_DBT)).EndInit();
            this.rTab_DBT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_8)).EndInit();
            this.navBarControl_8.ResumeLayout(false);
            this.navBarGroupControlContainer88.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nav_CRDT_ALLRPT)).EndInit();
            this.CC_nbg_CRDT_AS_RA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_SYS)).EndInit();
            this.rTab_SYS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nv_SYS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Skins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rTab_REQ)).EndInit();
            this.rTab_REQ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditBackground.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popNewYear)).EndInit();
            this.popNewYear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.dockPanel2_Container.ResumeLayout(false);
            this.raTableLayoutPanel1.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
