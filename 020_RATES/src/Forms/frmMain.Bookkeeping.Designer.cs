using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using TELVEVIO.UI;
using TELVEVIO.UI.Forms;

namespace RATES.Forms
{
    public partial class frmMain : BaseForm
    { 
        /// <summary>
        /// Every payroll item is added to navBarControl_14 but linked in no group, so none of them
        /// appears in that menu. A nav item shows only through a link in a group, and the order of
        /// the links sets the on-screen order. Items with Visible false keep their link and
        /// position. Charset 178 selects Arabic glyphs for the Persian captions.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // nav_ACCALL
            // 
            this.nav_ACCALL.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.nav_ACCALL.TabIndex = 4;
            this.nav_ACCALL.Text = "navBarControl_7";
            this.nav_ACCALL.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // ni_ACC_DocShoblonMenu
            // 
            this.ni_ACC_DocShoblonMenu.Caption = "تنظيم اسناد حسابداری";
            this.ni_ACC_DocShoblonMenu.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_CreateDoc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_ConfirmDocByManager),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_SavedDocs),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_docShoblonEditor),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_CreateSalaryDoc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_UseShablon),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_SetTickForDoc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nav_ACC_DocEdit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_DocExtra),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_SavedVahedDocs),new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_CreateInverseDoc)});
            this.ni_ACC_DocShoblonMenu.Name = "ni_ACC_DocShoblonMenu";
            // 
            // nv_ACC_CreateDoc
            // 
            this.nv_ACC_CreateDoc.Caption = "تنظيم سند";
            this.nv_ACC_CreateDoc.Name = "nv_ACC_CreateDoc";
            this.nv_ACC_CreateDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_CreateDoc_LinkClicked);
            // 
            // ni_ACC_ConfirmDocByManager
            // 
            this.ni_ACC_ConfirmDocByManager.Caption = "ليست اسناد پيش‌نويس";
            this.ni_ACC_ConfirmDocByManager.Hint = "مشاهده ليست اسناد حسابداری در وضعيت پيش‌نويس";
            this.ni_ACC_ConfirmDocByManager.Name = "ni_ACC_ConfirmDocByManager";
            this.ni_ACC_ConfirmDocByManager.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_ConfirmDocByManager_LinkClicked);
            // 
            // ni_ACC_SavedDocs
            // 
            this.ni_ACC_SavedDocs.Caption = "ليست اسناد ثبت شده";
            this.ni_ACC_SavedDocs.Name = "ni_ACC_SavedDocs";
            this.ni_ACC_SavedDocs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_SavedDocs_LinkClicked);
            // 
            // ni_ACC_docShoblonEditor
            // 
            this.ni_ACC_docShoblonEditor.Caption = "معرفي و ويرايش الگوها";
            this.ni_ACC_docShoblonEditor.Hint = "معرفي و ويرايش الگوهاي صدور سند";
            this.ni_ACC_docShoblonEditor.Name = "ni_ACC_docShoblonEditor";
            this.ni_ACC_docShoblonEditor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_docShoblonEditor_LinkClicked);
            // 
            // nv_ACC_CreateSalaryDoc
            // 
            this.nv_ACC_CreateSalaryDoc.Caption = "تنظيم سند حقوق و دستمزد";
            this.nv_ACC_CreateSalaryDoc.Name = "nv_ACC_CreateSalaryDoc";
            this.nv_ACC_CreateSalaryDoc.LinkClicked += new NavBarLinkEventHandler(this.nv_ACC_CreateSalaryDoc_LinkClicked);
            // 
            // nv_ACC_UseShablon
            // 
            this.nv_ACC_UseShablon.Caption = "تنظيم سند (الگو)ا";
            this.nv_ACC_UseShablon.Hint = "تنظيم سند جديد با استفاده از الگوي سند";
            this.nv_ACC_UseShablon.Name = "nv_ACC_UseShablon";
            this.nv_ACC_UseShablon.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_UseShablon_LinkClicked);
            // 
            // ni_ACC_SetTickForDoc
            // 
            this.ni_ACC_SetTickForDoc.Caption = "ويرايش تنظيمات سند نقدي";
            this.ni_ACC_SetTickForDoc.Hint = "ويرايش تنظيمات سند نقدي";
            this.ni_ACC_SetTickForDoc.Name = "ni_ACC_SetTickForDoc";
            this.ni_ACC_SetTickForDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_SetTickForDoc_LinkClicked);
            // 
            // nav_ACC_DocEdit
            // 
            this.nav_ACC_DocEdit.Caption = "ويرايش اسناد ثبت شده";
            this.nav_ACC_DocEdit.Name = "nav_ACC_DocEdit";
            this.nav_ACC_DocEdit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nav_ACC_DocEdit_LinkClicked);
            // 
            // nv_ACC_DocExtra
            // 
            this.nv_ACC_DocExtra.Caption = "ثبت اطلاعات تکميلي اسناد";
            this.nv_ACC_DocExtra.Name = "nv_ACC_DocExtra";
            this.nv_ACC_DocExtra.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_DocExtra_LinkClicked);
            // 
            // ni_ACC_SavedVahedDocs
            // 
            this.ni_ACC_SavedVahedDocs.Caption = "ليست اسناد ثبت شده واحد ها";
            this.ni_ACC_SavedVahedDocs.Name = "ni_ACC_SavedVahedDocs";
            this.ni_ACC_SavedVahedDocs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_SavedVahedDocs_LinkClicked);
            // 
            // ni_ACC_CreateInverseDoc
            // 
            this.ni_ACC_CreateInverseDoc.Caption = "تنظيم سند معکوس";
            this.ni_ACC_CreateInverseDoc.Hint = "ثبت معکوس يک سند با دريافت شناسه يا شماره سند";
            this.ni_ACC_CreateInverseDoc.Name = "ni_ACC_CreateInverseDoc";
            this.ni_ACC_CreateInverseDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_CreateInverseDoc_LinkClicked);
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Controls.Add(this.navBarControl_11);
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(281, 432);
            this.navBarGroupControlContainer5.TabIndex = 0;
            // 
            // navBarControl_11
            // 
            this.navBarControl_11.ActiveGroup = this.nbg_ACC_AS_AD;
            this.navBarControl_11.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_11.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl_11.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.navBarControl_11.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_11.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_11.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_11.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_11.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControl_11.Appearance.Hint.Options.UseTextOptions = true;
            this.navBarControl_11.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_11.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_11.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_11.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_11.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControl_11.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_11.Appearance.Item.Options.UseFont = true;
            this.navBarControl_11.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControl_11.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_11.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_11.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_11.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_11.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControl_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_11.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.navBarControl_11.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_ACC_AS_AD,
            this.nbg_ACC_AS_CA,
            this.nbg_ACC_AS_CRA});
            this.navBarControl_11.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ni_AS_CreateDocument,
            this.ni_AS_ConfirmReceiveDocumentation,
            this.ni_AS_DocumentsList,
            this.ni_AS_ACCDocListForPrint,
            this.ni_AS_MonthlyAbstractDocument,
            this.ni_AS_SpecialBalance,
            this.ni_AS_SpecialAccountsBook,
            this.ni_AS_CurrencyPaper,
            this.ni_AS_CloseSpecialAccount,
            this.ni_AS_CloseTemporaryAccounts,
            this.ni_AS_ClosePermanentAccounts,
            this.ni_AS_OpenCloseDocument,
            this.ni_AS_PrimaryAccounts,
            this.ni_AS_ACCT1,
            this.ni_ACC_Projects,
            this.ni_ACC_T2ControlCode,
            this.ni_ACC_AccrualT1,
            this.ni_AS_CreateAccountsOptions,
            this.ni_ACC_Initial_1,
            this.ni_ACC_Initial_2,
            this.ni_ACC_Initial_3,
            this.ni_ACC_Initial_4,
            this.ni_ACC_Initial_9,
            this.ni_ACC_SendDocToT3Owner,
            this.ni_ACC_CreateAndSendInitialAccDoc,
            this.nv_ACC_RPT_ExtraBalance,
            this.ni_ACC_RPT_CompairT3RelationalCodeValue,
            this.ni_ACC_RPT_CompairRemainOnYears,
            this.nv_ACC_RPT_BalanceLev1,
            this.nv_ACC_RPT_BalanceLev2,
            this.nv_ACC_RPT_BalanceLev3,
            this.nv_ACC_RPT_BalanceLev4,
            this.nv_ACC_RPT_BooksL1,
            this.nv_ACC_RPT_BooksL2,
            this.nv_ACC_RPT_BooksL3,
            this.nv_ACC_RPT_SharedT1,
            this.nv_ACC_RPT_BooksL4,
            this.nv_ACC_RPT_DailyBook,
            this.nv_ACC_RPT_DailyDoc,
            this.nv_ACC_RPT_Taraz,
            this.nv_ACC_RPT_CodeList,
            this.nv_ACC_CAY_CreateNewYear,
            this.ni_ACC_CAY_LockYearByUser,
            this.nv_ACC_RPT_AccrualT1Show, 
            this.nv_ACC_CAY_CreateFixdFFDocs,
            this.ni_STK_Provider,
            this.ni_ACC_DetailedAccountTransfer});

            this.navBarControl_11.Location = new System.Drawing.Point(6, 5);
            this.navBarControl_11.Name = "navBarControl_11";
            this.navBarControl_11.OptionsNavPane.ExpandedWidth = 175;
            this.navBarControl_11.Size = new System.Drawing.Size(269, 422);
            this.navBarControl_11.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.navBarControl_11.TabIndex = 0;
            this.navBarControl_11.Text = "navBarControl_11";
            this.navBarControl_11.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbg_ACC_AS_AD
            // 
            this.nbg_ACC_AS_AD.Caption = "اسناد حسابداری ";
            this.nbg_ACC_AS_AD.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_CreateDocument),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_DocumentsList),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_ConfirmReceiveDocumentation),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_ACCDocListForPrint),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_MonthlyAbstractDocument),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_SendDocToT3Owner)});
            this.nbg_ACC_AS_AD.Name = "nbg_ACC_AS_AD";
            // 
            // ni_AS_CreateDocument
            // 
            this.ni_AS_CreateDocument.Caption = "صدور سند";
            this.ni_AS_CreateDocument.Name = "ni_AS_CreateDocument";
            this.ni_AS_CreateDocument.Visible = false;
            // 
            // ni_AS_DocumentsList
            // 
            this.ni_AS_DocumentsList.Caption = " ليست اسناد نهايي";
            this.ni_AS_DocumentsList.Hint = " ليست اسناد نهايي";
            this.ni_AS_DocumentsList.Name = "ni_AS_DocumentsList";
            this.ni_AS_DocumentsList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AS_DocumentsList_LinkClicked);
            // 
            // ni_AS_ConfirmReceiveDocumentation
            // 
            this.ni_AS_ConfirmReceiveDocumentation.Caption = "تائيد وصول مستندات";
            this.ni_AS_ConfirmReceiveDocumentation.Hint = "تائيد وصول مستندات";
            this.ni_AS_ConfirmReceiveDocumentation.Name = "ni_AS_ConfirmReceiveDocumentation";
            this.ni_AS_ConfirmReceiveDocumentation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AS_ConfirmReceiveDocumentation_LinkClicked);
            // 
            // ni_AS_ACCDocListForPrint
            // 
            this.ni_AS_ACCDocListForPrint.Caption = "چاپ اسناد";
            this.ni_AS_ACCDocListForPrint.Hint = "چاپ اسناد";
            this.ni_AS_ACCDocListForPrint.Name = "ni_AS_ACCDocListForPrint";
            this.ni_AS_ACCDocListForPrint.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AS_ACCDocListForPrint_LinkClicked);
            // 
            // ni_AS_MonthlyAbstractDocument
            // 
            this.ni_AS_MonthlyAbstractDocument.Caption = "خلاصه سند ماهانه";
            this.ni_AS_MonthlyAbstractDocument.Name = "ni_AS_MonthlyAbstractDocument";
            this.ni_AS_MonthlyAbstractDocument.Visible = false;
            // 
            // ni_ACC_SendDocToT3Owner
            // 
            this.ni_ACC_SendDocToT3Owner.Caption = "اسناد آماده ارسال";
            this.ni_ACC_SendDocToT3Owner.Hint = " ليست اسناد حسابداری اماده ارسال به ستاد";
            this.ni_ACC_SendDocToT3Owner.Name = "ni_ACC_SendDocToT3Owner";
            this.ni_ACC_SendDocToT3Owner.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_SendDocToT3Owner_LinkClicked);
            // 
            // nbg_ACC_AS_CA
            // 
            this.nbg_ACC_AS_CA.Caption = "بستن مانده حساب‌ها";
            this.nbg_ACC_AS_CA.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_CloseSpecialAccount),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_CloseTemporaryAccounts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_ClosePermanentAccounts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_OpenCloseDocument),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_CAY_CreateNewYear),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_CAY_LockYearByUser),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nv_ACC_CAY_CreateFixdFFDocs) });
            this.nbg_ACC_AS_CA.Name = "nbg_ACC_AS_CA";
            // 
            // ni_AS_CloseSpecialAccount
            // 
            this.ni_AS_CloseSpecialAccount.Caption = "بستن حساب‌های موردي";
            this.ni_AS_CloseSpecialAccount.Name = "ni_AS_CloseSpecialAccount";
            this.ni_AS_CloseSpecialAccount.Visible = false;
            // 
            // ni_AS_CloseTemporaryAccounts
            // 
            this.ni_AS_CloseTemporaryAccounts.Caption = "بستن حساب‌های موقت";
            this.ni_AS_CloseTemporaryAccounts.Name = "ni_AS_CloseTemporaryAccounts";
            this.ni_AS_CloseTemporaryAccounts.Visible = false;
            // 
            // ni_AS_ClosePermanentAccounts
            // 
            this.ni_AS_ClosePermanentAccounts.Caption = "بستن حساب‌های دائم";
            this.ni_AS_ClosePermanentAccounts.Name = "ni_AS_ClosePermanentAccounts";
            this.ni_AS_ClosePermanentAccounts.Visible = false;
            // 
            // ni_AS_OpenCloseDocument
            // 
            this.ni_AS_OpenCloseDocument.Caption = "سند اختتاميه / افتتاحيه";
            this.ni_AS_OpenCloseDocument.Name = "ni_AS_OpenCloseDocument";
            this.ni_AS_OpenCloseDocument.Visible = false;
            // 
            // nv_ACC_CAY_CreateNewYear
            // 
            this.nv_ACC_CAY_CreateNewYear.Caption = "اختتاميه/افتتاحيه موقت";
            this.nv_ACC_CAY_CreateNewYear.Hint = "ايجاد سال مالي جديد يا باز سازي اطلاعات سندهاي اختتاميه/افتتاحيه موقت";
            this.nv_ACC_CAY_CreateNewYear.Name = "nv_ACC_CAY_CreateNewYear";
            this.nv_ACC_CAY_CreateNewYear.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_CAY_CreateNewYear_LinkClicked);
            //
            // ni_ACC_CAY_LockYearByUser
            //
            this.ni_ACC_CAY_LockYearByUser.Caption = "ويرايش وضعيت قفل سال مالي";
            this.ni_ACC_CAY_LockYearByUser.Hint = "فعال يا غير فعال کردن قفل برای سال‌هايي که هنوز نهايي نشده‌اند";
            this.ni_ACC_CAY_LockYearByUser.Name = "ni_ACC_CAY_LockYearByUser";
            this.ni_ACC_CAY_LockYearByUser.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_CAY_LockYearByUser_LinkClicked);
            // 
            // nv_ACC_CAY_CreateFixdFFDocs
            // 
            this.nv_ACC_CAY_CreateFixdFFDocs.Caption = "اختتاميه/افتتاحيه نهايي";
            this.nv_ACC_CAY_CreateFixdFFDocs.Name = "nv_ACC_CAY_CreateFixdFFDocs";
            this.nv_ACC_CAY_CreateFixdFFDocs.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_CAY_CreateFixdFFDocs_LinkClicked);
            // 
            // nbg_ACC_AS_CRA
            // 
            this.nbg_ACC_AS_CRA.Caption = "ساخت حساب‌ها";
            this.nbg_ACC_AS_CRA.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_PrimaryAccounts),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_ACCT1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_Projects),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_T2ControlCode),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_AccrualT1),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_AS_CreateAccountsOptions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_STK_Provider),
            new DevExpress.XtraNavBar.NavBarItemLink(this.ni_ACC_DetailedAccountTransfer) });
            this.nbg_ACC_AS_CRA.Name = "nbg_ACC_AS_CRA";
            // 
            // ni_AS_PrimaryAccounts
            // 
            this.ni_AS_PrimaryAccounts.Caption = "حساب‌های اصلي";
            this.ni_AS_PrimaryAccounts.Name = "ni_AS_PrimaryAccounts";
            this.ni_AS_PrimaryAccounts.Visible = false;
            // 
            // ni_AS_ACCT1
            // 
            this.ni_AS_ACCT1.Caption = "حساب تفصيلي يک";
            this.ni_AS_ACCT1.Hint = "ويرايش حساب تفصيلي يک";
            this.ni_AS_ACCT1.Name = "ni_AS_ACCT1";
            this.ni_AS_ACCT1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_AS_ACCT1_LinkClicked);
            // 
            // ni_ACC_Projects
            // 
            this.ni_ACC_Projects.Caption = "پروژه‌ها";
            this.ni_ACC_Projects.Hint = "ويرايش پروژه‌ها";
            this.ni_ACC_Projects.Name = "ni_ACC_Projects";
            this.ni_ACC_Projects.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_Projects_LinkClicked);
            // 
            // ni_ACC_T2ControlCode
            // 
            this.ni_ACC_T2ControlCode.Caption = "ويرايش کد کنترل برای تفصيل دو";
            this.ni_ACC_T2ControlCode.Hint = "ويرايش کد کنترل برای تفصيل دو";
            this.ni_ACC_T2ControlCode.Name = "ni_ACC_T2ControlCode";
            this.ni_ACC_T2ControlCode.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_T2ControlCode_LinkClicked);
            // 
            // ni_ACC_AccrualT1
            // 
            this.ni_ACC_AccrualT1.Caption = "معادلسازي تفصيل يک دارايي";
            this.ni_ACC_AccrualT1.Hint = "معادلسازي تفصيل يک دارايي";
            this.ni_ACC_AccrualT1.Name = "ni_ACC_AccrualT1";
            this.ni_ACC_AccrualT1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_AccrualT1_LinkClicked);
            // 
            // ni_AS_CreateAccountsOptions
            // 
            this.ni_AS_CreateAccountsOptions.Caption = "تنظيمات ساخت حساب‌ها";
            this.ni_AS_CreateAccountsOptions.Name = "ni_AS_CreateAccountsOptions";
            this.ni_AS_CreateAccountsOptions.Visible = false;
            // 
            // ni_STK_Provider
            // 
            this.ni_STK_Provider.Caption = "ويرايش و ايجاد تامين کننده کالا";
            this.ni_STK_Provider.Name = "ni_STK_Provider";
            this.ni_STK_Provider.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_STK_Provider_LinkClicked);
            // 
            // ni_ACC_DetailedAccountTransfer
            // 
            this.ni_ACC_DetailedAccountTransfer.Caption = "ارسال اطلاعات";
            this.ni_ACC_DetailedAccountTransfer.Name = "ni_ACC_DetailedAccountTransfer";
            this.ni_ACC_DetailedAccountTransfer.Visible = false;
            this.ni_ACC_DetailedAccountTransfer.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_DetailedAccountTransfer_LinkClicked);
            // 
            // ni_AS_SpecialBalance
            // 
            this.ni_AS_SpecialBalance.Caption = "تراز ويژه";
            this.ni_AS_SpecialBalance.Name = "ni_AS_SpecialBalance";
            this.ni_AS_SpecialBalance.Visible = false;
            // 
            // ni_AS_SpecialAccountsBook
            // 
            this.ni_AS_SpecialAccountsBook.Caption = "دفاتر ويژه";
            this.ni_AS_SpecialAccountsBook.Name = "ni_AS_SpecialAccountsBook";
            this.ni_AS_SpecialAccountsBook.Visible = false;
            // 
            // ni_AS_CurrencyPaper
            // 
            this.ni_AS_CurrencyPaper.Caption = "كاربرگ ارزي";
            this.ni_AS_CurrencyPaper.Name = "ni_AS_CurrencyPaper";
            this.ni_AS_CurrencyPaper.Visible = false;
            // 
            // ni_ACC_Initial_1
            // 
            this.ni_ACC_Initial_1.Caption = "دارايي‌های جاری ";
            this.ni_ACC_Initial_1.Hint = "دارايي‌های جاری";
            this.ni_ACC_Initial_1.Name = "ni_ACC_Initial_1";
            this.ni_ACC_Initial_1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_Initial_1_LinkClicked);
            // 
            // ni_ACC_Initial_2
            // 
            this.ni_ACC_Initial_2.Caption = "دارايي‌های غيرجاري ";
            this.ni_ACC_Initial_2.Hint = "دارايي‌های غيرجاري";
            this.ni_ACC_Initial_2.Name = "ni_ACC_Initial_2";
            this.ni_ACC_Initial_2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_Initial_2_LinkClicked);
            // 
            // ni_ACC_Initial_3
            // 
            this.ni_ACC_Initial_3.Caption = "بدهي‌های جاری";
            this.ni_ACC_Initial_3.Hint = "بدهي‌های جاری";
            this.ni_ACC_Initial_3.Name = "ni_ACC_Initial_3";
            this.ni_ACC_Initial_3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_Initial_3_LinkClicked);
            // 
            // ni_ACC_Initial_4
            // 
            this.ni_ACC_Initial_4.Caption = "بدهي‌های غيرجاري";
            this.ni_ACC_Initial_4.Hint = "بدهي‌های غيرجاري";
            this.ni_ACC_Initial_4.Name = "ni_ACC_Initial_4";
            this.ni_ACC_Initial_4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_Initial_4_LinkClicked);
            // 
            // ni_ACC_Initial_9
            // 
            this.ni_ACC_Initial_9.Caption = "حساب‌های انتظامي";
            this.ni_ACC_Initial_9.Hint = "حساب‌های انتظامي";
            this.ni_ACC_Initial_9.Name = "ni_ACC_Initial_9";
            this.ni_ACC_Initial_9.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_Initial_9_LinkClicked);
            // 
            // ni_ACC_CreateAndSendInitialAccDoc
            // 
            this.ni_ACC_CreateAndSendInitialAccDoc.Caption = "تکميل سند افتتاحيه";
            this.ni_ACC_CreateAndSendInitialAccDoc.Hint = "توليد و تکميل سند افتتاحيه مانده حساب‌ها";
            this.ni_ACC_CreateAndSendInitialAccDoc.Name = "ni_ACC_CreateAndSendInitialAccDoc";
            this.ni_ACC_CreateAndSendInitialAccDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_CreateAndSendInitialAccDoc_LinkClicked);
            // 
            // ni_ACC_RPT_CompairT3RelationalCodeValue
            // 
            this.ni_ACC_RPT_CompairT3RelationalCodeValue.Caption = "گزارش تطبيق حساب‌های في‌مابين";
            this.ni_ACC_RPT_CompairT3RelationalCodeValue.Hint = "گزارش تطبيق حساب‌های في‌مابين";
            this.ni_ACC_RPT_CompairT3RelationalCodeValue.Name = "ni_ACC_RPT_CompairT3RelationalCodeValue";
            this.ni_ACC_RPT_CompairT3RelationalCodeValue.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_RPT_CompairT3RelationalCodeValue_LinkClicked);
            // 
            // ni_ACC_RPT_CompairRemainOnYears
            // 
            this.ni_ACC_RPT_CompairRemainOnYears.Caption = "گزارش مقايسه‌ای مانده‌حساب‌ها";
            this.ni_ACC_RPT_CompairRemainOnYears.Hint = "گزارش مقايسه‌ای مانده‌حساب‌ها";
            this.ni_ACC_RPT_CompairRemainOnYears.Name = "ni_ACC_RPT_CompairRemainOnYears";
            this.ni_ACC_RPT_CompairRemainOnYears.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_ACC_RPT_CompairRemainOnYears_LinkClicked);
            //
            // nv_ACC_RPT_ExtraBalance
            //
            this.nv_ACC_RPT_ExtraBalance.Caption = "گزارش ويژه";
            this.nv_ACC_RPT_ExtraBalance.Name = "nv_ACC_RPT_ExtraBalance";
            this.nv_ACC_RPT_ExtraBalance.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_ExtraBalance_LinkClicked);
            this.nv_ACC_RPT_ExtraBalance.Hint = "گزارش ويژه";
            // 
            // nv_ACC_RPT_BalanceLev1
            // 
            this.nv_ACC_RPT_BalanceLev1.Caption = "حساب‌های كل";
            this.nv_ACC_RPT_BalanceLev1.Hint = "تراز آزمايشي حساب‌های كل";
            this.nv_ACC_RPT_BalanceLev1.Name = "nv_ACC_RPT_BalanceLev1";
            this.nv_ACC_RPT_BalanceLev1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BalanceLev1_LinkClicked);
            // 
            // nv_ACC_RPT_BalanceLev2
            // 
            this.nv_ACC_RPT_BalanceLev2.Caption = "حساب‌های معين";
            this.nv_ACC_RPT_BalanceLev2.Hint = "تراز آزمايشي حساب‌های معين";
            this.nv_ACC_RPT_BalanceLev2.Name = "nv_ACC_RPT_BalanceLev2";
            this.nv_ACC_RPT_BalanceLev2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BalanceLev2_LinkClicked);
            // 
            // nv_ACC_RPT_BalanceLev3
            // 
            this.nv_ACC_RPT_BalanceLev3.Caption = "حساب‌های جزء معين";
            this.nv_ACC_RPT_BalanceLev3.Hint = "تراز آزمايشي حساب‌های جزء معين";
            this.nv_ACC_RPT_BalanceLev3.Name = "nv_ACC_RPT_BalanceLev3";
            this.nv_ACC_RPT_BalanceLev3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BalanceLev3_LinkClicked);
            // 
            // nv_ACC_RPT_BalanceLev4
            // 
            this.nv_ACC_RPT_BalanceLev4.Caption = "تراز آزمايشي به روش نقدي";
            this.nv_ACC_RPT_BalanceLev4.Hint = "تراز آزمايشي حساب‌ها به روش نقدي";
            this.nv_ACC_RPT_BalanceLev4.Name = "nv_ACC_RPT_BalanceLev4";
            this.nv_ACC_RPT_BalanceLev4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BalanceLev4_LinkClicked);
            // 
            // nv_ACC_RPT_BooksL1
            // 
            this.nv_ACC_RPT_BooksL1.Caption = "دفتر كل";
            this.nv_ACC_RPT_BooksL1.Name = "nv_ACC_RPT_BooksL1";
            this.nv_ACC_RPT_BooksL1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BooksL1_LinkClicked);
            // 
            // nv_ACC_RPT_BooksL2
            // 
            this.nv_ACC_RPT_BooksL2.Caption = "دفتر معين";
            this.nv_ACC_RPT_BooksL2.Name = "nv_ACC_RPT_BooksL2";
            this.nv_ACC_RPT_BooksL2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BooksL2_LinkClicked);
            // 
            // nv_ACC_RPT_BooksL3
            // 
            this.nv_ACC_RPT_BooksL3.Caption = "دفتر جزء معين";
            this.nv_ACC_RPT_BooksL3.Name = "nv_ACC_RPT_BooksL3";
            this.nv_ACC_RPT_BooksL3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BooksL3_LinkClicked);
            // 
            // nv_ACC_RPT_SharedT1
            // 
            this.nv_ACC_RPT_SharedT1.Caption = "حساب تفصيل مشترك";
            this.nv_ACC_RPT_SharedT1.Hint = "به صورت پيش فرض برای كاركنان تنظيم شده است، در صورت نيازكد تفصيل را در فرم تغيير دهيد.";
            this.nv_ACC_RPT_SharedT1.Name = "nv_ACC_RPT_SharedT1";
            this.nv_ACC_RPT_SharedT1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_SharedT1_LinkClicked);
            // 
            // nv_ACC_RPT_BooksL4
            // 
            this.nv_ACC_RPT_BooksL4.Caption = "حساب‌ها روش نقدي";
            this.nv_ACC_RPT_BooksL4.Name = "nv_ACC_RPT_BooksL4";
            this.nv_ACC_RPT_BooksL4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_BooksL4_LinkClicked);
            // 
            // nv_ACC_RPT_DailyBook
            // 
            this.nv_ACC_RPT_DailyBook.Caption = "دفتر روزنامه";
            this.nv_ACC_RPT_DailyBook.Name = "nv_ACC_RPT_DailyBook";
            this.nv_ACC_RPT_DailyBook.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_DailyBook_LinkClicked);
            // 
            // nv_ACC_RPT_DailyDoc
            // 
            this.nv_ACC_RPT_DailyDoc.Caption = "خلاصه سند روزانه";
            this.nv_ACC_RPT_DailyDoc.Name = "nv_ACC_RPT_DailyDoc";
            this.nv_ACC_RPT_DailyDoc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_DailyDoc_LinkClicked);
            // 
            // nv_ACC_RPT_Taraz
            // 
            this.nv_ACC_RPT_Taraz.Caption = "تراز انتخابي";
            this.nv_ACC_RPT_Taraz.Name = "nv_ACC_RPT_Taraz";
            this.nv_ACC_RPT_Taraz.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_Taraz_LinkClicked);
            // 
            // nv_ACC_RPT_CodeList
            // 
            this.nv_ACC_RPT_CodeList.Caption = "فهرست حساب‌ها";
            this.nv_ACC_RPT_CodeList.Name = "nv_ACC_RPT_CodeList";
            this.nv_ACC_RPT_CodeList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_CodeList_LinkClicked);
            // 
            // nv_ACC_RPT_AccrualT1Show
            // 
            this.nv_ACC_RPT_AccrualT1Show.Caption = "نمايش تفصيل يک دارايي";
            this.nv_ACC_RPT_AccrualT1Show.Hint = "نمايش تفصيل يک دارايي";
            this.nv_ACC_RPT_AccrualT1Show.Name = "nv_ACC_RPT_AccrualT1Show";
            this.nv_ACC_RPT_AccrualT1Show.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nv_ACC_RPT_AccrualT1Show_LinkClicked);
            // 
            // navBarGroupControlContainer8
            // 
            this.navBarGroupControlContainer8.Controls.Add(this.navBarControl_14);
            this.navBarGroupControlContainer8.Name = "navBarGroupControlContainer8";
            this.navBarGroupControlContainer8.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.navBarGroupControlContainer8.Size = new System.Drawing.Size(213, 239);
            this.navBarGroupControlContainer8.TabIndex = 3;
            // 
            // navBarControl_14
            // 
            this.navBarControl_14.ActiveGroup = this.nbg_ACC_PYRL_PC;
            this.navBarControl_14.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Italic);
            this.navBarControl_14.Appearance.GroupHeader.Options.UseFont = true;
            this.navBarControl_14.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.navBarControl_14.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_14.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_14.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_14.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_14.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControl_14.Appearance.Hint.Options.UseTextOptions = true;
            this.navBarControl_14.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_14.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_14.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_14.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_14.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControl_14.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navBarControl_14.Appearance.Item.Options.UseFont = true;
            this.navBarControl_14.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControl_14.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.navBarControl_14.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.navBarControl_14.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.navBarControl_14.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.navBarControl_14.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControl_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl_14.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.navBarControl_14.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_ACC_PYRL_PC,
            this.nbg_ACC_PYRL_OPC,
            this.nbg_ACC_PYRL_PD,
            this.nbg_ACC_PYRL_PSA,
            this.nbg_ACC_PYRL_OE,
            this.nbg_ACC_PYRL_PFS,this.nbg_ACC_PYRL_TA});
            this.navBarControl_14.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.ni_PYRL_MonthtoPay,
            this.ni_PYRL_PersonnelTimesheetInformation,
            this.ni_PYRL_ItemsEditor,
            this.ni_PYRL_ReviewPayRollReductions,
            this.ni_PYRL_CalculatePayRoll,
            this.ni_PYRL_AdvancePayment,
            this.ni_PYRL_DefermentPayRoll,
            this.ni_PYRL_PersonelFeastPay,
            this.ni_PYRL_SpecialPay,
            this.ni_PYRL_PersonnelPledge,
            this.ni_PYRL_PersonnelDebtBail,
            this.ni_PYRL_PersonnelPony,
            this.ni_PYRL_OtherPersonnelTimeSheet,
            this.ni_PYRL_OtherPersonnelPayRoll,
            this.ni_PYRL_SavePersonnelPriorFiscalYearsRedemption,
            this.ni_PYRL_PriorFiscalYearsPersonnelPledge,
            this.ni_PYRL_TaxForm,
            this.ni_PYRL_TaxExemption,
            this.ni_PYRL_TaxZon});

            this.navBarControl_14.Location = new System.Drawing.Point(6, 5);
            this.navBarControl_14.Name = "navBarControl_14";
            this.navBarControl_14.OptionsNavPane.ExpandedWidth = 175;
            this.navBarControl_14.Size = new System.Drawing.Size(201, 229);
            this.navBarControl_14.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this.navBarControl_14.TabIndex = 0;
            this.navBarControl_14.Text = "navBarControl_14";
            this.navBarControl_14.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // nbg_ACC_PYRL_PC
            // 
            this.nbg_ACC_PYRL_PC.Caption = "محاسبه حقوق";
            this.nbg_ACC_PYRL_PC.Name = "nbg_ACC_PYRL_PC";
            // 
            // nbg_ACC_PYRL_OPC
            // 
            this.nbg_ACC_PYRL_OPC.Caption = "محاسبه ساير پرداختها";
            this.nbg_ACC_PYRL_OPC.Name = "nbg_ACC_PYRL_OPC";
            // 
            // nbg_ACC_PYRL_PD
            // 
            this.nbg_ACC_PYRL_PD.Caption = "بدهي كاركنان";
            this.nbg_ACC_PYRL_PD.Name = "nbg_ACC_PYRL_PD";
            // 
            // nbg_ACC_PYRL_PSA
            // 
            this.nbg_ACC_PYRL_PSA.Caption = "تسويه حساب";
            this.nbg_ACC_PYRL_PSA.Name = "nbg_ACC_PYRL_PSA";
            // 
            // nbg_ACC_PYRL_OE
            // 
            this.nbg_ACC_PYRL_OE.Caption = "ساير شاغلين";
            this.nbg_ACC_PYRL_OE.Name = "nbg_ACC_PYRL_OE";
            // 
            // nbg_ACC_PYRL_PFS
            // 
            this.nbg_ACC_PYRL_PFS.Caption = "سنوات خدمت و بدهي سنواتي كاركنان";
            this.nbg_ACC_PYRL_PFS.Name = "nbg_ACC_PYRL_PFS";
            // 
            // nbg_ACC_PYRL_TA
            // 
            this.nbg_ACC_PYRL_TA.Caption = "امور مالياتي";
            this.nbg_ACC_PYRL_TA.Name = "nbg_ACC_PYRL_TA";
            // 
            // ni_PYRL_MonthtoPay
            // 
            this.ni_PYRL_MonthtoPay.Caption = "ماه پرداخت";
            this.ni_PYRL_MonthtoPay.Enabled = false;
            this.ni_PYRL_MonthtoPay.Name = "ni_PYRL_MonthtoPay";
            // 
            // ni_PYRL_PersonnelTimesheetInformation
            // 
            this.ni_PYRL_PersonnelTimesheetInformation.Caption = " اطلاعات كاركرد كاركنان";
            this.ni_PYRL_PersonnelTimesheetInformation.Enabled = false;
            this.ni_PYRL_PersonnelTimesheetInformation.Name = "ni_PYRL_PersonnelTimesheetInformation";
            this.ni_PYRL_PersonnelTimesheetInformation.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_PYRL_PersonnelTimesheetInformation_LinkClicked);
            // 
            // ni_PYRL_ItemsEditor
            // 
            this.ni_PYRL_ItemsEditor.Caption = " ويرايش اقلام حقوقي";
            this.ni_PYRL_ItemsEditor.Enabled = false;
            this.ni_PYRL_ItemsEditor.Name = "ni_PYRL_ItemsEditor";
            this.ni_PYRL_ItemsEditor.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.ni_PYRL_ItemsEditor_LinkClicked);
            // 
            // ni_PYRL_ReviewPayRollReductions
            // 
            this.ni_PYRL_ReviewPayRollReductions.Caption = "بازنگري كسور حقوق";
            this.ni_PYRL_ReviewPayRollReductions.Enabled = false;
            this.ni_PYRL_ReviewPayRollReductions.Name = "ni_PYRL_ReviewPayRollReductions";
            // 
            // ni_PYRL_CalculatePayRoll
            // 
            this.ni_PYRL_CalculatePayRoll.Caption = "محاسبه حقوق";
            this.ni_PYRL_CalculatePayRoll.Enabled = false;
            this.ni_PYRL_CalculatePayRoll.Name = "ni_PYRL_CalculatePayRoll";
            // 
            // ni_PYRL_AdvancePayment
            // 
            this.ni_PYRL_AdvancePayment.Caption = "مساعده";
            this.ni_PYRL_AdvancePayment.Enabled = false;
            this.ni_PYRL_AdvancePayment.Name = "ni_PYRL_AdvancePayment";
            // 
            // ni_PYRL_DefermentPayRoll
            // 
            this.ni_PYRL_DefermentPayRoll.Caption = "حقوق معوقه";
            this.ni_PYRL_DefermentPayRoll.Enabled = false;
            this.ni_PYRL_DefermentPayRoll.Name = "ni_PYRL_DefermentPayRoll";
            // 
            // ni_PYRL_PersonelFeastPay
            // 
            this.ni_PYRL_PersonelFeastPay.Caption = "عيدي كاركنان";
            this.ni_PYRL_PersonelFeastPay.Enabled = false;
            this.ni_PYRL_PersonelFeastPay.Name = "ni_PYRL_PersonelFeastPay";
            // 
            // ni_PYRL_SpecialPay
            // 
            this.ni_PYRL_SpecialPay.Caption = "پرداختهاي ويژه";
            this.ni_PYRL_SpecialPay.Enabled = false;
            this.ni_PYRL_SpecialPay.Name = "ni_PYRL_SpecialPay";
            // 
            // ni_PYRL_PersonnelPledge
            // 
            this.ni_PYRL_PersonnelPledge.Caption = "تعهدات و بدهي كاركنان";
            this.ni_PYRL_PersonnelPledge.Enabled = false;
            this.ni_PYRL_PersonnelPledge.Name = "ni_PYRL_PersonnelPledge";
            // 
            // ni_PYRL_PersonnelDebtBail
            // 
            this.ni_PYRL_PersonnelDebtBail.Caption = "ضمانت وام كاركنان";
            this.ni_PYRL_PersonnelDebtBail.Enabled = false;
            this.ni_PYRL_PersonnelDebtBail.Name = "ni_PYRL_PersonnelDebtBail";
            // 
            // ni_PYRL_PersonnelPony
            // 
            this.ni_PYRL_PersonnelPony.Caption = "تسويه حساب  كاركنان";
            this.ni_PYRL_PersonnelPony.Enabled = false;
            this.ni_PYRL_PersonnelPony.Name = "ni_PYRL_PersonnelPony";
            // 
            // ni_PYRL_OtherPersonnelTimeSheet
            // 
            this.ni_PYRL_OtherPersonnelTimeSheet.Caption = "كاركرد ساير شاغلين";
            this.ni_PYRL_OtherPersonnelTimeSheet.Enabled = false;
            this.ni_PYRL_OtherPersonnelTimeSheet.Name = "ni_PYRL_OtherPersonnelTimeSheet";
            // 
            // ni_PYRL_OtherPersonnelPayRoll
            // 
            this.ni_PYRL_OtherPersonnelPayRoll.Caption = "حق الزحمه ساير شاغلين";
            this.ni_PYRL_OtherPersonnelPayRoll.Enabled = false;
            this.ni_PYRL_OtherPersonnelPayRoll.Name = "ni_PYRL_OtherPersonnelPayRoll";
            // 
            // ni_PYRL_SavePersonnelPriorFiscalYearsRedemption
            // 
            this.ni_PYRL_SavePersonnelPriorFiscalYearsRedemption.Caption = "ذخيره سنواتي بازخريد خدمت كاركنان";
            this.ni_PYRL_SavePersonnelPriorFiscalYearsRedemption.Enabled = false;
            this.ni_PYRL_SavePersonnelPriorFiscalYearsRedemption.Name = "ni_PYRL_SavePersonnelPriorFiscalYearsRedemption";
            // 
            // ni_PYRL_PriorFiscalYearsPersonnelPledge
            // 
            this.ni_PYRL_PriorFiscalYearsPersonnelPledge.Caption = "مانده بدهي كاركنان از سنوات قبل";
            this.ni_PYRL_PriorFiscalYearsPersonnelPledge.Enabled = false;
            this.ni_PYRL_PriorFiscalYearsPersonnelPledge.Name = "ni_PYRL_PriorFiscalYearsPersonnelPledge";
            // 
            // ni_PYRL_TaxForm
            // 
            this.ni_PYRL_TaxForm.Caption = "فرم ماليات";
            this.ni_PYRL_TaxForm.Enabled = false;
            this.ni_PYRL_TaxForm.Name = "ni_PYRL_TaxForm";
            // 
            // ni_PYRL_TaxExemption
            // 
            this.ni_PYRL_TaxExemption.Caption = "معافيتهاي مالياتي";
            this.ni_PYRL_TaxExemption.Enabled = false;
            this.ni_PYRL_TaxExemption.Name = "ni_PYRL_TaxExemption";
            // 
            // ni_PYRL_TaxZon
            // 
            this.ni_PYRL_TaxZon.Caption = "حوزه مالياتي";
            this.ni_PYRL_TaxZon.Enabled = false;
            this.ni_PYRL_TaxZon.Name = "ni_PYRL_TaxZon";
            // 
            // navBarGroupControlContainer9
            // 
            this.navBarGroupControlContainer9.Controls.Add(this.nav_ACC_ALLSTK);
            this.navBarGroupControlContainer9.Name = "navBarGroupControlContainer9";
            this.navBarGroupControlContainer9.Padding = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.navBarGroupControlContainer9.Size = new System.Drawing.Size(281, 288);
            this.navBarGroupControlContainer9.TabIndex = 4;
            // 
            // nav_ACC_ALLSTK
            // 
            this.nav_ACC_ALLSTK.ActiveGroup = this.nbg_ACC_GPA_PE;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Italic);
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.Options.UseFont = true;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.Options.UseTextOptions = true;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.nav_ACC_ALLSTK.Appearance.GroupHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.nav_ACC_ALLSTK.Appearance.Hint.Options.UseTextOptions = true;
            this.nav_ACC_ALLSTK.Appearance.Hint.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nav_ACC_ALLSTK.Appearance.Hint.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.nav_ACC_ALLSTK.Appearance.Hint.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.nav_ACC_ALLSTK.Appearance.Hint.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.nav_ACC_ALLSTK.Appearance.Hint.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.nav_ACC_ALLSTK.Appearance.Item.Font = new System.Drawing.Font("RAFont3H", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nav_ACC_ALLSTK.Appearance.Item.Options.UseFont = true;
            this.nav_ACC_ALLSTK.Appearance.Item.Options.UseTextOptions = true;
            this.nav_ACC_ALLSTK.Appearance.Item.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.nav_ACC_ALLSTK.Appearance.Item.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.nav_ACC_ALLSTK.Appearance.Item.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.nav_ACC_ALLSTK.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.nav_ACC_ALLSTK.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.nav_ACC_ALLSTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nav_ACC_ALLSTK.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nav_ACC_ALLSTK.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbg_ACC_GPA_PE,
            this.nbg_ACC_PS_PI,
            this.nbg_ACC_GPA_PA,
            this.nbg_ACC_GPA_OA,
            this.nbg_ACC_GPA_DocSender,
            this.nbg_ACC_PS_OA,
            this.nbg_ACC_PS_BI});
        }
    }
}
