namespace RATES.Forms {
    public partial class frmMain : TELVEVIO.UI.Forms.BaseForm {
        private void InitializeComponentPart7() {
            ni_AUD_CodeControl.Caption = "کنترل حساب‌ها";
            ni_AUD_CodeControl.Hint = "کنترل حساب‌ها";
            ni_AUD_CodeControl.Name = "ni_AUD_CodeControl";
            ni_AUD_CodeControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AUD_CodeControl_LinkClicked);
            // 
            // ni_AUD_STKCardexControl
            // 
            this.ni_AUD_STKCardexControl.Caption = "کاردکس کالا";
            this.ni_AUD_STKCardexControl.Hint = "کنترل گردش کالا و اموال";
            this.ni_AUD_STKCardexControl.Name = "ni_AUD_STKCardexControl";
            this.ni_AUD_STKCardexControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AUD_STKCardexControl_LinkClicked);
            // 
            // ni_AUD_STKCardexControlRLS
            // 
            this.ni_AUD_STKCardexControlRLS.Caption = "کاردکس ريالي کالا";
            this.ni_AUD_STKCardexControlRLS.Hint = "کنترل گردش ريالي کالا و اموال";
            this.ni_AUD_STKCardexControlRLS.Name = "ni_AUD_STKCardexControlRLS";
            this.ni_AUD_STKCardexControlRLS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AUD_STKCardexControlRLS_LinkClicked);
            // 
            // ni_AUD_ArticleActivityRLS
            // 
            this.ni_AUD_ArticleActivityRLS.Caption = "گردش ريالي کالا";
            this.ni_AUD_ArticleActivityRLS.Hint = "کنترل گردش و موجودي ريالي کالا و اموال";
            this.ni_AUD_ArticleActivityRLS.Name = "ni_AUD_ArticleActivityRLS";
            this.ni_AUD_ArticleActivityRLS.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AUD_ArticleActivityRLS_LinkClicked);
            // 
            // ni_AUD_T1OnCodeControl
            // 
            this.ni_AUD_T1OnCodeControl.Caption = "تفصيل مشترک";
            this.ni_AUD_T1OnCodeControl.Hint = "کنترل حساب‌های تفصيل 1";
            this.ni_AUD_T1OnCodeControl.Name = "ni_AUD_T1OnCodeControl";
            this.ni_AUD_T1OnCodeControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AUD_T1OnCodeControl_LinkClicked);
            // 
            // CC_nbg_ACC_AS_RA
            // 
            this.CC_nbg_ACC_AS_RA.Controls.Add(this.navBarControl_12);
            this.CC_nbg_ACC_AS_RA.Name = "CC_nbg_ACC_AS_RA";
            this.CC_nbg_ACC_AS_RA.Padding = new System.Windows.Forms.Padding(9);
            this.CC_nbg_ACC_AS_RA.Size = new System.Drawing.Size(281, 298);
            this.CC_nbg_ACC_AS_RA.TabIndex = 7;
            // 
            // navBarControl_12
            // 
            this.navBarControl_12.ActiveGroup = this.nbg_ACC_AS_RA_BLC;
            this.navBarControl_12.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Italic);
            this.navBarControl_12.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl_12.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.navBarControl_12.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.navBarControl_12.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.navBarControl_12.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_12.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_12.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_12.Appearance.Hint.Options.UseTextOptions = true;
            this.navBarControl_12.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.navBarControl_12.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.navBarControl_12.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_12.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_12.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_12.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_12.Appearance.Item.Options.UseFont = true;
            this.navBarControl_12.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControl_12.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.navBarControl_12.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.navBarControl_12.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_12.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_12.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_12.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.navBarControl_12.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_ACC_AS_RA_BLC,
            this.nbg_ACC_AS_RA_BOOKs,
            this.nbg_ACC_AS_RA_Merged,
            this.nbg_ACC_AS_RA_Others});
            this.navBarControl_12.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem8,
            this.navBarItem9,
            this.navBarItem10,
            this.navBarItem11,
            this.navBarItem12,
            this.navBarItem13,
            this.navBarItem14,
            this.navBarItem15,
            this.navBarItem16,
            this.navBarItem17,
            this.navBarItem18,
            this.navBarItem19,
            this.navBarItem20,
            this.navBarItem3,
            this.navBarItem4,
            this.navBarItem5,
            this.nv_ACC_RPT_MergedT1,
            this.nv_ACC_RPT_MergedT2,
            this.nv_ACC_RPT_MergedT3,
            this.nv_ACC_RPT_MergedCC,
            this.nv_ACC_RPT_MergedProj,
            this.nv_ACC_RPT_MergedT2M,
            this.nv_ACC_RPT_MergedT2R,
            this.nv_ACC_RPT_MergedT2P,
            this.nv_ACC_RPT_MonthlyDoc,
            this.navBarItem26,
            this.navBarItem27,
            this.navBarItem28,
            this.navBarItem29,
            this.navBarItem30,
            this.nv_ACC_RPT_VahedAccrualT1Show});
            this.navBarControl_12.Location = new System.Drawing.Point(9, 9);
            this.navBarControl_12.Name = "navBarControl_12";
            this.navBarControl_12.OptionsNavPane.ExpandedWidth = 175;
            this.navBarControl_12.Size = new System.Drawing.Size(263, 280);
            this.navBarControl_12.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.Buttons;
            this.navBarControl_12.TabIndex = 1;
            this.navBarControl_12.Text = "navBarControl_13";
            this.navBarControl_12.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.nbg_ACC_AS_RA_BLC.Caption = "تراز آزمايشي";
            this.nbg_ACC_AS_RA_BLC.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BalanceLev1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BalanceLev2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BalanceLev3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BalanceLev4)});
            this.nbg_ACC_AS_RA_BLC.Name = "nbg_ACC_AS_RA_BLC";
            this.nbg_ACC_AS_RA_BOOKs.Caption = "دفاتر مالي";
            this.nbg_ACC_AS_RA_BOOKs.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_DailyBook),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BooksL1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BooksL2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BooksL3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_BooksL4)});
            this.nbg_ACC_AS_RA_BOOKs.Name = "nbg_ACC_AS_RA_BOOKs";
            this.nbg_ACC_AS_RA_Merged.Caption = "گزارش‌های جامع";
            this.nbg_ACC_AS_RA_Merged.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedT1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedT2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedT3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedCC),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedProj),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedT2M),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedT2R),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MergedT2P)});
            this.nbg_ACC_AS_RA_Merged.Name = "nbg_ACC_AS_RA_Merged";
            this.nv_ACC_RPT_MergedT1.Caption = "تفصيلي 1";
            this.nv_ACC_RPT_MergedT1.Name = "nv_ACC_RPT_MergedT1";
            this.nv_ACC_RPT_MergedT1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedT1_LinkClicked);
            this.nv_ACC_RPT_MergedT2.Caption = "تفصيلي 2";
            this.nv_ACC_RPT_MergedT2.Name = "nv_ACC_RPT_MergedT2";
            this.nv_ACC_RPT_MergedT2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedT2_LinkClicked);
            this.nv_ACC_RPT_MergedT3.Caption = "تفصيلي 3";
            this.nv_ACC_RPT_MergedT3.Name = "nv_ACC_RPT_MergedT3";
            this.nv_ACC_RPT_MergedT3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedT3_LinkClicked);
            this.nv_ACC_RPT_MergedCC.Caption = "مراکز هزينه";
            this.nv_ACC_RPT_MergedCC.Name = "nv_ACC_RPT_MergedCC";
            this.nv_ACC_RPT_MergedCC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedCC_LinkClicked);
            this.nv_ACC_RPT_MergedProj.Caption = "پروژه‌ها";
            this.nv_ACC_RPT_MergedProj.Name = "nv_ACC_RPT_MergedProj";
            this.nv_ACC_RPT_MergedProj.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedProj_LinkClicked);
            this.nv_ACC_RPT_MergedT2M.Caption = "منابع اعتباری";
            this.nv_ACC_RPT_MergedT2M.Name = "nv_ACC_RPT_MergedT2M";
            this.nv_ACC_RPT_MergedT2M.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedT2M_LinkClicked);
            this.nv_ACC_RPT_MergedT2R.Caption = "رديف‌های اعتباری";
            this.nv_ACC_RPT_MergedT2R.Name = "nv_ACC_RPT_MergedT2R";
            this.nv_ACC_RPT_MergedT2R.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedT2R_LinkClicked);
            this.nv_ACC_RPT_MergedT2P.Caption = "برنامه‌های اعتباری";
            this.nv_ACC_RPT_MergedT2P.Name = "nv_ACC_RPT_MergedT2P";
            this.nv_ACC_RPT_MergedT2P.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MergedT2P_LinkClicked);
            this.nbg_ACC_AS_RA_Others.Caption = "ساير گزارش‌ها";
            this.nbg_ACC_AS_RA_Others.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_ExtraBalance),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_RPT_CompairT3RelationalCodeValue),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_RPT_CompairRemainOnYears),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_SharedT1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_MonthlyDoc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_DailyDoc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_Taraz),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_AccrualT1Show),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_CodeList),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_VahedAccrualT1Show)});
            this.nbg_ACC_AS_RA_Others.Name = "nbg_ACC_AS_RA_Others";
            this.nv_ACC_RPT_MonthlyDoc.Caption = "خلاصه سند ماهيانه";
            this.nv_ACC_RPT_MonthlyDoc.Name = "nv_ACC_RPT_MonthlyDoc";
            this.nv_ACC_RPT_MonthlyDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_MonthlyDoc_LinkClicked);
            this.nv_ACC_RPT_VahedAccrualT1Show.Caption = "نمايش تفصيل يک واحد/ستاد";
            this.nv_ACC_RPT_VahedAccrualT1Show.Name = "nv_ACC_RPT_VahedAccrualT1Show";
            this.nv_ACC_RPT_VahedAccrualT1Show.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_VahedAccrualT1Show_LinkClicked);
            this.navBarItem8.Caption = "اعتبار";
            this.navBarItem8.Name = "navBarItem8";
            this.navBarItem9.Caption = "ساير دريافت‌ها";
            this.navBarItem9.Name = "navBarItem9";
            this.navBarItem10.Caption = "برداشت بانكي";
            this.navBarItem10.Name = "navBarItem10";
            this.navBarItem11.Caption = "جابجائي و تبديل وجوه";
            this.navBarItem11.Name = "navBarItem11";
            this.navBarItem12.Caption = "استرداد و ابطال چک‌های صادره";
            this.navBarItem12.Name = "navBarItem12";
            this.navBarItem13.Caption = "عودت چک‌های ديگران";
            this.navBarItem13.Name = "navBarItem13";
            this.navBarItem14.Caption = "ابطال سريال چک‌های استفاده نشده";
            this.navBarItem14.Name = "navBarItem14";
            this.navBarItem15.Caption = "ساير عمليات ارزي";
            this.navBarItem15.Name = "navBarItem15";
            this.navBarItem16.Caption = "وثائق";
            this.navBarItem16.Name = "navBarItem16";
            this.navBarItem17.Caption = "واگذاری اسناد";
            this.navBarItem17.Name = "navBarItem17";
            this.navBarItem18.Caption = "وصول اسناد";
            this.navBarItem18.Name = "navBarItem18";
            this.navBarItem19.Caption = "واخواست اسناد";
            this.navBarItem19.Name = "navBarItem19";
            this.navBarItem20.Caption = "تغيير وضعيت اسناد";
            this.navBarItem20.Name = "navBarItem20";
            this.navBarItem3.Caption = "مراكز عمليات مالي";
            this.navBarItem3.Name = "navBarItem3";
            this.navBarItem4.Caption = "سرفصل‌های جريان وجوه نقد";
            this.navBarItem4.Name = "navBarItem4";
            this.navBarItem5.Caption = "مفروضات سيستم";
            this.navBarItem5.Name = "navBarItem5";
            this.navBarItem26.Caption = "ليست مانده حساب‌ها";
            this.navBarItem26.Enabled = false;
            this.navBarItem26.Name = "navBarItem26";
            this.navBarItem27.Caption = "حساب‌های خلاف ماهيت";
            this.navBarItem27.Enabled = false;
            this.navBarItem27.Name = "navBarItem27";
            this.navBarItem28.Caption = "ليست اسناد حسابداری";
            this.navBarItem28.Enabled = false;
            this.navBarItem28.Name = "navBarItem28";
            this.navBarItem29.Caption = "ليست مراکز هزينه";
            this.navBarItem29.Enabled = false;
            this.navBarItem29.Name = "navBarItem29";
            this.navBarItem30.Caption = "ليست واحدهای تابعه";
            this.navBarItem30.Enabled = false;
            this.navBarItem30.Hint = "ليست واحدهای تابعه و شناسه مراکز";
            this.navBarItem30.Name = "navBarItem30";
            this.nbg_ACC_FMS.Caption = "حسابداری وجوه";
            this.nbg_ACC_FMS.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_SetT2ToDoc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_IndecisiveUsingCRDT),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_SelectT2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_ReplaceT2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_Consumer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_IndecisiveConsumer),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_FMS_DocList),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_CreditBook),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_FMS_CreditBalance),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_Confirm),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_CreateCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_EditCheckBooks),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_RP_EditBanks)});
            this.nbg_ACC_FMS.Name = "nbg_ACC_FMS";
            this.ni_CRDT_SetT2ToDoc.Caption = "تامين اعتبار";
            this.ni_CRDT_SetT2ToDoc.Hint = "تامين اعتبار";
            this.ni_CRDT_SetT2ToDoc.Name = "ni_CRDT_SetT2ToDoc";
            this.ni_CRDT_SetT2ToDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_SetT2ToDoc_LinkClicked);
            this.ni_CRDT_IndecisiveUsingCRDT.Caption = "تامين اعتبار غيرقطعي";
            this.ni_CRDT_IndecisiveUsingCRDT.Hint = "تامين اعتبار غيرقطعي";
            this.ni_CRDT_IndecisiveUsingCRDT.Name = "ni_CRDT_IndecisiveUsingCRDT";
            this.ni_CRDT_IndecisiveUsingCRDT.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_IndecisiveUsingCRDT_LinkClicked);
            this.ni_CRDT_SelectT2.Caption = "شناسائي كد اعتبار";
            this.ni_CRDT_SelectT2.Name = "ni_CRDT_SelectT2";
            this.ni_CRDT_SelectT2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_SelectT2_LinkClicked);
            this.ni_CRDT_ReplaceT2.Caption = "جايگزيني کد اعتبار";
            this.ni_CRDT_ReplaceT2.Hint = "جايگزيني کد اعتبار برای اسناد";
            this.ni_CRDT_ReplaceT2.Name = "ni_CRDT_ReplaceT2";
            this.ni_CRDT_ReplaceT2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_ReplaceT2_LinkClicked);
            this.ni_CRDT_Consumer.Caption = "مصرف اعتبار";
            this.ni_CRDT_Consumer.Hint = "مصرف اعتبار";
            this.ni_CRDT_Consumer.Name = "ni_CRDT_Consumer";
            this.ni_CRDT_Consumer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_Consumer_LinkClicked);
            this.ni_CRDT_IndecisiveConsumer.Caption = "مصرف اعتبار پرداخت‌های غيرقطعي";
            this.ni_CRDT_IndecisiveConsumer.Hint = "مصرف اعتبار پرداخت‌های غيرقطعي";
            this.ni_CRDT_IndecisiveConsumer.Name = "ni_CRDT_IndecisiveConsumer";
            this.ni_CRDT_IndecisiveConsumer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_IndecisiveConsumer_LinkClicked);
            this.ni_FMS_DocList.Caption = "ليست اسناد";
            this.ni_FMS_DocList.Hint = "ليست اسناد";
            this.ni_FMS_DocList.Name = "ni_FMS_DocList";
            this.ni_FMS_DocList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_FMS_DocList_LinkClicked);
            this.ni_CRDT_CreditBook.Caption = "دفتر اعتبارات";
            this.ni_CRDT_CreditBook.Hint = "دفتر اعتبارات";
            this.ni_CRDT_CreditBook.Name = "ni_CRDT_CreditBook";
            this.ni_CRDT_CreditBook.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_CreditBook_LinkClicked);
            this.ni_FMS_CreditBalance.Caption = "تراز اعتبارات";
            this.ni_FMS_CreditBalance.Hint = "تراز اعتبارات";
            this.ni_FMS_CreditBalance.Name = "ni_FMS_CreditBalance";
            this.ni_FMS_CreditBalance.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_FMS_CreditBalance_LinkClicked);
            this.ni_RP_Confirm.Caption = "مجوز صدور چک";
            this.ni_RP_Confirm.Hint = "مجوز صدور چک";
            this.ni_RP_Confirm.Name = "ni_RP_Confirm";
            this.ni_RP_Confirm.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_PYRL_Confirm_LinkClicked);
            this.ni_RP_CreateCheck.Caption = "صدور چك/ثبت فيش/صدور حواله";
            this.ni_RP_CreateCheck.Hint = "صدور چك/ثبت فيش/صدور حواله";
            this.ni_RP_CreateCheck.Name = "ni_RP_CreateCheck";
            this.ni_RP_CreateCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_PYRL_CreateCheck_LinkClicked);
            this.ni_RP_EditCheckBooks.Caption = "معرفي/ويرايش دسته‌چک";
            this.ni_RP_EditCheckBooks.Hint = "معرفي/ويرايش دسته‌چک";
            this.ni_RP_EditCheckBooks.Name = "ni_RP_EditCheckBooks";
            this.ni_RP_EditCheckBooks.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_RP_EditCheckBooks_LinkClicked);
            this.ni_RP_EditBanks.Caption = "ويرايش با‌نك‌ها";
            this.ni_RP_EditBanks.Hint = "ويرايش با‌نك‌ها";
            this.ni_RP_EditBanks.Name = "ni_RP_EditBanks";
            this.ni_RP_EditBanks.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_RP_EditBanks_LinkClicked);
            this.nbg_ACC_PYRL.Caption = "حقوق و دستمزد";
            this.nbg_ACC_PYRL.ControlContainer = this.navBarGroupControlContainer8;
            this.nbg_ACC_PYRL.GroupClientHeight = 241;
            this.nbg_ACC_PYRL.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ACC_PYRL.Name = "nbg_ACC_PYRL";
            this.nbg_ACC_PYRL.Visible = false;
            this.nbg_ACC_GPA.Caption = "حسابداری كالا، اموال و خدمات";
            this.nbg_ACC_GPA.ControlContainer = this.navBarGroupControlContainer9;
            this.nbg_ACC_GPA.GroupClientHeight = 290;
            this.nbg_ACC_GPA.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ACC_GPA.Hint = "حسابداری كالا، اموال و خدمات";
            this.nbg_ACC_GPA.Name = "nbg_ACC_GPA";
            this.nbg_ACC_AS.Caption = "دفترداري";
            this.nbg_ACC_AS.ControlContainer = this.navBarGroupControlContainer5;
            this.nbg_ACC_AS.GroupClientHeight = 434;
            this.nbg_ACC_AS.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ACC_AS.Name = "nbg_ACC_AS";
            this.nbg_ACC_AS_RA.Caption = "مرور حساب‌ها";
            this.nbg_ACC_AS_RA.ControlContainer = this.CC_nbg_ACC_AS_RA;
            this.nbg_ACC_AS_RA.GroupClientHeight = 300;
            this.nbg_ACC_AS_RA.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ACC_AS_RA.Name = "nbg_ACC_AS_RA";
            this.nbg_ACC_RPT_ANALYSIS.Caption = "گزارش‌های تحليلي";
            this.nbg_ACC_RPT_ANALYSIS.ControlContainer = this.navBarGroupControlContainer55;
            this.nbg_ACC_RPT_ANALYSIS.GroupClientHeight = 290;
            this.nbg_ACC_RPT_ANALYSIS.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ACC_RPT_ANALYSIS.Hint = "گزارش‌های تحليلي";
            this.nbg_ACC_RPT_ANALYSIS.Name = "nbg_ACC_RPT_ANALYSIS";
            this.nbg_ACC_TEBS.Caption = "پروتکل توليد اطلاعات برون سازماني";
            this.nbg_ACC_TEBS.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_TEBS_SOLNEVIK),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_TEBS_SANAM),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_RPT_AccrualT1Report)});
            this.nbg_ACC_TEBS.Name = "nbg_ACC_TEBS";
            this.ni_ACC_TEBS_SOLNEVIK.Caption = "ديوان محاسبات /  سنا";
            this.ni_ACC_TEBS_SOLNEVIK.Hint = "ديوان محاسبات / سنا";
            this.ni_ACC_TEBS_SOLNEVIK.Name = "ni_ACC_TEBS_SOLNEVIK";
            this.ni_ACC_TEBS_SOLNEVIK.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_TEBS_SOLNEVIK_LinkClicked);
            this.ni_ACC_TEBS_SANAM.Caption = "وزارت امور اقتصاد و دارايي/ سناما";
            this.ni_ACC_TEBS_SANAM.Hint = "وزارت امور اقتصاد و دارايي/ سناما";
            this.ni_ACC_TEBS_SANAM.Name = "ni_ACC_TEBS_SANAM";
            this.ni_ACC_TEBS_SANAM.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_TEBS_SANAM_LinkClicked);
            this.nv_ACC_RPT_AccrualT1Report.Caption = "گزارش مطالبات / بدهي‌های دارايي";
            this.nv_ACC_RPT_AccrualT1Report.Hint = "گزارش مطالبات / بدهي‌های دارايي";
            this.nv_ACC_RPT_AccrualT1Report.Name = "nv_ACC_RPT_AccrualT1Report";
            this.nv_ACC_RPT_AccrualT1Report.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_AccrualT1Report_LinkClicked);
            this.nbg_ACC_AUD.Caption = "سيستم رسيدگي";
            this.nbg_ACC_AUD.ControlContainer = this.navBarGroupControlContainer11;
            this.nbg_ACC_AUD.GroupClientHeight = 270;
            this.nbg_ACC_AUD.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.nbg_ACC_AUD.Name = "nbg_ACC_AUD";
            this.ni_RP_ReceiveCredit.Caption = "اعتبار";
            this.ni_RP_ReceiveCredit.Name = "ni_RP_ReceiveCredit";
            this.ni_RP_ReceiveOthers.Caption = "ساير دريافت‌ها";
            this.ni_RP_ReceiveOthers.Name = "ni_RP_ReceiveOthers";
            this.ni_RP_BankWithdrawal.Caption = "برداشت بانكي";
            this.ni_RP_BankWithdrawal.Name = "ni_RP_BankWithdrawal";
            this.ni_RP_DisplacementandChangingMoney.Caption = "جابجائي و تبديل وجوه";
            this.ni_RP_DisplacementandChangingMoney.Name = "ni_RP_DisplacementandChangingMoney";
            this.ni_RP_ReclameorCancelCheck.Caption = "استرداد و ابطال چک‌های صادره";
            this.ni_RP_ReclameorCancelCheck.Name = "ni_RP_ReclameorCancelCheck";
            this.ni_RP_ReturnReceivedCheck.Caption = "عودت چک‌های ديگران";
            this.ni_RP_ReturnReceivedCheck.Name = "ni_RP_ReturnReceivedCheck";
            this.ni_RP_CancellUnusedChecks.Caption = "ابطال سريال چک‌های استفاده نشده";
            this.ni_RP_CancellUnusedChecks.Name = "ni_RP_CancellUnusedChecks";
            this.ni_RP_OtherCurrencyActions.Caption = "ساير عمليات ارزي";
            this.ni_RP_OtherCurrencyActions.Name = "ni_RP_OtherCurrencyActions";
            this.ni_RP_Collaterals.Caption = "وثائق";
            this.ni_RP_Collaterals.Name = "ni_RP_Collaterals";
            this.ni_RP_CommitDocuments.Caption = "واگذاری اسناد";
            this.ni_RP_CommitDocuments.Name = "ni_RP_CommitDocuments";
            this.ni_RP_ReceiveDocuments.Caption = "وصول اسناد";
            this.ni_RP_ReceiveDocuments.Name = "ni_RP_ReceiveDocuments";
            this.ni_RP_ReturnDocuments.Caption = "واخواست اسناد";
            this.ni_RP_ReturnDocuments.Name = "ni_RP_ReturnDocuments";
            this.ni_RP_ChengeDocumentsState.Caption = "تغيير وضعيت اسناد";
            this.ni_RP_ChengeDocumentsState.Name = "ni_RP_ChengeDocumentsState";
            this.ni_RP_FiscalOperationCenters.Caption = "مراكز عمليات مالي";
            this.ni_RP_FiscalOperationCenters.Name = "ni_RP_FiscalOperationCenters";
            this.ni_RP_FundCoding.Caption = "سرفصل‌های جريان وجوه نقد";
            this.ni_RP_FundCoding.Name = "ni_RP_FundCoding";
            this.ni_RP_SystemDefaults.Caption = "مفروضات سيستم";
            this.ni_RP_SystemDefaults.Name = "ni_RP_SystemDefaults";
            this.rTab_DBT.Appearance.Font = new System.Drawing.Font("RAFont3H", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_DBT.Appearance.Options.UseFont = true;
            this.rTab_DBT.Btn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(222)))), ((int)(((byte)(218)))));
            this.rTab_DBT.Btn.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.rTab_DBT.Btn.Appearance.Font = new System.Drawing.Font("RAFont3NB", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rTab_DBT.Btn.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(53)))), ((int)(((byte)(104)))));
            this.rTab_DBT.Btn.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rTab_DBT.Btn.Appearance.Options.UseBackColor = true;
            this.rTab_DBT.Btn.Appearance.Options.UseFont = true;
            this.rTab_DBT.Btn.Appearance.Options.UseForeColor = true;
            this.rTab_DBT.Btn.Appearance.Options.UseTextOptions = true;
            this.rTab_DBT.Btn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rTab_DBT.Btn.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.rTab_DBT.Btn.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.rTab_DBT.Btn.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rTab_DBT.Btn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.rTab_DBT.Btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rTab_DBT.Btn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rTab_DBT.Btn.ImageIndex = 3;
            this.rTab_DBT.Btn.ImageList = this.imageList2;
            this.rTab_DBT.Btn.Location = new System.Drawing.Point(2, 2);
            this.rTab_DBT.Btn.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.rTab_DBT.Btn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rTab_DBT.Btn.Name = "btn";
            this.rTab_DBT.Btn.Size = new System.Drawing.Size(246, 30);
            this.rTab_DBT.Btn.TabIndex = 3;
            this.rTab_DBT.Btn.Text = "مديريت بودجه";
            this.rTab_DBT.Btn.ToolTip = "بودجه تفصيلي";
            this.rTab_DBT.BtnOfTabHeight = 30;
            this.rTab_DBT.Controls.Add(this.navBarControl_8);
            this.rTab_DBT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rTab_DBT.Location = new System.Drawing.Point(0, 532);
            this.rTab_DBT.Name = "rTab_DBT";
            this.rTab_DBT.Size = new System.Drawing.Size(250, 34);
            this.rTab_DBT.TabIndex = 5;
            this.navBarControl_8.ActiveGroup = this.nbg_DBT_Spec;
            this.navBarControl_8.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_8.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl_8.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.navBarControl_8.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.navBarControl_8.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.navBarControl_8.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_8.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_8.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_8.Appearance.Hint.Options.UseTextOptions = true;
            this.navBarControl_8.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.navBarControl_8.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.navBarControl_8.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_8.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_8.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_8.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_8.Appearance.Item.Options.UseFont = true;
            this.navBarControl_8.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControl_8.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.navBarControl_8.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.navBarControl_8.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_8.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_8.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.navBarControl_8.Controls.Add(this.navBarGroupControlContainer88);
            this.navBarControl_8.Controls.Add(this.CC_nbg_CRDT_AS_RA);
            this.navBarControl_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_8.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.navBarControl_8.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_DBT_Spec,
            this.nbg_CRDT_RPTs,
            this.nbg_CRDT_BGT,
            this.nbg_CRDT_RPT_ANALYSIS,
            this.nbg_CRDT_AS_RA,
            this.nbg_CRDT_BGT_CF,
            this.nbg_CRDT_BGT_Components,
            this.nbg_CRDT_BGT_RC,
            this.nbg_CRDT_BGT_CDBIDD2,
            this.nbg_CRDT_BGT_A,
            this.nbg_CRDT_BGT_MEU,
            this.nbg_CRDT_BGT_RPT});
            this.navBarControl_8.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ni_FMS_T2CodingDetails,
            this.ni_FMS_editT2M,
            this.ni_FMS_T2ForOLDYears,
            this.ni_CRDT_CreateT2AndValue,
            this.ni_CRDT_RPT_T2s,
            this.ni_CRDT_RPT_CreditBook,
            this.ni_CRDT_BGT_SetPreValue,
            this.ni_CRDT_BGT_SetApprovedValue,
            this.ni_CRDT_BGT_PreTAF,
            this.ni_CRDT_BGT_TAF,
            this.ni_BGT_ASSIGN,
            this.ni_CRDT_Agreement,
            this.ni_CRDT_Allocation,
            this.ni_BGT_Appropriation,
            this.ni_CRDT_BGT_ValSetup,
            this.ni_CRDT_BudgetPerformance_RatesPlus,
            this.nbg_CRDT_BGT_CF_OE,
            this.nbg_CRDT_BGT_CF_Organizational,
            this.nbg_CRDT_BGT_CF_IACLFA,
            this.nbg_CRDT_BGT_RC_CFResources,
            this.nbg_CRDT_BGT_C_Resources,
            this.nbg_CRDT_BGT_CDBIDD2_Resources,
            this.nbg_CRDT_BGT_A_Resources,
            this.nbg_CRDT_BGT_MEU_Resource,
            this.nbg_CRDT_BGT_RPT_Resources_Setad,
            this.nbg_CRDT_BGT_RPT_SubordinateUnits,
            this.nbg_CRDT_BGT_RPT_SpecificIncomesUnits});
            this.navBarControl_8.Location = new System.Drawing.Point(2, 32);
            this.navBarControl_8.Name = "navBarControl_8";
            this.navBarControl_8.OptionsNavPane.ExpandedWidth = 188;
            this.navBarControl_8.Size = new System.Drawing.Size(246, 0);
            this.navBarControl_8.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.Buttons;
            this.navBarControl_8.TabIndex = 4;
            this.navBarControl_8.Text = "navBarControl_8";
            this.navBarControl_8.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            this.nbg_DBT_Spec.Caption = "اطلاعات پايه";
            this.nbg_DBT_Spec.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_FMS_editT2M),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_FMS_T2CodingDetails),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_CreateT2AndValue),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_Agreement),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_Allocation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_BGT_Appropriation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_BGT_ValSetup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_CRDT_BudgetPerformance_RatesPlus)});
            this.nbg_DBT_Spec.Name = "nbg_DBT_Spec";
            this.ni_FMS_editT2M.Caption = "ويرايش منابع";
            this.ni_FMS_editT2M.Hint = "ويرايش منابع";
            this.ni_FMS_editT2M.Name = "ni_FMS_editT2M";
            this.ni_FMS_editT2M.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_editT2M_LinkClicked);
            this.ni_FMS_T2CodingDetails.Caption = "اجزاء كد فعاليت";
            this.ni_FMS_T2CodingDetails.Hint = "اجزاء كد فعاليت";
            this.ni_FMS_T2CodingDetails.Name = "ni_FMS_T2CodingDetails";
            this.ni_FMS_T2CodingDetails.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_T2CodingDetails_LinkClicked);
            this.ni_CRDT_CreateT2AndValue.Caption = "ثبت تفاهم‌نامه";
            this.ni_CRDT_CreateT2AndValue.Hint = "ثبت تفاهم‌نامه ستاد با واحد‌ها";
            this.ni_CRDT_CreateT2AndValue.Name = "ni_CRDT_CreateT2AndValue";
            this.ni_CRDT_CreateT2AndValue.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_CreateT2AndValue_LinkClicked);
            this.ni_CRDT_Agreement.Caption = "ثبت موافقت‌نامه";
            this.ni_CRDT_Agreement.Hint = "ثبت موافقت‌نامه";
            this.ni_CRDT_Agreement.Name = "ni_CRDT_Agreement";
            this.ni_CRDT_Agreement.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_Agreement_LinkClicked);
            this.ni_CRDT_Allocation.Caption = "تخصيص اعتبار";
            this.ni_CRDT_Allocation.Hint = "تخصيص اعتبار";
            this.ni_CRDT_Allocation.Name = "ni_CRDT_Allocation";
            this.ni_CRDT_Allocation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_Allocation_linkclicked);
            this.ni_BGT_Appropriation.Caption = "تخصيص بودجه به واحدهای تابعه";
            this.ni_BGT_Appropriation.Hint = "تخصيص بودجه به واحدهای تابعه";
            this.ni_BGT_Appropriation.Name = "ni_BGT_Appropriation";
            this.ni_BGT_Appropriation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_BGT_Appropriation_LinkClicked);
            this.ni_CRDT_BGT_ValSetup.Caption = "تعريف شاخص‌های بودجه‌اي";
            this.ni_CRDT_BGT_ValSetup.Hint = "تعريف شاخص‌های بودجه‌اي";
            this.ni_CRDT_BGT_ValSetup.Name = "ni_CRDT_BGT_ValSetup";
            this.ni_CRDT_BGT_ValSetup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_BGT_ValSetup_LinkClicked);
            this.ni_CRDT_BudgetPerformance_RatesPlus.Caption = "ارسال عملکرد ريالي";
            this.ni_CRDT_BudgetPerformance_RatesPlus.Name = "ni_CRDT_BudgetPerformance_RatesPlus";
            this.ni_CRDT_BudgetPerformance_RatesPlus.Visible = false;
            this.ni_CRDT_BudgetPerformance_RatesPlus.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_CRDT_BudgetPerformance_RatesPlus_LinkClicked);
            this.navBarGroupControlContainer88.Controls.Add(this.nav_CRDT_ALLRPT);
            this.navBarGroupControlContainer88.Name = "navBarGroupControlContainer88";
            this.navBarGroupControlContainer88.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.navBarGroupControlContainer88.Size = new System.Drawing.Size(213, 288);
            this.navBarGroupControlContainer88.TabIndex = 4;
            this.nav_CRDT_ALLRPT.ActiveGroup = this.nbg_CRDT_RPT_SDG;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Italic);
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.Options.UseFont = true;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.nav_CRDT_ALLRPT.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nav_CRDT_ALLRPT.Appearance.Hint.Options.UseTextOptions = true;
            this.nav_CRDT_ALLRPT.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nav_CRDT_ALLRPT.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.nav_CRDT_ALLRPT.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.nav_CRDT_ALLRPT.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.nav_CRDT_ALLRPT.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.nav_CRDT_ALLRPT.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nav_CRDT_ALLRPT.Appearance.Item.Options.UseFont = true;
            this.nav_CRDT_ALLRPT.Appearance.Item.Options.UseTextOptions = true;
            this.nav_CRDT_ALLRPT.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nav_CRDT_ALLRPT.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.nav_CRDT_ALLRPT.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.nav_CRDT_ALLRPT.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        }
    }
}
