// Menu handlers of frmMain that InitializeComponent wires and no file held: the Finance tab's accounting items (module ACC), and the expiring-contracts balloon (notifyContracts, shown by t_Report_Tick).
// Each stands empty until issue 33 writes its body (DoOnControlClick(item, method) opening the screen in mainController1).
namespace RATES.Forms
{
    public partial class frmMain
    {
        private void nav_ACC_DocEdit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_AccrualDocRows_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_AccrualT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_CAY_LockYearByUser_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_ConfirmDocByManager_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_CreateInverseDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_DetailedAccountTransfer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_docShoblonEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_Projects_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_ALLCostPercent_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_Amoozesh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_AP_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_APSDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_CMP_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_Energy_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_ET_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_ETSDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_ANALYSIS_SDG_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_CompairRemainOnYears_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_RPT_CompairT3RelationalCodeValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_SavedDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_SavedVahedDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_SendDocToT3Owner_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_SetTickForDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_T2ControlCode_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_TEBS_SANAM_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_ACC_TEBS_SOLNEVIK_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AS_ACCDocListForPrint_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AS_ACCT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AS_ConfirmReceiveDocumentation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AS_DocumentsList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_AccountingVoucherControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_AouditedDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_AouditSetadDocsOnly_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_AouditSetupUsers_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_AouditVahedsOnly_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_CodeControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_DocsRejected_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_AUD_T1OnCodeControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void ni_CNTS_Contracts_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void notifyContracts_BalloonTipClicked(object sender, System.EventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_CAY_CreateFixdFFDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_CAY_CreateNewYear_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_CreateDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_CreateSalaryDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_DocExtra_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_AccrualT1Report_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_AccrualT1Show_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BalanceLev1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BalanceLev2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BalanceLev3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BalanceLev4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BooksL1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BooksL2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BooksL3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_BooksL4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_CodeList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_DailyBook_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_DailyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_ExtraBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedCC_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedProj_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedT2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedT2M_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedT2P_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedT2R_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MergedT3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_MonthlyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_SharedT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_Taraz_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_RPT_VahedAccrualT1Show_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }

        private void nv_ACC_UseShablon_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 33
        }
    }
}
