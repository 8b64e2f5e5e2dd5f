/*
 * Edits a corrective export document built from an approved goods receipt. The constructor checks
 * the receipt, builds an ExportArticle from it, and settles the stock and export kind. On load,
 * the header fields and the grid are filled from that export. The focused grid row becomes
 * _Selected, and its goods and quantity are mirrored into the selector and quantity editors.
 * Confirming a row writes the editors back into _Selected after CheckForm. Saving checks every row
 * in the lazily cached _RowsOnForm, persists them, shows a report and closes. Grid layout can be
 * kept in an ini file, and the grid can be exported to XLS, HTML, TXT or XML.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RATES.BL.STK;
using RATES.UI.STK.Forms;
using TELVEVIO.DATA.Types;
using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TELVEVIO.UI;
using static TELVEVIO.UI.Utils;

namespace RATES.UI.STK.Controls
{
    public partial class UC_STK_ImportModifer : TELVEVIO.UI.Controls.BaseControl
    {
        #region Members
            ExportKind _ExportKind = null;
            Stock _Stock = null;
            ExportArticle _Export = null;
            /// <summary>
            /// Lazily filled cache of the rows bound to the grid; RowsOnForm builds it and Save
            /// resets it to null so the rows reload from the saved export.
            /// </summary>
            List<ExportArticleRow> _RowsOnForm = null;
            /// <summary>
            /// The row the editors currently show and write into; RowChanged replaces it with the
            /// grid's focused row, and it may be null.
            /// </summary>
            ExportArticleRow _Selected = null;
            /// <summary>
            /// Set by the add, delete and confirm commands and cleared after a successful save;
            /// DoClose asks about unsaved changes only while it is true.
            /// </summary>
            bool _UserAddOrConfirmData = false;
            /// <summary>
            /// Rows kept aside so Save can append them to the rows it persists; created on first
            /// use by RemovedRowsFromView.
            /// </summary>
            List<ExportArticleRow> _RemovedRowsFromView = null;
        #endregion
        #region Singelton
        private UC_STK_ImportModifer()
            : this(-1, (ExportKind)0)
        {

        }
        /// <summary>
        /// Loads the receipt by id and hands it to the main constructor, which rejects a null
        /// result.
        /// </summary>
        public UC_STK_ImportModifer(int importId, ExportKind ExpKind)
            : this(GoodsImport.LoadById(importId), ExpKind)
        {

        }
        public UC_STK_ImportModifer(GoodsImport import, ExportKind ExpKind)
        {
            // A missing receipt, or one whose Serial is below 1, stops construction before any
            // control is created.
            if (import == null)
            {
                throw new Exception("UC_STK_IM1248:" + "\n" + "رسيد مورد نظر معتبر نيست، دوباره سعي کنيد.");
            }
            if (import.Serial < 1)
            {
                throw new Exception("UC_STK_IM1248:" + "\n" + "رسيد مورد نظر تاييد نشده است.");
            }
            _ExportKind = ExpKind;
            // The export is built from the receipt and kind, so ExportOnForm later returns this
            // instance instead of creating a new one.
            _Export = new ExportArticle(import, ExpKind);
            _Stock = _Export.GetStock();
            // When the export carries no stock, the user must pick one from a selector form;
            // cancelling it aborts construction.
            if (_Stock == null)
            {
                if (!this.SelectStoke())
                {
                    throw new Exception("انبار انتخاب نشده است");
                }
            }
            if (_ExportKind == null)
            {
                if (!this.SelectExportType())
                {
                    throw new Exception("نوع حواله انتخاب نشده است");
                }
            }
            // This rule is checked after the stock prompt, so the user may be asked for a stock
            // before an initial-goods receipt paired with a return kind is rejected.
            if (import.ImportKind == ImportKind.InitialGoods && ExpKind == ExportKind.ReturnGoods)
            {
                throw new Exception("رسيد ايجاد سوابق، حواله مرجوعي ندارد");
            }
            // Child controls are created only after every check has passed, so a rejected receipt
            // builds no UI.
            InitializeComponent();
            // This handler is wired here in code rather than in the designer; it keeps the values
            // panel's requested amount in step with the quantity editor.
            uC_GoodsQuanByMeasure1.ValueChanged += uC_GoodsQuanByMeasure1_ValueChanged;
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetGrvoddedAndEvenRows(this.grvInsertRows);
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormat(colGoodsCount);
            // Overrides the designer's HideTextEditor style so a local code can be typed into the
            // search box.
            btnSearchLocalCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            i_Date.ValidatedDate = BL.Helper.BELDEVAN.DSRealDateOnActiveYear;
            // The export already exists here, so its Id decides the label: for example, Id 57
            // gives the export kind, then "57", then the receipt serial in parentheses.
            this.LableText = GetLabelText(_Stock, _ExportKind, this.ExportOnForm().Id) + " (بابت رسيد " + import.Serial.ToString() + ")ا";
            this.MessageCode = "پنجره ورود اطلاعات حواله " + _ExportKind.NameFA;
        }
        #endregion

        #region Security And Report
        /// <summary>
        /// نسخه فايل تنظيمات
        /// اين عدد را براي هر تغيير دوباره سازي يک واحد زياد کنيد
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        string FRTFileNameVer
        {
            // Part of both settings file names; raising it makes older saved layouts no longer
            // match and be ignored.
            get { return "01"; }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        string GrvPropertiesFileFullName
        {
            // For a control named UC_STK_ImportModifer this yields FRTPro.Path +
            // "UC_STK_ImportModifer GRVB 01ACDV0.ini".
            get { return FRTPro.Path + this.Name + " GRVB " + FRTFileNameVer + "ACDV0.ini"; ; }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        string BarPropertiesFileFullName
        {
            // Unlike the grid file name, there is no space before BARM, giving FRTPro.Path +
            // "UC_STK_ImportModiferBARM 01ACDV0.ini".
            get { return FRTPro.Path + this.Name + "BARM " + FRTFileNameVer + "ACDV0.ini"; ; }
        }
        private void iSaveControlProperty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the grid view layout is written here; the bar layout file is read at load but
            // not written by this control.
            TELVEVIO.UI.Utils.FRTPro.SaveData(FRTPro.FileType.GridView, this.grvInsertRows, GrvPropertiesFileFullName);
        }
        private void iDeleteProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only the grid layout file is removed; the layout already applied stays until the
                // control is reopened, which the message asks for.
                if (System.IO.File.Exists(GrvPropertiesFileFullName))
                {
                    System.IO.File.Delete(GrvPropertiesFileFullName);
                }
                this.CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }

        }
        void OpenFile(string fileName)
        {
            // Launches the saved file through Process with the Open verb only after the user
            // answers Yes.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي\u200Cخواهيد فايل ذخيره شده باز شود", "ذخيره ...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.Start();
            }
        }
        void ExportTo(DevExpress.XtraExport.IExportProvider provider)
        {
            this.Refresh();
            // The link walks the grid view as displayed, so the active sorting, grouping and
            // visible columns shape the output.
            DevExpress.XtraGrid.Export.BaseExportLink link = this.grvInsertRows.CreateExportLink(provider);
            (link as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = false;
            // The handler is attached only for the duration of this export and detached
            // afterwards, so repeated exports do not stack handlers.
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            // The provider is disposed right after writing, which releases the output file before
            // OpenFile tries to launch it.
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
        }
        enum ExportType { HTML, XML, Excel, Text}
        void Export(ExportType type)
        {
            // The bar is reset and shown before the dialog and hidden again after the switch,
            // whether the export ran, was cancelled or failed.
            this.progressBarControl1.Position = 0;
            this.progressBarControl1.Visible = true;
            this.StartWaitCu();
            try
            {
                switch (type)
                {
                    case ExportType.Excel:
                        string xlsfileName = this.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                        // An empty name is ShowSaveFileDialog's signal for a cancelled dialog, so
                        // nothing is written or opened.
                        if (xlsfileName != "")
                        {
                            this.ExportTo(new DevExpress.XtraExport.ExportXlsProvider(xlsfileName));
                            this.OpenFile(xlsfileName);
                        }
                        break;
                    case ExportType.HTML:
                        string htmlfileName = this.ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                        if (htmlfileName != "")
                        {
                            this.ExportTo(new DevExpress.XtraExport.ExportHtmlProvider(htmlfileName));
                            this.OpenFile(htmlfileName);
                        }
                        break;
                    case ExportType.Text:
                        string txtfileName = this.ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                        if (txtfileName != "")
                        {
                            this.ExportTo(new DevExpress.XtraExport.ExportTxtProvider(txtfileName));
                            this.OpenFile(txtfileName);
                        }
                        break;
                    case ExportType.XML:
                        string xmlfileName = this.ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                        if (xmlfileName != "")
                        {
                            this.ExportTo(new DevExpress.XtraExport.ExportXmlProvider(xmlfileName));
                            this.OpenFile(xmlfileName);
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            this.StopWaitCu();
            this.progressBarControl1.Position = 0;
            this.progressBarControl1.Visible = false;
        }
        string ShowSaveFileDialog(string title, string filter)
        {
            System.Windows.Forms.SaveFileDialog dlg = new SaveFileDialog();
            string name = System.Windows.Forms.Application.ProductName;
            // The default file name is the product name after its last dot: "Foo.Bar" gives index
            // 4 and "Bar". A name with no dot gives 0 and is kept whole.
            int lastNameIndex = name.LastIndexOf(".") + 1;
            if (lastNameIndex > 0)
            {
                name = name.Substring(lastNameIndex, name.Length - lastNameIndex);
            }
            dlg.Title =  "ذخيره به عنوان  " + title;
            dlg.FileName = name; 
            dlg.Filter = filter;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return dlg.FileName;
            }
            // Callers treat this empty string as a cancelled dialog.
            return "";
        }
        void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only the link phase moves the bar; Update repaints it, because the export runs
            // synchronously on the UI thread.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                this.progressBarControl1.Position = e.Position;
                this.Update();
            }
        }
        private void iSaveToHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Export(ExportType.HTML);
        }
        private void iSaveToXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Export(ExportType.Excel);
        }
        private void iSaveToXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Export(ExportType.XML);
        }
        private void iSaveToTXT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Export(ExportType.Text);
        }
        bool SelectExportType()
        {
            // Always chooses Consume and reports success, so construction never fails for a
            // missing kind.
            this._ExportKind = BL.STK.ExportKind.Consume;
            return true;
        }
        bool SelectStoke()
        {
            // Returns false when the selector form gives no stock, which makes the constructor
            // throw.
            Stock selectedItem = frm_STK_StockSelector.SelectByForm(this.TopLevelControl);
            if (selectedItem != null)
            {
                _Stock = selectedItem;
                return true;
            }
            return false;
        }      
        private ExportArticle ExportOnForm()
        {
            // Creates a fresh export for the current stock, dated to the active year's current
            // date, only when none exists yet.
            if(_Export==null)
            {
                _Export = new ExportArticle(_Stock);
                _Export.ExportDateHs = BL.Helper.BELDEVAN.DSRealDateOnActiveYear.Date;
                _Export.ExportKind = _ExportKind;
            }
            return _Export;
        }
        List<ExportArticleRow> RowsOnForm()
        {
            if (_RowsOnForm == null)
            {
                try
                {
                    // Rows come from the export once and are then reused; a null result is
                    // replaced by an empty list.
                    _RowsOnForm = ExportOnForm().Rows();
                    if (_RowsOnForm == null)
                    {
                        _RowsOnForm = new List<ExportArticleRow>();
                    }
                    // An empty list gets a free row through AddFreeRow, which receives _RowsOnForm
                    // by reference.
                    if (_RowsOnForm.Count < 1)
                    {
                        this.AddFreeRow();                       
                    }
                }
                catch (Exception exc)
                {
                    // On failure the cache stays null so the next call retries, and this call
                    // returns null after reporting the error.
                    _RowsOnForm = null;
                    this.CallSendError(exc);
                }
            }
            return _RowsOnForm;
        }
        List<ExportArticleRow> RemovedRowsFromView()
        {
            if (this._RemovedRowsFromView == null)
            {
                _RemovedRowsFromView = new List<ExportArticleRow>();
            }
            return _RemovedRowsFromView;
        }

        void SetRows(bool removeSavedRows)
        {
           
        }
        void RowChanged()
        {
            // The focused grid item becomes _Selected before the editors are refreshed, so every
            // later Store writes into that row.
            _Selected = TELVEVIO.UI.Controls.XtraGrid.Utils.GetSelectedItem<ExportArticleRow>(this.grvInsertRows);
            ObjectToControl();
        }
        void ObjectToControl()
        {
            // With no selected row the editors keep their previous values.
            if (_Selected == null)
            {
                return;
            }
            // Each assignment has its own try so a failure in one editor does not stop the others.
            try
            {
                // The parent group is selected first, then the article. The article change handler
                // sets the quantity editor's Item, so the quantity is written after it.
                this.uC_STK_3LevelSelector1.SelectedItem = this._Selected.Good().Parent;
            }
            catch
            {
            }
            try
            {
                this.i_ArticleSelector.SelectedId = this._Selected.GoodsId;
                this.uC_GoodsQuanByMeasure1.Value = this._Selected.Quantity;
            }
            catch
            {
            }                        
            try
            {
                // Writes the quantity again in its own try so it is set even when selecting the
                // article above threw.
                this.uC_GoodsQuanByMeasure1.Value = this._Selected.Quantity;
            }
            catch
            {
            }

        }
        void SetExportToForm()
        {
            SetRows(true);
            // Copies the export's date, description, stock name and kind name into the header
            // editors; Save reads date and description back.
            this.i_Date.ValidatedDate = this.ExportOnForm().ExportDate;
            this.txtStokName.Text = this._Stock.Name;
            this.txtExportType.Text = this._ExportKind.NameFA;           
            this.txtExportDescript.Text = ExportOnForm().Description;
        }
        bool Save()
        {
            if (CheckForm() == false)
            {
                return false;
            }
            // Writes the current editors into the selected row before the whole document is
            // checked; CheckForm has just passed, so Store's own check passes again.
            Store();
            this.ExportOnForm().Description = this.txtExportDescript.Text;
            this.ExportOnForm().ExportDateHs = this.i_Date.ValidatedDateHS;
            if (this.RowsOnForm().Count == 0)
            {
                this.CallSendError("هيچ رديفي براي ثبت وجود ندارد");
                return false;
            }
            if (!this.CallQuesstion("آيا براي ذخيره حواله، اطمينان داشته و صحت اطلاعات را تاييد مي\u200Fکنيد؟"))
            {
                return false;
            }
            // Any row without goods (GoodsId below 1) or with a quantity of 0 or less blocks the
            // save and names its RowNo.
            foreach (ExportArticleRow item in this.RowsOnForm())
            {
                if (item.GoodsId < 1 || item.Quantity <= 0)
                {
                    this.CallSendError("اطلاعات رديف " + item.RowNo + " را تکميل کنيد.");
                    return false;
                }              
            }
            // Calling RemovedRowsFromView first guarantees the field exists before Clear runs on
            // it directly.
            this._RowsOnForm.AddRange(this.RemovedRowsFromView());
            this._RemovedRowsFromView.Clear();
            // The rows are saved for the logged-in user. On success the cache is dropped and
            // rebuilt from the export, so the grid shows the saved rows.
            if (this.ExportOnForm().Save(BL.Helper.BELDEVAN.Client.IDofLogedUser, true, RowsOnForm()))
            {
                this._RowsOnForm = null;
                this.SetExportToForm();
                this.grdData.DataSource = RowsOnForm();
                try
                {
                    this.grvInsertRows.RefreshRow(grvInsertRows.FocusedRowHandle);
                }
                catch
                {

                }
                this.CallObjectSaved();
                return true;
            }
            return false;
        }
        bool CheckForm()
        {
            string mes = "";
            Control ctrl = null;
            // Messages accumulate, and ctrl keeps only the last failing control; quantity 0 with
            // no article gives both messages and focuses the article selector.
            if (this.uC_GoodsQuanByMeasure1.Value <= 0)
            {
                mes += "لطفا تعداد را وارد نماييد" + "\n";
                ctrl = this.uC_GoodsQuanByMeasure1;
            }
            // A missing selected row throws instead of adding a message, so it ends validation
            // outright.
            if (this._Selected == null)
            {
                throw new Exception("رديف انتخابي معتبر نيست");
            }
            // The corrective quantity may not exceed the receipt row's main quantity: with 10
            // received, 10 passes and 12 fails.
            if (this.uC_GoodsQuanByMeasure1.Value > this._Selected.ModifyImportRow_MainQuan)
            {
                mes += "تعداد اصلاحي نمي\u200Fتواند بيش از تعداد رسيد باشد" + "\n";
                ctrl = this.uC_GoodsQuanByMeasure1;
            }
            if (this.i_Date.Text == "")
            {
                mes += "لطفا تاريخ را وارد نماييد" + "\n";
                ctrl = this.i_Date;
            }
            if (this.i_ArticleSelector.SelectedItem == null)
            {
                mes += "لطفا كالا را انتخاب نماييد" + "\n";
                ctrl = this.i_ArticleSelector;
            }
            if (mes != "")
            {
                this.CallSendError(mes);
                ctrl.Focus();
                return false;
            }
            return true;
        }
        bool Store()
        {
            if (CheckForm() == false)
            {
                return false;
            }
            if (this._Selected == null)
            {
                throw new Exception("رديف انتخابي معتبر نيست");
            }
            // Copies the editor values into the selected row; the grid shows them once the focused
            // row is refreshed.
            _Selected.Quantity = this.uC_GoodsQuanByMeasure1.Value;
            _Selected.Good(this.i_ArticleSelector.SelectedItem);
            try
            {
                this.grvInsertRows.RefreshRow(grvInsertRows.FocusedRowHandle);
            }
            catch
            {

            }
            return true;
        }
        void Remove()
        {         
            if (this._Selected != null)
            {
                // Removal runs inside a data-update block so the grid reloads once. Row numbers
                // are then recomputed, and RowChanged picks up the newly focused row.
                grvInsertRows.BeginDataUpdate();
                this.RowsOnForm().Remove(this._Selected);
                this.ExportOnForm().ResetRowNos();
                grvInsertRows.EndDataUpdate();
                this.RowChanged();
            }

        }
        ExportArticleRow AddFreeRow()
        {
            // Passes the cached list by reference, so the callee works on _RowsOnForm directly.
            return ExportArticleRow.GetFreeGoodsExportRow(this.ExportOnForm(),ref this._RowsOnForm);
        }
        /// <summary>
        /// Last local code searched for or shown for the chosen article; the search handler skips a
        /// code equal to it.
        /// </summary>
        string currentLocalCode = "";
        /// <summary>
        /// While false, chkShowLastRows_CheckedChanged returns without doing anything.
        /// </summary>
        bool doChkShowRowsEvent = true;
        void SearchLocalCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }
            // Looks the code up for the logged-in user's T3Id, using the three-level selector's
            // accrual flag.
            Articles good = Articles.FindBy(
                    code,
                    BL.Helper.BELDEVAN.Client.LogedUserT3Id,
                    this.uC_STK_3LevelSelector1.IsAccrual
                    );
            // A code with no match leaves the current article unchanged and shows no message.
            if (good != null)
            {
                // Setting the article fires i_ArticleSelector_SelectedItemChanged, which updates
                // the quantity editor, values panel and group selector.
                i_ArticleSelector.SelectedItem = good;
            }            
        }
        #endregion
        #region Event Handeling
        #region Commands
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }
        void DoClose()
        {
            if (this._UserAddOrConfirmData)
            {
                DialogResult res = this.EV_SendMessage(this.TopLevelControl, "تغييرات را ذخيره نکرده\u200Fايد. آيا تمايل به ذخيره آن داريد؟", MessageType.Question);
                // Cancel or Abort keeps the control open. Yes or OK saves, and DoSave closes on
                // success. Any other answer needs a second confirmation before closing unsaved.
                if (res == DialogResult.Cancel || res == DialogResult.Abort)
                {
                    return;
                }
                if (res == DialogResult.Yes || res == DialogResult.OK)
                {
                    this.DoSave();
                    return;
                }
                else
                {
                    if (!this.CallQuesstion("آيا پيش از ذخيره پنجره را مي\u200Fبنديد؟"))
                    {
                        return;
                    }
                }
            }
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            DoSave();
        }
        void DoSave()
        {
            // The button's Enabled flag doubles as a reentrancy guard; the menu item and button
            // share it, even though panel3 holding btnSave is hidden.
            if (btnSave.Enabled == false)
            {
                return;
            }
            btnSave.Enabled = iSave.Enabled = false;
            this.StartWaitForm();
            try
            {
                if (this.Save())
                {
                    this._UserAddOrConfirmData = false;
                    // The wait form is stopped before the report so the report is not covered. A
                    // report error is only reported, and the control still closes with its buttons
                    // left disabled.
                    this.StopWaitForm();
                    try
                    {
                        RATES.UI.RPT.STK.Design.RPT_Export.ShowReport(this.TopLevelControl as TELVEVIO.UI.Forms.BaseForm, this.ExportOnForm());
                    }
                    catch (Exception exc)
                    {
                        this.CallSendError(exc);
                    }
                    this.Close();
                    return;
                }
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            this.StopWaitForm();
            // Reached only on failure or exception; it re-enables both save commands so the user
            // can retry.
            btnSave.Enabled = iSave.Enabled = true;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DoAdd();
        }
        void DoAdd()
        {
            // Guarded by btnAdd.Enabled, which the designer sets to false, so this method does
            // nothing unless the button is enabled.
            if (btnAdd.Enabled == false)
            {
                return;
            }
            this._UserAddOrConfirmData = true;
            this.btnAdd.Enabled = false;
            this.iAdd.Enabled = false;
            this.StartWaitCu();
            ExportArticleRow currentRow = null;
            try
            {
                grvInsertRows.BeginDataUpdate();
                try
                {
                    // A new free row is added only when the current row stored successfully.
                    // EndDataUpdate runs in finally so the grid is unlocked even if Store throws.
                    if (this.Store())
                    {
                        currentRow = AddFreeRow();
                    }
                }
                finally
                {
                    grvInsertRows.EndDataUpdate();
                }
                this.RowChanged();
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            this.StopWaitCu();
            this.btnAdd.Enabled = true;
            this.iAdd.Enabled = true;
            try
            {
                // The new row is focused and the article selector takes focus, so the next entry
                // starts from goods selection.
                if (currentRow != null)
                {
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<ExportArticleRow>(RowsOnForm(), currentRow, grvInsertRows);
                    this.i_ArticleSelector.Focus();
                    this.i_ArticleSelector.Select();
                }
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            DoDelete();
        }
        void DoDelete()
        {
            if (btnRemove.Enabled == false)
            {
                return;
            }
            this._UserAddOrConfirmData = true;
            iDel.Enabled = btnRemove.Enabled = false;
            this.StartWaitCu();
            try
            {
                this.Remove();
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            this.StopWaitCu();
            iDel.Enabled = btnRemove.Enabled = true;
        }
        private void btnStore_Click(object sender, EventArgs e)
        {
            DoSetItem();
        }
        void DoSetItem()
        {
            if (btnStore.Enabled == false)
            {
                return;
            }
            // Marks the document dirty before storing, so DoClose asks about saving even when
            // Store fails validation.
            this._UserAddOrConfirmData = true;
            this.iOK.Enabled= btnStore.Enabled = false;
            this.StartWaitCu();
            try
            {
                this.Store();
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            this.StopWaitCu();
            this.iOK.Enabled= btnStore.Enabled = true;
        }
        void DoZeroDelete()
        {
            grvInsertRows.BeginDataUpdate();
            try
            {
                
                // Matching rows are collected first because removing from the list while iterating
                // it would throw.
                List<ExportArticleRow> lstRow = new List<ExportArticleRow>();
                foreach (ExportArticleRow item in RowsOnForm())
                {
                    // Only an exact zero quantity is removed; negative quantities remain and are
                    // caught by Save's row check.
                    if (item.Quantity == 0)
                    {
                        lstRow.Add(item);
                    }                    
                }
                foreach (ExportArticleRow item in lstRow)
                {
                    RowsOnForm().Remove(item);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Renumbering, grid unlock and reselection run in finally, so the grid is never
                // left inside BeginDataUpdate.
                this.ExportOnForm().ResetRowNos();
                grvInsertRows.EndDataUpdate();
                this.RowChanged();
            }
        }
        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoClose();
        }
        private void iSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoSave();
        }
        private void iAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoAdd();
        }
        private void iDel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoDelete();
        }
        private void iOK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoSetItem();
        }
        private void iDelZeroRows_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DoOnButtonItemClick(this.iDelZeroRows, DoZeroDelete);
        }

        #endregion

        public static string GetLabelText(Stock stock, ExportKind ik, int ExportId)
        {
            // A positive ExportId shows the id; 0 or -1 shows a new-export text with the stock
            // name, so stock is read only in that case.
            return "حواله " + ik.NameFA + " شناسه: " + (ExportId > 0 ? ExportId.ToString() : "جديد براي انبار " + stock.Name);
        }

        private void UC_ExportRow_Load(object sender, EventArgs e)
        {
            try
            {
                // Both saved layouts are applied before the runtime check, so they take effect in
                // the designer as well.
                TELVEVIO.UI.Utils.FRTPro.LoadData(FRTPro.FileType.GridView, this.grvInsertRows, GrvPropertiesFileFullName);
                TELVEVIO.UI.Utils.FRTPro.LoadData(FRTPro.FileType.BarManager, this.barManager_1, BarPropertiesFileFullName);
                // Outside runtime the method stops here, so no export data is loaded at design
                // time.
                if (!RATES.BL.Helper.BELDEVAN.RUNTIME)
                {
                    return;
                }
                SetExportToForm();
                // The grid is bound only after the header is filled; RowChanged then loads the
                // focused row into the editors.
                this.grdData.DataSource = RowsOnForm();
                RowChanged();
                uC_GoodsQuanByMeasure1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                uS_STK_ArticlesValuesForExport1.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            // Runs whether or not loading failed.
            this.Cursor = Cursors.Default;
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.StartWaitCu();
            try
            {
                RowChanged();
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            StopWaitCu();
        }

        private void chkShowLastRows_CheckedChanged(object sender, EventArgs e)
        {
            if (doChkShowRowsEvent == false)
                return;
            this.StartWaitCu();
            // The flag is inverted: a checked box asks SetRows to keep saved rows.
            SetRows(!this.chkShowLastRows.Checked);
            this.StopWaitCu();
            this.grvInsertRows.RefreshData();
            RowChanged();
        }
        #endregion

        private void uC_STK_3LevelSelector1_SelectedItemChanged(UC_STK_3LevelSelector control, Articles item)
        {
            // While the article handler is pushing its item here, this returns so the parent is
            // not fed back into the article selector.
            if (ArticleSelectorMode)
                return;
            Articles T = control.SelectedLevel3;
            // Only a chosen third-level group is passed on, as the article selector's parent.
            if (T != null)
                this.i_ArticleSelector.SelectedParent = T;
            
        }

        /// <summary>
        /// True only while i_ArticleSelector_SelectedItemChanged runs; it breaks the feedback loop
        /// between the two selectors.
        /// </summary>
        bool ArticleSelectorMode = false;
        private void i_ArticleSelector_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            ArticleSelectorMode = true;
            try
            {
                this.uC_GoodsQuanByMeasure1.Item = item;
                this.uS_STK_ArticlesValuesForExport1.SetData(item, _Stock);
                // Storing the code in currentLocalCode too stops the search box's Leave handler
                // from searching again for the code just shown.
                this.btnSearchLocalCode.Text = currentLocalCode = item == null ? "" : item.LocalCode;
               if(item!=null)
                uC_STK_3LevelSelector1.SelectedItem = item;
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            // Reset after the catch so an error in the updates above cannot leave the flag set.
            ArticleSelectorMode = false;
        }

        private void uC_GoodsQuanByMeasure1_Load(object sender, EventArgs e)
        {

        }

        private void i_Date_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The limit is 01:00 on the active year's current date, so today's date passes and any
            // later date is refused.
            if (this.i_Date.ValidatedDate > BL.Helper.BELDEVAN.DSRealDateOnActiveYear.Date.AddHours(1))
            {
                e.Cancel = true;
            }
        }

        private void btnSearchLocalCode_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.btnSearchLocalCode.Enabled == false)
            {
                return;
            }
            // No search runs when the current article already has the typed (trimmed) code, or
            // when the text equals the last searched code.
            if (this.uC_GoodsQuanByMeasure1.Item != null && this.uC_GoodsQuanByMeasure1.Item.LocalCode == this.btnSearchLocalCode.Text.Trim())
            {
                return;
            }
            if (this.currentLocalCode == this.btnSearchLocalCode.Text)
            {
                return;
            }
            // The box is disabled during the search to block reentry, for example by Leave firing
            // while the wait form is shown.
            this.btnSearchLocalCode.Enabled = false;
            this.StartWaitForm();
            try
            {
                this.currentLocalCode = this.btnSearchLocalCode.Text;
                this.SearchLocalCode(this.currentLocalCode);
            }
            catch (Exception exc)
            {
                this.CallSendError(exc);
            }
            this.StopWaitForm();
            this.btnSearchLocalCode.Enabled = true;
        }

        private void btnSearchLocalCode_Leave(object sender, EventArgs e)
        {
            // The event args are passed as null; the click handler does not read them.
            this.btnSearchLocalCode_Properties_ButtonClick(sender, null);
        }

        private void uC_GoodsQuanByMeasure1_ValueChanged(double newValue)
        {
            // Passes every quantity change to the values panel as its requested amount.
            uS_STK_ArticlesValuesForExport1.RequestedValue = newValue;
        }

        private void chkPreviewLine_CheckedChanged(object sender, EventArgs e)
        {
            // The preview line shows each row's RowDescription, as set in the designer's
            // PreviewFieldName.
            this.grvInsertRows.OptionsView.ShowPreview = this.chkPreviewLine.Checked;
        }
    }
}
