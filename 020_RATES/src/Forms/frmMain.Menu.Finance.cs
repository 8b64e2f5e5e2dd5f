// Menu handlers of frmMain that InitializeComponent wires and no file held: the Finance tab's receipts/payments, credit, asset and stock accounting items, and the Reports (BFS) and Dashboard tabs.
// Each opens its screen in mainController1 through DoOnControlClick(item, method), or its dialog as the screen's own helper shows it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using RATES.BL.STK;
using RATES.UI.ACC.Controls;
using RATES.UI.ACC.RPT.Controls;
using RATES.UI.AST.Controls;
using RATES.UI.AST.Forms;
using RATES.UI.CRDT.Controls;
using RATES.UI.RP.Controls;
using RATES.UI.RPT.STK.Controls;
using RATES.UI.STK.Controls;
using RATES.UI.STK.Forms;

namespace RATES.Forms
{
    public partial class frmMain
    {
        /// <summary>The Finance tab's screens, one per nav item: created at the first click, dropped when closed.</summary>
        readonly Dictionary<string, BaseControl> _FinanceScreens = new Dictionary<string, BaseControl>();

        /// <summary>Shows the item's screen, created by create the first time and again after it was closed.</summary>
        private void Finance_Show(DevExpress.XtraNavBar.NavBarItem item, Func<BaseControl> create)
        {
            BaseControl screen;
            if (!_FinanceScreens.TryGetValue(item.Name, out screen))
            {
                screen = create();
                _FinanceScreens[item.Name] = screen;
                screen.Disposed += delegate { _FinanceScreens.Remove(item.Name); };
            }
            mainController1.ActiveBaseControl(screen);
        }

        /// <summary>
        /// The asset-card list of the type is a dialog; the way the user leaves it says what follows (frm_AST_CardsReport):
        /// Yes posts the initial-records voucher of its cards without voucher and, if the user asks, shows the voucher;
        /// Abort moves the chosen cards on the relocation screen. Retry (edit the chosen cards) has no screen here: no
        /// screen of the code takes saved cards for editing.
        /// </summary>
        private void AST_ShowCardsList(frm_AST_CardsReport.CardsListType type)
        {
            using (frm_AST_CardsReport list = new frm_AST_CardsReport(type))
            {
                DialogResult result = list.ShowDialog(this);
                long docId;
                if (result == DialogResult.Yes && RATES.UI.AST.Helper.AST_SendInitialDoc(list.DataForSendDoc(), this, out docId))
                    CallSendError(RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(docId, true));
                else if (result == DialogResult.Abort)
                {
                    UC_AST_ChangeLocation move = new UC_AST_ChangeLocation();
                    move.AddToDataSource(list.SelectedDatdForEdit());
                    mainController1.ActiveBaseControl(move);
                }
            }
        }

        /// <summary>The initial-period receipt picked (or made) in its picker opens in the receipt editor, where its fees are given.</summary>
        private void STK_PriceInitialGoods()
        {
            GoodsImportListItem receipt = frm_STK_GoodsInitialSelector.SelectByForm(true, this);
            if (receipt != null)
                mainController1.ActiveBaseControl(new UC_STK_ImportGoods(receipt));
        }

        private void nbi_BFS_Reports_BankValue_T1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Bank accounts are code 1001 (a bank row's detailed account comes from the bank folder, UC_ACC_DocCreator), by
            // their detailed account, the bank.
            BFS_ShowBalance("1001", false);
        }

        private void nbi_BFS_Reports_BankValue_T2M_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The bank accounts (1001) by credit source.
            BFS_ShowBalance("1001", true);
        }

        private void nbi_BFS_Reports_INS_T1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // By the insurers' detailed accounts; no file names the insurers' account code, so the setup opens without one
            // for the user to give.
            BFS_ShowBalance(null, false);
        }

        /// <summary>
        /// An executive balance of every unit at auxiliary level, as frmMain.ReportLinks.cs's Reports handlers make it: of the code
        /// (none: the user gives it) by detailed account, or by credit source.
        /// </summary>
        private void BFS_ShowBalance(string code, bool byT2M)
        {
            if (!this.nbi_BFS_Reports_INS_T1.Enabled) return;
            this.nbi_BFS_Reports_INS_T1.Enabled = false;
            this.StartWaitCu();
            try
            {
                RATES.BL.RPT.ACC.ACCBalanceCreator bjc = new RATES.BL.RPT.ACC.ACCBalanceCreator(BL.Helper.BELDEVAN.Client.LogedUserT3 as RATES.BL.ORG.T3);
                bjc.ShowByGrd = true;
                bjc.ReportType = 4;
                bjc.Clevel = (byte)RATES.BL.Acc.Enums.CodeLevels.Auxiliary;
                if (code != null)
                    bjc.Code = code;
                if (byT2M)
                    bjc.IsMergedT2MDetaildMode = true;
                else
                    bjc.IsMergedT1DetaildMode = true;
                bjc.IsVbReport = true;
                bjc.UT3Id = -1;
                RATES.UI.ACC.RPT.Design.RptBalanceHelper.CreateBalnaceReport(this, bjc);
            }
            catch (Exception ex)
            {
                this.CallSendError(ex);
            }
            this.StopWaitCu();
            this.nbi_BFS_Reports_INS_T1.Enabled = true;
        }

        private void ni_ACC_ArticleActivityRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_ArticleActivityRLS, () => Finance_Show(ni_ACC_ArticleActivityRLS, () => new UC_STK_RPT_ArticleActivityCreatorWithFee()));
        }

        private void ni_ACC_ArticlesRecycle_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_ArticlesRecycle, () => Finance_Show(ni_ACC_ArticlesRecycle, () => new UC_STK_RPT_ArticleActivityCreator()));
        }

        private void ni_ACC_CalculateASTCardsAmor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_CalculateASTCardsAmor, () => Finance_Show(ni_ACC_CalculateASTCardsAmor, () => new UC_AST_CardsAmorCalc()));
        }

        private void ni_ACC_CalculateASTCardsAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_CalculateASTCardsAmorReport, () => Finance_Show(ni_ACC_CalculateASTCardsAmorReport, () => new UC_AST_CardsAmorByYearReport(UC_AST_CardsAmorByYearReport.CardsListType.WithDocAndWithoutDoc)));
        }

        private void ni_ACC_CalculateSetadASTCardsAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_CalculateSetadASTCardsAmorReport, () => Finance_Show(ni_ACC_CalculateSetadASTCardsAmorReport, () => new UC_AST_CardsAmorByYearReport(UC_AST_CardsAmorByYearReport.CardsListType.SetadWithDocAndWithoutDoc)));
        }

        private void ni_ACC_Cardex_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_Cardex, () => Finance_Show(ni_ACC_Cardex, () => new UC_ArticleRecycle(false)));
        }

        private void ni_ACC_CardexRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_CardexRLS, () => Finance_Show(ni_ACC_CardexRLS, () => new UC_ArticleRecycle(true)));
        }

        private void ni_ACC_GenerlAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_GenerlAmorReport, () => Finance_Show(ni_ACC_GenerlAmorReport, () => new UC_AST_GeneralAmorReport(UC_AST_GeneralAmorReport.CardsListType.T3AndChiledsData)));
        }

        private void ni_ACC_ImportExportList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_ImportExportList, () => frm_STK_I_E_List.ShowListForPrint(this, frm_STK_I_E_List.FormType.Imports));
        }

        private void ni_ACC_setadGenerlAmorReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_setadGenerlAmorReport, () => Finance_Show(ni_ACC_setadGenerlAmorReport, () => new UC_AST_GeneralAmorReport(UC_AST_GeneralAmorReport.CardsListType.T3AndChiledsDatasetad)));
        }

        private void ni_AST_SaveInitialCardsDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The list of cards without voucher is the one whose "send voucher" is enabled (frm_AST_CardsReport.SetBtns).
            DoOnControlClick(ni_AST_SaveInitialCardsDocs, () => AST_ShowCardsList(frm_AST_CardsReport.CardsListType.WhithoutDoc));
        }

        private void ni_AUD_ArticleActivityRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AUD_ArticleActivityRLS, () => Finance_Show(ni_AUD_ArticleActivityRLS, () => new UC_STK_RPT_ArticleActivityCreatorWithFee()));
        }

        private void ni_AUD_BankVarianceList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AUD_BankVarianceList, () => Finance_Show(ni_AUD_BankVarianceList, () => new UC_ACC_CodeT1AndCheck()));
        }

        private void ni_AUD_CheckConflict_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AUD_CheckConflict, () => Finance_Show(ni_AUD_CheckConflict, () => new UC_RP_CheckConflict()));
        }

        private void ni_AUD_STKCardexControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AUD_STKCardexControl, () => Finance_Show(ni_AUD_STKCardexControl, () => new UC_ArticleRecycle(false)));
        }

        private void ni_AUD_STKCardexControlRLS_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AUD_STKCardexControlRLS, () => Finance_Show(ni_AUD_STKCardexControlRLS, () => new UC_ArticleRecycle(true)));
        }

        private void ni_CRDT_Consumer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The credit documents' editor of form type 3 (final consumption, Credit.Save).
            DoOnControlClick(ni_CRDT_Consumer, () => Finance_Show(ni_CRDT_Consumer, () => new UC_CRDT_CreditEditor(3)));
        }

        private void ni_CRDT_CreditBook_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The book shows one credit code (UC_CreditBookCreator has no picker of its own): it is picked first.
            DoOnControlClick(ni_CRDT_CreditBook, CRDT_ShowCreditBookReportWithSelectT2);
        }

        private void ni_CRDT_IndecisiveConsumer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Form type 4: non-final consumption.
            DoOnControlClick(ni_CRDT_IndecisiveConsumer, () => Finance_Show(ni_CRDT_IndecisiveConsumer, () => new UC_CRDT_CreditEditor(4)));
        }

        private void ni_CRDT_IndecisiveUsingCRDT_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Form type 5: non-final credit provision.
            DoOnControlClick(ni_CRDT_IndecisiveUsingCRDT, () => Finance_Show(ni_CRDT_IndecisiveUsingCRDT, () => new UC_CRDT_CreditEditor(5)));
        }

        private void ni_CRDT_ReplaceT2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_CRDT_ReplaceT2, CRDT_ReplaceT2ForDocs);
        }

        private void ni_CRDT_SelectT2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_CRDT_SelectT2, CRDT_SelectT2ForDocs);
        }

        private void ni_CRDT_SetT2ToDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_CRDT_SetT2ToDoc, CRDT_SetT2ForDocs);
        }

        private void ni_FMS_CreditBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_FMS_CreditBalance, CRDT_ShowCreditBalanceReport);
        }

        private void ni_FMS_DocList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_FMS_DocList, CRDT_ShowT2Docs);
        }

        private void ni_NVSTK_InitialGoods_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_NVSTK_InitialGoods, STK_PriceInitialGoods);
        }

        private void ni_PS_AssetChangePlace_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_AssetChangePlace, () => Finance_Show(ni_PS_AssetChangePlace, () => new UC_AST_ChangeLocation()));
        }

        private void ni_PS_AST_RPT_AllAssets_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_AST_RPT_AllAssets, () => Finance_Show(ni_PS_AST_RPT_AllAssets, () => new UC_AST_RPT_AllAssets()));
        }

        private void ni_PS_ASTCardRevaluation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // No screen and no business-layer member records a revaluation (the BL only reads revalued values): nothing to open.
        }

        private void ni_PS_ASTCardXtraEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_ASTCardXtraEditor, () => Finance_Show(ni_PS_ASTCardXtraEditor, () => new UC_AST_CardListSelector()));
        }

        private void ni_PS_ASTDividedCard_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Its screen, UC_AST_DividedCardsReport, is a designer layout only (its fields, constructor and handlers are in no
            // file; out of the build, Parts.props): nothing to open.
        }

        private void ni_PS_CardsHistoryReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_CardsHistoryReport, () => Finance_Show(ni_PS_CardsHistoryReport, () => new UC_AST_CardHistory()));
        }

        private void ni_PS_GroupsPlus_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_GroupsPlus, () => Finance_Show(ni_PS_GroupsPlus, () => new AST_Initiall()));
        }

        private void ni_PS_RptASTCardsAll_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_RptASTCardsAll, () => AST_ShowCardsList(frm_AST_CardsReport.CardsListType.WithDocAndWithoutDoc));
        }

        private void ni_PS_RptASTCardsWithDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Also the handler of the visible "اموال تکميل شده" (ni_PS_ASTCardFinalCords).
            DoOnControlClick(sender, () => AST_ShowCardsList(frm_AST_CardsReport.CardsListType.WithDoc));
        }

        private void ni_PS_RptASTCardsWithoutDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Also the handler of the visible "ويرايش و تکميل کارت اموال" (ni_PS_ASTCardEditor).
            DoOnControlClick(sender, () => AST_ShowCardsList(frm_AST_CardsReport.CardsListType.WhithoutDoc));
        }

        private void ni_PS_RptASTCardT3AndChileds_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_PS_RptASTCardT3AndChileds, () => AST_ShowCardsList(frm_AST_CardsReport.CardsListType.T3AndChiledsData));
        }

        private void ni_PYRL_Confirm_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_RP_Confirm, PYRL_ShowConfirmDocForCheck);
        }

        private void ni_PYRL_CreateCheck_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_RP_CreateCheck, Show_RP_DocForSaveCheck);
        }

        private void ni_RP_EditBanks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_RP_EditBanks, Show_RP_BankEditor);
        }

        private void ni_RP_EditCheckBooks_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_RP_EditCheckBooks, Show_RP_CheckBookEditor);
        }

        private void ni_RPT_AUD_Remind_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_RPT_AUD_Remind, () => Finance_Show(ni_RPT_AUD_Remind, () => new UC_ACC_AUD_RPT_Remind()));
        }

        private void ni_RPT_AUD_Turnover_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_RPT_AUD_Turnover, () => Finance_Show(ni_RPT_AUD_Turnover, () => new UC_ACC_AUD_RPT_Turnover()));
        }

        private void ni_STK_Provider_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_Provider, () => frm_STK_ProviderCreator.ShowForm(this));
        }

        private void ni_STK_SaveAmorDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The depreciation calculated on the same screen is posted there (its "صدور سند استهلاک").
            DoOnControlClick(ni_STK_SaveAmorDocs, () => Finance_Show(ni_ACC_CalculateASTCardsAmor, () => new UC_AST_CardsAmorCalc()));
        }

        private void ni_STK_SaveExportDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_SaveExportDocs, () => Finance_Show(ni_STK_SaveExportDocs, () => new UC_STK_ListOfExportWithoutDoc()));
        }

        private void ni_STK_SaveImportDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_STK_SaveImportDocs, () => Finance_Show(ni_STK_SaveImportDocs, () => new UC_STK_ListOfImportWithoutDoc()));
        }
    }
}
