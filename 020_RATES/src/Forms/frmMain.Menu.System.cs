// Menu handlers of frmMain that InitializeComponent wires and no file held: the Budget and System tabs, and the other wired handlers of items never shown (among them the tray icon notifyIcon1 and the background picture picEditBackground).
// Each opens its screen in mainController1 through DoOnControlClick(item, method), or its dialog; a handler whose screen the code does not hold says so.
using System;
using System.Collections.Generic;
using TELVEVIO.UI.Controls;
using RATES.BL.CRDT;
using RATES.BL.BGT.BGTV4;
using RATES.UI.BGT.Controls;
using RATES.UI.BGT.BGTV4.Controls;
using RATES.UI.BGT.BGTV4.Forms;
using RATES.UI.CRDT.Controls;
using RATES.UI.CRDT.Forms;
using DevExpress.XtraNavBar;
using static RATES.BL.Helper.BELDEVAN;

namespace RATES.Forms
{
    public partial class frmMain
    {
        /// <summary>The screens these items opened, by item name, kept until they are closed (disposed).</summary>
        readonly Dictionary<string, BaseControl> _SYS_Screens = new Dictionary<string, BaseControl>();

        /// <summary>
        /// Opens the item's screen in the host: created on the first click and kept, like the form's other editors,
        /// until it is closed; an error while it is made is reported and nothing opens.
        /// </summary>
        private void SYS_ShowScreen(NavBarItem item, Func<BaseControl> create)
        {
            DoOnControlClick(item, delegate
            {
                BaseControl screen;
                if (!_SYS_Screens.TryGetValue(item.Name, out screen))
                {
                    screen = create();
                    // A screen that names itself keeps its name; one that does not (an opening-balances screen whose first-level
                    // account is not in the chart) takes the item's caption.
                    if (screen.LableText == "")
                        screen.LableText = screen.MessageCode = item.Caption;
                    _SYS_Screens[item.Name] = screen;
                    screen.Disposed += delegate { _SYS_Screens.Remove(item.Name); };
                }
                mainController1.ActiveBaseControl(screen);
            });
        }

        #region Layout
        /// <summary>Set while the saved layout is put back, so that the background picture is not written again.</summary>
        bool sysLayoutLoading;

        /// <summary>The file (in the user's program folder) of one part of the window's saved layout.</summary>
        string SYS_LayoutFile(layoutType type)
        {
            return TELVEVIO.UI.Utils.FRTPro.Path + Name + " LAYOUT " + type + (type == layoutType.BackGround ? ".png" : TELVEVIO.UI.Utils.FRTPro.Extention);
        }

        /// <summary>The window's layout: the menu's open tab, the dock panels, the status bar, the form's size and place.</summary>
        private void SYS_SaveLayout()
        {
            vTAB_ALLSystem.SaveLayout(SYS_LayoutFile(layoutType.VerticalScrol));
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.DockManager, dockManager1, SYS_LayoutFile(layoutType.DocManager));
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.BarManager, barMgrFrmMain, SYS_LayoutFile(layoutType.BarManager));
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.FormState, this, SYS_LayoutFile(layoutType.FormSize));
            CallSendMessage("تنظيمات پنجره ذخيره شد");
        }

        /// <summary>Drops the saved layout (the background picture too): the next main form opens as designed.</summary>
        private void SYS_DeleteLayout()
        {
            TELVEVIO.UI.Utils.FRTPro.CleareFiles(Name + " LAYOUT ");
            CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
        }

        /// <summary>The saved layout is put back when the window is first shown; a part that fails stays as designed.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            sysLayoutLoading = true;
            try
            {
                if (System.IO.File.Exists(SYS_LayoutFile(layoutType.VerticalScrol)))
                    vTAB_ALLSystem.ResumeLayout(SYS_LayoutFile(layoutType.VerticalScrol));
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.DockManager, dockManager1, SYS_LayoutFile(layoutType.DocManager));
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.BarManager, barMgrFrmMain, SYS_LayoutFile(layoutType.BarManager));
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.FormState, this, SYS_LayoutFile(layoutType.FormSize));
                if (System.IO.File.Exists(SYS_LayoutFile(layoutType.BackGround)))
                    using (System.IO.MemoryStream picture = new System.IO.MemoryStream(System.IO.File.ReadAllBytes(SYS_LayoutFile(layoutType.BackGround))))
                        picEditBackground.Image = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(picture));
            }
            catch (Exception er)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(er);
            }
            finally
            {
                sysLayoutLoading = false;
            }
        }
        #endregion Layout

        private void nbg_CRDT_BGT_A_Resources_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The approved budget of the resources (budget law, notification, increase and decrease).
            SYS_ShowScreen(nbg_CRDT_BGT_A_Resources, () => new UC_BGT_ResourcesBudgetLaw());
        }

        private void nbg_CRDT_BGT_C_Resources_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The components of the resources, starting on their first kind (nature).
            SYS_ShowScreen(nbg_CRDT_BGT_C_Resources, () => new UC_BGTV4_ETAllLevelEditorParent(BGTV4_SourceBase.TypeCodes.RNature));
        }

        private void nbg_CRDT_BGT_CF_IACLFA_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nbg_CRDT_BGT_CF_IACLFA, () => new UC_BGTV4_CF_CapitalFinancial());
        }

        private void nbg_CRDT_BGT_CF_OE_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The unit's executive agency, introduced in its dialog and saved when confirmed.
            DoOnControlClick(nbg_CRDT_BGT_CF_OE, delegate
            {
                if (frm_BGTV4_ExecutiveOrg.GetDate() != null)
                    CallSendMessage("ذخيره اطلاعات با موفقيت انجام شد.");
            });
        }

        private void nbg_CRDT_BGT_CF_Organizational_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nbg_CRDT_BGT_CF_Organizational, () => new UC_BGTV4_OrgClassification());
        }

        private void nbg_CRDT_BGT_MEU_Resource_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The memoranda with the executing units.
            SYS_ShowScreen(nbg_CRDT_BGT_MEU_Resource, () => new UC_BGT_CreditMemo());
        }

        private void nbg_CRDT_BGT_RC_CFResources_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nbg_CRDT_BGT_RC_CFResources, () => new UC_BGTV4_EditT4());
        }

        private void nbg_CRDT_BGT_RPT_Resources_Setad_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nbg_CRDT_BGT_RPT_Resources_Setad, () => new UC_BGT_ResourcesReportBase());
        }

        private void nbg_CRDT_BGT_RPT_SpecificIncomesUnits_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nbg_CRDT_BGT_RPT_SpecificIncomesUnits, () => new UC_BGT_SpecificIncomeUnits());
        }

        private void nbg_CRDT_BGT_RPT_SubordinateUnits_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nbg_CRDT_BGT_RPT_SubordinateUnits, () => new UC_BGT_SubordinateUnitsReport());
        }

        private void ni_Acc_AccDocSetting_LinkClicked_1(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_Acc_AccDocSetting, () => new RATES.UI.ACC.Controls.UC_ACC_CodeRestrictions());
        }

        private void ni_ACC_CreateAndSendInitialAccDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The opening balances' screen, which also sends the opening voucher (its own send button).
            SYS_ShowScreen(ni_ACC_CreateAndSendInitialAccDoc, () => new RATES.UI.ACC.Controls.UC_ACC_Initial());
        }

        private void ni_ACC_Initial_1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The opening balances of the accounts under first-level code 1 (current assets).
            SYS_ShowScreen(ni_ACC_Initial_1, () => new RATES.UI.ACC.Controls.UC_ACC_Initial('1'));
        }

        private void ni_ACC_Initial_2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_ACC_Initial_2, () => new RATES.UI.ACC.Controls.UC_ACC_Initial('2'));
        }

        private void ni_ACC_Initial_3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_ACC_Initial_3, () => new RATES.UI.ACC.Controls.UC_ACC_Initial('3'));
        }

        private void ni_ACC_Initial_4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_ACC_Initial_4, () => new RATES.UI.ACC.Controls.UC_ACC_Initial('4'));
        }

        private void ni_ACC_Initial_9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_ACC_Initial_9, () => new RATES.UI.ACC.Controls.UC_ACC_Initial('9'));
        }

        private void ni_AST_CardsInfo_Jaameh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The comprehensive asset list is not in the code (no screen or report of it).
        }

        private void ni_AST_CardsInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The asset's identity card is not in the code (no screen or report of it).
        }

        private void ni_AST_DropCard_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AST_DropCard, () => AST_ShowCardsList(RATES.UI.AST.Forms.frm_AST_CardsReport.CardsListType.Dropped));
        }

        private void ni_AST_SaleCard_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AST_SaleCard, () => AST_ShowCardsList(RATES.UI.AST.Forms.frm_AST_CardsReport.CardsListType.Sold));
        }

        private void ni_BGT_Appropriation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_BGT_Appropriation, () => new UC_BGT_Appropriation());
        }

        private void ni_CRDT_Agreement_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Credit documents of form type 2 (agreement, usp_CRDT_Save_Agreement).
            SYS_ShowScreen(ni_CRDT_Agreement, () => new UC_CRDT_CreditEditor(2));
        }

        private void ni_CRDT_Allocation_linkclicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Credit documents of form type 1 (allocation, usp_CRDT_Save_Allocation).
            SYS_ShowScreen(ni_CRDT_Allocation, () => new UC_CRDT_CreditEditor(1));
        }

        private void ni_CRDT_BGT_PreTAF_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_CRDT_BGT_PreTAF, () => new UC_BGT_CreditMemo());
        }

        private void ni_CRDT_BGT_SetApprovedValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Registering the approved credit has no screen in the code (BgtPreValueForYearData holds approved values, but nothing
            // edits them); frmMain_Load hides its group nbg_CRDT_BGT.
        }

        private void ni_CRDT_BGT_SetPreValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The head office drafts in its own window (frmSetad: lock and confirm the units' forecasts), a unit in the host.
            if (CheckIfIsSetad(false))
                DoOnControlClick(ni_CRDT_BGT_SetPreValue, delegate
                {
                    using (RATES.UI.BGT.Forms.frmSetad frm = new RATES.UI.BGT.Forms.frmSetad())
                        frm.ShowDialog(this);
                });
            else
                SYS_ShowScreen(ni_CRDT_BGT_SetPreValue, () => new uc_BGT_Predict2());
        }

        private void ni_CRDT_BGT_TAF_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_CRDT_BGT_TAF, () => new UC_BGT_CreditMemo());
        }

        private void ni_CRDT_BGT_ValSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The budget indicators' screen is not in the code (no class or BL for it); frmMain_Load hides the item.
        }

        private void ni_CRDT_BudgetPerformance_RatesPlus_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_CRDT_BudgetPerformance_RatesPlus, delegate { frmBudgetPerformanceValue.ShowForm(this); });
        }

        private void ni_CRDT_CreateT2AndValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_CRDT_CreateT2AndValue, delegate { mainController1.ActiveBaseControl(CRDT_InitialCR()); });
        }

        private void ni_CRDT_editT2M_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_FMS_editT2M, delegate { mainController1.ActiveBaseControl(CRDT_T2MEditor()); });
        }

        private void ni_CRDT_RPT_CreditBook_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_CRDT_RPT_CreditBook, CRDT_ShowCreditBookReport);
        }

        private void ni_CRDT_RPT_T2s_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Head office only, and with the right to it: CRDT_ShowByMasterIdOrT3Id refuses otherwise (its message is shown).
            DoOnControlClick(ni_CRDT_RPT_T2s, delegate
            {
                try
                {
                    CRDT_ShowByMasterIdOrT3Id();
                }
                catch (Exception er)
                {
                    CallSendError(er.Message);
                }
            });
        }

        private void ni_CRDT_T2CodingDetails_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The components of the activity codes, starting on the first level it edits (the device row).
            DoOnControlClick(ni_FMS_T2CodingDetails, delegate { mainController1.ActiveBaseControl(CRDT_T2BaseEditor(T2Base.LevelNCodes.T2R)); });
        }

        private void ni_FMS_T2ForOLDYears_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Building credit codes for past years: neither its screen nor its BL is in the code.
        }

        private void ni_GPA_AsetReAssess_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The asset revaluation screen is not in the code.
        }

        private void ni_GPA_DesLineAssetPrice_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The asset impairment screen is not in the code.
        }

        private void ni_GPA_VitalReparation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The major-repairs screen is not in the code.
        }

        private void ni_GPRS_GoodsImportK12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK12, () => STK_ShowImport(ni_GPRS_GoodsImportK12, RATES.BL.STK.ImportKind.UpgradeQuantity));
        }

        private void ni_GPRS_GoodsImportK13_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK13, () => STK_ShowImport(ni_GPRS_GoodsImportK13, RATES.BL.STK.ImportKind.ModifyQuantity));
        }

        private void ni_GPRS_GoodsImportK2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK2, () => STK_ShowImport(ni_GPRS_GoodsImportK2, RATES.BL.STK.ImportKind.Produce));
        }

        private void ni_GPRS_GoodsImportK3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Receipt kind 3 "تعديل نرخ کالا": ImportKind has no such kind.
        }

        private void ni_GPRS_GoodsImportK4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Receipt kind 4 "دريافت کالاي اماني": ImportKind has no such kind (its 4 is "تولید").
        }

        private void ni_GPRS_GoodsImportK5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Receipt kind 5 "برگشت کالاي اماني": ImportKind has no such kind.
        }

        private void ni_GPRS_GoodsImportK6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_GPRS_GoodsImportK6, () => STK_ShowImport(ni_GPRS_GoodsImportK6, RATES.BL.STK.ImportKind.Displace));
        }

        private void ni_GPRS_GoodsImportK8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Receipt kind 8 "ضايعات کالا": ImportKind has no such kind.
        }

        private void ni_ORG_T3ActivityEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_ORG_T3ActivityEditor, () => new RATES.UI.ORG.Controls.UC_ORG_T3Activity());
        }

        private void ni_PS_PitchPlace_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The places assets stand in (sites), edited in their dialog.
            DoOnControlClick(ni_PS_PitchPlace, delegate
            {
                using (RATES.UI.AST.Forms.frm_AST_ASTLocationEditor editor = new RATES.UI.AST.Forms.frm_AST_ASTLocationEditor(false, ni_PS_PitchPlace.Caption, RATES.BL.AST.Enums.ASTLocationType.Locale))
                    editor.ShowDialog(this);
            });
        }

        private void ni_PS_RptCreatedASTCards_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The created-cards list is not in the code (no screen or report of it).
        }

        private void ni_PYRL_ItemsEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PYRL_ItemsEditor, PYRL_ItemsEditor);
        }

        private void ni_PYRL_PersonnelTimesheetInformation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The personnel's pay-item values (their work data), entered in UC_PersonnelDataEntry.
            DoOnControlClick(ni_PYRL_PersonnelTimesheetInformation, PYRL_PItemsValue);
        }

        private void ni_STK_ExportK12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Issue kind 12 "افت انبار": ExportKind has no such kind.
        }

        private void ni_STK_ExportK13_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Issue kind 13 "کسر انبار": ExportKind has no such kind.
        }

        private void ni_STK_ExportK3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Issue kind 3 "تعديل نرخ کالا": ExportKind has no such kind, so no issue screen takes it.
        }

        private void ni_STK_ExportK4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Issue kind 4 "تحويل کالا بطور اماني": ExportKind has no such kind.
        }

        private void ni_STK_ExportK5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Issue kind 5 "استرداد کالاي اماني": ExportKind has no such kind.
        }

        private void ni_STK_ExportK8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Issue kind 8 "ضايعات کالا": ExportKind has no such kind (its waste is 17, "ضايعات غيرقابل فروش").
        }

        private void ni_STK_FeeK13_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK13, () => STK_PriceImports(RATES.BL.STK.ImportKind.ModifyQuantity));
        }

        private void ni_STK_FeeK2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK2, () => STK_PriceImports(RATES.BL.STK.ImportKind.Produce));
        }

        private void ni_STK_FeeK3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Pricing of receipt kind 3 "تعديل نرخ کالا": ImportKind has no such kind.
        }

        private void ni_STK_FeeK6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK6, () => STK_PriceImports(RATES.BL.STK.ImportKind.Displace));
        }

        private void ni_STK_FeeK7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_FeeK7, () => STK_PriceImports(RATES.BL.STK.ImportKind.ReturnGoods));
        }

        private void ni_STK_FeeK8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Pricing of receipt kind 8 "ضايعات کالا": ImportKind has no such kind.
        }

        private void ni_SYS_OpenPrintPrevFiles_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A print preview saved to a file earlier, shown again.
            DoOnControlClick(ni_SYS_OpenPrintPrevFiles, delegate
            {
                if (ofd_PrevPrints.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    return;
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                ps.LoadDocument(ofd_PrevPrints.FileName);
                ps.PreviewFormEx.Show();
            });
        }

        private void ni_SYS_RPTUserAccessWithPMA_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_SYS_RPTUserAccessWithPMA, ShowRPTUserAccessWithPMA);
        }

        private void ni_SYS_VIPPassword_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(ni_SYS_VIPPassword, () => new RATES.UI.Utils.Controls.UC_VIPPasswords());
        }

        private void ni_Utils_RatesPlusSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The address of the server the rial budget performance is sent to, the logged-in user's setting.
            DoOnControlClick(ni_Utils_RatesPlusSettings, delegate
            {
                RATES.BL.RatesPlusSettings settings = RATES.BL.RatesPlusSettings.Load(Client.IDofLogedUser) ?? new RATES.BL.RatesPlusSettings();
                using (RATES.UI.Utils.Forms.frmGetStringDetail frm = new RATES.UI.Utils.Forms.frmGetStringDetail())
                {
                    frm.Title = ni_Utils_RatesPlusSettings.Caption;
                    frm.Data = settings.ServerAddress;
                    if (frm.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        return;
                    settings.UserId = Client.IDofLogedUser;
                    settings.ServerAddress = frm.Data.Trim();
                }
                RATES.BL.RatesPlusSettings.SaveRatesPlusSettings(settings);
                CallSendMessage("ذخيره اطلاعات با موفقيت انجام شد.");
            });
        }

        private void notifyIcon1_BalloonTipClicked(object sender, System.EventArgs e)
        {
            // notifyIcon1 is never made visible (the form's balloons go through notifyContracts), so no balloon of it is clicked;
            // nothing in the tree tells what a click did.
        }

        private void nv_CRDT_RPT_CodeList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The Budget tab's twins of the Finance tab's "other reports" open the same reports.
            DoOnControlClick(nv_CRDT_RPT_CodeList, delegate { RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateCodesReport(this); });
        }

        private void nv_CRDT_RPT_DailyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_CRDT_RPT_DailyDoc, ACC_ShowDailyDoc);
        }

        private void nv_CRDT_RPT_ExtraBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_CRDT_RPT_ExtraBalance, delegate { RATES.UI.ACC.RPT.Forms.frmAccBalanceCreator.CreateBalnaceReport(this); });
        }

        private void nv_CRDT_RPT_MonthlyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_CRDT_RPT_MonthlyDoc, ACC_ShowMonthlyDoc);
        }

        private void nv_CRDT_RPT_SharedT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_CRDT_RPT_SharedT1, ACC_ShowSharedT1);
        }

        private void nv_CRDT_RPT_Taraz_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_CRDT_RPT_Taraz, delegate { RATES.UI.ACC.RPT.Forms.frmAccBalanceCreator.ShowBalnaceReport(this); });
        }

        private void nv_SYS_iAPSReseteCache_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_SYS_iAPSReseteCache, APSReseteCache);
        }

        private void nv_SYS_iAPSServerData_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The servers' figures the client knows (DALMachineData, through the APS), the status bar's and more.
            DoOnControlClick(nv_SYS_iAPSServerData, delegate
            {
                RATES.BL.Helper.DALMachineData data = GetDALServerData();
                CallSendMessage(string.Join(Environment.NewLine, new string[] {
                    "سرور داده: " + data.Name,
                    "تاريخ سرور: " + APSServerDate.ToString("YYYY/MM/DD HH:mm"),
                    "نسخه سرور برنامه: " + data.APVersion,
                    "نسخه سرور داده: " + data.DSVersion,
                    "نسخه پايگاه داده: " + data.DVersion,
                    "نسخه برنامه: " + ClientExeFileVersion + " - " + ClientExeFilePATCHVersion,
                    "اطلاعات ارسالي: " + ApsSendDataLen,
                    "اطلاعات دريافتي: " + APSReceiveDataLen }));
            });
        }

        private void nv_SYS_iChangePass_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_SYS_iChangePass, delegate
            {
                if (RATES.UI.Helper.ORG.ChangeLogedPersonnelPass(this))
                    CallSendMessage("رمز عبور تغيير كرد");
            });
        }

        private void nv_SYS_iCoding_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A new coding of the chart of accounts is entered for the working year's coding (CodeDetails.SetMid).
            DoOnControlClick(nv_SYS_iCoding, delegate
            {
                int mId = RATES.BL.Acc.CodeDetails.SetMid(Client.CurrenClientYear);
                RATES.BL.Acc.CodingMetadata meta = RATES.BL.Acc.CodingMetadata.LoadCodingMetadata().Find(m => m.Id == mId);
                if (meta == null)
                    CallSendError("کدينگ سال مالي جاري تعريف نشده است");
                else
                    RATES.UI.ACC.Forms.frm_ACC_Coding.ShowForm(meta);
            });
        }

        private void nv_SYS_iDelLay_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_SYS_iDelLay, SYS_DeleteLayout);
        }

        private void nv_SYS_iRegister_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The registration key: the code holds no registration screen, and the hardware registration (Utils.SetProgramT3 reading
            // DataList) stays in force: nothing here shows, writes or passes a key (the item is disabled and in no group).
        }

        private void nv_SYS_iRpt_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The System tab's assets report is not in the code (no screen or report of it).
        }

        private void nv_SYS_iRptInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The data-entry statistics are not in the code (no screen, report or BL of them).
        }

        private void nv_SYS_iSaveLay_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_SYS_iSaveLay, SYS_SaveLayout);
        }

        private void nv_SYS_iSendErrors_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The error files kept on this machine, compressed into the file the user names (ErrorReporter.SaveAlErrs), to be sent.
            DoOnControlClick(nv_SYS_iSendErrors, delegate
            {
                using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog())
                {
                    sfd.FileName = "Errors_" + TELVEVIO.DATA.Types.HSDate.Now.ToString("YYYYMMDD");
                    if (sfd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        return;
                    int count = TELVEVIO.DATA.Utils.ErrorReporter.SaveAlErrs(sfd.FileName, true);
                    CallSendMessage(count + " فايل خطا در " + sfd.FileName + " ذخيره شد");
                }
            });
        }

        private void nv_SYS_iSendMessages_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nv_SYS_iSendMessages, () => new RATES.UI.Utils.Controls.UC_Messages(true));
        }

        private void nv_SYS_iShowCoding_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nv_SYS_iShowCoding, () => new RATES.UI.ACC.Controls.UC_ACC_CodingList());
        }

        private void nv_SYS_iShowMessages_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nv_SYS_iShowMessages, () => new RATES.UI.Utils.Controls.UC_Messages(false));
        }

        private void nv_SYS_iSignatureCreator_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nv_SYS_iSignatureCreator, () => new RATES.UI.ACC.Controls.UC_ACC_Signatures());
        }

        private void nv_SYS_iUserIORptInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SYS_ShowScreen(nv_SYS_iUserIORptInfo, () => new RATES.UI.ORG.Controls.RPT.UC_ORG_PersonelIOReport());
        }

        private void picEditBackground_ImageChanged(object sender, System.EventArgs e)
        {
            // A picture the user puts in the background (the picture's own menu) is kept as the form's background (layoutType.BackGround).
            if (sysLayoutLoading)
                return;
            try
            {
                string file = SYS_LayoutFile(layoutType.BackGround);
                if (picEditBackground.Image == null)
                    System.IO.File.Delete(file);
                else
                    picEditBackground.Image.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            catch (Exception er)
            {
                TELVEVIO.DATA.Utils.ErrorReporter.SaveError(er);
            }
        }
    }
}
