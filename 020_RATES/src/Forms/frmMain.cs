/*
 * Routes main-form navigation actions to user controls that are activated in mainController1.
 * Editors that need only one copy are created lazily, cached in a field, and dropped from that
 * field when their Disposed event fires. Controls tied to a document are kept in lists and reused
 * when one with the same label or document id is already open. Some actions first check the logged
 * user's Setad status or access flags, and a document picker supplies the ids. The Load handler
 * fills the status bar and window title, runs the first server-data refresh and sets up the menus;
 * if any of that fails it stops the timers and closes the form with Retry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using TELVEVIO.DATA.Utils;
using TELVEVIO.UI.Forms;
using TELVEVIO.UI.Controls.VerScroolTab;
using TELVEVIO.UI.Controls.XtraNavBar;

using RATES.Controls;

using RATES.UI.Helper;
using RATES.UI.Utils;

using RATES.BL.Helper;

using RATES.UI.BGT.Forms;


using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.Acc;
using RATES.BL.Acc.Enums;

using RATES.BL.Cache;

using RATES.BL.ORG;
using RATES.BL.CRDT;
using RATES.BL.RP;
using RATES.BL.RPT.CRDT;

using RATES.BL.AST;

using RATES.BL.STK;

using RATES.BL.Interfaces.CRDT;

using RATES.UI.ORG;

using RATES.UI.ACC;
using RATES.UI.ACC.Forms;
using RATES.UI.ACC.Controls;

using RATES.UI.CRDT;
using RATES.UI.CRDT.Forms;
using RATES.UI.CRDT.Controls;

using RATES.UI.RPT.CRDT.Forms;

using RATES.UI.PYRL;
using RATES.UI.PYRL.Controls;

using RATES.UI.RP;
using RATES.UI.RP.Forms;
using RATES.UI.RP.Controls;

using RATES.UI.AST;

using RATES.UI.RPT.STK;
using RATES.UI.STK;
using RATES.UI.AST.Forms;
using RATES.UI.AST.Controls;
using RATES.UI.RPT.AST;
using RATES.UI.ORG.Controls;
using RATES.UI.ACC.RPT.Forms;
using DevExpress.XtraNavBar;

namespace RATES.Forms
{
    public partial class frmMain : BaseForm
    {
       
        #region CRDT2
        /// <summary>
        /// Each of these fields holds at most one live control. Its factory method creates the
        /// control on first request, and its Disposed handler sets the field back to null. The next
        /// request then builds a fresh control instead of handing out a disposed one.
        /// </summary>
        UC_CreditBookCreator _UC_CreditBookCreator;

        UC_CRDT_T2M_CRSC _CRDT_T2MEditor;
        UC_ETAllLevelEditorParent _CRDT_T2BaseEditor;
        UC_CRDT_InitialCR _CRDT_InitialCR;
        UC_CRDT_CTRLT2ByMasterIdOrT3Id _CRDT_CTRLT2ByMasterIdOrT3Id;

        /// <summary>
        /// The Setad check runs first, then the ni_CRDT_RPT_T2s access flag. Either failure throws
        /// instead of showing a message here, so the exception goes to whoever invoked this method.
        /// The cached control is activated only when both checks pass.
        /// </summary>
        private void CRDT_ShowByMasterIdOrT3Id()
        {
            if (!Client.LogedUserT3IsSetad)
                throw new Exception("انجام اين عمليات صرفا در ستاد دانشگاه امکان پذير است");

            if (!Client.LogedUser.Access().ni_CRDT_RPT_T2s)
                throw new Exception("شما براي اين کار مجوز نداريد");

            mainController1.ActiveBaseControl(CRDT_CTRLT2ByMasterIdOrT3Id());
        }


        /// <summary>
        /// A new UC_CRDT_UsingCredit is built on each call under the wait cursor. A construction
        /// failure is saved through ErrorReporter, shown to the user and then swallowed. StopWaitCu
        /// therefore still runs, and nothing is activated because tmpCon stays null.
        /// </summary>
        private void CRDT_SetT2ForDocs()
        {
            StartWaitCu();
            UC_CRDT_UsingCredit tmpCon = null;
            try
            {
                tmpCon = new UC_CRDT_UsingCredit();
            }
            catch (Exception er)
            {
                ErrorReporter.SaveError(er);
                CallSendError(er.Message);
            }
            StopWaitCu();
            if (tmpCon != null)
                mainController1.ActiveBaseControl(tmpCon);
        }
        private void CRDT_ShowT2Docs()
        {
            // Lists documents already in the HasT2 state, limited to credit documents.
            ACC_ShowDocByList(DocStateTypes.HasT2, frmAccDocList.DoclistItemsT3.ForCreditOnly, true);
        }


        /// <summary>
        /// Lets the user pick a document in the NeedT2ForNonNBedNBes state and returns its
        /// UC_CRDT_SetT2. Open controls are matched by DocInFormId against the picked id before
        /// AccDoc.LoadById is called, so reopening the same document reuses its control without
        /// loading it again. Returns null when the picker gives nothing, nothing is selected, or
        /// the id no longer loads.
        /// </summary>
        private UC_CRDT_SetT2 GetByList_UC_CRDT_SetT2()
        {
            frmAccDocList.DocListForCreatorObjec tmp = ACC_GetDocIdByList(DocStateTypes.NeedT2ForNonNBedNBes, frmAccDocList.DoclistItemsT3.ForCreditOnly);
            if (tmp == null || tmp.CurentSelectedItem == null)
                return null;

            AccDoc doc;
            UC_CRDT_SetT2 tmpControl;
            foreach (UC_CRDT_SetT2 item in LoadeCRDTSetT2)
            {
                if (item.DocInFormId() == tmp.CurentSelectedItem.Id)
                {
                    return item;
                }
            }
            doc = AccDoc.LoadById(tmp.CurentSelectedItem.Id);
            if (doc == null)
                return null;
            // The picker result is handed to the new control. The control is registered in
            // LoadeCRDTSetT2 and subscribed so that disposing it removes it from that list.
            tmpControl = new UC_CRDT_SetT2(doc, false, tmp);
            LoadeCRDTSetT2.Add(tmpControl);
            tmpControl.Disposed += new EventHandler(_CRDT_SetT2_Disposed);
            return tmpControl;
        }
        private void CRDT_SelectT2ForDocs()
        {
            UC_CRDT_SetT2 tmp = GetByList_UC_CRDT_SetT2();
            if (tmp != null)
                mainController1.ActiveBaseControl(tmp);
        }
        /// <summary>
        /// Replacement goes through a modal picker, and a result other than OK or an empty
        /// selection ends quietly. The control built here is neither looked up in nor added to
        /// LoadeCRDTSetT2, so repeated replacements open separate controls.
        /// </summary>
        private void CRDT_ReplaceT2ForDocs()
        {
            frm_CRD_SelectT2ForReplace tmpForm = new frm_CRD_SelectT2ForReplace();
            if (tmpForm.ShowDialog(this) != DialogResult.OK)
                return;
            if (tmpForm.GetSelectedDoc() == null)
                return;
            mainController1.ActiveBaseControl(new UC_CRDT_SetT2(tmpForm.GetSelectedDoc(), false, false, true));
        }

        /// <summary>
        /// Returns the single cached credit book control, creating it on first use. cbc and t2 are
        /// applied only when they are non-null. A call with two nulls, as in
        /// CRDT_ShowCreditBookReport(), therefore shows the control with whatever default and T2 it
        /// already had.
        /// </summary>
        private UC_CreditBookCreator UC_CreditBookCreator(CreditBookCreator cbc, IT2 t2)
        {
            if (_UC_CreditBookCreator == null)
            {
                _UC_CreditBookCreator = new UC_CreditBookCreator();
                _UC_CreditBookCreator.Disposed += new EventHandler(_UC_CreditBookCreator_Disposed);
            }
            if (cbc != null)
                _UC_CreditBookCreator.SetDefaultCbc(cbc);
            if(t2!=null)
                _UC_CreditBookCreator.SetT2(t2);
            return _UC_CreditBookCreator;
        }

        void _UC_CreditBookCreator_Disposed(object sender, EventArgs e)
        {
            _UC_CreditBookCreator = null;
        }
        private void CRDT_ShowCreditBookReport(CreditBookCreator cbc, IT2 t2)
        {
            mainController1.ActiveBaseControl(UC_CreditBookCreator(cbc, t2));
        }
        private void CRDT_ShowCreditBookReportWithSelectT2()
        {
            // A null result from the picker ends the action without showing anything.
            T2 tmp = frmSelectT2WithDetails.SelectByForm(this, true);
            if (tmp == null)
                return;
            mainController1.ActiveBaseControl(UC_CreditBookCreator(null, tmp));
        }
        private void CRDT_ShowCreditBookReport()
        {
            mainController1.ActiveBaseControl( UC_CreditBookCreator(null, null));
        }

        private void CRDT_ShowCreditBalanceReport()
        {
            frmCRDTBalance.CreateBalnaceReport(this);
        }
        #region T2Management
        private UC_CRDT_T2M_CRSC CRDT_T2MEditor()
        {
            if (_CRDT_T2MEditor == null)
            {
                _CRDT_T2MEditor = new UC_CRDT_T2M_CRSC();
                _CRDT_T2MEditor.Disposed += new EventHandler(_CRDT_T2MEditor_Disposed);
            }
            return _CRDT_T2MEditor;
        }
        void _CRDT_T2MEditor_Disposed(object sender, EventArgs e)
        {
            _CRDT_T2MEditor = null;
        }
        /// <summary>
        /// startForWhatType is used only when the editor is created. While a cached editor exists,
        /// later calls with another value return it unchanged, so a different start type takes
        /// effect only after that editor has been disposed.
        /// </summary>
        private UC_ETAllLevelEditorParent CRDT_T2BaseEditor( byte startForWhatType)
        {
            if (_CRDT_T2BaseEditor == null)
            {
                _CRDT_T2BaseEditor = new UC_ETAllLevelEditorParent(startForWhatType);
                _CRDT_T2BaseEditor.Disposed += new EventHandler(_CRDT_T2BaseEditor_Disposed);
            }

            return _CRDT_T2BaseEditor;
        }
        void _CRDT_T2BaseEditor_Disposed(object sender, EventArgs e)
        {
            _CRDT_T2BaseEditor = null;
        }
      
        private UC_CRDT_InitialCR CRDT_InitialCR()
        {
            if (_CRDT_InitialCR == null)
            {
                _CRDT_InitialCR = new UC_CRDT_InitialCR();
                _CRDT_InitialCR.Disposed += new EventHandler(_CRDT_InitialCR_Disposed);
            }
            return _CRDT_InitialCR;
        }
        void _CRDT_InitialCR_Disposed(object sender, EventArgs e)
        {
            _CRDT_InitialCR = null;
        }

        private UC_CRDT_CTRLT2ByMasterIdOrT3Id CRDT_CTRLT2ByMasterIdOrT3Id()
        {
            if (_CRDT_CTRLT2ByMasterIdOrT3Id == null)
            {
                _CRDT_CTRLT2ByMasterIdOrT3Id = new UC_CRDT_CTRLT2ByMasterIdOrT3Id();
                _CRDT_CTRLT2ByMasterIdOrT3Id.Disposed += new EventHandler(_CRDT_CTRLT2ByMasterIdOrT3Id_Disposed);
            }
            return _CRDT_CTRLT2ByMasterIdOrT3Id;
        }
        void _CRDT_CTRLT2ByMasterIdOrT3Id_Disposed(object sender, EventArgs e)
        {
            _CRDT_CTRLT2ByMasterIdOrT3Id = null;
        }
       

        /// <summary>
        /// Open UC_CRDT_SetT2 controls. CRDT_SetT2 and GetByList_UC_CRDT_SetT2 add to it, and
        /// _CRDT_SetT2_Disposed removes entries.
        /// </summary>
        List<UC_CRDT_SetT2> _LoadeCRDTSetT2;

        /// <summary>
        /// Hidden from designer serialization, so the form designer does not try to write this
        /// runtime list into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<UC_CRDT_SetT2> LoadeCRDTSetT2
        {
            get
            {
                if (_LoadeCRDTSetT2 == null)
                {
                    _LoadeCRDTSetT2 = new List<UC_CRDT_SetT2>();
                }
                return _LoadeCRDTSetT2;
            }
        }

        /// <summary>
        /// Duplicates are found by LableText rather than by document id. A candidate control is
        /// built first; if an open control has the same label, the candidate is disposed and the
        /// open one is returned. The candidate's Disposed handler is attached only after this
        /// search, so disposing a duplicate never touches the list. Note that ForDetect is inverted
        /// before it reaches the constructor.
        /// </summary>
        private UC_CRDT_SetT2 CRDT_SetT2(AccDoc doc, bool ForDetect)
        {
            if (doc == null)
                return null;

            UC_CRDT_SetT2 tmp = new UC_CRDT_SetT2(doc, !ForDetect);
            foreach (UC_CRDT_SetT2 item in LoadeCRDTSetT2)
            {
                if (item.LableText == tmp.LableText)
                {
                    tmp.Dispose();
                    return item;
                }
            }
            tmp.Disposed += new EventHandler(_CRDT_SetT2_Disposed);
            LoadeCRDTSetT2.Add(tmp);
            return tmp;
        }

        /// <summary>
        /// Runs when any registered control is disposed. List.Remove just returns false for an item
        /// that is not present, and any exception it throws is swallowed so the control's disposal
        /// is not interrupted.
        /// </summary>
        void _CRDT_SetT2_Disposed(object sender, EventArgs e)
        {
            UC_CRDT_SetT2 tmp = sender as UC_CRDT_SetT2;
            if (tmp != null)
            {
                try
                {
                    LoadeCRDTSetT2.Remove(tmp);
                } catch 
                {
                    ;
                }
            }
        }
        #endregion T2Management

        #region ConfirmDocForCheck

        UC_CRDT_CreditEditor _ControlconfirmDoc;

        /// <summary>
        /// frmAccDocList.SelectId reports no choice with an id below 1. Only documents in the
        /// NeedToConfirmForCheck state, limited to credit documents, are offered. A document that
        /// no longer loads is ignored.
        /// </summary>
        private void PYRL_ShowConfirmDocForCheck()
        {
            long id = frmAccDocList.SelectId(this, DocStateTypes.NeedToConfirmForCheck, frmAccDocList.DoclistItemsT3.ForCreditOnly);
            if (id < 1)
                return;
            AccDoc tmpdoc = AccDoc.LoadById(id);
            if (tmpdoc == null)
                return;
            mainController1.ActiveBaseControl(AccDocConfirmForCheck(tmpdoc));
        }

        List<UC_AccDocConfirmForCheck> _LoadeAccDocConfirmForCheck;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        #endregion ConfirmDocForCheck
        private List<UC_AccDocConfirmForCheck> LoadeAccDocConfirmForCheck
        {
            get
            {
                if (_LoadeAccDocConfirmForCheck == null)
                {
                    _LoadeAccDocConfirmForCheck = new List<UC_AccDocConfirmForCheck>();
                }
                return _LoadeAccDocConfirmForCheck;
            }
        }

        /// <summary>
        /// Uses the same label-based reuse as CRDT_SetT2. It builds a candidate, returns an open
        /// control with an equal LableText after disposing the candidate, and otherwise registers
        /// the candidate.
        /// </summary>
        private UC_AccDocConfirmForCheck AccDocConfirmForCheck(AccDoc doc)
        {
            if (doc == null)
                return null;

            UC_AccDocConfirmForCheck tmp = new UC_AccDocConfirmForCheck(doc);
            foreach (UC_AccDocConfirmForCheck item in LoadeAccDocConfirmForCheck)
            {
                if (item.LableText == tmp.LableText)
                {
                    tmp.Dispose();
                    return item;
                }
            }
            tmp.Disposed += new EventHandler(_AccDocConfirmForCheck_Disposed);
            LoadeAccDocConfirmForCheck.Add(tmp);
            return tmp;
        }

        /// <summary>
        /// Removing inside the foreach works only because the method returns right after the
        /// Remove. Going on with the loop would make the enumerator throw, because the list changed
        /// during enumeration.
        /// </summary>
        void _AccDocConfirmForCheck_Disposed(object sender, EventArgs e)
        {
            UC_AccDocConfirmForCheck tmp = sender as UC_AccDocConfirmForCheck;
            if (tmp != null)
            {
                foreach (UC_AccDocConfirmForCheck item in LoadeAccDocConfirmForCheck)
                {
                    if (item == tmp)
                    {
                        LoadeAccDocConfirmForCheck.Remove(item);
                        return;
                    }
                }
            }
        }
        #region PYRL
        UC_PersonnelDataEntry _UC_PersonnelDataEntry;
        UC_PYRL_EditItems _UC_PYRL_ItemsEditor;
        /// <summary>
        /// Follows the same lazy single-instance pattern as the credit editors, and the field is
        /// cleared on Disposed.
        /// </summary>
        private UC_PersonnelDataEntry UC_PersonnelDataEntry()
        {
            if (_UC_PersonnelDataEntry == null)
            {
                _UC_PersonnelDataEntry = new UC_PersonnelDataEntry();
                _UC_PersonnelDataEntry.Disposed += new EventHandler(_UC_PersonnelDataEntry_Disposed);
            }
            return _UC_PersonnelDataEntry;
        }

        void _UC_PersonnelDataEntry_Disposed(object sender, EventArgs e)
        {
            _UC_PersonnelDataEntry = null;
        }

        private void PYRL_PItemsValue()
        {
            mainController1.ActiveBaseControl(UC_PersonnelDataEntry());
        }

        private UC_PYRL_EditItems UC_PYRL_ItemsEditor()
        {
            if (_UC_PYRL_ItemsEditor == null)
            {
                _UC_PYRL_ItemsEditor = new UC_PYRL_EditItems();
                _UC_PYRL_ItemsEditor.Disposed += new EventHandler(_UC_PYRL_ItemsEditor_Disposed);
            }
            return _UC_PYRL_ItemsEditor;
        }

        void _UC_PYRL_ItemsEditor_Disposed(object sender, EventArgs e)
        {
            _UC_PYRL_ItemsEditor = null;
        }

        private void PYRL_ItemsEditor()
        {
            mainController1.ActiveBaseControl(UC_PYRL_ItemsEditor());
        }
        #endregion PYRL

        #region RP_InitialConrol

        UC_CheckBookEditor _RP_CheckBookEditor;

        /// <summary>
        /// Besides the disposal handler, OpenDocCalled is wired to
        /// _UC_RP_UC_CheckBookEditor_OpenDocCalled only here, when the editor is created. Reusing
        /// the cached editor therefore never subscribes the handler twice.
        /// </summary>
        private UC_CheckBookEditor RP_CheckBookEditor()
        {
            if (_RP_CheckBookEditor == null)
            {
                _RP_CheckBookEditor = new UC_CheckBookEditor();
                _RP_CheckBookEditor.Disposed += new EventHandler(_RP_InitialConrol_Disposed);

                _RP_CheckBookEditor.OpenDocCalled += new UC_CheckBookEditor.OpenDocCalledHandeler(_UC_RP_UC_CheckBookEditor_OpenDocCalled);

            }
            return _RP_CheckBookEditor;
        }

        /// <summary>
        /// Despite its region-based name, this handler belongs to the check book editor and only
        /// clears its cached field.
        /// </summary>
        void _RP_InitialConrol_Disposed(object sender, EventArgs e)
        {
            _RP_CheckBookEditor = null;
        }
        #endregion RP_InitialConrol

        #region RP_AccDocSaveCheck

        List<UC_AccDocSaveCheck> _LoadeAccDocSaveCheck;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<UC_AccDocSaveCheck> LoadeAccDocSaveCheck
        {
            get
            {
                if (_LoadeAccDocSaveCheck == null)
                {
                    _LoadeAccDocSaveCheck = new List<UC_AccDocSaveCheck>();
                }
                return _LoadeAccDocSaveCheck;
            }
        }

        /// <summary>
        /// Reuses an open UC_AccDocSaveCheck with the same LableText, or otherwise registers the
        /// new candidate. The same build-compare-dispose sequence is used as for the other document
        /// lists.
        /// </summary>
        private UC_AccDocSaveCheck AccDocSaveCheck(AccDoc doc)
        {
            if (doc == null)
                return null;

            UC_AccDocSaveCheck tmp = new UC_AccDocSaveCheck(doc);
            foreach (UC_AccDocSaveCheck item in LoadeAccDocSaveCheck)
            {
                if (item.LableText == tmp.LableText)
                {
                    tmp.Dispose();
                    return item;
                }
            }
            tmp.Disposed += new EventHandler(_AccDocSaveCheck_Disposed);
            LoadeAccDocSaveCheck.Add(tmp);
            return tmp;
        }

        void _AccDocSaveCheck_Disposed(object sender, EventArgs e)
        {
            UC_AccDocSaveCheck tmp = sender as UC_AccDocSaveCheck;
            if (tmp != null)
            {
                foreach (UC_AccDocSaveCheck item in LoadeAccDocSaveCheck)
                {
                    if (item == tmp)
                    {
                        LoadeAccDocSaveCheck.Remove(item);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Open check-assignment controls. They are kept apart from the bank transfer list so that
        /// each type is deduplicated only against controls of its own type.
        /// </summary>
        List<UC_AssignCheckToDocRow> _LoadeAccDocSaveCheck2;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<UC_AssignCheckToDocRow> LoadeAccDocSaveCheck2
        {
            get
            {
                if (_LoadeAccDocSaveCheck2 == null)
                {
                    _LoadeAccDocSaveCheck2 = new List<UC_AssignCheckToDocRow>();
                }
                return _LoadeAccDocSaveCheck2;
            }
        }


        List<UC_AssignBankTransferToDocRow> _LoadAccDocSaveBankTransfer;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<UC_AssignBankTransferToDocRow> LoadAccDocSaveBankTransfer
        {
            get
            {
                if (_LoadAccDocSaveBankTransfer == null)
                {
                    _LoadAccDocSaveBankTransfer = new List<UC_AssignBankTransferToDocRow>();
                }
                return _LoadAccDocSaveBankTransfer;
            }
        }


        /// <summary>
        /// Same label-based reuse, applied to check assignment controls for a document.
        /// Show_RP_DocForSaveCheck uses it when the document has no bank account record.
        /// </summary>
        private UC_AssignCheckToDocRow AccDocSaveCheck2(AccDoc doc)
        {
            if (doc == null)
                return null;

            UC_AssignCheckToDocRow tmp = new UC_AssignCheckToDocRow(doc);
            foreach (UC_AssignCheckToDocRow item in LoadeAccDocSaveCheck2)
            {
                if (item.LableText == tmp.LableText)
                {
                    tmp.Dispose();
                    return item;
                }
            }
            tmp.Disposed += new EventHandler(_AccDocSaveCheck2_Disposed);
            LoadeAccDocSaveCheck2.Add(tmp);
            return tmp;
        }

        void _AccDocSaveCheck2_Disposed(object sender, EventArgs e)
        {
            UC_AssignCheckToDocRow tmp = sender as UC_AssignCheckToDocRow;
            if (tmp != null)
            {
                foreach (UC_AssignCheckToDocRow item in LoadeAccDocSaveCheck2)
                {
                    if (item == tmp)
                    {
                        LoadeAccDocSaveCheck2.Remove(item);
                        return;
                    }
                }
            }
        }


        /// <summary>
        /// Same label-based reuse, applied to bank transfer controls. Show_RP_DocForSaveCheck
        /// reaches this only after the bank transfer access check has passed.
        /// </summary>
        private UC_AssignBankTransferToDocRow AccDocSaveCheckForBankTransfer(AccDoc doc)
        {
            if (doc == null)
                return null;

            UC_AssignBankTransferToDocRow tmp = new UC_AssignBankTransferToDocRow(doc);
            foreach (UC_AssignBankTransferToDocRow item in LoadAccDocSaveBankTransfer)
            {
                if (item.LableText == tmp.LableText)
                {
                    tmp.Dispose();
                    return item;
                }
            }
            tmp.Disposed += new EventHandler(_AccDocSaveBankTransfer_Disposed);
            LoadAccDocSaveBankTransfer.Add(tmp);
            return tmp;
        }

        void _AccDocSaveBankTransfer_Disposed(object sender, EventArgs e)
        {
            UC_AssignBankTransferToDocRow tmp = sender as UC_AssignBankTransferToDocRow;
            if (tmp != null)
            {
                foreach (UC_AssignBankTransferToDocRow item in LoadAccDocSaveBankTransfer)
                {
                    if (item == tmp)
                    {
                        LoadAccDocSaveBankTransfer.Remove(item);
                        return;
                    }
                }
            }
        }
        #endregion RP_AccDocSaveCheck
        private void Show_RP_CheckBookEditor()
        {
            mainController1.ActiveBaseControl(RP_CheckBookEditor());
        }

        /// <summary>
        /// The route depends on BankAccounts.LoadByDocId for the document and the logged user. With
        /// no result, the document gets the check assignment control. With a result, it gets the
        /// bank transfer control, but only for users whose ng_RP_BankTransfer flag is set; other
        /// users see an error prefixed with a fixed code, and nothing opens.
        /// </summary>
        private void Show_RP_DocForSaveCheck()
        {
            long id = frmAccDocList.SelectId(this, DocStateTypes.NeedCheckOrBankDocument, frmAccDocList.DoclistItemsT3.ForCreditOnly);
            if (id < 1)
                return;
            AccDoc tmpdoc = AccDoc.LoadById(id);
            if (tmpdoc == null)
                return;
            if (BankAccounts.LoadByDocId(id, Client.IDofLogedUser) == null)
            {
                mainController1.ActiveBaseControl(AccDocSaveCheck2(tmpdoc));
            }
            else
            {
                if (!Client.LogedUser.Access().ng_RP_BankTransfer)
                {
                    CallSendError("FM_AST69Ln644:" + Environment.NewLine + "شما مجوز \"صدور حواله\" را نداريد.");
                    return;
                }
                mainController1.ActiveBaseControl(AccDocSaveCheckForBankTransfer(tmpdoc));
            }
        }
        private void Show_RP_BankEditor()
        {
            frm_RP_BankEditor.ShowForm(this);
        }
        #endregion RP

        #region Link
        /// <summary>
        /// Each link handler passes its nav item and its show action to DoOnControlClick. The
        /// salary detail link is open to every user, while the other three links run only when
        /// CheckIfIsSetad(true) passes.
        /// </summary>
        private void ni_LINK_PRL_SalaryDetail_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            DoOnControlClick(ni_LINK_PRL_SalaryDetail, LINK_PRL_ShowSalaryDetailVoid);
        }

        private void ni_LINK_PRL_SalaryBaseCode_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CheckIfIsSetad(true))
                DoOnControlClick(ni_LINK_PRL_SalaryBaseCode, LINK_PRL_ShowSalaryBaseCode);
        }

        private void ni_LINK_PRL_LinkConfiguration_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CheckIfIsSetad(true))
                DoOnControlClick(ni_LINK_PRL_LinkConfiguration, LINK_PRL_ShowLinkConfiguration);
        }
        private void ni_LINK_PRL_T3Map_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CheckIfIsSetad(true))
                DoOnControlClick(ni_LINK_PRL_T3Map, LINK_PRL_ShowT3Map);
        }
        /// <summary>
        /// Unlike the cached editors, each of these show methods creates a new control on every
        /// call, so repeated clicks never return an existing instance.
        /// </summary>
        private void LINK_PRL_ShowSalaryDetailVoid()
        {
            mainController1.ActiveBaseControl(new UC_LINK_PRL_SalaryDetail());
        }
        private void LINK_PRL_ShowSalaryBaseCode()
        {
            mainController1.ActiveBaseControl(new UC_LINK_PRL_BaseCode());
        }
        private void LINK_PRL_ShowLinkConfiguration()
        {
            mainController1.ActiveBaseControl(new UC_LINK_PRL_LinkConfiguration());
        }
        private void LINK_PRL_ShowT3Map()
        {
            mainController1.ActiveBaseControl(new UC_LINK_PRL_T3Map());
        }
        #endregion PRL_Link

        /// <summary>
        /// All cached data is cleared before Refresh, so Refresh runs against an emptied cache. The
        /// confirmation message appears only after both calls succeed. On failure only the
        /// exception message is shown, and nothing is saved through ErrorReporter.
        /// </summary>
        private void APSReseteCache()
        {
            try
            {
                CacheControl.ClearAllCachedData();
                CacheControl.Refresh();
                CallSendMessage("عمليات مذکور انجام شد. تکرار اين عمل، سرعت سرور و نرم\u200fافزار را کاهش خواهد داد.");
            }
            catch (Exception er)
            {
                CallSendError(er.Message);
            }
        }
        /// <summary>
        /// Activates the lazily created US_PMA_UserInfo control, which is cached like the editors
        /// above.
        /// </summary>
        private void ShowRPTUserAccessWithPMA()
        {
            mainController1.ActiveBaseControl(US_PMA_UserInfo());
        }
        US_PMA_UserInfo _US_PMA_UserInfo;
        private US_PMA_UserInfo US_PMA_UserInfo()
        {
            if (_US_PMA_UserInfo == null)
            {
                _US_PMA_UserInfo = new US_PMA_UserInfo();
                _US_PMA_UserInfo.Disposed += new EventHandler(_US_PMA_UserInfo_Disposed);
            }
            return _US_PMA_UserInfo;
        }

        void _US_PMA_UserInfo_Disposed(object sender, System.EventArgs e)
        {
            _US_PMA_UserInfo = null;
        }

        
        

        /// <summary>
        /// oloadCaled is set before anything else, so it is true even when the rest of the load
        /// fails.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                oloadCaled = true;
                if (Client.LogedUserT3 != null)
                {
                    // The center caption and window title are filled only when a logged user
                    // center exists; the user name is set in either case.
                    b_T3Name.Caption = Client.LogedUserT3.GetT3Title();
                    b_T3Name.Description =  "نام مرکزي که کاربر وارد شده در آن تعريف شده است";
                    // The hint depends on the center. A Setad center shows only its code, an
                    // independent center adds a marker line, and any other center adds the name of
                    // its Setad, or an empty string when GetSetad returns null. Failures here are
                    // swallowed, so a missing hint does not abort loading.
                    try
                    {
                        if (Client.LogedUserT3IsSetad)
                            b_T3Name.Hint = Client.LogedUserT3.Code;
                        else if (Client.LogedUserT3.Independent)
                            b_T3Name.Hint = Client.LogedUserT3.Code + Environment.NewLine + Environment.NewLine + "مرکز مستقل";
                        else
                        b_T3Name.Hint = Client.LogedUserT3.Code + Environment.NewLine + Environment.NewLine + (Client.LogedUserT3.GetSetad() == null  ? "" : Client.LogedUserT3.GetSetad().Name);

                    }
                    catch { ;}
                    // The title becomes the four-character year, a dash, the previous title, four
                    // spaces, and then the center code and title.
                    this.Text = Client.CurrenClientYear4Char + " - " + this.Text + "    " + Client.LogedUserT3.Code + " " + Client.LogedUserT3.GetT3Title();
                }

                b_UserFullName.Caption = LogedUser().FullName();

                // Calls the server timer's tick handler directly with null arguments. The server
                // data is therefore refreshed once now rather than after the first timer interval,
                // and the handler has to accept null sender and args.
                t_ServerDataTimer_Tick(null, null);
                SetMenuForUser();
                SaveActiveYears();
                // The all-system tab is enabled only after the menus and active years have been
                // set for the user.
                vTAB_ALLSystem.Enabled = true;
                rTab_SYS.TabHeight = 400;
            }
            catch (Exception er)
            {
                // On any failure the form reports the error with a fixed code, marks itself as
                // closing, and stops and disposes both timers. It then closes with
                // DialogResult.Retry; the finally block ensures the close happens even if a timer
                // call throws.
                CallSendError("FMAIN_2150:" + Environment.NewLine + er.Message);

                doclosing = true;
                try
                {
                    t_DateTimeTimer.Stop();
                    t_DateTimeTimer.Dispose();
                    t_ServerDataTimer.Stop();
                    t_ServerDataTimer.Dispose();
                }
                finally
                {
                    this.DialogResult = DialogResult.Retry;
                    this.Close();
                }
            }

            //تا زمانيکه اين قابليت فعال نشده غيرفعال گردد
             ni_CRDT_BGT_ValSetup.Visible = false;
            // These hide statements sit after the try/catch, so they also run on the failure path
            // after Close has already been requested.
            nbg_CRDT_BGT.Visible = false;
        }

        /// <summary>
        /// Only hides popNewYear. Hide does not dispose the control, so the popup can be shown
        /// again later.
        /// </summary>
        private void popNewYerCloser()
        {
            this.popNewYear.Hide();
        }
    }
}
