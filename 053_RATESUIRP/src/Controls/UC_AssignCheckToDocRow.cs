/*
 * A WinForms control that walks through one accounting document's rows that need a check or a
 * supporting document, showing one tab per row. DoDefaultSelection passes the constructor's
 * document to SetDoc. SetDoc resets the cached row lists and builds the tabs, then loads the first
 * tab into the form. For a check row, GetACheckAndSetForThisRow reserves the first available check
 * by putting it in UsingMode and fills the Sayad fields. Changing tabs releases that reservation
 * before the next row is loaded. After each row is saved its tab is removed; when the last one
 * goes, the document is reloaded, printed and the control closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RATES.UI.RP.Controls
{
    public partial class UC_AssignCheckToDocRow : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Label captions captured in the constructor, so the check wording can be restored after a
        /// document-row tab has rewritten the same labels.
        /// </summary>
        string lblAccCodeTitleText = "";
        string lblT1TitleText = "";
        string lblCheckDateTitleText = "";
        string CheckNoTitleText = "";
        string lblMergedTitleText = "";
        string lblDetailOfRowTitleText = "";
        string a2_lblT1TitleText = "";
        string a2_lblAccCodeTitleText = "";

        /// <summary>
        /// The row shown on the selected tab; null until SetCheckRowToForm first receives a tab
        /// whose Tag is an AccDocRow.
        /// </summary>
        RATES.BL.Acc.AccDocRow currentCheckRow = null;
        /// <summary>
        /// The selected tab page, kept so CallCheckOrDocumentSaved can remove it after its row is
        /// saved.
        /// </summary>
        DevExpress.XtraTab.XtraTabPage currentChecktab = null;
        /// <summary>
        /// The check reserved for the current row; while in UsingMode it must be set back to UnUsed
        /// before another check is reserved or another tab is selected.
        /// </summary>
        RATES.BL.RP.Check currenCheckForCurrentRow = null;
        /// <summary>
        /// Set to false while SetTabs adds pages, so a_TabPages_SelectedPageChanged ignores the
        /// selection events raised during AddRange.
        /// </summary>
        bool doTabChangeEvents = true;
        /// <summary>
        /// Document given to the constructor; it is only loaded into _doc when DoDefaultSelection
        /// calls SetDoc.
        /// </summary>
        private RATES.BL.Acc.AccDoc docToSet = null;

        /// <summary>
        /// Date written into a_txtDate for every row; SetDoc replaces it with the server date,
        /// falling back to the local date.
        /// </summary>
        TELVEVIO.DATA.Types.HSDate hd = TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP;
        public UC_AssignCheckToDocRow()
        {
            InitializeComponent();
            btnCheckPrint.Enabled = false;
            lblAccCodeTitleText = a2_lblAccCodeTitle.Text;
            lblT1TitleText = a2_lblT1Title.Text;
            lblCheckDateTitleText = a2_lblCheckDateTitle.Text;
            CheckNoTitleText = a2_CheckNoTitle.Text;
            lblMergedTitleText = a2_lblMergedTitle.Text;
            lblDetailOfRowTitleText = lblDetailOfRowTitle.Text;

            a2_lblT1TitleText = a2_lblT1Title.Text;
            a2_lblAccCodeTitleText = a2_lblAccCodeTitle.Text;
        }

        /// <summary>
        /// Only records the document and extends the caption with its id; the tabs are built later
        /// by DoDefaultSelection.
        /// </summary>
        public UC_AssignCheckToDocRow(RATES.BL.Acc.AccDoc doc)
            : this()
        {
            docToSet = doc;
            if (docToSet != null)
            {
                this.LableText += "  براي سند با شناسه توليد:" + docToSet.Id.ToString();
            }
        }
        private RATES.BL.Acc.AccDoc _doc = null;
        private RATES.BL.Acc.AccDoc Doc()
        {
            return _doc;
        }

        List<RATES.BL.Acc.AccDocRow> _rowsNeedToCheck = null;
        /// <summary>
        /// Lazily builds and caches the rows flagged DRNeedToCheck. A null document caches an empty
        /// list. If enumeration throws, the partial list stays cached until SetDoc clears the
        /// field.
        /// </summary>
        private List<RATES.BL.Acc.AccDocRow> RowsNeedToCheck()
        {
            if (_rowsNeedToCheck == null)
            {
                _rowsNeedToCheck = new List<RATES.BL.Acc.AccDocRow>();
                if (Doc() != null)
                {
                    try
                    {
                        foreach (RATES.BL.Acc.AccDocRow drLoop in Doc().RowsLoaded)
                            if (drLoop.DRNeedToCheck)
                                _rowsNeedToCheck.Add(drLoop);
                    }
                    catch (Exception ex) { CallSendError(ex); }
                }
            }
            return _rowsNeedToCheck;
        }
        List<DevExpress.XtraTab.XtraTabPage> _rowsNeedToWithoutCurrentRow = null;
        /// <summary>
        /// Lists the other tabs whose rows may be merged with the current row. A candidate must
        /// share the current row's T1Id and not appear in IdsMerged. When the current row is a
        /// check, rows needing a document are excluded. When it is not a check, rows needing a
        /// check are excluded. Returns null when no row is current.
        /// </summary>
        private List<DevExpress.XtraTab.XtraTabPage> RowsNeedToWithoutCurrentRow()
        {
            if (currentCheckRow == null)
            {
                _rowsNeedToWithoutCurrentRow = null; return null;
            }
            _rowsNeedToWithoutCurrentRow = new List<DevExpress.XtraTab.XtraTabPage>();
            try
            {
                bool currentCheckRowIsCheck = currentCheckRow.DRNeedToCheck;
                foreach (DevExpress.XtraTab.XtraTabPage tab in a_TabPages.TabPages)
                {
                    RATES.BL.Acc.AccDocRow dr = tab.Tag as RATES.BL.Acc.AccDocRow;
                    if (dr != null && dr.Id != currentCheckRow.Id)
                    {
                        if (!dr.DRNeedToCheck ||
                            currentCheckRowIsCheck)
                        {
                            if (
                                (dr.DRNeedToDocument && currentCheckRowIsCheck) == false &&
                                dr.T1Id == currentCheckRow.T1Id &&
                                !IdsMerged.Contains(dr.Id)
                                )
                            {
                                _rowsNeedToWithoutCurrentRow.Add(tab);
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { CallSendError(ex); }

            return _rowsNeedToWithoutCurrentRow;
        }
        /// <summary>
        /// Wraps RowsNeedToWithoutCurrentRow so callers can enumerate without testing for null.
        /// </summary>
        List<DevExpress.XtraTab.XtraTabPage> RowsNeedToWithoutCurrentRowSafe()
        {
            List<DevExpress.XtraTab.XtraTabPage> ret = RowsNeedToWithoutCurrentRow();
            if (ret == null) return new List<DevExpress.XtraTab.XtraTabPage>();
            return ret;
        }

        
        List<RATES.BL.Acc.AccDocRow> _rowsNeedToDoc = null;
        /// <summary>
        /// Same lazy caching as RowsNeedToCheck, but for rows flagged DRNeedToDocument.
        /// </summary>
        private List<RATES.BL.Acc.AccDocRow> RowsNeedToDoc()
        {
            if (_rowsNeedToDoc == null)
            {
                _rowsNeedToDoc = new List<RATES.BL.Acc.AccDocRow>();
                if (Doc() != null)
                {
                    try
                    {
                        foreach (RATES.BL.Acc.AccDocRow drLoop in Doc().RowsLoaded)
                            if (drLoop.DRNeedToDocument)
                                _rowsNeedToDoc.Add(drLoop);
                    }
                    catch (Exception ex) { CallSendError(ex); }
                }
            }
            return _rowsNeedToDoc;
        }

        /// <summary>
        /// Totals the row and every row merged with it. Check rows contribute NBes; other rows
        /// contribute TotalBed + TotalBes. Example: a check row with NBes 500 merged with a
        /// non-check row of TotalBed 200 and TotalBes 0 gives 700.
        /// </summary>
        private double GetRowValueForCheck(RATES.BL.Acc.AccDocRow dr)
        {
            double val = 0.0;
            foreach (RATES.BL.Acc.AccDocRow mergDr in dr.MergdWithCurrentRow())
                val += (mergDr.DRNeedToCheck) ? mergDr.NBes : (mergDr.TotalBed + mergDr.TotalBes);

            val += (dr.DRNeedToCheck) ? dr.NBes : (dr.TotalBed + dr.TotalBes);
            return val;

        }

        /// <summary>
        /// Needs a current check row with a reserved check. The date must fall between midnight 100
        /// days ago (inclusive) and midnight tomorrow (exclusive): on day D, dates D-100 through D
        /// pass. The printed detail gets the document id appended, and the amount comes from
        /// GetRowValueForCheck.
        /// </summary>
        RATES.BL.RP.Check PrintCheck()
        {
            if (currentCheckRow == null ||
                currenCheckForCurrentRow == null ||
                !currentCheckRow.DRNeedToCheck)
                throw new Exception("چاپ چک امکان پذير نيست");

            DateTime chkDate = a_txtDate.ValidatedDate;
            if (chkDate < DateTime.Now.AddDays(-100).Date ||
                chkDate >= DateTime.Now.AddDays(1).Date)
                throw new Exception("تاريخ چک معتبر نيست");

            return UTILS.PrintCheck(currenCheckForCurrentRow, chkDate, a_txtRowDetail.Text + "  //سند: " + this.Doc().Id.ToString(),
                GetRowValueForCheck(currentCheckRow), this.a_chkHachForWho.Checked, this.a_txtCheckNationalCode.Text);

        }


        /// <summary>
        /// Binds the grid to the rows that need neither a check nor a document. With a current row,
        /// rows with an empty account code are skipped. A row whose code starts with '9' is shown
        /// only when the current row's code also starts with '9'.
        /// </summary>
        private void SetGrdDatasource()
        {
            List<RATES.BL.Acc.AccDocRow> datasrc = new List<RATES.BL.Acc.AccDocRow>();
            try
            {
                foreach (RATES.BL.Acc.AccDocRow dr in this.Doc().RowsLoaded)
                {
                    if (dr.DRNeedToDocument || dr.DRNeedToCheck)
                        continue;
                    if (currentCheckRow == null)
                        datasrc.Add(dr);
                    else
                    {
                        if (currentCheckRow.CodeCode.Length == 0 || dr.CodeCode.Length == 0)
                            continue;
                        if ((currentCheckRow.CodeCode[0] == '9' ||
                            dr.CodeCode[0] != '9'))
                            datasrc.Add(dr);
                    }
                }
            }
            catch (Exception ex) { CallSendError(ex); }
            // Bound even after an exception, so the grid shows whatever rows were collected before
            // the failure.
            grdDocMain.DataSource = datasrc;

            this.grvBandedMaster.RefreshData();
        }

        /// <summary>
        /// Converts the amount to Int64 and returns the NumToAlpha text for it. Zero, values above
        /// Int64.MaxValue or any conversion failure give an empty string.
        /// </summary>
        private string GetDoubleTodetailedStr(double value)
        {
            string ret = "";
            try
            {
                double dba = value;
                if (dba <= Int64.MaxValue)
                {
                    Int64 i = TELVEVIO.DATA.Utils.Convertors.GetInt64(dba, 0);
                    if (i != 0)
                        ret = TELVEVIO.DATA.Utils.Convertors.NumToAlpha.GetConvert(i);
                }
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// Creates check tabs first, then document tabs, each numbered from 1. Example: 2 check
        /// rows and 3 document rows give check tabs 1–2, and document tabs whose indexCounter runs
        /// 3–5 minus shifth2 = 2, so 1–3. Each row's merge list is reset.
        /// </summary>
        private void SetTabs()
        {
            doTabChangeEvents = false;
            List<DevExpress.XtraTab.XtraTabPage> pages = new List<DevExpress.XtraTab.XtraTabPage>();
            int indexCounter = 0;
            foreach (RATES.BL.Acc.AccDocRow drOfDoc in RowsNeedToCheck())
            {
                indexCounter++;
                DevExpress.XtraTab.XtraTabPage xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
                xtraTabPage1.Name = "xtraTab1_" + drOfDoc.Id.ToString();
                xtraTabPage1.Size = new System.Drawing.Size(881, 0);
                xtraTabPage1.Text = "چک " + indexCounter.ToString();
                xtraTabPage1.Tag = drOfDoc;
                pages.Add(xtraTabPage1);

                drOfDoc._mergdWithCurrentRow = null;
            }
            int shifth2 = indexCounter;
            foreach (RATES.BL.Acc.AccDocRow drOfDoc in RowsNeedToDoc())
            {
                indexCounter++;
                DevExpress.XtraTab.XtraTabPage xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
                xtraTabPage1.Name = "xtraTab0_" + drOfDoc.Id.ToString();
                xtraTabPage1.Size = new System.Drawing.Size(881, 0);
                xtraTabPage1.Text = "فيش/مدرک " + (indexCounter - shifth2).ToString();
                xtraTabPage1.Tag = drOfDoc;
                pages.Add(xtraTabPage1);

                drOfDoc._mergdWithCurrentRow = null;
            }
            // No document rows means OK has nothing to confirm, so it is disabled.
            if (shifth2 == indexCounter) btnOK.Enabled = false;

            this.a_TabPages.TabPages.AddRange(pages.ToArray());

            doTabChangeEvents = true;
            tlCheckData.Enabled = true;
            // Selection events were suppressed during AddRange, so the first page is loaded by
            // calling the handler directly after re-enabling them.
            if (pages.Count > 0)
                a_TabPages_SelectedPageChanged(a_TabPages, new DevExpress.XtraTab.TabPageChangedEventArgs(null, pages[0]));
        }
        /// <summary>
        /// Releases every check still held in UsingMode, both the current one and any attached to a
        /// row on a tab, so each row reserves afresh.
        /// </summary>
        void removeAllSelectedCheckFromUsingMode()
        {
            if (currenCheckForCurrentRow != null && currenCheckForCurrentRow.State == RATES.BL.RP.Enums.CheckStates.UsingMode)
                currenCheckForCurrentRow.State = RATES.BL.RP.Enums.CheckStates.UnUsed;

            foreach (DevExpress.XtraTab.XtraTabPage p in a_TabPages.TabPages)
            {
                RATES.BL.Acc.AccDocRow dr = p.Tag as RATES.BL.Acc.AccDocRow;
                if (dr != null && dr.GetCheck() != null && dr.GetCheck().State == RATES.BL.RP.Enums.CheckStates.UsingMode)
                    dr.GetCheck().State = RATES.BL.RP.Enums.CheckStates.UnUsed;
            }
        }
        bool CurrentDataRowIsCheck = false;
        bool CtrlDocNature = false;
        /// <summary>
        /// Loads a tab's row into the form. Returns true when the tab carries no row. Returns false
        /// only when a check row gets no available check, in which case the form is left with the
        /// data controls hidden.
        /// </summary>
        private bool SetCheckRowToForm(DevExpress.XtraTab.XtraTabPage tab)
        {
            currentChecktab = tab;
            if (tab == null || tab.Tag == null) return true;
            RATES.BL.Acc.AccDocRow dr = tab.Tag as RATES.BL.Acc.AccDocRow;
            if (dr == null) return true;
            currentCheckRow = dr;

            CurrentDataRowIsCheck = dr.DRNeedToCheck;
            tbSayad.Visible = CurrentDataRowIsCheck;

            // Check rows get the captured captions back. Other rows get the same captions with the
            // check word swapped for the document word, and the number field becomes editable for
            // manual entry.
            if (CurrentDataRowIsCheck)
            {

                this.a2_lblAccCodeTitle.Text = lblAccCodeTitleText;
                this.a2_lblT1Title.Text = lblT1TitleText;
                this.a2_lblCheckDateTitle.Text = lblCheckDateTitleText;
                this.a2_CheckNoTitle.Text = CheckNoTitleText;
                this.a2_lblMergedTitle.Text = lblMergedTitleText;

                this.lblDetailOfRowTitle.Text = lblDetailOfRowTitleText;
                this.a2_lblT1Title.Text = a2_lblT1TitleText;
                this.a2_lblAccCodeTitle.Text = a2_lblAccCodeTitleText;
                if (!GetACheckAndSetForThisRow(dr)) return false;
            }
            else
            {

                this.a2_lblAccCodeTitle.Text = lblAccCodeTitleText.Replace("چک", "مدرک");
                this.a2_lblT1Title.Text = lblT1TitleText.Replace("چک", "مدرک");
                this.a2_lblCheckDateTitle.Text = lblCheckDateTitleText.Replace("چک", "مدرک");
                this.a2_CheckNoTitle.Text = CheckNoTitleText.Replace("چک", "مدرک");
                this.a2_lblMergedTitle.Text = lblMergedTitleText.Replace("چک", "مدرک");
                this.lblDetailOfRowTitle.Text = "توضيح:";
                this.a2_lblT1Title.Text = "تفصيل 1:";
                this.a2_lblAccCodeTitle.Text = "حساب:";

                this.a_txtCheckNo.Text = "";
                this.a_txtCheckNo.Properties.ReadOnly = false;
            }

            a_chkHachForWho.Checked = true;
            a_lblARZType.Text = "ريال";

            a_txtAccCode.Text = dr.CodeCode;
            a_txtAccCodeName.Text = dr.CodeFullName;
            a_txtDate.Text = hd.ToString();
            a_txtRowDetail.Text = dr.Detail;


            a_txtT1Code.Text = dr.T1Code;
            a_txtT1Name.Text = dr.T1FullName;
            a_txtT2Name.Text = dr.T2FullName;

            // Merged rows are included, so the amount and its text form match what PrintCheck
            // would print.
            double value = GetRowValueForCheck(dr);

            a_txtValue.ValueDouble = value;
            a_txtValueStr.Text = GetDoubleTodetailedStr(value);

            a_bteListForMerge.Properties.Items.Clear();
            // Merge candidates are listed by tab caption; the selector is hidden when there are
            // none.
            foreach (DevExpress.XtraTab.XtraTabPage mxTab in RowsNeedToWithoutCurrentRowSafe())
                a_bteListForMerge.Properties.Items.Add(mxTab.Text);
            this.a_bteListForMerge.Visible = (this.a_bteListForMerge.Properties.Items.Count > 0);

            SetGrdDatasource();

            // A check row is finished by printing, a document row by OK, so only one of the two
            // buttons is active.
            btnCheckPrint.Visible = btnCheckPrint.Enabled = CurrentDataRowIsCheck;

            btnOK.Visible = btnOK.Enabled = !CurrentDataRowIsCheck;

            if (CurrentDataRowIsCheck)
                if (!a_txtDate.Properties.ReadOnly)
                {
                    a_txtDate.Focus();
                    a_txtDate.Select();
                }
                else
                {
                    btnOK.Select();
                }
            else
            {
                a_txtCheckNo.Focus();
                a_txtCheckNo.Select();
            }

            return true;
        }

        bool CheckNoChecked = false;

        /// <summary>
        /// Raises the base saved notification first. If this was the last tab, the UI is disabled
        /// and repainted. The document is then reloaded by id so the print shows saved data,
        /// printed, and the control closes, returning true. Otherwise only the finished tab is
        /// removed and false is returned.
        /// </summary>
        private bool CallCheckOrDocumentSaved()
        {
            base.CallObjectSaved();

            if (a_TabPages.TabPages.Count == 1)
            {
                base.StopWaitCu();
                doTabChangeEvents = false;
                this.btnCheckPrint.Visible = false;
                this.pnlBase.Enabled = false;
                this.tlCheckData.Enabled = false;
                // Lets the disabled state paint before the reload and the print dialog block the
                // UI thread.
                Application.DoEvents();

                if (Doc() != null)
                {
                    _doc = RATES.BL.Acc.AccDoc.LoadById(_doc.Id);
                    
                    if (_doc!= null)
                        
                        RATES.UI.ACC.Forms.frm_DocPrintTypeSelector.PrintDoc(
                        this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm,
                        _doc);
                }
                Close();
                return true;
            }
            else
                a_TabPages.TabPages.Remove(currentChecktab);
            return false;
        }

        #region ----------------------------------------------- SetDoc ---------------------
        /// <summary>
        /// Row ids that RowsNeedToWithoutCurrentRow never offers as merge candidates.
        /// </summary>
        List<long> IdsMerged = new List<long>();


        List<long> CheckedAndOKDocRowIdsForBankData = new List<long>();
        /// <summary>
        /// Passing the already loaded instance does nothing. The row caches are cleared before
        /// SetTabs so they are rebuilt from the new document. Any failure is reported and closes
        /// the control.
        /// </summary>
        private void SetDoc(RATES.BL.Acc.AccDoc d)
        {

            if (this._doc == d) return;
            try
            {
                this.hd = RATES.BL.Helper.BELDEVAN.DSRealDate;
            }
            catch
            {
                hd = TELVEVIO.DATA.Types.HSDate.Now;
            }
            try
            {
                this._doc = d;
                this._rowsNeedToCheck = null;
                this._rowsNeedToDoc = null;
                SetTabs();
            }
            catch (Exception ex) { CallSendError(ex); this.Close(); }
        }
        #endregion

        /// <summary>
        /// After confirmation, sends the document back to the audit stage as the logged-in user. It
        /// then hides the data panel, reports the document id and closes.
        /// </summary>
        private void ReturnDocTAUD()
        {
            RATES.BL.Acc.AccDoc doc = Doc();
            if (doc == null) return;
            if (base.CallQuesstion("آيا مي‏خواهيد سند با شناسه " + doc.Id.ToString() + " را به واحد رسيدگي ارجاع دهيد؟"))
            {
                doc.RETURN_DOC_TO_AUDT_FromRP(RATES.BL.Helper.BELDEVAN.Client.IDofLogedUser);

                this.tlCheckData.Visible = false;
                base.CallSendMessage(string.Format("اين سند با شناسه {0} به مرحله رسيدگي بازگشت داده شد.", doc.Id));
                Close();
            }
        }

        


        #region  --------------------------selectors save and etc------------------

        /// <summary>
        /// Acts only for a check row with a reserved check. The displayed serial changes only when
        /// RefreshForAvailableSerial returns true.
        /// </summary>
        private void RefreshCheckSerial()
        {
            if (!CurrentDataRowIsCheck || currenCheckForCurrentRow == null) return;
            if (currenCheckForCurrentRow.RefreshForAvailableSerial())
                this.a_txtCheckNo.Text = currenCheckForCurrentRow.Serial.ToString();

        }
        #endregion

        /// <summary>
        /// Releases earlier reservations first, then asks for the first available check for the
        /// document's T3Id and the row's T1Id. If none exists, the user is told to define a
        /// checkbook, the data controls and buttons are hidden, and false is returned.
        /// </summary>
        private bool GetACheckAndSetForThisRow(RATES.BL.Acc.AccDocRow dr)
        {
            removeAllSelectedCheckFromUsingMode();
            currenCheckForCurrentRow = RATES.BL.RP.Check.GetFirstAvalableForDocRow(Doc().T3Id, dr.T1Id);

            if (currenCheckForCurrentRow == null)
            {
                base.CallSendError("نرم‏افزار نمي‏تواند براي بانک " + dr.T1FullName + " چک قابل استفاده پيدا کند." +
                    Environment.NewLine + "لطفا اين پنجره را بسته و ابتدا دسته چک را تعريف کنيد");
                this.a_chkHachForWho.Visible = false;
                tlCheckData.Visible = false;
                btnOK.Visible = false;
                this.btnCheckPrint.Visible = false;
                return false;
            }
            if (CurrentDataRowIsCheck)
            {
                this.txtSayadId.Text = currenCheckForCurrentRow.SayadIdSTR;
                int t1Id3V = -1;
                int t1Id3 = -1;
                int t1IdNBV = -1;
                int t1IdNB = -1;
                int t1Id = -1;


                try
                {
                    // Scans rows that have a T1Id above 0 and stops collecting once t1Id3V is
                    // found. It records the first T1Id seen, plus the first and first
                    // amount-matching rows whose code starts with "3". It records the same pair
                    // for rows that start with neither "3" nor "1". A row matches when its NBed
                    // equals this row's NBes.
                    Doc().RowsLoaded.ForEach(delegate(RATES.BL.Acc.AccDocRow r)
                    {
                        if (t1Id3V < 1 && r.T1Id > 0)
                        {
                            if (t1Id < 1) t1Id = r.T1Id;
                            if (r.CodeCode.StartsWith("3"))
                            {
                                if (t1Id3 < 1) t1Id3 = r.T1Id;
                                if (r.NBed == dr.NBes)
                                {
                                    t1Id3V = r.T1Id;
                                }
                            }
                            else if (t1IdNBV < 1 && !r.CodeCode.StartsWith("1"))
                            {
                                if (r.NBed == dr.NBes)
                                {
                                    t1IdNBV = r.T1Id;
                                }
                                if (t1IdNB < 1) t1IdNB = r.T1Id;
                            }
                        }
                    }
                        );
                }
                catch { }



                // Priority order: matching "3" row, any "3" row, matching other row, any other
                // row, first row seen, else the check's own SayadT1Id. Each candidate must be
                // greater than 1 to be chosen.
                if (t1Id3V > 1)
                {
                    t1SelectorForSayad.SelectedId = t1Id3V;
                }
                else if (t1Id3 > 1)
                {
                    t1SelectorForSayad.SelectedId = t1Id3;
                }
                else if (t1IdNBV > 1)
                {
                    t1SelectorForSayad.SelectedId = t1IdNBV;
                }
                else if (t1IdNB > 1)
                {
                    t1SelectorForSayad.SelectedId = t1IdNB;
                }
                else if (t1Id > 1)
                {
                    t1SelectorForSayad.SelectedId = t1Id;
                }
                else
                {
                    t1SelectorForSayad.SelectedId = currenCheckForCurrentRow.SayadT1Id;
                }
                

                // Fills the national code only when the selected party has a ten-digit code;
                // otherwise the previous text stays.
                if (t1SelectorForSayad.SelectedItem != null && !string.IsNullOrEmpty(t1SelectorForSayad.SelectedItem.TenDigitCode))
                    this.a_txtCheckNationalCode.Text = t1SelectorForSayad.SelectedItem.TenDigitCode;
            }
            

            // Marks the check as taken so it is released when the tab changes or another check is
            // reserved; the serial is shown read-only.
            currenCheckForCurrentRow.State = RATES.BL.RP.Enums.CheckStates.UsingMode;
            this.a_txtCheckNo.Text = currenCheckForCurrentRow.Serial.ToString();
            this.a_txtCheckNo.Properties.ReadOnly = true;

            this.btnCheckPrint.Visible = true;
            return true;
        }

        #region ----------------------------------------------- DefaultSelection --------------
        /// <summary>
        /// Does nothing when the control was created without a document.
        /// </summary>
        public override void DoDefaultSelection()
        {
            if (docToSet == null) return;
            SetDoc(docToSet);
        }


        #endregion

        /// <summary>
        /// Releases the check held for the previous row before loading the new page. chkFullDoc is
        /// then cleared for the new row. Errors are reported rather than thrown.
        /// </summary>
        private void a_TabPages_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (!doTabChangeEvents) return;
            try
            {
                if (currenCheckForCurrentRow != null && currenCheckForCurrentRow.State == RATES.BL.RP.Enums.CheckStates.UsingMode)
                    currenCheckForCurrentRow.State = RATES.BL.RP.Enums.CheckStates.UnUsed;
                
                if (e.Page == null) return;
                SetCheckRowToForm(e.Page);
                this.chkFullDoc.Checked = false;
            }
            catch (Exception ex) { CallSendError(ex); }
        }

        private void grvBandedMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Shows the focused grid row in the row detail control.
            this.uC_AccDocRowDetail1.DocRow = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<RATES.BL.Acc.AccDocRow>(grvBandedMaster);
        }





    }
}
