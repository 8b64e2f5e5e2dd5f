// Menu handlers of frmMain that InitializeComponent wires and no file held: the Finance tab's receipts/payments, credit, asset and stock accounting items, and the Reports (BFS) and Dashboard tabs.
// Each stands empty until issue 34 writes its body (DoOnControlClick(item, method) opening the screen in mainController1).
namespace RATES.Forms
{
    public partial class frmMain
    {
        private void nbi_BFS_Reports_BankValue_T1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void nbi_BFS_Reports_BankValue_T2M_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void nbi_BFS_Reports_INS_T1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_ArticleActivityRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_ArticlesRecycle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_CalculateASTCardsAmor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_CalculateASTCardsAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_CalculateSetadASTCardsAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_Cardex_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_CardexRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_GenerlAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_ImportExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_ACC_setadGenerlAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_AST_SaveInitialCardsDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_AUD_ArticleActivityRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_AUD_BankVarianceList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_AUD_CheckConflict_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_AUD_STKCardexControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_AUD_STKCardexControlRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_Consumer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_CreditBook_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_IndecisiveConsumer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_IndecisiveUsingCRDT_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_ReplaceT2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_SelectT2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_CRDT_SetT2ToDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_FMS_CreditBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_FMS_DocList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_NVSTK_InitialGoods_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_AssetChangePlace_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_AST_RPT_AllAssets_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_ASTCardRevaluation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_ASTCardXtraEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_ASTDividedCard_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_CardsHistoryReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_GroupsPlus_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_RptASTCardsAll_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_RptASTCardsWithDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_RptASTCardsWithoutDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PS_RptASTCardT3AndChileds_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PYRL_Confirm_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_PYRL_CreateCheck_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_RP_EditBanks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_RP_EditCheckBooks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_RPT_AUD_Remind_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_RPT_AUD_Turnover_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_STK_Provider_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_STK_SaveAmorDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_STK_SaveExportDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }

        private void ni_STK_SaveImportDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 34
        }
    }
}
