// Menu handlers of frmMain that InitializeComponent wires and no file held: the Finance tab's accounting items (module ACC),
// some of them also linked from the Budget tab (its balances, books and analyses), and the expiring-contracts balloon
// (notifyContracts, shown by t_Report_Tick). Each opens its screen in mainController1, or its dialog, as the form's
// other handlers do.
using System;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;
using RATES.BL.RPT.ACC;
using RATES.UI.ACC.Controls;
using RATES.UI.ACC.Controls.Contracts;
using RATES.UI.ACC.Forms;
using RATES.UI.ACC.RPT.Controls;
using RATES.UI.ACC.RPT.Design;
using RATES.UI.ACC.RPT.Forms;
using static RATES.BL.Helper.BELDEVAN;

namespace RATES.Forms
{
    public partial class frmMain
    {
        /// <summary>
        /// Goes through ACC_ShowDocEdit, which keeps one UC_Acc_DocEdit in a field. While that
        /// editor is alive, a second click brings back the same editor and does not build a new
        /// one.
        /// </summary>
        private void nav_ACC_DocEdit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nav_ACC_DocEdit, ACC_ShowDocEdit);
        }

        /// <summary>
        /// Opens the accrual voucher-rows screen through ACC_ShowAccrualDocRow. That screen is
        /// built on the first click and reused until it is disposed.
        /// </summary>
        private void ni_ACC_AccrualDocRows_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_AccrualDocRows, ACC_ShowAccrualDocRow);
        }

        /// <summary>
        /// Shows the T1 map built with the flags (true, false). The two report items below build
        /// the same class with (false, false) and (false, true). Each flag pair has its own field,
        /// so the three screens never share an instance.
        /// </summary>
        private void ni_ACC_AccrualT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_AccrualT1, ACC_ShowAccrualT1Map);
        }

        /// <summary>
        /// The lock-year screen is cached in _ACC_LockYearByUser, so repeated clicks activate one
        /// instance until it is disposed.
        /// </summary>
        private void ni_ACC_CAY_LockYearByUser_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_CAY_LockYearByUser, ACC_ShowLockYearByUser);
        }

        /// <summary>
        /// Several handlers in this file differ only in what they pass to ACC_ShowDocByList: a
        /// DocStateTypes value, a DoclistItemsT3 scope and a bool. This one passes
        /// NeedToConfirmByAccManager, All and false.
        /// </summary>
        private void ni_ACC_ConfirmDocByManager_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_ConfirmDocByManager, delegate { ACC_ShowDocByList(DocStateTypes.NeedToConfirmByAccManager, frmAccDocList.DoclistItemsT3.All, false); });
        }

        /// <summary>
        /// ACC_CreateInverseDoc asks for a voucher first. If the list is closed without a pick, or
        /// the id loads nothing, no screen opens.
        /// </summary>
        private void ni_ACC_CreateInverseDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_CreateInverseDoc, ACC_CreateInverseDoc);
        }

        private void ni_ACC_DetailedAccountTransfer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A hidden item (Visible = false): the code names no screen for it (DetailedAccountTransfer.Load has no caller).
        }

        /// <summary>
        /// Each template picked for editing gets a newly built UC_ACC_ShablonEditor. Nothing is
        /// cached, so editing two templates gives two editors.
        /// </summary>
        private void ni_ACC_docShoblonEditor_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_docShoblonEditor, ACC_EditShablon);
        }

        /// <summary>
        /// The projects tree is one cached UC_AccTrvProjects, rebuilt only after the previous one
        /// is disposed.
        /// </summary>
        private void ni_ACC_Projects_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_Projects, ACC_ShowProjects);
        }

        /// <summary>
        /// The analysis items hand the sender itself to DoOnControlClick, not a named field. Each
        /// click constructs a fresh analysis control, so two clicks put two separate instances into
        /// mainController1.
        /// </summary>
        private void ni_ACC_RPT_ANALYSIS_ALLCostPercent_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This item shows UC_ACC_RPT_ANALYSIS_CODEPercent, the percent counterpart of the
            // control that the CMP item shows.
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_CODEPercent()); });
        }

        private void ni_ACC_RPT_ANALYSIS_Amoozesh_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Not cached: every click builds a new UC_ACC_RPT_ANALYSIS_Amoozesh.
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_Amoozesh()); });
        }

        private void ni_ACC_RPT_ANALYSIS_AP_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // AP and APSDetail are two separate controls, the second being the detail view. Both
            // are constructed anew on each click.
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_AP()); });
        }

        private void ni_ACC_RPT_ANALYSIS_APSDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_APSDetail()); });
        }

        private void ni_ACC_RPT_ANALYSIS_CMP_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The CMP item maps to UC_ACC_RPT_ANALYSIS_CODE. The control's class name does not
            // follow the item's name, so search by the class when tracing this screen.
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_CODE()); });
        }

        private void ni_ACC_RPT_ANALYSIS_Energy_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_Energy()); });
        }

        private void ni_ACC_RPT_ANALYSIS_ET_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ET and ETSDetail pair up the same way as AP and APSDetail: a summary control and a
            // detail control, each new per click.
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_ET()); });
        }

        private void ni_ACC_RPT_ANALYSIS_ETSDetail_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_ETSDetail()); });
        }

        private void ni_ACC_RPT_ANALYSIS_SDG_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Like the other analysis handlers, nothing here keeps a reference to the control it
            // creates.
            DoOnControlClick(sender, delegate { mainController1.ActiveBaseControl(new UC_ACC_RPT_ANALYSIS_SDG()); });
        }

        private void ni_ACC_RPT_CompairRemainOnYears_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The year-comparison report is cached in _ACC_CompairRemainOnYears and reused until
            // disposed.
            DoOnControlClick(ni_ACC_RPT_CompairRemainOnYears, ACC_ShowCompairRemainOnYears);
        }

        private void ni_ACC_RPT_CompairT3RelationalCodeValue_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The T3 relational-code comparison screen follows the same build-once,
            // clear-on-dispose pattern as the other cached screens.
            DoOnControlClick(ni_ACC_RPT_CompairT3RelationalCodeValue, ACC_ShowCompairT3RelationalCodeValue);
        }

        private void ni_ACC_SavedDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Passes true as the third argument. In this file only the Saved, Final and Audited
            // lists pass true; every other list passes false.
            DoOnControlClick(ni_ACC_SavedDocs, delegate { ACC_ShowDocByList(DocStateTypes.Saved, frmAccDocList.DoclistItemsT3.All, true); });
        }

        private void ni_ACC_SavedVahedDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Opens a unit's vouchers through a picking list, not through ACC_ShowDocByList. See
            // ACC_ShowVahedDocs.
            DoOnControlClick(ni_ACC_SavedVahedDocs, ACC_ShowVahedDocs);
        }

        private void ni_ACC_SendDocToT3Owner_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Vouchers in the SendedToParent state, across all scopes, with false as the third
            // argument.
            DoOnControlClick(ni_ACC_SendDocToT3Owner, delegate { ACC_ShowDocByList(DocStateTypes.SendedToParent, frmAccDocList.DoclistItemsT3.All, false); });
        }

        private void ni_ACC_SetTickForDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The tick-setting screen is cached in _ACC_SetTickForDoc.
            DoOnControlClick(ni_ACC_SetTickForDoc, ACC_ShowSetTickForDoc);
        }

        private void ni_ACC_T2ControlCode_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The T2 control-code screen is cached in _ACC_T2ControlCode.
            DoOnControlClick(ni_ACC_T2ControlCode, ACC_ShowT2ControlCode);
        }

        private void ni_ACC_TEBS_SANAM_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The SANAMA form is reached by its full namespace, while SOLNEVIK below relies on a
            // using directive. Both ShowForm calls are handed this form, and neither places
            // anything in mainController1.
            DoOnControlClick(ni_ACC_TEBS_SANAM, delegate { RATES.UI.ACC.frm_ACC_SANAMA.ShowForm(this); });
        }

        private void ni_ACC_TEBS_SOLNEVIK_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_ACC_TEBS_SOLNEVIK, delegate { frm_ACC_SOLNEVIK.ShowForm(this); });
        }

        private void ni_AS_ACCDocListForPrint_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ShowAndPrint receives this form. Nothing is activated in mainController1 by this
            // item.
            DoOnControlClick(ni_AS_ACCDocListForPrint, delegate { frmAccDocListForPrint.ShowAndPrint(this); });
        }

        private void ni_AS_ACCT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The T1 editor is cached in _ACC_T1Editor and reused while it lives.
            DoOnControlClick(ni_AS_ACCT1, ACC_ShowT1Editor);
        }

        private void ni_AS_ConfirmReceiveDocumentation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Vouchers in the FinishTime state, all scopes, with false as the third argument.
            DoOnControlClick(ni_AS_ConfirmReceiveDocumentation, delegate { ACC_ShowDocByList(DocStateTypes.FinishTime, frmAccDocList.DoclistItemsT3.All, false); });
        }

        private void ni_AS_DocumentsList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The final-voucher list is one of the three that pass true.
            DoOnControlClick(ni_AS_DocumentsList, delegate { ACC_ShowDocByList(DocStateTypes.Final, frmAccDocList.DoclistItemsT3.All, true); });
        }

        private void ni_AUD_AccountingVoucherControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This handler and the Setad-only and units-only handlers below all list the NeedAudit
            // state. They differ only in scope: All, Setad and vahedHa.
            DoOnControlClick(ni_AUD_AccountingVoucherControl, delegate { ACC_ShowDocByList(DocStateTypes.NeedAudit, frmAccDocList.DoclistItemsT3.All, false); });
        }

        private void ni_AUD_AouditedDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Audited vouchers across all scopes, with true as the third argument.
            DoOnControlClick(ni_AUD_AouditedDoc, delegate { ACC_ShowDocByList(DocStateTypes.Audited, frmAccDocList.DoclistItemsT3.All, true); });
        }

        private void ni_AUD_AouditSetadDocsOnly_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_AUD_AouditSetadDocsOnly, delegate { ACC_ShowDocByList(DocStateTypes.NeedAudit, frmAccDocList.DoclistItemsT3.Setad, false); });
        }

        private void ni_AUD_AouditSetupUsers_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Unlike the other cached screens, this one receives this form in its constructor.
            DoOnControlClick(ni_AUD_AouditSetupUsers, ACC_ShowSetupAouditorUsers);
        }

        private void ni_AUD_AouditVahedsOnly_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // NeedAudit limited to the vahedHa scope.
            DoOnControlClick(ni_AUD_AouditVahedsOnly, delegate { ACC_ShowDocByList(DocStateTypes.NeedAudit, frmAccDocList.DoclistItemsT3.vahedHa, false); });
        }

        private void ni_AUD_CodeControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The account-control screen is cached in _ACC_AccountControl.
            DoOnControlClick(ni_AUD_CodeControl, ACC_ShowAccountControl);
        }

        private void ni_AUD_DocsRejected_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Vouchers in the AuditReturned state, all scopes, with false as the third argument.
            DoOnControlClick(ni_AUD_DocsRejected, delegate { ACC_ShowDocByList(DocStateTypes.AuditReturned, frmAccDocList.DoclistItemsT3.All, false); });
        }

        private void ni_AUD_T1OnCodeControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shares ACC_ShowSharedT1 with nv_ACC_RPT_SharedT1. Each click from either item builds
            // a fresh report setup.
            DoOnControlClick(ni_AUD_T1OnCodeControl, ACC_ShowSharedT1);
        }

        private void ni_CNTS_Contracts_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This menu item and the notifyContracts balloon both call ACC_ShowContracts, so they
            // reach the same cached contracts screen.
            DoOnControlClick(ni_CNTS_Contracts, ACC_ShowContracts);
        }

        private void notifyContracts_BalloonTipClicked(object sender, System.EventArgs e)
        {
            // The balloon hands notifyContracts, not a nav item, to DoOnControlClick. The action
            // is the same as the menu's.
            DoOnControlClick(notifyContracts, ACC_ShowContracts);
        }

        private void nv_ACC_CAY_CreateFixdFFDocs_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // true picks the final year-end screen. The handler below passes false for the
            // temporary one, and each is cached in its own field.
            DoOnControlClick(nv_ACC_CAY_CreateFixdFFDocs, delegate { ACC_ShowCloseYear(true); });
        }

        private void nv_ACC_CAY_CreateNewYear_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_ACC_CAY_CreateNewYear, delegate { ACC_ShowCloseYear(false); });
        }

        private void nv_ACC_CreateDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ACC_CreateDoc builds a new editor on every click, so several new vouchers can be
            // open at once.
            DoOnControlClick(nv_ACC_CreateDoc, ACC_CreateDoc);
        }

        private void nv_ACC_CreateSalaryDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The salary-voucher screen is cached in _ACC_Salary.
            DoOnControlClick(nv_ACC_CreateSalaryDoc, ACC_ShowSalary);
        }

        private void nv_ACC_DocExtra_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ACC_ShowDocExtra opens a new UC_ACC_Extra per pick, with no caching.
            DoOnControlClick(nv_ACC_DocExtra, ACC_ShowDocExtra);
        }

        private void nv_ACC_RPT_AccrualT1Report_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The accrual T1 report is cached in _ACC_AccrualT1Report.
            DoOnControlClick(nv_ACC_RPT_AccrualT1Report, ACC_ShowAccrualT1Report);
        }

        private void nv_ACC_RPT_AccrualT1Show_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shows the (false, false) T1 map kept in _ACC_AccrualT1.
            DoOnControlClick(nv_ACC_RPT_AccrualT1Show, ACC_ShowAccrualT1);
        }

        private void nv_ACC_RPT_BalanceLev1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Levels 1 to 3 call RptBalanceHelper.CreateBalnaceReport with a CodeLevels value and
            // this form. That is a different overload from the one ACC_ShowBalance uses, which
            // takes a prepared creator.
            DoOnControlClick(sender, delegate { RptBalanceHelper.CreateBalnaceReport(CodeLevels.Total, this); });
        }

        private void nv_ACC_RPT_BalanceLev2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { RptBalanceHelper.CreateBalnaceReport(CodeLevels.Auxiliary, this); });
        }

        private void nv_ACC_RPT_BalanceLev3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { RptBalanceHelper.CreateBalnaceReport(CodeLevels.Appurtenance, this); });
        }

        /// <summary>
        /// Level 4 has no CodeLevels value here. The byte 4 goes straight to ACC_BalanceCreator,
        /// and the creator then goes to ACC_ShowBalance.
        /// </summary>
        private void nv_ACC_RPT_BalanceLev4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Level 4 is the cash-basis level of the balance (ACCBalanceCreator.Title2: "به روش نقدي").
            DoOnControlClick(sender, delegate { ACC_ShowBalance(ACC_BalanceCreator(4)); });
        }

        private void nv_ACC_RPT_BooksL1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The enum value is cast to byte because ACC_ShowBook takes the level as a byte. For
            // example, CodeLevels.Total becomes the creator's Clevel, with NEachDoc set.
            DoOnControlClick(sender, delegate { ACC_ShowBook((byte)CodeLevels.Total); });
        }

        private void nv_ACC_RPT_BooksL2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowBook((byte)CodeLevels.Auxiliary); });
        }

        private void nv_ACC_RPT_BooksL3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowBook((byte)CodeLevels.Appurtenance); });
        }

        private void nv_ACC_RPT_BooksL4_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The book at level 4 passes the literal 4, matching nv_ACC_RPT_BalanceLev4.
            DoOnControlClick(sender, delegate { ACC_ShowBook(4); });
        }

        private void nv_ACC_RPT_CodeList_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The codes list goes through RptBalanceHelper.CreateCodesReport with this form. No
            // creator is built here.
            DoOnControlClick(nv_ACC_RPT_CodeList, delegate { RptBalanceHelper.CreateCodesReport(this); });
        }

        private void nv_ACC_RPT_DailyBook_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The journal and the daily summary below both set NDayBook on a Total-level creator.
            // Only the journal also sets NEachDoc.
            DoOnControlClick(sender, ACC_ShowDailyBook);
        }

        private void nv_ACC_RPT_DailyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_ACC_RPT_DailyDoc, ACC_ShowDailyDoc);
        }

        private void nv_ACC_RPT_ExtraBalance_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ExtraBalance calls frmAccBalanceCreator.CreateBalnaceReport, while the Taraz item
            // further down calls ShowBalnaceReport on the same class.
            DoOnControlClick(nv_ACC_RPT_ExtraBalance, delegate { frmAccBalanceCreator.CreateBalnaceReport(this); });
        }

        private void nv_ACC_RPT_MergedCC_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Each merged item passes a lambda that sets exactly one merged-mode flag.
            // ACC_ShowMerged runs the lambda on a fresh creator before showing it, so no two modes
            // are ever set together from these items.
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedCCDetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedProj_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedPrjDetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedT1DetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedT2_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedT2DetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedT2M_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedT2MDetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedT2P_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedT2BDetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedT2R_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedT2RDetaildMode = true); });
        }

        private void nv_ACC_RPT_MergedT3_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(sender, delegate { ACC_ShowMerged(c => c.IsMergedT3DetaildMode = true); });
        }

        private void nv_ACC_RPT_MonthlyDoc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The monthly voucher report is a Total-level creator with IsMonthDocReport set.
            DoOnControlClick(nv_ACC_RPT_MonthlyDoc, ACC_ShowMonthlyDoc);
        }

        private void nv_ACC_RPT_SharedT1_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Reaches the same ACC_ShowSharedT1 as the audit item ni_AUD_T1OnCodeControl.
            DoOnControlClick(nv_ACC_RPT_SharedT1, ACC_ShowSharedT1);
        }

        private void nv_ACC_RPT_Taraz_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            DoOnControlClick(nv_ACC_RPT_Taraz, delegate { frmAccBalanceCreator.ShowBalnaceReport(this); });
        }

        private void nv_ACC_RPT_VahedAccrualT1Show_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shows the (false, true) T1 map kept in _ACC_VahedAccrualT1, separate from the
            // (false, false) one.
            DoOnControlClick(nv_ACC_RPT_VahedAccrualT1Show, ACC_ShowVahedAccrualT1);
        }

        private void nv_ACC_UseShablon_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // ACC_UseShablon builds a new UC_ACC_DocByShablon for each template picked.
            DoOnControlClick(nv_ACC_UseShablon, ACC_UseShablon);
        }

        #region ACC
        /// <summary>A new voucher in its own editor: each click opens one more.</summary>
        private void ACC_CreateDoc()
        {
            // No field holds this editor. A fresh AccDoc is wrapped by UC_ACC_DocCreator.Get on
            // every call.
            mainController1.ActiveBaseControl(UC_ACC_DocCreator.Get(new AccDoc()));
        }

        /// <summary>
        /// The reversing voucher ("ثبت معکوس يک سند با دريافت شناسه يا شماره سند") of the voucher picked in the list of all
        /// vouchers (by its id or number): AccDoc.CreateDocInverse's copy with the sides swapped, in a new voucher editor.
        /// The list opens through SelectObject, which reloads the unit's cached list of all vouchers first.
        /// </summary>
        private void ACC_CreateInverseDoc()
        {
            // Asks for any voucher: state All and scope All.
            frmAccDocList.DocListForCreatorObjec list = ACC_GetDocIdByList(DocStateTypes.All, frmAccDocList.DoclistItemsT3.All);
            // The checks short-circuit left to right, so a closed list or an empty selection never
            // reaches LoadById. With a pick, its Id goes to AccDoc.LoadById.
            AccDoc doc = list == null || list.CurentSelectedItem == null ? null : AccDoc.LoadById(list.CurentSelectedItem.Id);
            // A null voucher ends the method with nothing shown. Otherwise the inverse copy opens
            // in a new creator.
            if (doc != null)
                mainController1.ActiveBaseControl(UC_ACC_DocCreator.Get(AccDoc.CreateDocInverse(doc)));
        }

        /// <summary>
        /// The registered vouchers of a unit the user picks in the list (its "select unit" button reloads the list
        /// the form keeps, so the list opens through SelectObject); the voucher chosen opens read-only.
        /// </summary>
        private void ACC_ShowVahedDocs()
        {
            // Lists the SavedForVahed state, scope All, through the picking list, not
            // ACC_ShowDocByList.
            frmAccDocList.DocListForCreatorObjec list = ACC_GetDocIdByList(DocStateTypes.SavedForVahed, frmAccDocList.DoclistItemsT3.All);
            // Nothing picked, or the list closed: return without opening anything.
            if (list == null || list.CurentSelectedItem == null)
                return;
            // The helper's result for the picked id goes to CallSendError. The true argument is
            // the same flag the caller relies on for the view mode.
            CallSendError(RATES.UI.ACC.Helper.ShowAnAccDocForEditOrViewByUserAccess(list.CurentSelectedItem.Id, true));
        }

        /// <summary>The template picked opens in the screen that makes its voucher (one screen per use).</summary>
        private void ACC_UseShablon()
        {
            // The selector is given this form. A null result leaves mainController1 unchanged.
            DocShablon shablon = frm_ACC_ShablonSelector.SelcetByForm(this);
            if (shablon != null)
                mainController1.ActiveBaseControl(new UC_ACC_DocByShablon(shablon));
        }

        /// <summary>The template picked for editing, or a new one in the folder picked, opens in its editor.</summary>
        private void ACC_EditShablon()
        {
            // Covers both picking an existing template and adding one; a null result opens
            // nothing.
            DocShablon shablon = frm_ACC_ShablonSelector.SelectForEditOrAddByForm(this);
            if (shablon != null)
                mainController1.ActiveBaseControl(new UC_ACC_ShablonEditor(shablon));
        }

        /// <summary>
        /// This field and those like it form a build-once cache. The control is made on the first
        /// request and reused on every later click while it lives. Its Disposed handler sets the
        /// field back to null, so after the screen is closed and disposed the next click builds a
        /// new control and never activates a disposed one.
        /// </summary>
        UC_ACC_Salary _ACC_Salary;
        private void ACC_ShowSalary()
        {
            if (_ACC_Salary == null)
            {
                _ACC_Salary = new UC_ACC_Salary();
                // Without this handler the field would keep pointing at a disposed control after
                // the screen is closed.
                _ACC_Salary.Disposed += delegate { _ACC_Salary = null; };
            }
            mainController1.ActiveBaseControl(_ACC_Salary);
        }

        UC_ACC_SetTickForDoc _ACC_SetTickForDoc;
        private void ACC_ShowSetTickForDoc()
        {
            if (_ACC_SetTickForDoc == null)
            {
                _ACC_SetTickForDoc = new UC_ACC_SetTickForDoc();
                // Clears the cache on dispose, as for the salary screen.
                _ACC_SetTickForDoc.Disposed += delegate { _ACC_SetTickForDoc = null; };
            }
            mainController1.ActiveBaseControl(_ACC_SetTickForDoc);
        }

        UC_Acc_DocEdit _ACC_DocEdit;
        private void ACC_ShowDocEdit()
        {
            if (_ACC_DocEdit == null)
            {
                _ACC_DocEdit = new UC_Acc_DocEdit();
                // Clears the cache on dispose, so the next click builds a new editor.
                _ACC_DocEdit.Disposed += delegate { _ACC_DocEdit = null; };
            }
            mainController1.ActiveBaseControl(_ACC_DocEdit);
        }

        /// <summary>The voucher picked in the list of all vouchers opens in the supplementary-data screen, which keeps the list for its next and previous.</summary>
        private void ACC_ShowDocExtra()
        {
            // Picks from all vouchers. UC_ACC_Extra is given the whole list object, not just the
            // selected id.
            frmAccDocList.DocListForCreatorObjec list = ACC_GetDocIdByList(DocStateTypes.All, frmAccDocList.DoclistItemsT3.All);
            // Without a selection the method returns and nothing opens.
            if (list == null || list.CurentSelectedItem == null)
                return;
            mainController1.ActiveBaseControl(new UC_ACC_Extra(list));
        }

        UC_ACC_T1Editor _ACC_T1Editor;
        private void ACC_ShowT1Editor()
        {
            if (_ACC_T1Editor == null)
            {
                _ACC_T1Editor = new UC_ACC_T1Editor();
                _ACC_T1Editor.Disposed += delegate { _ACC_T1Editor = null; };
            }
            mainController1.ActiveBaseControl(_ACC_T1Editor);
        }

        UC_ACC_T2ControlCode _ACC_T2ControlCode;
        private void ACC_ShowT2ControlCode()
        {
            if (_ACC_T2ControlCode == null)
            {
                _ACC_T2ControlCode = new UC_ACC_T2ControlCode();
                _ACC_T2ControlCode.Disposed += delegate { _ACC_T2ControlCode = null; };
            }
            mainController1.ActiveBaseControl(_ACC_T2ControlCode);
        }

        UC_AccTrvProjects _ACC_Projects;
        private void ACC_ShowProjects()
        {
            if (_ACC_Projects == null)
            {
                _ACC_Projects = new UC_AccTrvProjects();
                _ACC_Projects.Disposed += delegate { _ACC_Projects = null; };
            }
            mainController1.ActiveBaseControl(_ACC_Projects);
        }

        /// <summary>The year-end closing of the working year, temporary or final: one screen each.</summary>
        UC_ACC_CloseYearControler _ACC_CloseYear, _ACC_CloseYearFinal;
        /// <summary>
        /// Builds only the field for the flag given and leaves the other alone. For example,
        /// finalized true with _ACC_CloseYearFinal null builds UC_ACC_CloseYearControler(true).
        /// When that field is already set, the else-if tests !finalized, finds it false and builds
        /// nothing.
        /// </summary>
        private void ACC_ShowCloseYear(bool finalized)
        {
            // Builds the final screen only when asked for it and not yet made.
            if (finalized && _ACC_CloseYearFinal == null)
            {
                _ACC_CloseYearFinal = new UC_ACC_CloseYearControler(true);
                _ACC_CloseYearFinal.Disposed += delegate { _ACC_CloseYearFinal = null; };
            }
            else if (!finalized && _ACC_CloseYear == null)
            {
                _ACC_CloseYear = new UC_ACC_CloseYearControler(false);
                _ACC_CloseYear.Disposed += delegate { _ACC_CloseYear = null; };
            }
            // Shows the same field the flag chose above, so it is never null at this point.
            mainController1.ActiveBaseControl(finalized ? _ACC_CloseYearFinal : _ACC_CloseYear);
        }

        UC_ACC_LockYearByUser _ACC_LockYearByUser;
        private void ACC_ShowLockYearByUser()
        {
            if (_ACC_LockYearByUser == null)
            {
                _ACC_LockYearByUser = new UC_ACC_LockYearByUser();
                _ACC_LockYearByUser.Disposed += delegate { _ACC_LockYearByUser = null; };
            }
            mainController1.ActiveBaseControl(_ACC_LockYearByUser);
        }

        UC_ACC_AccrualT1Map _ACC_AccrualT1Map;
        private void ACC_ShowAccrualT1Map()
        {
            if (_ACC_AccrualT1Map == null)
            {
                // The flag pair (true, false) distinguishes this screen from the two report maps.
                // Changing the pair changes which view this menu item gets.
                _ACC_AccrualT1Map = new UC_ACC_AccrualT1Map(true, false);
                _ACC_AccrualT1Map.Disposed += delegate { _ACC_AccrualT1Map = null; };
            }
            mainController1.ActiveBaseControl(_ACC_AccrualT1Map);
        }
        #endregion ACC

        #region ACC_RPT
        /// <summary>A report setup of the user's unit at a level (1-3 the account levels, 4 the cash basis).</summary>
        private static ACCBalanceCreator ACC_BalanceCreator(byte level)
        {
            // The `as` cast yields null when LogedUserT3 is not a RATES.BL.ORG.T3, and that null
            // is what reaches the constructor.
            ACCBalanceCreator creator = new ACCBalanceCreator(Client.LogedUserT3 as RATES.BL.ORG.T3);
            // The level is set after construction. ACC_ShowMerged and ACC_ShowSharedT1 build their
            // creators directly and never set Clevel.
            creator.Clevel = level;
            return creator;
        }

        /// <summary>The report setup dialog, preset; its result shows as the setup says (a grid in the host or a preview).</summary>
        private void ACC_ShowBalance(ACCBalanceCreator creator)
        {
            // This form is the host passed along with the prepared creator.
            RptBalanceHelper.CreateBalnaceReport(this, creator);
        }

        /// <summary>The ledger of a level: the balance broken down by voucher (ACCBalanceCreator.Title2: "دفتر ...").</summary>
        private void ACC_ShowBook(byte level)
        {
            // Starts from the level setup and adds the per-voucher breakdown.
            ACCBalanceCreator creator = ACC_BalanceCreator(level);
            // NEachDoc is what distinguishes a book from the plain balance of the same level.
            creator.NEachDoc = true;
            ACC_ShowBalance(creator);
        }

        /// <summary>The journal: the day book by voucher ("دفتر روزنامه").</summary>
        private void ACC_ShowDailyBook()
        {
            // The journal is always built at the Total level.
            ACCBalanceCreator creator = ACC_BalanceCreator((byte)CodeLevels.Total);
            creator.NDayBook = true;
            // Dropping this flag would give the daily summary that ACC_ShowDailyDoc shows instead.
            creator.NEachDoc = true;
            ACC_ShowBalance(creator);
        }

        /// <summary>The daily voucher summary: the day book without the vouchers ("خلاصه سند روزانه").</summary>
        private void ACC_ShowDailyDoc()
        {
            // Same Total-level start as the journal, but without NEachDoc.
            ACCBalanceCreator creator = ACC_BalanceCreator((byte)CodeLevels.Total);
            creator.NDayBook = true;
            ACC_ShowBalance(creator);
        }

        private void ACC_ShowMonthlyDoc()
        {
            // Monthly setup: a Total-level creator with only IsMonthDocReport added.
            ACCBalanceCreator creator = ACC_BalanceCreator((byte)CodeLevels.Total);
            creator.IsMonthDocReport = true;
            ACC_ShowBalance(creator);
        }

        /// <summary>A comprehensive balance ("تراز جامع"), in the merged mode set.</summary>
        private void ACC_ShowMerged(Action<ACCBalanceCreator> mergedMode)
        {
            // No level is set here, unlike the setups made by ACC_BalanceCreator.
            ACCBalanceCreator creator = new ACCBalanceCreator(Client.LogedUserT3 as RATES.BL.ORG.T3);
            // The caller's lambda sets its one merged-mode flag before the dialog sees the
            // creator.
            mergedMode(creator);
            ACC_ShowBalance(creator);
        }

        /// <summary>The shared-T1 report: broken down by T1 and by voucher (ACCBalanceCreator.ISSharedT1).</summary>
        private void ACC_ShowSharedT1()
        {
            // Built directly, with no level, like the merged setup.
            ACCBalanceCreator creator = new ACCBalanceCreator(Client.LogedUserT3 as RATES.BL.ORG.T3);
            // NT1 together with NEachDoc gives the breakdown by T1 and by voucher.
            creator.NT1 = true;
            creator.NEachDoc = true;
            ACC_ShowBalance(creator);
        }

        /// <summary>
        /// The cache is cleared by the Disposed handler, so a closed report is rebuilt on the next
        /// click.
        /// </summary>
        UC_ACC_RPT_CompairT3RelationalCodeValue _ACC_CompairT3RelationalCodeValue;
        private void ACC_ShowCompairT3RelationalCodeValue()
        {
            if (_ACC_CompairT3RelationalCodeValue == null)
            {
                _ACC_CompairT3RelationalCodeValue = new UC_ACC_RPT_CompairT3RelationalCodeValue();
                _ACC_CompairT3RelationalCodeValue.Disposed += delegate { _ACC_CompairT3RelationalCodeValue = null; };
            }
            mainController1.ActiveBaseControl(_ACC_CompairT3RelationalCodeValue);
        }

        /// <summary>
        /// The year-comparison report follows the same cache pattern.
        /// </summary>
        UC_ACC_RPT_CompairRemainOnYears _ACC_CompairRemainOnYears;
        private void ACC_ShowCompairRemainOnYears()
        {
            if (_ACC_CompairRemainOnYears == null)
            {
                _ACC_CompairRemainOnYears = new UC_ACC_RPT_CompairRemainOnYears();
                _ACC_CompairRemainOnYears.Disposed += delegate { _ACC_CompairRemainOnYears = null; };
            }
            mainController1.ActiveBaseControl(_ACC_CompairRemainOnYears);
        }

        /// <summary>The asset T1 accounts and the unit's T1 accounts equivalent to them: the user's unit, or one picked.</summary>
        UC_ACC_AccrualT1Map _ACC_AccrualT1, _ACC_VahedAccrualT1;
        /// <summary>
        /// The (false, false) map is kept apart from the (false, true) one, so both can be open at
        /// once.
        /// </summary>
        private void ACC_ShowAccrualT1()
        {
            if (_ACC_AccrualT1 == null)
            {
                _ACC_AccrualT1 = new UC_ACC_AccrualT1Map(false, false);
                _ACC_AccrualT1.Disposed += delegate { _ACC_AccrualT1 = null; };
            }
            mainController1.ActiveBaseControl(_ACC_AccrualT1);
        }

        /// <summary>
        /// The (false, true) map, cached separately in _ACC_VahedAccrualT1.
        /// </summary>
        private void ACC_ShowVahedAccrualT1()
        {
            if (_ACC_VahedAccrualT1 == null)
            {
                _ACC_VahedAccrualT1 = new UC_ACC_AccrualT1Map(false, true);
                _ACC_VahedAccrualT1.Disposed += delegate { _ACC_VahedAccrualT1 = null; };
            }
            mainController1.ActiveBaseControl(_ACC_VahedAccrualT1);
        }

        /// <summary>
        /// The accrual T1 report is a different class from the T1 maps, cached on its own.
        /// </summary>
        UC_ACC_AccrualT1Report _ACC_AccrualT1Report;
        private void ACC_ShowAccrualT1Report()
        {
            if (_ACC_AccrualT1Report == null)
            {
                _ACC_AccrualT1Report = new UC_ACC_AccrualT1Report();
                _ACC_AccrualT1Report.Disposed += delegate { _ACC_AccrualT1Report = null; };
            }
            mainController1.ActiveBaseControl(_ACC_AccrualT1Report);
        }
        #endregion ACC_RPT

        #region AUD
        /// <summary>
        /// Unlike most cached screens here, this one is handed this form when it is built.
        /// </summary>
        UC_AUD_SetupAouditorUsers _AUD_SetupAouditorUsers;
        private void ACC_ShowSetupAouditorUsers()
        {
            if (_AUD_SetupAouditorUsers == null)
            {
                // The form reference is passed only at construction. A rebuilt control after
                // disposal gets it again.
                _AUD_SetupAouditorUsers = new UC_AUD_SetupAouditorUsers(this);
                _AUD_SetupAouditorUsers.Disposed += delegate { _AUD_SetupAouditorUsers = null; };
            }
            mainController1.ActiveBaseControl(_AUD_SetupAouditorUsers);
        }

        /// <summary>
        /// The accrual voucher-rows screen is cached like the others.
        /// </summary>
        UC_ACC_AccrualDocRow _ACC_AccrualDocRow;
        private void ACC_ShowAccrualDocRow()
        {
            if (_ACC_AccrualDocRow == null)
            {
                _ACC_AccrualDocRow = new UC_ACC_AccrualDocRow();
                _ACC_AccrualDocRow.Disposed += delegate { _ACC_AccrualDocRow = null; };
            }
            mainController1.ActiveBaseControl(_ACC_AccrualDocRow);
        }

        /// <summary>
        /// The account-control screen is cached like the others.
        /// </summary>
        UC_ACC_AccountControl _ACC_AccountControl;
        private void ACC_ShowAccountControl()
        {
            if (_ACC_AccountControl == null)
            {
                _ACC_AccountControl = new UC_ACC_AccountControl();
                _ACC_AccountControl.Disposed += delegate { _ACC_AccountControl = null; };
            }
            mainController1.ActiveBaseControl(_ACC_AccountControl);
        }

        /// <summary>
        /// One cached contracts screen serves both the menu item and the expiring-contracts
        /// balloon.
        /// </summary>
        UC_CNTS_CreateContracts _CNTS_Contracts;
        private void ACC_ShowContracts()
        {
            if (_CNTS_Contracts == null)
            {
                _CNTS_Contracts = new UC_CNTS_CreateContracts();
                // Clearing the field lets the balloon open a fresh screen after the previous one
                // is disposed.
                _CNTS_Contracts.Disposed += delegate { _CNTS_Contracts = null; };
            }
            mainController1.ActiveBaseControl(_CNTS_Contracts);
        }
        #endregion AUD
    }
}
