/*
 * Moves an accounting document and its rows between a data object and the editor controls, in both
 * directions. SetDocToForm writes the document header into the header fields and binds the loaded
 * rows to the banded grid. SetRowToControl copies one row into the row editors.
 * SetControlsByAccCode enables or clears those editors from the flags of the chosen account code,
 * keeping cleared selections in the lst* fields so that a later code which needs them again can
 * restore them. OK reads the header fields and row editors back into _DocInForm and _selectedRow,
 * validating the row against its account code, and either throws the first error or drops it
 * depending on Check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using TELVEVIO.DATA;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;
using TELVEVIO.UI;
using TELVEVIO.UI.Controls.XtraEditors;
using TELVEVIO.UI.Controls.XtraGrid;
using RATES.BL;
using RATES.BL.Acc;
using RATES.BL.Acc.RPT;
using RATES.BL.Cache;
using static RATES.BL.Helper.BELDEVAN;
using RATES.BL.ORG;
using RATES.BL.AccUse;
using RATES.BL.Search;
using RATES.BL.STK;
using RATES.UI;
using RATES.UI.ACC.RPT;
using RATES.UI.ORG.Controls.T3;
using RATES.UI.Utils;
using TELVEVIO.UI.Controls.XtraBars;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using TORRITRA.UI.ACC.Controls;
using RATES.BL.RP;
using RATES.UI.CRDT.Controls;
using RATES.UI.RP;
using RATES.BL.Helper;
using RATES.UI.Helper;
using RATES.BL.Interfaces;

namespace RATES.UI.ACC.Controls
{
    public partial class UC_ACC_DocCreator : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Loads a document into the header fields and the grid. A saved document (Id &gt; 0) that
        /// has no loaded rows raises an error that carries the row-load exception, when there is
        /// one. A new document with no rows gets one blank row, and mustSave is cleared so that
        /// this row alone does not mark the form as changed.
        /// </summary>
        private void SetDocToForm(AccDoc doc)
        {
            if (DesignMode)
                return;
            // Paired with EndDataUpdate at both exits below, including the throw path, so the grid
            // is never left in data-update mode.
            grvBandedMaster.BeginDataUpdate();
            if (doc.Id > 0)
            {

                // Name lookups for the printer and auditor sit in a try with an empty catch, so a
                // failed lookup leaves the label with just the document id. The auditor's name is
                // added only when the auditor differs from the printer.
                string lbl = String.Format("ويرايش سند {0}", doc.Id);
                try
                {
                    if (doc.Printor != null) lbl = String.Format("{0} ثبت: {1}", lbl, doc.Printor.FullName());
                    if (doc.AuditorId != doc.PrinterId && doc.Auditor != null) lbl = String.Format("{0} - {1}", lbl, doc.Auditor.FullName());
                }
                catch { }
                LableText = string.Format("{0} {1}", lbl, HSDate.ConvertMtoS(doc.PrintDate).ToString("YYYY/MM/DD HH:mm:ss"));
                MessageCode = "پنجره ويرايش سند   - شناسه: " + doc.Id;
                // Once an existing document is being edited, opening another document from a file
                // or by id is switched off.
                iOpenDocFromFile.Enabled = false;
                iOpenDoc.Enabled = false;
            }
            else
                LableText = "تنظيم سند جديد   - كد: " + GetHashCode();
            _DocInForm = doc;
            D_TxtDocDetail.Text = doc.Detail;
            D_AttachedQuan.Text = doc.QuanOfAttached.ToString();
            D_ControlCode.Text = doc.ControlCode;
            D_DocDate.Text = doc.UserDateStr;
            txt_referred.Text = doc.Referred.ToString();
            // Clearing DataSource first makes the grid rebind even when the same list instance is
            // assigned again.
            grdDocMain.DataSource = null;
            grdDocMain.DataSource = _DocInForm.RowsLoaded;
            if (_DocInForm.RowsLoaded.Count < 1)
            {
                // An empty row list on a saved document means the rows failed to load. The update
                // is ended before throwing because the EndDataUpdate at the end of the method is
                // not reached.
                if (_DocInForm.Id > 0)
                {
                    grvBandedMaster.EndDataUpdate();
                    throw new Exception("به دليل خطاي ارتباطي، سند باز نشد. لطفا مجددا سعي كنيد" + (_DocInForm.GetRowsLoadEx() == null ? "" : String.Format("{0}{1}{0}{0}{0}{0}{2}", Environment.NewLine, _DocInForm.GetRowsLoadEx().Message, _DocInForm.GetRowsLoadEx().ToString())));
                }
                _DocInForm.GetNewAddedRow();
                mustSave = false;
            }
            grvBandedMaster.EndDataUpdate();
            // The type combo is shown only for unsaved documents (Id < 0) or for the Normal,
            // Modify and Initial_AllOther types, which map to indexes 0, 1 and 2. An unsaved
            // document of any other type falls to the inner else and is hidden as well.
            if (_DocInForm != null && ((_DocInForm.Id < 0) || (_DocInForm.DocType == RATES.BL.Acc.DocTypes.Normal) || (_DocInForm.DocType == RATES.BL.Acc.DocTypes.Modify) || (_DocInForm.DocType == RATES.BL.Acc.DocTypes.Initial_AllOther)))
            {
                if (_DocInForm.DocType == DocTypes.Normal)
                { cmbDocType.SelectedIndex = 0; cmbDocType.Visible = cmbDocType.Enabled = true; }
                else if (_DocInForm.DocType == DocTypes.Modify)
                { cmbDocType.SelectedIndex = 1; cmbDocType.Visible = cmbDocType.Enabled = true; }
                else if (_DocInForm.DocType == DocTypes.Initial_AllOther)
                { cmbDocType.SelectedIndex = 2; cmbDocType.Visible = cmbDocType.Enabled = true; }
                else cmbDocType.Visible = cmbDocType.Enabled = false;
            }
            else cmbDocType.Visible = cmbDocType.Enabled = false;
        }
        /// <summary>
        /// Selects the given row in the grid while AddMode is true, and the finally block always
        /// resets AddMode to false afterwards. If the first SelectRow call returns false it is
        /// tried once more, and that second result is ignored. Errors are reported through
        /// CallSendError and are not thrown.
        /// </summary>
        private void FocouseRowOnGrd(AccDocRow dr)
        {
            if (DesignMode) return;
            try
            {
                AddMode = true;


                if (!TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(_DocInForm.Rows, dr, grvBandedMaster)) TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow(_DocInForm.Rows, dr, grvBandedMaster);
            }
            catch (Exception ex)
            {
                CallSendError(ex.Message);
            }
            finally
            {
                AddMode = false;
            }

        }
        /// <summary>
        /// Adapts the row editors to an account code. A null code or one not at AccCode.LastLevel
        /// clears and disables every editor. A last-level code enables each editor only when its
        /// flag is set: HT or HH for the selector, HM, HP and HF for the others, and HasCheck for
        /// the check editor. Any value cleared along the way is first saved to its lst* field, and
        /// restored when a later code needs it and the editor is empty.
        /// </summary>
        private void SetControlsByAccCode(AccCode item)
        {
            if (DesignMode) return;

            try
            {
                if ((item == null) || (item.Codelevel != AccCode.LastLevel))
                {
                    // The if guards only the save to lstCC. The clearing after the semicolon
                    // always runs, and the same pattern applies on the lines below.
                    if (ccT1Selector.SelectedCC != null) lstCC = ccT1Selector.SelectedCC; ccT1Selector.SelectedCC = null;
                    if (ccT1Selector.SelectedT1 != null) lstT1= ccT1Selector.SelectedT1; ccT1Selector.SelectedT1 = null;
                    if (ccT1Selector.SelectedUnit != null) lstOrganUnit = ccT1Selector.SelectedUnit; ccT1Selector.SelectedUnit = null;
                    ccT1Selector.SetByAccCode(item);
                    ccT1Selector.Enabled = false;


                    if (R_projectSelector.SelectedItem != null) lstPrj = R_projectSelector.SelectedItem; R_projectSelector.SelectedItem = null;
                    R_projectSelector.Enabled = false;



                    if (R_T3.SelectedItem != null) lstT3 = R_T3.SelectedItem; R_T3.SelectedItem = null;
                    R_T3.Enabled = false;

                    if (R_T2.SelectedItem != null) lstT2 = R_T2.SelectedItem; R_T2.SelectedItem = null;
                    R_T2.Enabled = false;


                  
                    if (!String.IsNullOrEmpty(R_CheckOrDocumentData1.No)) lstChOrDoc = R_CheckOrDocumentData1.No;R_CheckOrDocumentData1.No="";
                    if (R_CheckOrDocumentData1.DateStr != "") lstDocOrCheckDate = R_CheckOrDocumentData1.Date;R_CheckOrDocumentData1.DateStr = "" ;
                    // lstIsCheck is saved with no guard, and the check editor is reset to neither
                    // check nor document.
                    lstIsCheck = R_CheckOrDocumentData1.IsCheck;R_CheckOrDocumentData1.SetDataType(false,false);
                    R_CheckOrDocumentData1.Enabled = false;
                    
                }
                else
                {
                    ccT1Selector.SetByAccCode(item); 
                    // The selector stays usable only for codes that take a T1 (HT) or a cost
                    // center and unit (HH).
                    ccT1Selector.Enabled = (item.HH || item.HT);
                    
                    
                    // HT takes precedence over HH. T1 is restored from lstT1 when empty, while the
                    // cost center and unit are saved and cleared.
                    if (item.HT)
                    {
                        if (ccT1Selector.SelectedT1 == null) ccT1Selector.SelectedT1 = lstT1;
                        if (ccT1Selector.SelectedCC != null) lstCC = ccT1Selector.SelectedCC;
                        if (ccT1Selector.SelectedUnit != null) lstOrganUnit = ccT1Selector.SelectedUnit;
                            ccT1Selector.SelectedUnit = null;
                        ccT1Selector.SelectedCC = null;
                    }
                    else
                    {
                        if (ccT1Selector.SelectedT1 != null) lstT1 = ccT1Selector.SelectedT1;
                        ccT1Selector.SelectedT1=null ;
                        if (item.HH)
                        {
                            // With HH, a cost center or unit that is still empty is refilled from
                            // the values saved earlier.
                            if (ccT1Selector.SelectedCC == null)
                                if (lstCC != null) ccT1Selector.SelectedCC = lstCC;
                            if (ccT1Selector.SelectedUnit == null)
                                if (lstOrganUnit != null) ccT1Selector.SelectedUnit = lstOrganUnit;
                        }
                        else
                        {
                            if (ccT1Selector.SelectedCC != null) lstCC = ccT1Selector.SelectedCC;
                            if (ccT1Selector.SelectedUnit != null) lstOrganUnit = ccT1Selector.SelectedUnit;
                            ccT1Selector.SelectedUnit = null ;
                            ccT1Selector.SelectedCC = null;
                        }
                    }


                    if (item.HM)
                    {
                        R_T3.Enabled = true;
                        // Order of defaults for an empty T3: the saved lstT3, then the logged-in
                        // user when it is Independent, otherwise that user's owner. The else binds
                        // to the inner lstT3 check.
                        if (R_T3.SelectedItem == null)
                            if (lstT3 != null)
                                R_T3.SelectedItem = lstT3;
                            else if (_LogedUser != null)
                            {
                                if (_LogedUser.Independent) R_T3.SelectedItem =_LogedUser;
                                else R_T3.SelectedItem = _LogedUserOwner;
                            }
                    }
                    else
                    {
                        if (R_T3.SelectedItem != null) lstT3 = R_T3.SelectedItem; 
                        R_T3.SelectedItem = null;
                        R_T3.Enabled = false;
                    }

                    
                    
                    if (item.HP)
                    {
                        R_projectSelector.Enabled = true;
                        if (R_projectSelector.SelectedItem == null)
                            if (lstPrj != null) R_projectSelector.SelectedItem = lstPrj;
                    }
                    else
                    {
                        if (R_projectSelector.SelectedItem != null) lstPrj = R_projectSelector.SelectedItem;
                        R_projectSelector.SelectedItem = null;
                        R_projectSelector.Enabled = false;
                    }



                    if (item.HF)
                    {
                        R_T2.Enabled = true;
                        if (R_T2.SelectedItem == null)
                            if (lstT2 != null) R_T2.SelectedItem = lstT2;
                    }
                    else
                    {
                        if (R_T2.SelectedItem != null) lstT2 = R_T2.SelectedItem ;
                        R_T2.SelectedItem = null;
                        R_T2.Enabled = false;
                    }

                    

                    // Only enablement changes here. The check and document values are cleared only
                    // in the non-last-level branch above.
                    R_CheckOrDocumentData1.Enabled = item.HasCheck;
                    
                    
                }

            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            // Runs after either branch, and after a reported error, re-applying the debit/credit
            // handler with the remembered lstIsBed.
            R_ValuAndBedBes_SelectedBedBesTypeChanged(null,lstIsBed);
        }
        /// <summary>
        /// Returns false for an id below 1, for no document or an unsaved one, or when no loaded
        /// row has this id. The first match is used. The result is whether SelectedRow actually
        /// reads back as that row after the setter runs.
        /// </summary>
        public bool SelectRowById(long id)
        {
            if (id < 1) return false;
            if (_DocInForm == null || _DocInForm.Id < 1) return false;
            AccDocRow dr = null;
            foreach (var item in _DocInForm.RowsLoaded)
            {
                if (item.Id == id)
                {
                    dr = item;
                    break;
                }
            }
            if (dr == null) return false;
            SelectedRow = dr;
            return SelectedRow == dr;
        }
        /// <summary>
        /// Copies a row into the editors. A null row resets them to a blank entry: the current
        /// YYYYMM from HSDate.Now, rate 1, value 0, debit side, IS_N on, no code and both flags
        /// off. It returns early, but the finally block still runs.
        /// </summary>
        private void SetRowToControl(AccDocRow selectedRow)
        {
            if (DesignMode)
                return;
            this.SuspendLayout();
            try
            {
                SelectedRow = selectedRow;
                if (selectedRow == null)
                {
                    R_txtRowDetail.Text = "";
                    txtYYYYMM.ValueInt32 = int.Parse(HSDate.Now.ToString("YYYYMM"));
                    R_ValuAndBedBes.SelectedMonyRate = 1;
                    R_ValuAndBedBes.SelectedValue = 0; 
                    R_ValuAndBedBes.ISBed = true;
                    R_ValuAndBedBes.IS_N = true;
                    R_Code.SelectedItem = null;
                    chk_ISPrePay.Checked = false;
                    chk_ISTempPey.Checked = false;
                    return;
                }
                MoneyType m = selectedRow.MoneyType_get();
                double mr = selectedRow.MonyRatio;
                // The shown amount is TotalBed + TotalBes, since OK puts the value on only one
                // side.
                double sv = selectedRow.TotalBed + selectedRow.TotalBes;

                R_Code.SelectedItem = selectedRow.ACCCode;
                R_txtRowDetail.Text = selectedRow.Detail;
                txtYYYYMM.ValueInt32 =selectedRow.YYYYMM;
                R_ValuAndBedBes.SelectedMoneyType = m;
                R_ValuAndBedBes.SelectedMonyRate = mr;
                R_ValuAndBedBes.SelectedValue = sv;
                // The foreign amount is amount divided by rate, for example 500000 / 50000 = 10.
                // It is skipped at rate 0 so no infinite or NaN value is written.
                if (mr != 0)
                    R_ValuAndBedBes.ArzVal = sv / mr;
                // A row counts as debit unless TotalBes is positive. IS_N is set when Bed + Bes is
                // not positive, which matches OK's rule that IS_N sends the value to NBed or NBes.
                R_ValuAndBedBes.ISBed = (selectedRow.TotalBes <=0 );
                R_ValuAndBedBes.IS_N = ((selectedRow.Bed + selectedRow.Bes) <= 0 );
                ccT1Selector.SelectedT1 = selectedRow.T1;
                ccT1Selector.SelectedCC = selectedRow.CC;
                ccT1Selector.SelectedUnit =selectedRow.OrganUnit_GET();
                R_projectSelector.SelectedItem = selectedRow.Project;
                R_T3.SelectedItem = selectedRow.T3;
                R_T2.SelectedItem = selectedRow.T2;
                R_Code.SelectedItem = selectedRow.ACCCode;
                R_ValuAndBedBes.SelectedValue = selectedRow.TotalBed + selectedRow.TotalBes;
                chk_ISPrePay.Checked = selectedRow.ISPrePay ;
                chk_ISTempPey .Checked = selectedRow.ISTempPey ;
                
                // Money type, rate and value are written again after all the selectors have been
                // set, so the value editor ends with these figures.
                R_ValuAndBedBes.SelectedMoneyType = m;
                R_ValuAndBedBes.SelectedMonyRate = mr;
                R_ValuAndBedBes.SelectedValue = sv;
                if (mr != 0)
                    R_ValuAndBedBes.ArzVal = sv / mr;
                
                // The id setters run after the object setters, so the final cost center and unit
                // come from the row's stored ids.
                ccT1Selector.SelectedCCId = selectedRow.CostCenterId;
                ccT1Selector.SelectedUnitId = selectedRow.OrganUnitId;
                // For a credit row, CheckOrTransfare decides the check editor type from the
                // selected T1. For a debit row, the editor is set to neither check nor document.
                if (!R_ValuAndBedBes.ISBed )
                    CheckOrTransfare(ccT1Selector.SelectedT1);
                else
                    R_CheckOrDocumentData1.SetDataType(false,false);

                // Check and document data are copied whatever the account code's HasCheck flag.
                R_CheckOrDocumentData1.CheckNo = selectedRow.ChekNo;
                R_CheckOrDocumentData1.CheckDate = selectedRow.CheckDateHS;
                R_CheckOrDocumentData1.DocumentNo = selectedRow.Document;
                R_CheckOrDocumentData1.DocumentDate = selectedRow.DateHS;
                

                
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on every path, including the null-row return and a rethrown error, so the
                // row number display and layout are always restored.
                SetRowNumberShower();
                this.ResumeLayout(false);

            }
            
        }
        /// <summary>
        /// Pulls the grid's selected item into SelectedRow unless _selectedRow already equals
        /// _selectByGrd. Errors are reported rather than thrown, so StopWaitCu is still reached.
        /// </summary>
        private void SetGrdSelectedRowToControl()
        {
            if (DesignMode)
                return;
            StartWaitCu();

            try
            {
                if (_selectedRow != _selectByGrd)
                    SelectedRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<AccDocRow>(grvBandedMaster);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
        }
        private void OK()
        {
            OK(true);
        }
        /// <summary>
        /// Commits the editors. The header fields are always written first. The first call after
        /// opening only moves focus to the document detail box and returns. With no selected row it
        /// stops after the header. Otherwise the row is validated and filled, the grid is
        /// refreshed, and, for an unsaved document with Check set, auto-recovery is saved.
        /// </summary>
        private void OK(bool Check)
        {
            if (DesignMode)
                return;

            try
            {
                _DocInForm.Detail = D_TxtDocDetail.Text;
                _DocInForm.UserDate = (HSDate)D_DocDate.ValidatedDate;
                // Getbyte falls back to 0 when the attachment count cannot be read.
                _DocInForm.QuanOfAttached = TELVEVIO.DATA.Utils.Convertors.Getbyte(D_AttachedQuan.Text, 0);
                _DocInForm.ControlCode = D_ControlCode.Text;
                // Non-numeric text makes Convert.ToInt64 throw, and the outer catch passes that on
                // only when Check is true.
                if (txt_referred.Text.Length > 0) _DocInForm.Referred = Convert.ToInt64(txt_referred.Text);
                if (isFirstTimeAfteropen)
                {
                    isFirstTimeAfteropen = false;
                    this.Focus();
                    this.Select();
                    D_TxtDocDetail.Select();
                    this.D_TxtDocDetail.Focus();

                    this.D_TxtDocDetail.SelectAll();
                    return;
                }
                if (_selectedRow == null) return;
                StartWaitCu();
                grvBandedMaster.BeginUpdate();
                // Row errors are held here so that EndUpdate and StopWaitCu in the finally block
                // run before the error is rethrown.
                Exception return_eror = null;
                bool saveTempRow = false;
                // The row number is kept for the error text about an invalid T1.
                int rn = _selectedRow.RowNo;
                selectedItems = null;
                try
                {

                    // A code the logged-in user's T3 is not allowed to post to is rejected before
                    // any row field changes.
                    if (R_Code.SelectedItem != null && !AccDocRestriction.checkCodeAccess(RATES.BL.Helper.BELDEVAN.Client.LogedUserT3Id, R_Code.SelectedItem.Id))
                        throw new Exception("امکان ثبت با سرفصل انتخاب شده وجود ندارد.");
                    // In multi-row edit mode, the detail and YYYYMM are copied to every selected
                    // row when they differ from the current row. Errors in that step are
                    // swallowed, and EditForAll is switched off first.
                    if (EditToAllSelectedRows())
                        try
                        {
                            uC_ACC_SumOfSelectedRowsData1.EditForAll = false;
                            if (_selectedRow.Detail != R_txtRowDetail.Text)
                                uC_ACC_SumOfSelectedRowsData1.AccDocRows.ForEach(sRow => sRow.Detail = R_txtRowDetail.Text);
                            if (_selectedRow.YYYYMM != txtYYYYMM.ValueInt32)
                                uC_ACC_SumOfSelectedRowsData1.AccDocRows.ForEach(sRow => sRow.YYYYMM = txtYYYYMM.ValueInt32);

                            grvBandedMaster.RefreshData();
                        }
                        catch { }
                    // saveTempRow is set only by a detail change. The finally below then stores
                    // the row in the local temp store even when a later check fails.
                    if (_selectedRow.Detail != R_txtRowDetail.Text)
                    {
                        _selectedRow.Detail = R_txtRowDetail.Text;
                        saveTempRow = true;
                    }

                    // Fields are written to the row as the checks proceed, so a failure leaves the
                    // earlier fields already changed.
                    _selectedRow.YYYYMM = txtYYYYMM.ValueInt32;
                    _selectedRow.ACCCode = R_Code.SelectedItem;
                    try
                    {

                        if (_selectedRow.ACCCode == null)
                        {
                            R_Code.Select(); R_Code.Focus();
                            throw new Exception("كد حساب معتبر نيست");
                        }
                        if (_selectedRow.ACCCode.LevelId != AccCode.LastLevel)
                        {
                            R_Code.Select(); R_Code.Focus();
                            throw new Exception("كد حساب بايد در سطح جزء معين انتخاب شود");
                        }
                        
                        // HT codes need an active T1 whose code has at least two characters. For
                        // code "100101" the T1 code must also start with '1'. The cost center and
                        // unit are always cleared here.
                        if (_selectedRow.ACCCode.HT)
                        {
                            _selectedRow.T1 = ccT1Selector.SelectedT1;
                            
                                _selectedRow.CC = null;
                                _selectedRow.OrganUnit_SET(null);
                            
                            
                            

                            if (_selectedRow.T1 == null)
                            {
                                ccT1Selector.Select();ccT1Selector.Focus();
                                throw new Exception("تفصيل يک رديف " + Convert.ToString(rn) + " معتبر نيست");
                            }
                            if (_selectedRow.T1.Code.Length < 2)
                            {
                                 ccT1Selector.Select();ccT1Selector.Focus();
                                throw new Exception("کد تفصيل يک انتخابي معتبر نيست");
                            }
                            if (_selectedRow.ACCCode.Code == "100101" && _selectedRow.T1.Code[0] != '1')
                            {
                               ccT1Selector.Select();ccT1Selector.Focus();
                                throw new Exception("تفصيل يک انتخابي براي حساب بانک، معتبر نيست");
                            }
                            if (!ccT1Selector.SelectedT1.Active )
                            {
                                // An inactive T1 is cleared from the selector as well as rejected.
                                ccT1Selector.Select();ccT1Selector.Focus();ccT1Selector.SelectedT1=null;
                                throw new Exception(" تفصيل يک انتخابي فعال نيست");
                            }
                        }
                        else
                        {
                            _selectedRow.T1 = null;
                            // For PYRL documents the cost center and unit on the row are left as
                            // they are. The inner RTVDocType tests apply the same exclusion a
                            // second time.
                            if ((int)_DocInForm.DocType != (int)DocTypes.PYRL)
                            {

                                if (_selectedRow.ACCCode.HH)
                                {
                                    if (RTVDocType != (int)DocTypes.PYRL ) _selectedRow.CC = ccT1Selector.SelectedCC;
                                    _selectedRow.OrganUnit_SET(ccT1Selector.SelectedUnit);
                                    // This throw stops a null unit from reaching the CostCenterId
                                    // read on the next line. When RTVDocType is PYRL, the && stops
                                    // evaluation before that read.
                                    if (RTVDocType != (int)DocTypes.PYRL && ccT1Selector.SelectedUnit == null)
                                    {
                                        ccT1Selector.Select();ccT1Selector.Focus();
                                        throw new Exception("واحد سازماني معتبر نيست");
                                    }
                                    // A unit without a cost center (id below 1) leads to a yes/no
                                    // question. Yes puts the default cost center on both the
                                    // selector and the row, while no leaves CC as it was, and the
                                    // next check may then reject it.
                                    if (RTVDocType != (int)DocTypes.PYRL && (ccT1Selector.SelectedUnit.CostCenterId < 1&&CallQuesstion("مرکز هزينه براي واحد سازماني انتخاب شده، معتبر نيست. آيا تمايل داريد از مرکز هزينه عمومي استفاده شود؟") )) { ccT1Selector.SelectedCC = CostCenter.DefaultObject (); _selectedRow.CC = CostCenter.DefaultObject(); }
                                    if (_selectedRow.CC == null && RTVDocType != (int)DocTypes.PYRL )
                                    {
                                        ccT1Selector.Select();ccT1Selector.Focus();
                                        throw new Exception("مرکز هزينه براي واحد سازماني انتخاب شده، معتبر نيست. لطفا مرکز ديگري را انتخاب کنيد.");
                                    }
                                }
                                else
                                {
                                    _selectedRow.CC = null;
                                    _selectedRow.OrganUnit_SET(null);
                                }
                            }
                            
                        }

                        if (_selectedRow.ACCCode.HM)
                        {
                            _selectedRow.T3 = R_T3.SelectedItem;
                            // T3 needs a code of at least three characters whose first three match
                            // the logged-in user's T3 code, for example "123..." against "123...".
                            if (_selectedRow.T3 == null || _selectedRow.T3.Code.Length<3)
                            { R_T3.Select(); R_T3.Focus(); throw new Exception("شناسه مركز معتبر نيست"); }
                            if(_selectedRow.T3.Code.Substring (0,3)!= RATES.BL.Helper.BELDEVAN.Client.LogedUserT3 .Code.Substring (0,3))
                                { R_T3.Focus(); R_T3.Select(); throw new Exception("شناسه مرکز انتخابي متعلق به مجموعه\u200Fي ديگري است. لطفا نسبت به تغيير شناسه مرکز اقدام فرماييد."); }
                        }
                        else
                            _selectedRow.T3 = null;
                        if (_selectedRow.ACCCode.HP)
                        {
                            _selectedRow.Project = R_projectSelector.SelectedItem;
                            if (_selectedRow.Project == null)
                            {
                                R_projectSelector.Select();R_projectSelector.Focus();
                                throw new Exception("پروژه معتبر نيست");
                            }
                        }
                        else
                            _selectedRow.Project = null;

                        // Exactly one of the four amount columns receives the value: ISBed with
                        // IS_N off gives Bed, credit with IS_N off gives Bes, ISBed with IS_N on
                        // gives NBed, and credit with IS_N on gives NBes. A total of zero is then
                        // rejected.
                        _selectedRow.MoneyType_set(R_ValuAndBedBes.SelectedMoneyType);
                        _selectedRow.MonyRatio = R_ValuAndBedBes.SelectedMonyRate;
                        _selectedRow.Bed = ((R_ValuAndBedBes.ISBed && !R_ValuAndBedBes.IS_N)) ?  R_ValuAndBedBes.SelectedValue  : 0;
                        _selectedRow.Bes = ((!R_ValuAndBedBes.ISBed && !R_ValuAndBedBes.IS_N)) ?  R_ValuAndBedBes.SelectedValue  : 0;
                        _selectedRow.NBed= ((R_ValuAndBedBes.ISBed &&  R_ValuAndBedBes.IS_N)) ?  R_ValuAndBedBes.SelectedValue  : 0;
                        _selectedRow.NBes = ((!R_ValuAndBedBes.ISBed && R_ValuAndBedBes.IS_N)) ? R_ValuAndBedBes.SelectedValue : 0;
                        if (_selectedRow.TotalBed + _selectedRow.TotalBes == 0)
                        {
                            R_ValuAndBedBes.Select();R_ValuAndBedBes.Focus();
                            throw new Exception("مبلغ براي اين رديف وارد نشده است");
                        }
                        // T2 is copied without checking the HF flag.
                        _selectedRow.T2 = R_T2.SelectedItem;

                        if (_selectedRow.ACCCode.HasCheck)
                        {
                            _selectedRow.ChekNo = R_CheckOrDocumentData1.CheckNo;
                            _selectedRow.CheckDateHS = R_CheckOrDocumentData1.CheckDate;
                            _selectedRow.Document = R_CheckOrDocumentData1.DocumentNo;
                            _selectedRow.DateHS = R_CheckOrDocumentData1.DocumentDate;
                        }
                        else
                        {
                            // Codes without HasCheck get empty check and document numbers and the
                            // default application date.
                            _selectedRow.ChekNo = "";
                            _selectedRow.CheckDateHS = HSDate.DefaultDateTimeForAPPHS;
                            _selectedRow.Document = "";
                            _selectedRow.DateHS = HSDate.DefaultDateTimeForAPPHS;
                        }
                        // A flag counts only while its checkbox is visible.
                        _selectedRow.ISPrePay = chk_ISPrePay.Visible && chk_ISPrePay.Checked;
                        _selectedRow.ISTempPey = chk_ISTempPey.Visible && chk_ISTempPey.Checked;
                        // mustSave is set only after every check has passed.
                        mustSave = true;
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        if (saveTempRow)
                            AccDocRowTempSaveObject.LoacalUserDataAdd(_selectedRow);

                    }
                }
                catch (Exception ex)
                {
                    return_eror = ex;
                }
                finally
                {
                    
                    grvBandedMaster.EndUpdate();
                    StopWaitCu();
                }

                // With Check false, a row error is dropped and focus returns to the code editor as
                // after a success.
                if (Check && return_eror != null) throw return_eror;
                R_Code.Select(); R_Code.Focus();
            }
            catch (Exception ex)
            {
                if (Check)
                    throw ex;
            }
            finally
            {
                // Always points the detail panel at the current row, even when an error escapes.
                uC_AccDocRowDetail1.DocRow = SelectedRow;
            }
            grvBandedMaster.RefreshData();

            // Auto-recovery runs only for unsaved documents, only with Check set, and only when no
            // error left the method.
            if (Check && _DocInForm != null && _DocInForm.Id < 1)
                AutoRecovery_Save();
            uC_AccDocRowDetail1.DocRow = _selectedRow;
        }
    }
}
