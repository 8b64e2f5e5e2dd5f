// Menu handlers of frmMain that InitializeComponent wires and no file held: the Goods & Services tab (STK, AST) and the HR tab (ORG, PYRL).
// Each stands empty until issue 35 writes its body (DoOnControlClick(item, method) opening the screen in mainController1).
namespace RATES.Forms
{
    public partial class frmMain
    {
        private void ni_FAP_AssetsIdent_Limit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_DefineandEditGoods_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_DefineStocks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsCounting_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsCountingcourselist_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK0_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK15_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsImportK9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsInitialStock_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_GoodsMeasurementUnit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_Options_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_GPRS_UnitStocks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_ORG_chart_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_ORG_costcenters_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_ORG_PersonnelEdit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ArticleActivityRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ArticleExportReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ArticlesRecycle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ArticlesTAG_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_Cardex_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_CardexRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_EnumerateArticles_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK0_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK14_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK15_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK17_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK6_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ExportK7_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK0_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK10_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK14_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK15_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK5_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_FeeK9_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_GoodConvert_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_GoodsBarcode_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_HIXSetting_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_ImportExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_PreExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_PreImportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_RPT_AllImpots_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STK_VahedImportExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_AssetConsumingReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_Import_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_OrderPoints_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_OrgUnits_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_PurchaseList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_Request_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_RequestsList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_RequestsListManager_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_RequestsListManagerBoss_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_RequestsListStockManager_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void ni_STM_StagnantAssets_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }

        private void nv_STK_GoodsEditor_N_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // awaiting issue 35
        }
    }
}
