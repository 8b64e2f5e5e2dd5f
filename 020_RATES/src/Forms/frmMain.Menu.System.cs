// Menu handlers of frmMain that InitializeComponent wires and no file held: the Budget and System tabs, and the other wired handlers of items never shown (among them the tray icon notifyIcon1 and the background picture picEditBackground).
// Each stands empty until issue 36 writes its body (DoOnControlClick(item, method) opening the screen in mainController1).
namespace RATES.Forms
{
    public partial class frmMain
    {
        private void nbg_CRDT_BGT_A_Resources_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_C_Resources_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_CF_IACLFA_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_CF_OE_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_CF_Organizational_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_MEU_Resource_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_RC_CFResources_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_RPT_Resources_Setad_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_RPT_SpecificIncomesUnits_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nbg_CRDT_BGT_RPT_SubordinateUnits_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_Acc_AccDocSetting_LinkClicked_1(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ACC_CreateAndSendInitialAccDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ACC_Initial_1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ACC_Initial_2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ACC_Initial_3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ACC_Initial_4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ACC_Initial_9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_AST_CardsInfo_Jaameh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_AST_CardsInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_AST_DropCard_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_AST_SaleCard_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_BGT_Appropriation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_Agreement_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_Allocation_linkclicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_BGT_PreTAF_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_BGT_SetApprovedValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_BGT_SetPreValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_BGT_TAF_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_BGT_ValSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_BudgetPerformance_RatesPlus_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_CreateT2AndValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_editT2M_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_RPT_CreditBook_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_RPT_T2s_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_CRDT_T2CodingDetails_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_FMS_T2ForOLDYears_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPA_AsetReAssess_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPA_DesLineAssetPrice_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPA_VitalReparation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK13_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_GPRS_GoodsImportK8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_ORG_T3ActivityEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_PS_PitchPlace_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_PS_RptCreatedASTCards_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_PYRL_ItemsEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_PYRL_PersonnelTimesheetInformation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_ExportK12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_ExportK13_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_ExportK3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_ExportK4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_ExportK5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_ExportK8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_FeeK13_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_FeeK2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_FeeK3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_FeeK6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_FeeK7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_STK_FeeK8_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_SYS_OpenPrintPrevFiles_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_SYS_RPTUserAccessWithPMA_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_SYS_VIPPassword_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void ni_Utils_RatesPlusSettings_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void notifyIcon1_BalloonTipClicked(object sender, System.EventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_CRDT_RPT_CodeList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_CRDT_RPT_DailyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_CRDT_RPT_ExtraBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_CRDT_RPT_MonthlyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_CRDT_RPT_SharedT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_CRDT_RPT_Taraz_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iAPSReseteCache_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iAPSServerData_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iChangePass_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iCoding_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iDelLay_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iRegister_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iRpt_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iRptInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iSaveLay_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iSendErrors_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iSendMessages_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iShowCoding_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iShowMessages_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iSignatureCreator_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void nv_SYS_iUserIORptInfo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 36
        }

        private void picEditBackground_ImageChanged(object sender, System.EventArgs e)
        {
            // awaiting issue 36
        }
    }
}
