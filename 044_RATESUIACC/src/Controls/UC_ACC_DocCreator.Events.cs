/*
 * Event handlers and helpers for the accounting-document editor control: grid focus changes,
 * toolbar clicks, selector changes and checkbox toggles move data between the selected AccDocRow
 * and the row-editing controls. Most button handlers either go through DoOnButtonItemClick or
 * disable their own button around the call so a second click cannot start it again. The handlers
 * share state: AddMode makes the grid focus and leave handlers return early while the grid
 * reloads, and _selectedRow, _DocInForm and the tools-form reference are also shared. Load
 * prepares the document, creating an empty AccDoc if none was given, and then selects a row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using RATES.BL.Acc;
using RATES.BL.Helper;
using RATES.BL.ORG;
using TELVEVIO.DATA.Types;
using TORRITRA.UI.ACC.Forms;

namespace RATES.UI.ACC.Controls
{
    #region UC_ACC_DocCreator
    public partial class UC_ACC_DocCreator : TELVEVIO.UI.Controls.BaseControl
    {
        #region Methods
        /// <summary>
        /// Sets the row-detail caption, tooltip and colours from the given item and the current
        /// code. The bank-transfer styling wins: when NeedBankTransfer is true it returns before
        /// the check styling, even if IsCheck is also true. When neither case holds, only
        /// SetDataType(false, false) runs here, so the previous caption and colours stay until
        /// R_ValuAndBedBes_SelectedBedBesTypeChanged resets them.
        /// </summary>
        void CheckOrTransfare(T1 selectedT1)
        {
            // A check applies only when all of these hold: the selected code HasCheck, the row is
            // on the credit side (ISBed false), an item is given, and its FolderIndexCode is 1.
            bool IsCheck = (R_Code.SelectedItem != null && (R_Code.SelectedItem.HasCheck) && !R_ValuAndBedBes.ISBed &&
                selectedT1 != null && selectedT1.FolderIndexCode == 1);

            R_CheckOrDocumentData1.SetDataType(selectedT1 != null && selectedT1.NeedBankTransfer, IsCheck);
      
            if (selectedT1 != null && selectedT1.NeedBankTransfer)
            {
                R_txtRowDetail.ToolTip = grpRowDetail.Text = "شرح حواله:";
                grpRowDetail.ForeColor = Color.MidnightBlue;
                R_txtRowDetail.ForeColor = Color.MidnightBlue;
                R_txtRowDetail.BackColor = Color.White;
                return;
            }
            if (IsCheck)
            {
                R_txtRowDetail.ToolTip = grpRowDetail.Text = "در وجه / بابت (چک در وجه ذيل صادر شده و متن وارد شده قابل تغيير نخواهد بود)ا";
                grpRowDetail.ForeColor = Color.Red;
                R_txtRowDetail.ForeColor = Color.Red;
                R_txtRowDetail.BackColor = Color.Yellow;
            }
        
        }

        /// <summary>
        /// True only when the sum panel is visible, EditForAll is set and it holds two or more
        /// rows. A null list or a single row means an ordinary single-row edit.
        /// </summary>
        bool EditToAllSelectedRows()
        {
            return uC_ACC_SumOfSelectedRowsData1.Visible && uC_ACC_SumOfSelectedRowsData1.EditForAll &&
                uC_ACC_SumOfSelectedRowsData1.AccDocRows != null && uC_ACC_SumOfSelectedRowsData1.AccDocRows.Count > 1;
        }

        void ShowRowConflictForm()
        {
            if (DocInForm == null) return;
           
            frm_ACC_BedBesConflictControl.ShowForm(DocInForm, BELDEVAN.Client.CurrenClientYear, this.FindForm());

        }
        void DoPrintGrd()
        {
            PrintDevIprintableControl(grdDocMain, true, true);
        }

        /// <summary>
        /// A row whose four amounts add up to zero gets Bed = 1 first. For example, Bed = Bes =
        /// NBed = NBes = 0 becomes Bed = 1, and that value is pushed to the controls before
        /// OK(true) and AccDoc.BalanceDoc run on the row.
        /// </summary>
        void BalanceDoc()
        {
            AccDocRow row = SelectedRow;
            if (row == null) return;
            if ((row.Bed + row.Bes + row.NBed + row.NBes) == 0)
            {
                row.Bed = 1;
                SetRowToControl(row);
            }
            OK(true);
            // AddMode is true only around EndDataUpdate, so FocusedRowChanged and BeforeLeaveRow
            // return early while the grid reloads. Without it they would run OK() and reset the
            // edit-for-all flag partway through.
            grvBandedMaster.BeginDataUpdate();
            AccDoc.BalanceDoc(row, RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);
            AddMode = true;
            grvBandedMaster.EndDataUpdate();
            AddMode = false; 
            SetRowToControl(row);
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs when the row tools form closes. rw is read before _selectedRow is cleared, so the
        /// row being edited is the one that receives the chosen detail and YYYYMM. With
        /// SelectWithAllData it also receives the codes, flags and debit/credit side.
        /// </summary>
        void _frm_AccDocRowCreatorTools_FormClosed(object sender, FormClosedEventArgs e)
        {
            AccDocRow rw = SelectedRow;
            _selectedRow = null;
            if (rw != null && _frm_AccDocRowCreatorTools.SelectedItem != null)
            {
                rw.Detail = _frm_AccDocRowCreatorTools.SelectedItem.Detail;
                R_txtRowDetail.Text = _frm_AccDocRowCreatorTools.SelectedItem.Detail;
                txtYYYYMM.ValueInt32 = _frm_AccDocRowCreatorTools.SelectedItem.YYYYMM;
                if (_frm_AccDocRowCreatorTools.SelectWithAllData)
                {
                    // Any exception in this copy is swallowed, and the refresh and dispose below
                    // still run.
                    try
                    {
                        rw.CodeCode = _frm_AccDocRowCreatorTools.SelectedItem.AccCode;
                        rw.CCCode = _frm_AccDocRowCreatorTools.SelectedItem.CcCode;
                        rw.OrganUnitId = _frm_AccDocRowCreatorTools.SelectedItem.OrganUnitId;
                        rw.ISPrePay = _frm_AccDocRowCreatorTools.SelectedItem.IsPrePay;
                        rw.ISTempPey = _frm_AccDocRowCreatorTools.SelectedItem.IsTempPay;
                        rw.ProjectCode = _frm_AccDocRowCreatorTools.SelectedItem.ProjCode;
                        rw.T1Code = _frm_AccDocRowCreatorTools.SelectedItem.T1Code;
                        rw.T3Code = _frm_AccDocRowCreatorTools.SelectedItem.T3Code;
                        SetRowToControl(rw);
                        // ISBed and IS_N are set after SetRowToControl, so these tool values
                        // replace what SetRowToControl put on the control before OK(false) is
                        // called. rw is then re-read from SelectedRow.
                        R_ValuAndBedBes.ISBed = _frm_AccDocRowCreatorTools.SelectedItem.IsBed;
                        R_ValuAndBedBes.IS_N = _frm_AccDocRowCreatorTools.SelectedItem.IsN;
                        OK(false);
                        rw = SelectedRow;
                    }
                    catch
                    { }
                }
            }
            // Clearing the field after Dispose lets btnDocRowToolsShower_Click see that no tools
            // form is open.
            try
            {
                grvBandedMaster.RefreshData();
                _frm_AccDocRowCreatorTools.Dispose();
                _frm_AccDocRowCreatorTools = null;
            }
            catch
            {
            }
            try
            {
                SetRowToControl(rw);
            }
            catch
            {
            }
        }


        #region Form Life time Event
        /// <summary>
        /// The two checkbox states are restored inverted: a stored false gives a checked box.
        /// oloadCaled is set on every Load, while loadCalled makes the rest of the method run only
        /// once.
        /// </summary>
        private void UC_ACC_DocCreator_Load(object sender, EventArgs e)
        {
            if (DesignMode == true)
                return;
            chkRepeatRow.Checked = !DeSerializeObject<Boolean>(this, FRTPROREV_CHK_RepeatRow());
            chkBestFitGrd.Checked = !DeSerializeObject<Boolean>(this, FRTPROREV_CHK_BestFitGrd());
            
            oloadCaled = true;
            if (loadCalled == true)
                return;

            loadCalled = true;

            _selectedRow = null;
            try
            {
                // STK and TMS documents cannot have rows added, and Asset documents cannot have
                // rows deleted.
                if (_DocInForm != null && (_DocInForm.DocType == DocTypes.STK || _DocInForm.DocType == DocTypes.TMS))
                {
                    iAddRow.Enabled = false;
                }
                if (_DocInForm != null && _DocInForm.DocType == DocTypes.Asset)
                {
                    iDelete.Enabled = false;
                }
                if (_DocInForm == null)
                {
                    _DocInForm = new AccDoc();
                }
                SetDocToForm(_DocInForm);
                
                // This runs when the converted current year is later than the client year, for
                // example 1403 against 1402. Because && binds tighter than ||, the test reads as
                // (document present and UserDateStr empty) or document null, and then the date
                // defaults to LastOfYear.
                if (HSDate.ConvertMtoS(BELDEVAN.DSRealDate).Year > BELDEVAN.Client.CurrenClientYear4Char)
                {
                    if (_DocInForm != null && _DocInForm.UserDateStr == "" || _DocInForm == null)
                    {
                        D_DocDate.Text = BELDEVAN.Client.LastOfYear;
                    }
                }
            }
            catch (Exception Exc)
            {
                // On any setup failure the error is reported and the control closes, skipping the
                // rest of the load.
                CallSendError("ACC_CD_22497Ln1388:" + System.Environment.NewLine + Exc.Message);
                Close();
                return;
            }
         
            // _selectedRow is tested after AutoRecovery_CheckOnLoad, and its value there decides
            // which code is passed to SetControlsByAccCode.
            AutoRecovery_CheckOnLoad();
            if (_selectedRow == null)
            {
                SetControlsByAccCode(null);
            }
            else
                SetControlsByAccCode(_selectedRow.ACCCode);
            SetGrdSelectedRowToControl();
            this.Cursor = Cursors.Default;
            D_TxtDocDetail.Select();
            D_TxtDocDetail.Focus();
            D_TxtDocDetail.SelectAll();
            // When no row is selected, the first row of the document becomes the selected one.
            if (_selectedRow == null)
            {
                SelectedRow = _DocInForm.Rows[0];
            }
            // A failed cast or lookup of the logged-in user is ignored, and the two user fields
            // keep their previous values.
            try
            {
                _LogedUser = (T3)BELDEVAN.Client.LogedUserT3;
                _LogedUserOwner = (T3)_LogedUser.GetSetad();
            }
            catch
            { }
            if (isFirstTimeAfteropen)
                OK();
        }

        #endregion

        #region GRD
        /// <summary>
        /// Ignored in design mode and while AddMode is set. Otherwise it turns off edit-for-all,
        /// stores the focused grid item in _selectByGrd, pushes it to the controls and returns
        /// focus to the grid.
        /// </summary>
        private void grvBandedMaster_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (DesignMode == true)
                return;
            if (AddMode == true)
                return;
            uC_ACC_SumOfSelectedRowsData1.EditForAll = false;
            try
            {
                _selectByGrd = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(grvBandedMaster);
               
                SetGrdSelectedRowToControl();
            }
            catch (Exception Exc)
            {
                CallSendError("ACDC1203" + Environment.NewLine + Exc.Message);
            }
            grvBandedMaster.Focus();
        }

        #endregion

        #region ButtonsAction

        #region AddRow

        /// <summary>
        /// The previously active control is remembered so focus can go back to it if AddRow fails
        /// and returns null.
        /// </summary>
        private void iAddRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartWaitCu();
            Control ac = this.ActiveControl;
            AccDocRow rw = null;
            
            grvBandedMaster.BeginDataUpdate();
            try
            {
                rw = AddRow();
            }
            catch (Exception x)
            {
                CallSendError(x.Message);
            }
            StopWaitCu();
            // AddMode wraps EndDataUpdate so the focus-change handlers do not run OK() on the
            // reloading grid.
            AddMode = true;
            grvBandedMaster.EndDataUpdate();
            
            AddMode = false;
            if (rw != null)
            {
                // MultiSelect is turned off while SelectedRow is set, so only the new row ends up
                // selected. It is then turned back on.
                grvBandedMaster.OptionsSelection.MultiSelect = false;
                SelectedRow = rw;
                grvBandedMaster.OptionsSelection.MultiSelect = true;
                FocouseRowOnGrd(rw);
                ActiveControl = R_Code;
            }
            else
                if (ac != null)
                    ActiveControl = ac;
        }


        #endregion ;

        #region OK

        private void iOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iOK, DoOnIOk);
        }

        #endregion

        #region Save
        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iSave, Save);
        }

        #endregion

        #region Close

        /// <summary>
        /// Close errors are reported, and the wait cursor is stopped in both cases.
        /// </summary>
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartWaitCu();
            try
            {
                CloseThis();
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
            StopWaitCu();
        }

        #endregion

        #region Print

        private void iPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button is disabled during Print so a second click cannot start another print.
            // The four flags choose the print variant: all false here, and iPrintZip, iPrintN,
            // iPrintOnUserSort and iPrintT each set a different flag.
            if (iPrint.Enabled)
            {
                iPrint.Enabled = false;
                Print(false, false, false, false);
                iPrint.Enabled = true;
            }
        }


        #endregion

        #region Up & Dow Row
        private void iUpRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iUpRow, UP);
        }

        private void iDownRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iDownRow, Down);
        }

        private void iChangeRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iChangeRow, Change);
            
        }
        #endregion

        private void iDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Delete();
            }
            catch (Exception exc)
            {
                CallSendError(exc.Message);
            }
        }

        #endregion

        #region SelectorEvents

        /// <summary>
        /// Applies the new code to the controls. If the code is longer than four characters and
        /// starts with "1001" while the chosen T1Selector item's code does not start with "1", that
        /// selection is cleared. For example, code "100105" with an item coded "2..." clears it. A
        /// code of exactly "1001" does not clear here.
        /// </summary>
        private void R_Code_SelectedItemChanged(ExtraCodeSelector control, AccCode item)
        {
            SetControlsByAccCode(item);
            if (item != null && SelectedRow != null && ccT1Selector.SelectedT1 != null && item.Code.Length > 4 && item.Code.Substring(0, 4) == "1001" &&
                ccT1Selector.SelectedT1.Code.Substring(0, 1) != "1")
            {
                ccT1Selector.SelectedT1 = null;
            }
        }

        /// <summary>
        /// The amount control shows TotalBed + TotalBes, and the side is set separately through
        /// ISBed.
        /// </summary>
        private void R_ValuAndBedBes_Load(object sender, EventArgs e)
        {
            if (!DesignMode && _selectedRow != null)
                R_ValuAndBedBes.Value = _selectedRow.TotalBed + _selectedRow.TotalBes;
        }

        /// <summary>
        /// بدهی و بستانکاری تغییر یافته است
        /// </summary>
        private void R_ValuAndBedBes_SelectedBedBesTypeChanged(UC_ACC_RowValueANDBedBes control, bool IsBed)
        {
            // lstIsBed keeps the last side chosen. On the credit side with a code starting "18",
            // the prepay/temp panel is shown without the temp-pay box and the prepay box gets the
            // alternate text. Otherwise the temp-pay box is shown, and the panel is visible only
            // on the debit side.
            if (DesignMode == true)
                return;

            try
            {
                lstIsBed = IsBed;

                if (!IsBed && R_Code.SelectedItem != null && R_Code.SelectedItem.Code.Substring(0, 2) == "18")
                {
                    // Hiding chk_ISTempPey also disables it through chk_ISTempPey_VisibleChanged.
                    tlay_ISPREORTEMP.Visible = true;
                    chk_ISTempPey.Visible = false;
                    chk_ISPrePay.Text = "پرداخت در سنوات قبل بوده\u200Fاست";

                }
                else
                {
                    chk_ISTempPey.Visible = true;
                    chk_ISPrePay.Text = "از محل پيش پرداخت سنواتي";
                    tlay_ISPREORTEMP.Visible = IsBed;

                }

                // The check or transfer styling applies only on the credit side with a code that
                // HasCheck. In every other case the caption, tooltip and colours are reset to the
                // defaults in C_txtRowDetailColor and C_txtRowDetailBackColor.
                if (!IsBed && R_Code.SelectedItem != null && (R_Code.SelectedItem.HasCheck))
                {
                    CheckOrTransfare(ccT1Selector.SelectedT1);
                }
                else
                {
                    R_CheckOrDocumentData1.SetDataType(false, false);
                    R_txtRowDetail.ToolTip = "";
                    grpRowDetail.Text = "شرح رديف";
                    grpRowDetail.ForeColor = grpDocDetail.ForeColor;
                    R_txtRowDetail.ForeColor = C_txtRowDetailColor;
                    R_txtRowDetail.BackColor = C_txtRowDetailBackColor;

                }

            }
            catch
            { }
        }

        #endregion

        #region Other Events

        private void chkBestFitGrd_CheckedChanged(object sender, EventArgs e)
        {
            grvBandedMaster.OptionsView.ColumnAutoWidth = chkBestFitGrd.Checked;
        }

        private void grvBandedMaster_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Rows can be edited only while the grid has no active filter.
            canEditRows = grvBandedMaster.ActiveFilter.IsEmpty;
        }

        /// <summary>
        /// Before the T1Selector item changes, a "1001" code requires the new item's code to start
        /// with "1"; otherwise an error is shown and the change is cancelled. When R_Code has no
        /// selection, the row's ACCCode is used and this rule is not checked.
        /// </summary>
        private void ccT1Selector_Selected_T1_Changing(ExtraT1Selector control, ExtraT1Selector.ItemChangingEventArgs e)
        {
            try
            {
                if (e.NewItem != null && SelectedRow != null)
                {
                    AccCode codeRow = R_Code.SelectedItem;
                    if (codeRow == null)
                        codeRow = SelectedRow.ACCCode;
                    else
                    {
                        if (codeRow.Code.Length >= 4 && codeRow.Code.Substring(0, 4) == "1001" && e.NewItem.Code.Substring(0, 1) != "1")
                        {
                            CallSendError("براي استفاده از کد حساب بانک، تفصيل يک بايد از پوشه بانک انتخاب شود \n" +
                                "تفصيل يک انتخابي معتبر نيست.");
                            e.Cancel = true;
                        }
                    }
                    // On the credit side the caption is restyled for the new item, whether or not
                    // the change was cancelled above.
                    if (!R_ValuAndBedBes.ISBed)
                    {
                        CheckOrTransfare(e.NewItem);
                    }
                }
            }
            catch (Exception x)
            {
                CallSendError(x);
            }
        }

        /// <summary>
        /// The two checkboxes exclude each other: checking one unchecks the other. The resulting
        /// unchecked event does nothing, so the handlers do not loop.
        /// </summary>
        private void chk_ISPrePay_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ISPrePay.Checked)
                chk_ISTempPey.Checked = false;
        }

        private void chk_ISTempPey_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ISTempPey.Checked)
                chk_ISPrePay.Checked = false;
        }

        private void iPrintZip_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iPrintZip.Enabled)
            {
                iPrintZip.Enabled = false;
                Print(false, true, false, false);
                iPrintZip.Enabled = true;
            }
        }

        private void iPrintN_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iPrintN.Enabled)
            {
                iPrintN.Enabled = false;
                Print(true, false, false, false);
                iPrintN.Enabled = true;
            }
        }


        /// <summary>
        /// Enter (key code 13) moves focus onward as if Tab had been pressed. chk_KeyPress does the
        /// same from the KeyPress event.
        /// </summary>
        private void chk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
                SendKeys.Send("{TAB}");

        }

        private void iPrintOnUserSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iPrintOnUserSort.Enabled)
            {
                iPrintOnUserSort.Enabled = false;
                Print(false, false, true, false);
                iPrintOnUserSort.Enabled = true;
            }
        }

        /// <summary>
        /// Only an unsaved document, with Id 0 or less, can be loaded from a file. An Id of 25, for
        /// example, shows the error instead.
        /// </summary>
        private void iOpenDocFromFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iOpenDocFromFile.Enabled)
            {
                iOpenDocFromFile.Enabled = false;
                if (DocInForm == null || DocInForm.Id > 0)
                {
                    CallSendError("اين سند قابل بازيافت از فايل نيست. براي اين\u200Fکار، از منوي تنظيم سند استفاده کنيد.");
                }
                else
                {
                    OpenDocFromFile();
                }
                iOpenDocFromFile.Enabled = true;
            }
        }

        private void iSaveDocToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iSaveDocToFile.Enabled)
            {
                iSaveDocToFile.Enabled = false;
                SaveDocToFile();
                iSaveDocToFile.Enabled = true;
            }
        }

        private void chk_ISTempPey_VisibleChanged(object sender, EventArgs e)
        {
            chk_ISTempPey.Enabled = chk_ISTempPey.Visible;
        }

        private void chk_ISPrePay_VisibleChanged(object sender, EventArgs e)
        {
            chk_ISPrePay.Enabled = chk_ISPrePay.Visible;
        }


        #endregion

        /// <summary>
        /// Commits the current row with OK() before the grid leaves it. If OK throws, Allow is set
        /// to false, focus stays on the failing row and the error code is reported.
        /// </summary>
        private void grvBandedMaster_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            uC_ACC_SumOfSelectedRowsData1.EditForAll = false;
            if (AddMode == true)
                return;

            try
            {
                OK();
                if (e != null)
                    e.Allow = true;
            }
            catch (Exception x)
            {
                if (e != null)
                    e.Allow = false;
                CallSendError("ACDC1643\n" + x.Message);
            }

        }

        /// <summary>
        /// The row is committed with OK(false) before the value popup receives SelectedRow, so the
        /// popup gets the values just entered.
        /// </summary>
        private void poupAccCodeValue_Popup(object sender, EventArgs e)
        {
            OK(false);
            ucCodeValeu.SetDocRowDataAndGO(SelectedRow);
        }

        private void iAccValueShow_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnAccValueShower.ShowDropDown();
        }

        private void iDocRowCreatorTools_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The menu item reuses the button handler and passes null sender and args.
            btnDocRowToolsShower_Click(null, null);
        }

        private void chk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                SendKeys.Send("{TAB}");
        }


        /// <summary>
        /// After the tools form is shown, its default selection is applied. Errors from that step
        /// are ignored.
        /// </summary>
        private void btnDocRowToolsShower_Click(object sender, EventArgs e)
        {
            DoOnButtonItemClick(iDocRowCreatorTools, DoOnDocRowToolsShow);
            if (_frm_AccDocRowCreatorTools != null)
                try
                {
                    _frm_AccDocRowCreatorTools.DoDefaultSelection();
                }
                catch { }
        }

        /// <summary>
        /// Enter in the row-detail box does the same as the OK button.
        /// </summary>
        private void R_txtRowDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                DoOnButtonItemClick(iOK, DoOnIOk);
        }

        private void iXtraPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iXtraPrint, xtrapPrint);
        }

        /// <summary>
        /// Combo index 0 prints with the first flag. Any other index prints with the fourth flag,
        /// using the metadata chosen in repositoryItemComboBoxTaraz_SelectedValueChanged.
        /// </summary>
        private void iPrintT_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (iPrintT.Enabled)
            {
                iPrintT.Enabled = false;
                if (_comboSelectedIndex == 0)
                    Print(true, false, false, false);
                else
                    Print(false, false, false, true);
                iPrintT.Enabled = true;
            }
        }

        /// <summary>
        /// Index 0 means no metadata. Index n maps to metaList[n - 1], so index 2 picks
        /// metaList[1]. Going back to 0 leaves _selectedMetadata unchanged, but iPrintT checks the
        /// index first.
        /// </summary>
        private void repositoryItemComboBoxTaraz_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cmb = (ComboBoxEdit)sender;
            _comboSelectedIndex = cmb.SelectedIndex;
            if (_comboSelectedIndex != 0)
            {
                _selectedMetadata = metaList[cmb.SelectedIndex - 1];
            }
        }

        private void uC_AccDocRowDetail1_Load(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Only an unsaved document can open another one by id. With more than one row, the
        /// three-way question decides: Yes appends the rows with AddDoc, and No asks for
        /// confirmation and then replaces _DocInForm with a new AccDoc before AddDoc. Any other
        /// answer does nothing.
        /// </summary>
        private void iOpenDoc_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (iOpenDoc.Enabled)
            {
                iOpenDoc.Enabled = false;
                if (DocInForm == null || DocInForm.Id > 0)
                {
                    CallSendError("این سند قابل بازیابی از طریق شناسه نیست، برای این کار، از منوی تنظیم سند استفاده کنید. ");
                }
                else if (DocInForm.Rows.Count > 1)
                {
                    DialogResult result = CallQuesstion3Type("آیا می خواهید ردیف های سند جدید را به فرم تنظیم سند اضافه کنید؟");
                    if (result == DialogResult.Yes)
                    {
                        AddDoc();
                    }
                    else if (result == DialogResult.No)
                    {
                        if (!CallQuesstion("آيا اطلاعات پنجره جاري را ناديده گرفته و آن را با اطلاعات سند انتخابي جايگزين مي\u200Fکنيد؟"))
                        {
                            // Declining the confirmation returns early, so the button is
                            // re-enabled here first.
                            iOpenDoc.Enabled = true;
                            return;
                        }
                        _DocInForm = new AccDoc();
                        AddDoc();
                    }
                }
                else
                {
                    OpenDoc();
                }
                iOpenDoc.Enabled = true;
            }
        }

        private void R_CheckOrDocumentData1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the debit and credit of the selected rows, or of all document rows when one or
        /// none is selected. Exactly one amount moves per row: with TotalBed non-zero, Bed moves to
        /// Bes, or NBed to NBes when Bed is zero; otherwise Bes moves to Bed, or NBes to NBed. For
        /// example, Bed 500 becomes Bes 500 and Bed 0.
        /// </summary>
        private void iReverce_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                _selectedRow = null;
                selectedItems = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItems<AccDocRow>(grvBandedMaster);
                // A null selection returns before the wait form is started.
                if (selectedItems == null)
                    return;

                StartWaitForm();

                if (selectedItems.Count <= 1)
                {
                    selectedItems = _DocInForm.Rows;
                }
                foreach (var item in selectedItems)
                {
                    // Rows without an ACCCode are left unchanged, but the grid is still refreshed
                    // for each one.
                    if (item != null && item.ACCCode != null)
                    {
                        if (item.TotalBed != 0)
                        {
                            if (item.Bed != 0)
                            {
                                item.Bes = item.Bed;
                                item.Bed = 0;
                            }
                            else
                            {
                                item.NBes = item.NBed;
                                item.NBed = 0;
                            }
                        }
                        else
                        {
                            if (item.Bes != 0)
                            {
                                item.Bed = item.Bes;
                                item.Bes = 0;
                            }
                            else
                            {
                                item.NBed = item.NBes;
                                item.NBes = 0;
                            }
                        }
                    }
                    grdDocMain.RefreshDataSource();
                }
                _selectedRow = null;
                StopWaitForm();
            }
            catch (Exception exc)
            {
                StopWaitForm();
                CallSendError(exc);
            }
        }

        /// <summary>
        /// Each click toggles the visibility of the replace popup.
        /// </summary>
        private void iReplace_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (popupControlContainer1.Visible)
            {
                popupControlContainer1.Visible = false;
            }
            else
            {
                popupControlContainer1.Visible = true;
            }
        }

        
    }
    #endregion
}
