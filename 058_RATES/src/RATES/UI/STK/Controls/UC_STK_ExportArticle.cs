/*
 * Edits one goods export document for one stock: a grid of rows on the left and, on the right,
 * selectors for article, quantity and values that edit the focused row. The constructors settle
 * the stock and export kind before any control is built. On Load, PreSets shapes the receiver area
 * for the kind, saved layouts are restored, SetExportToForm fills the header, and RowsOnForm is
 * bound to the grid. Focusing a row runs RowChanged, which copies that row into the editors. Store
 * writes the editors back into the same row, and DoAdd stores it and appends a free row. Save
 * validates the header, receiver, rows and asset quantities, persists everything through the
 * shared _Export and _RowsOnForm, then reloads both.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.UI.Controls;
using RATES.BL.ORG;
using TELVEVIO.UI.Controls.XtraEditors;
using RATES.BL.STK;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using TELVEVIO.UI.Controls.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using RATES.BL.Acc;
using RATES.UI.STK;
using TELVEVIO.UI.Controls.XtraBars;
using RATES.BL;
using RATES.BL.Helper;
using TELVEVIO.UI.Forms;
using RATES.UI.RPT.STK.Design;
using System.Windows.Forms.VisualStyles;

namespace RATES.UI.STK.Controls
{

    public partial class UC_STK_ExportArticle : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Chooses the export provider in Export. Only the four save-to menu handlers pass these
        /// values.
        /// </summary>
        enum ExportType { HTML, XML, Excel, Text };
        /// <summary>
        /// Fixed at construction. It decides which receiver controls PreSets shows and which
        /// kind-specific checks Save applies.
        /// </summary>
        ExportKind _ExportKind;
        Stock _Stock;
        /// <summary>
        /// Created lazily by ExportOnForm when null. The ExportArticle constructor assigns it after
        /// the chained constructors have run.
        /// </summary>
        private ExportArticle _Export;
        /// <summary>
        /// Data source of the grid. Null means the rows are not loaded yet, so RowsOnForm reloads
        /// them from the export. Save sets it back to null after a successful save to force a fresh
        /// load.
        /// </summary>
        List<ExportArticleRow> _RowsOnForm;
        /// <summary>
        /// The row focused in the grid, refreshed by RowChanged. Store writes the editors into it,
        /// and Remove deletes it from the row list.
        /// </summary>
        ExportArticleRow _Selected;
        /// <summary>
        /// Set by add, confirm and delete actions and cleared only after a successful save. DoClose
        /// uses it to decide whether to warn about unsaved changes.
        /// </summary>
        bool _UserAddOrConfirmData = false;
        /// <summary>
        /// True while i_ArticleSelector_SelectedItemChanged pushes the chosen article into the
        /// level selector. This stops the level selector's own change event from pushing a parent
        /// filter back into the article selector.
        /// </summary>
        bool ArticleSelectorMode = false;
        /// <summary>
        /// Save appends this list to the rows it sends and then empties it. It is created on first
        /// use by RemovedRowsFromView.
        /// </summary>
        List<ExportArticleRow> _RemovedRowsFromView;

        #region Form Evens

        /// <summary>
        /// Chains through the int constructor, so the stock is looked up by id -1 and the kind
        /// stays null. The final constructor then replaces the null kind through SelectExportType.
        /// </summary>
        public UC_STK_ExportArticle() : this(-1, null) { }
        public UC_STK_ExportArticle(int stokId) : this(stokId, null) { }
        /// <summary>
        /// The two branches differ only in the IsAccrual value. Each clears the chosen article and
        /// the local-code text, so an article of the other class does not stay selected, and calls
        /// SetLevel after the flag has changed.
        /// </summary>
        private void chk_Accrual_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Accrual.Checked)
            {
                uC_STK_3LevelSelector1.IsAccrual = true;
                i_ArticleSelector.IsAccrual = true;
                i_ArticleSelector.SelectedItem = null;
                uC_STK_3LevelSelector1.SetLevel();

                btnSearchLocalCode.Text = string.Empty;
            }
            else
            {
                uC_STK_3LevelSelector1.IsAccrual = false;
                i_ArticleSelector.IsAccrual = false;
                i_ArticleSelector.SelectedItem = null;
                uC_STK_3LevelSelector1.SetLevel();
                btnSearchLocalCode.Text = string.Empty;
            }
        }

        /// <summary>
        /// Looks the stock up with the logged user's T3 id. The main constructor then handles a
        /// null result by asking the user for a stock.
        /// </summary>
        public UC_STK_ExportArticle(int stokId, ExportKind ik) :
            this(Stock.GetById(stokId, BELDEVAN.Client.LogedUserT3Id), ik)
        {
        }
        /// <summary>
        /// The chained constructors run first, and then _Export is set. From then on ExportOnForm
        /// returns this export instead of creating a new one, and PreSets and SetExportToForm at
        /// Load read from it.
        /// </summary>
        public UC_STK_ExportArticle(ExportArticle Export) :
            this(Export.GetStock(), Export.ExportKind)
        {
            _Export = Export;
        }
        /// <summary>
        /// The last local code searched or shown. It lets the local-code search skip a repeat
        /// lookup of the same text.
        /// </summary>
        private string currentLocalCode = "";
        /// <summary>
        /// When false, chkShowLastRows_CheckedChanged returns at once without touching the rows.
        /// </summary>
        bool doChkShowRowsEvent = true;
        /// <summary>
        /// Stock and kind are resolved before InitializeComponent. If the user cancels the stock
        /// selector, the constructor throws before any control exists.
        /// </summary>
        public UC_STK_ExportArticle(Stock stock, ExportKind ik)
        {

            _ExportKind = ik;
            _Stock = stock;
            if (stock == null && !SelectStoke())
            {
                throw new Exception("انبار انتخاب نشده است");
            }
            if (ik == null && !SelectExportType())
            {
                throw new Exception("نوع حواله انتخاب نشده است");
            }
            InitializeComponent();


            Articles.IsConverted = false;
            #region اصلاح عدم نمایش تنظيمات 

            // Kind code "15" shows the checkbox so the user chooses, and starts both selectors in
            // non-asset mode. Code "17" hides the checkbox, forces it checked and hides both
            // receiver selectors. Every other kind keeps the checkbox hidden.
            if (_ExportKind.Code == "15")
            {
                chk_Accrual.Visible = true;
                chk_Accrual.Enabled = true;
                uC_STK_3LevelSelector1.IsAccrual = false;
                i_ArticleSelector.IsAccrual = false;
            }
            else if(_ExportKind.Code=="17")//بهره برداري
            {
                chk_Accrual.Visible = false;
                chk_Accrual.Checked = true;
                uC_STK_3LevelSelector1.IsAccrual = true;
                i_ArticleSelector.IsAccrual = true;
                i_RecieverSelector.Visible = false;
                t3Selector.Visible = false;
                
            }
            else
            {
                chk_Accrual.Visible = false;
                uC_STK_3LevelSelector1.IsAccrual = true;
                i_ArticleSelector.IsAccrual = true;
            }
            #endregion

            #region نمایش اجناس دارايي در حواله کسر و گردش داخلي
            // The final mode follows the checkbox, whatever the branch above set. The checkbox
            // starts checked, so for kind "15" this block switches both selectors back to asset
            // mode until the user unchecks it.
            if (chk_Accrual.Checked)
            {
                uC_STK_3LevelSelector1.IsAccrual = true;
                i_ArticleSelector.IsAccrual = true;
                i_ArticleSelector.SelectedItem = null;
                uC_STK_3LevelSelector1.SetLevel();
                btnSearchLocalCode.Text = string.Empty;
            }
            else
            {
                uC_STK_3LevelSelector1.IsAccrual = false;
                i_ArticleSelector.IsAccrual = false;
                i_ArticleSelector.SelectedItem = null;
                uC_STK_3LevelSelector1.SetLevel();
                btnSearchLocalCode.Text = string.Empty;
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Part of both layout file names. Changing it makes the layout files saved under the old
        /// value stop matching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string FRTFileNameVer { get { return "01"; } }
        /// <summary>
        /// Example: with Name "UC_STK_ExportArticle" this gives FRTPro.Path + "UC_STK_ExportArticle
        /// GRVB 01ACDV0.ini". The bar file below has no space before BARM, giving
        /// "UC_STK_ExportArticleBARM 01ACDV1.ini".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string GrvPropertiesFileFullName { get { return TELVEVIO.UI.Utils.FRTPro.Path + Name + " GRVB " + FRTFileNameVer + "ACDV0.ini"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string BarPropertiesFileFullName { get { return TELVEVIO.UI.Utils.FRTPro.Path + Name + "BARM " + FRTFileNameVer + "ACDV1.ini"; } }
        /// <summary>
        /// Writes the current grid and bar layouts to the files that UC_ExportRow_Load reads back.
        /// </summary>
        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvInsertRows, GrvPropertiesFileFullName);
            TELVEVIO.UI.Utils.FRTPro.SaveData(TELVEVIO.UI.Utils.FRTPro.FileType.BarManager, barManager_1, BarPropertiesFileFullName);
        }
        /// <summary>
        /// Deletes both layout files. The layouts already applied at Load stay on screen until the
        /// control is reopened, which is why the message asks the user to reopen.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (System.IO.File.Exists(GrvPropertiesFileFullName)) System.IO.File.Delete(GrvPropertiesFileFullName);
                if (System.IO.File.Exists(BarPropertiesFileFullName)) System.IO.File.Delete(BarPropertiesFileFullName);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }

        #region Export to

        /// <summary>
        /// Only if the user answers Yes, it starts a process on the file with the "Open" verb, so
        /// the program registered for that file type opens it.
        /// </summary>
        private void OpenFile(String fileName)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("آيا مي‌خواهيد فايل ذخيره شده باز شود", "ذخيره ...",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                System.Diagnostics.Process process = new
                  System.Diagnostics.Process();
                process.StartInfo.FileName = fileName;
                process.StartInfo.Verb = "Open";
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                process.Start();
            }
        }

        /// <summary>
        /// Refresh repaints before a blocking export. ExpandAll false exports groups collapsed. The
        /// progress handler is attached only for the duration of the export, so repeated exports do
        /// not stack handlers, and the provider is disposed once the file is written.
        /// </summary>
        private void ExportTo(DevExpress.XtraExport.IExportProvider provider)
        {
            Refresh();
            var link = grvInsertRows.CreateExportLink(provider);
            (link as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = false;
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(Export_Progress);
        }

        /// <summary>
        /// An empty file name from the dialog means the user cancelled, and nothing is written.
        /// Errors are reported rather than thrown, so the wait cursor and progress bar are always
        /// reset afterwards.
        /// </summary>
        private void Export(ExportType type)
        {
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = true;
            StartWaitCu();
            try
            {
                switch (type)
                {
                    case ExportType.Excel:
                        string ExcelFileName = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                        if (ExcelFileName != "")
                        {
                            ExportTo(new DevExpress.XtraExport.ExportXlsProvider(ExcelFileName));
                            OpenFile(ExcelFileName);
                        }
                        break;
                    case ExportType.HTML:
                        string HTMLFileName = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                        if (HTMLFileName != "")
                        {
                            ExportTo(new DevExpress.XtraExport.ExportHtmlProvider(HTMLFileName));
                            OpenFile(HTMLFileName);
                        }
                        break;
                    case ExportType.Text:
                        string TextFileName = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                        if (TextFileName != "")
                        {
                            ExportTo(new DevExpress.XtraExport.ExportTxtProvider(TextFileName));
                            OpenFile(TextFileName);
                        }
                        break;
                    case ExportType.XML:
                        string XmlFileName = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                        if (XmlFileName != "")
                        {
                            ExportTo(new DevExpress.XtraExport.ExportXmlProvider(XmlFileName));
                            OpenFile(XmlFileName);
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = false;
        }

        /// <summary>
        /// The default file name is the product name after its last dot. For "Company.App",
        /// LastIndexOf gives 7 and pos is 8, so the name is "App". With no dot, pos is 0 and the
        /// name is kept whole. Returns "" when the dialog is not confirmed.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            String fileName = Application.ProductName;
            int pos = fileName.LastIndexOf(".") + 1;
            if (pos > 0)
                fileName = fileName.Substring(pos, fileName.Length - pos);
            dlg.Title = "ذخيره به عنوان  " + title;
            dlg.FileName = fileName;
            dlg.Filter = filter;
            if (dlg.ShowDialog() == DialogResult.OK)
                return dlg.FileName;
            return "";
        }

        /// <summary>
        /// Only the Link phase moves the bar. Update forces a repaint because the export runs on
        /// the UI thread and would otherwise block painting.
        /// </summary>
        private void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Link)
            {
                progressBarControl1.Position = e.Position;
                Update();
            }
        }

        /// <summary>
        /// The four save-to handlers differ only in the ExportType they pass to Export.
        /// </summary>
        private void iSaveToHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.HTML);
        }

        private void iSaveToXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.Excel);
        }

        private void iSaveToXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.XML);
        }

        private void iSaveToTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.Text);
        }
        #endregion
        /// <summary>
        /// Called from Load before the header is filled. GetLabelText receives ExportOnForm().Id,
        /// so this is the point where a new export is first created. The receiver filter starts at
        /// "2", and each kind below may replace it.
        /// </summary>
        private void PreSets()
        {
            LableText = GetLabelText(_Stock, _ExportKind, ExportOnForm().Id);
            i_ArticleSelector.ForStkId = _Stock.Id;
            i_RecieverSelector.IndexFilter = "2";
            if (_ExportKind == ExportKind.SentToT3)
            {
                t3Selector.Visible = true;
                i_RecieverSelector.LableText = "براي واحد گيرنده کالا";
                i_RecieverSelector.IndexFilter = "3";//Filter by T3
            }
            else if (_ExportKind == ExportKind.ReturnGoods)
            {
                t3Selector.Visible = false;
                i_RecieverSelector.LableText = "فروشنده/تامين کننده";
                i_RecieverSelector.IndexFilter = "3,4,5,6";
            }
            else if (_ExportKind == ExportKind.RepairQuan)
            {
                t3Selector.Visible = false;
                i_RecieverSelector.LableText = "-";
                i_RecieverSelector.IndexFilter = "2,3,4,5,6,8,9,0";
            }
            else if (_ExportKind == ExportKind.Gifts)
            {
                t3Selector.Visible = true;
                i_RecieverSelector.LableText = "گيرنده هدايا";
                i_RecieverSelector.IndexFilter = "2,3,4,5,6,8,9,0";
            }
            else if (_ExportKind == ExportKind.SentToT3Owner)
            {
                i_RecieverSelector.LableText = "تفصيل يک براي ستاد";
                i_RecieverSelector.IndexFilter = "3";//فقط دانشگاه ها
            }
            else if (_ExportKind == ExportKind.Displace)
            {
                // For a displacement export the date editor is taken out of the general group and
                // the receiver table is hidden. The editor is re-added to the displacement group
                // below only for a new export, so a saved displacement export shows no date
                // editor.
                grpDateGeneral.Controls.Remove(i_Date);
                tblReciver.Enabled = false;
                tblReciver.Visible = false;
            }
            else//انتخاب تفصيل 1
            {
                // Any other kind: column 1, which holds the T3 selector, shrinks to 5px and column
                // 0 takes all the percentage width. The receiver selector then fills the row
                // beside the fixed 101px date column.
                t3Selector.Dock = DockStyle.None;
                tblReciver.SuspendLayout();
                tblReciver.ColumnStyles[1].SizeType = SizeType.Absolute;
                tblReciver.ColumnStyles[1].Width = 5F;
                tblReciver.ColumnStyles[0].SizeType = SizeType.Percent;
                tblReciver.ColumnStyles[0].Width = 100F;
                tblReciver.ColumnStyles[1].SizeType = SizeType.Absolute;
                tblReciver.ColumnStyles[1].Width = 5F;
                tblReciver.ColumnStyles[2].SizeType = SizeType.Absolute;
                tblReciver.ColumnStyles[2].Width = 101F;
                tblReciver.ResumeLayout(false);
            }

            // A new displacement export shows the in-transit and destination stock selectors. If
            // the list contains a stock with code "7-99", as the selector's tooltip recommends,
            // that stock is preselected.
            if (_ExportKind == ExportKind.Displace && (_Export == null || _Export.Id < 1))
            {
                this.grpDateType6.Controls.Add(this.i_Date);
                tblExpType6.Enabled = true;
                tblExpType6.Visible = true;
                if (stkSelectorT6_99.DataSource != null)
                {
                    foreach (var item in stkSelectorT6_99.DataSource)
                    {
                        var bnc = item as TELVEVIO.DATA.Interfaces.IBaseNameCode;
                        if (bnc != null && bnc.Code == "7-99")
                        {

                            stkSelectorT6_99.SelectedItemI = bnc;
                            break;
                        }
                    }
                }
            }
            else
            {
                tblExpType6.Enabled = false;
                tblExpType6.Visible = false;
            }
            // Forwards each quantity change to the values panel, through
            // uC_GoodsQuanByMeasure1_ValueChanged.
            uC_GoodsQuanByMeasure1.ValueChanged += new UC_STK_GoodsQuanByMeasure.valueChangeEventHandeler(uC_GoodsQuanByMeasure1_ValueChanged);
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetGrvoddedAndEvenRows(grvInsertRows);
            TELVEVIO.UI.Controls.XtraGrid.Utils.SetDisplayFormat(colGoodsCount);
            btnSearchLocalCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // Default date for the editor. SetExportToForm overwrites it with the export's own
            // date or with today's date.
            i_Date.ValidatedDate = BELDEVAN.DSRealDateOnActiveYear;

        }

        /// <summary>
        /// Offers no choice: it sets Consume and returns true, so the kind check in the constructor
        /// never throws.
        /// </summary>
        private bool SelectExportType()
        {
            _ExportKind = ExportKind.Consume;
            return true;
        }

        /// <summary>
        /// Returns false when the selector form yields no stock. The constructor then throws.
        /// </summary>
        private bool SelectStoke()
        {
            var stock = RATES.UI.STK.Forms.frm_STK_StockSelector.SelectByForm(TopLevelControl);
            if (stock != null)
            {
                _Stock = stock;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every header read and write goes through this method, so the whole control shares one
        /// export object. A new export is dated DSRealDateOnActiveYear and takes the constructor's
        /// kind.
        /// </summary>
        private ExportArticle ExportOnForm()
        {
            if (_Export == null)
            {
                _Export = new ExportArticle(_Stock);
                _Export.ExportDateHs = BELDEVAN.DSRealDateOnActiveYear.Date;
                _Export.ExportKind = _ExportKind;
            }
            return _Export;
        }

        /// <summary>
        /// Loads the rows once. An empty list gets one free row, so the grid always has a row to
        /// edit. On failure it stays null and reports the error, and Save treats null as "cannot
        /// save".
        /// </summary>
        private List<ExportArticleRow> RowsOnForm()
        {
            if (_RowsOnForm == null)
            {
                try
                {
                    _RowsOnForm = ExportOnForm().Rows();
                    if (_RowsOnForm == null) _RowsOnForm = new List<ExportArticleRow>();
                    if (_RowsOnForm.Count < 1) AddFreeRow();
                }
                catch (Exception ex)
                {
                    _RowsOnForm = null;
                    CallSendError(ex);
                }
            }
            return _RowsOnForm;
        }
        /// <summary>
        /// Created on first call, so callers never see null.
        /// </summary>
        private List<ExportArticleRow> RemovedRowsFromView()
        {
            if (_RemovedRowsFromView == null) _RemovedRowsFromView = new List<ExportArticleRow>();
            return _RemovedRowsFromView;
        }

        private void SetRows(bool removeSavedRows)
        {
        }

        /// <summary>
        /// Reads the focused row from the grid and copies it into the editors. With no focused row,
        /// ObjectToControl returns and the editors keep their values.
        /// </summary>
        private void RowChanged()
        {
            _Selected = grvInsertRows.GetSelectedItem<ExportArticleRow>();
            ObjectToControl();
        }

        /// <summary>
        /// Each step has its own try block, so a failure in the level selector does not stop the
        /// article and quantity from being shown.
        /// </summary>
        private void ObjectToControl()
        {
            if (_Selected == null) return;
            StartWaitForm();
            #region Goods Level Selector
            try
            {
                uC_STK_3LevelSelector1.SelectedItem = _Selected.Good().Parent;
            }
            catch { }
            try
            {
                i_ArticleSelector.SelectedItem = _Selected.Good();
                // If setting the object does not leave the selector on the row's GoodsId, the
                // article is looked up again by the row's code within the export's T3Id.
                i_ArticleSelector.SelectedId = _Selected.GoodsId;
                if (i_ArticleSelector.SelectedId != _Selected.GoodsId)
                    i_ArticleSelector.SelectedItem = Articles.GetByCode(_Export.T3Id, _Selected.Code);
                uC_GoodsQuanByMeasure1.Value = (double)_Selected.Quantity;
            }
            catch { }
            #endregion

            #region Quan
            try
            {
                uC_GoodsQuanByMeasure1.Value = (double)_Selected.Quantity;
            }
            catch { }
            #endregion
            StopWaitForm();
        }
        #region save methods 
        /// <summary>
        /// Copies the export header into the controls. The default application date is replaced by
        /// today's date converted through ConvertMtoS. For SentToT3 exports with a target, the T3
        /// selector is restored from ToT3Id.
        /// </summary>
        private void SetExportToForm()
        {
            SetRows(true);
            ExportArticle exs = ExportOnForm();
            i_RecieverSelector.SelectedItem = exs.GetReceiver();
            if (exs.ExportDate == TELVEVIO.DATA.Types.HSDate.DefaultDateTimeForAPP)
            {
                i_Date.ValidatedDateHS = TELVEVIO.DATA.Types.HSDate.ConvertMtoS(System.DateTime.Now);
            }
            else
            {
                i_Date.ValidatedDate = exs.ExportDate;
            }

            txtStokName.Text = _Stock.Name;
            txtExportType.Text = exs.ExportKind.NameFA;
            txtExportDescript.Text = exs.Description;
            if (exs.ToT3Id > 0 && exs.ExportKind == ExportKind.SentToT3)
            {
                t3Selector.SelectedId = exs.ToT3Id;
            }
        }
        /// <summary>
        /// Order matters. The editors are checked and stored into the focused row first, then the
        /// header fields are set, then kind-specific targets are checked, then the rows and asset
        /// quantities, and only then is the export persisted. Any throw leaves the export unsaved.
        /// </summary>
        private bool Save()
        {
            bool rc = false;
            if (!CheckForm() || RowsOnForm() == null) return rc;
            lock (_RowsOnForm)
            {
                Store();
                ExportArticle ea = ExportOnForm();
                // Keeps the description as typed only for a saved export whose text already starts
                // with the prefix followed by the kind name. The prefix is 6 characters, so for a
                // 5-character name the text must be at least 12 characters and its first 11 are
                // compared. Otherwise the prefix is added in front, which keeps repeat saves from
                // doubling it.
                if (txtExportDescript.Text.Length >= _ExportKind.NameFA.Length + 7 && ea.Id > 0 && txtExportDescript.Text != "" && txtExportDescript.Text.TrimStart().Substring(0, 6 + _ExportKind.NameFA.Length) == "حواله " + _ExportKind.NameFA)
                {
                    ExportOnForm().Description = txtExportDescript.Text;
                }
                else
                {
                    ExportOnForm().Description = "حواله " + _ExportKind + " " + txtExportDescript.Text;
                }
                ExportOnForm().ExportDateHs = i_Date.ValidatedDateHS;
                T1 receiver = null;
                // Displacement checks apply only to a new export. The in-transit and destination
                // stocks must both be chosen and must differ from each other and from the source
                // stock. The receiver stays null in this case.
                if (_Export.GoodsExportKindIndex == ExportKind.Displace.Index)
                {
                    if (_Export.Id < 1)
                    {
                        if (stkSelectorT6_99.SelectedStock == null) throw new Exception(stkSelectorT6_99.LableText + " انتخاب نشده است");
                        ExportOnForm().StkIdForMidType6 = stkSelectorT6_99.SelectedStock.Id;
                        if (stkSelectorT6_Des.SelectedStock == null) throw new Exception(stkSelectorT6_Des.LableText + " انتخاب نشده است");
                        if (stkSelectorT6_Des.SelectedStock.Id == ExportOnForm().StockId) throw new Exception(stkSelectorT6_Des.LableText + " صحيح انتخاب نشده است");
                        if (_Stock.Id == stkSelectorT6_99.SelectedStock.Id || _Stock.Id == stkSelectorT6_Des.SelectedStock.Id || stkSelectorT6_99.SelectedStock.Id == stkSelectorT6_Des.SelectedStock.Id)
                            throw new Exception("انبارهای انتخاب شده تکراری است");
                        ExportOnForm().SetDestinationStkForType6(stkSelectorT6_Des.SelectedStock);
                    }
                }
                else
                {
                    // Every other kind requires an active receiver, except kind index 17, where
                    // the receiver is forced to null.
                    receiver = i_RecieverSelector.SelectedItem;
                    if (receiver == null && _Export.GoodsExportKindIndex != 17) throw new Exception(i_RecieverSelector.LableText + " انتخاب نشده است");
                    if (_Export.GoodsExportKindIndex == 17)
                        receiver = null;
                    else if (!receiver.Active)
                    {
                        i_RecieverSelector.Focus();
                        i_RecieverSelector.Select();
                        throw new Exception(i_RecieverSelector.LableText + "از قسمت مديريت مالي غيرفعال شده است.");
                    }
                }
                ExportOnForm().SetReceiver(receiver);
                if (ExportOnForm().ExportKind == ExportKind.SentToT3)
                {
                    // The target T3 must have a code of at least 6 characters, must differ from
                    // the export's own T3Id, and must share the logged user's SetadId. A mismatch
                    // clears the selection before throwing.
                    T3 sUTd = t3Selector.SelectedItem;
                    if (sUTd == null || sUTd.Code.Length < 6) throw new Exception(t3Selector.LableText + " انتخاب نشده است");
                    if (sUTd.Id == ExportOnForm().T3Id) throw new Exception(t3Selector.LableText + " صحيح انتخاب نشده است");
                    ExportOnForm().ToT3Id = sUTd.Id;
                    if (BELDEVAN.Client.LogedUserT3.SetadId != t3Selector.SelectedItem.SetadId)
                    {
                        t3Selector.SelectedItem = null;
                        throw new Exception("واحد تحويل گيرنده کالا به درستي انتخاب نشده است لطفاً مجدداً انتخاب کنید.");
                    }
                }
                else if (ExportOnForm().ExportKind == ExportKind.SentToT3Owner)
                {
                    // The target is found from the logged user's T3 code and may not be the
                    // export's own T3.
                    var univercityItem = T3.GetUniverCity(BELDEVAN.Client.LogedUserT3.Code);
                    if (univercityItem == null)
                    {
                        throw new Exception("بر اثر خطاي به وجود آمده سيستم نمي\u200Fتواند کد ستاد را پيدا کند.");
                    }
                    if (univercityItem.Id == ExportOnForm().T3Id)
                    {
                        throw new Exception("شما نمي توانيد از اين حواله استفاده کنيد");
                    }
                    ExportOnForm().ToT3Id = univercityItem.Id;
                }
                if (_RowsOnForm.Count == 0) throw new Exception("هيچ رديفي براي ثبت وجود ندارد");
                if (i_RecieverSelector.SelectedItem != null)
                {
                    // Rejects a receiver whose name contains either spelling of the same phrase:
                    // one with a space and a Persian final letter, one without a space and with an
                    // Arabic final letter.
                    if (i_RecieverSelector.SelectedItem.Name.Contains("کاربر مدیر") || i_RecieverSelector.SelectedItem.Name.Contains("کاربرمدير"))
                        throw new Exception("تفصيل یک وارد شده معتبر نيست");
                }
                // With no receiver, ir stays 0. Results 1 to 3 throw, and any other value goes on
                // to the final confirmation, where No returns false without saving.
                var ir = 0;
                if (receiver != null)
                    ir = T1.getInfoAboutRelationsToPersonel(receiver).Result;
                switch (ir)
                {
                    case 1:
                        throw new Exception("دريافت کننده کالا در قسمت منابع انساني وجود ندارد.");
                    case 2:
                        throw new Exception("دريافت کننده کالا ارتباط خود را با تفصيل یک از دست داده است.");
                    case 3:
                        throw new Exception("دريافت کننده کالا در منابع انساني به هيچ واحد سازماني متصل نشده است.");
                    default:
                        if (!CallQuesstion("آيا براي ذخيره حواله، اطمينان داشته و صحت اطلاعات را تاييد مي\u200Fکنيد؟"))
                        {
                            return false;
                        }
                        break;

                }
                #region بررسی دارایی تعدادهای زیاد
                // unconfirmed is the total of asset quantities not yet confirmed, confirmed the
                // total already confirmed row by row, and rowQuantity the current row's quantity
                // truncated to a whole number.
                Int64 unconfirmed = 0, confirmed = 0, rowQuantity = 0;
                foreach (ExportArticleRow row in _RowsOnForm)
                {
                    // Every row needs an article and a positive quantity. This is checked before
                    // any asset question, and the message names the row number.
                    if (row.GoodsId < 1 || row.Good() == null || row.Quantity <= 0) throw new Exception("لطفا اطلاعات رديف " + row.RowNo + " را تکميل کنيد.");
                    if (row.Good().IsAsset)
                    {
                        rowQuantity = TELVEVIO.DATA.Utils.Convertors.GetInt64(row.Quantity);
                        unconfirmed = unconfirmed + rowQuantity;
                        // A single asset row above 500 needs its own confirmation and then moves
                        // from unconfirmed to confirmed. For asset rows of 600, 300 and 250, row 600
                        // is confirmed, leaving unconfirmed = 550. Since 550 > 500, the final question
                        // is asked with 1150.
                        if (rowQuantity > 500)
                        {
                            if (CallQuesstion(Utils.ExportAndDirectIMpExpAssetQuestion(row.RowNo, rowQuantity)))
                            {
                                unconfirmed -= rowQuantity;
                                confirmed += rowQuantity;
                            }
                            else
                                return false;
                        }
                        // Writes the converted whole number back into the row, so the saved
                        // quantity matches the value that was counted.
                        row.Quantity = (double)rowQuantity;
                    }
                }
                // The final question reports the total of all asset quantities. For rows 600 and
                // 300, row 600 is confirmed alone and unconfirmed ends at 300, so no final
                // question is asked.
                if (unconfirmed > 500 && !CallQuesstion(Utils.ExportAndDirectIMpExpAssetQuestion(unconfirmed + confirmed))) return false;
                #endregion
                // Rows held aside in the removed list are sent together with the visible rows, and
                // the list is cleared so the next save does not send them again.
                _RowsOnForm.AddRange(RemovedRowsFromView());
                _RemovedRowsFromView.Clear();
                if (ExportOnForm().Save(BELDEVAN.Client.IDofLogedUser, true, _RowsOnForm))
                {
                    // Nulling the rows makes RowsOnForm reload them from the saved export before
                    // the grid is rebound. If the save call returns false, the method falls
                    // through and returns false.
                    _RowsOnForm = null;
                    SetExportToForm();
                    grdData.DataSource = RowsOnForm();
                    try
                    {
                        grvInsertRows.RefreshRow(grvInsertRows.FocusedRowHandle);
                    }
                    catch { }
                    CallObjectSaved();
                    return true;
                }
            }
            return rc;
        }
        /// <summary>
        /// Checks only the editors, not the rows. Messages accumulate, and focus goes to the last
        /// failing control in check order, so the article selector wins over the date and the date
        /// over the quantity. A valid date lies between the first day of the active year and
        /// DSRealDateOnActiveYear.
        /// </summary>
        private bool CheckForm()
        {
            var sMsg = "";
            Control ctrl = null;
            if (uC_GoodsQuanByMeasure1.Value <= 0)
            {
                sMsg = sMsg + "لطفا تعداد را وارد نماييد\n";
                ctrl = uC_GoodsQuanByMeasure1;
            }

            if (i_Date.Text == "" || i_Date.ValidatedDate.Date < ActiceYears.GetFirstDayOfActiveYear.Miladi.Date || i_Date.ValidatedDate.Date > BELDEVAN.DSRealDateOnActiveYear.Date)
            {
                sMsg = sMsg + "لطفا تاريخ معتبر را وارد نماييد\n";
                ctrl = i_Date;
            }
            if (i_ArticleSelector.SelectedItem == null)
            {
                sMsg = sMsg + "لطفا كالا را انتخاب نماييد\n";
                ctrl = i_ArticleSelector;
            }
            if (sMsg != "")
            {
                CallSendError(sMsg);
                ctrl.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes the editors into the focused row. For an asset the quantity is converted to a
        /// whole number and written back to both the row and the editor, so both show the same
        /// value.
        /// </summary>
        private bool Store()
        {
            if (!CheckForm()) return false;
            if (_Selected == null) throw new Exception("رديف انتخابي معتبر نيست");

            _Selected.Quantity = uC_GoodsQuanByMeasure1.Value;
            _Selected.Good(i_ArticleSelector.SelectedItem);
            if (_Selected.Good() != null && _Selected.Good().IsAsset)
            {
                _Selected.Quantity = TELVEVIO.DATA.Utils.Convertors.GetInt64(_Selected.Quantity, 0L);
                uC_GoodsQuanByMeasure1.Value = (double)_Selected.Quantity;
            }
            try
            {
                grvInsertRows.RefreshRow(grvInsertRows.FocusedRowHandle);
            }
            catch { }
            return true;
        }
        /// <summary>
        /// The removal and the renumbering run inside one data update, so the grid redraws once.
        /// RowChanged then loads whichever row is focused next.
        /// </summary>
        private void Remove()
        {
            if (_Selected != null)
                if (CallQuesstion(string.Format("آيا مي\u200Fخواهيد رديف \"{0}\"را حذف کنيد؟", this._Selected.RowNo)))
                {
                    grvInsertRows.BeginDataUpdate();
                    RowsOnForm().Remove(_Selected);

                    ExportOnForm().ResetRowNos();

                    grvInsertRows.EndDataUpdate();
                    RowChanged();
                }
        }

        /// <summary>
        /// Passes the list by reference, so the free row is added to the same list the grid shows.
        /// </summary>
        private ExportArticleRow AddFreeRow()
        {
            return ExportArticleRow.GetFreeGoodsExportRow(ExportOnForm(), ref _RowsOnForm);
        }
        #endregion
        /// <summary>
        /// An empty code is ignored. The search uses the checkbox's asset flag, and when nothing is
        /// found the current article stays selected.
        /// </summary>
        private void SearchLocalCode(string code)
        {

            if (string.IsNullOrEmpty(code))
                return;
            Articles article = Articles.FindBy(code, BELDEVAN.Client.LogedUserT3Id, chk_Accrual.Checked);
            if (article != null)
            {
                i_ArticleSelector.SelectedItem = article;
            }
        }
        #region Button Controle
        /// <summary>
        /// A disabled button means an add is already in progress. With no focused row and no rows,
        /// a free row is added directly. Otherwise the editors are stored first, and a failed
        /// CheckForm adds nothing.
        /// </summary>
        private void DoAdd()
        {
            if (!(btnAdd.Enabled)) return;
            _UserAddOrConfirmData = true;
            btnAdd.Enabled = iAdd.Enabled = false;
            StartWaitCu();
            ExportArticleRow rec = null;
            try
            {
                grvInsertRows.BeginDataUpdate();
                try
                {
                    if (_Selected == null && (_RowsOnForm == null || _RowsOnForm.Count == 0))
                    {
                        rec = AddFreeRow();
                    }
                    else if (Store()) rec = AddFreeRow();
                }
                finally
                {
                    grvInsertRows.EndDataUpdate();
                }
                RowChanged();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
            btnAdd.Enabled = iAdd.Enabled = true;
            try
            {
                if (rec != null)
                {
                    i_ArticleSelector.Focus();
                    i_ArticleSelector.Select();
                    // Focuses the article selector and moves the grid to the new row, so the user
                    // can fill it in at once.
                    TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<ExportArticleRow>(RowsOnForm(), rec, grvInsertRows);
                }
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
        }
        /// <summary>
        /// Same guard pattern as DoAdd, but it only stores the editors into the focused row.
        /// </summary>
        private void DoSetItem()
        {
            if (!(btnStore.Enabled)) return;
            _UserAddOrConfirmData = true;
            iOK.Enabled = btnStore.Enabled = false;
            StartWaitCu();
            try { Store(); }
            catch (Exception ex) { CallSendError(ex); }
            StopWaitCu();
            iOK.Enabled = btnStore.Enabled = true;
        }
        /// <summary>
        /// Same guard pattern. Remove asks for confirmation before deleting.
        /// </summary>
        private void DoDelete()
        {
            if (!(btnRemove.Enabled)) return;
            _UserAddOrConfirmData = true;
            iDel.Enabled = btnRemove.Enabled = false;
            StartWaitCu();
            try { Remove(); }
            catch (Exception ex) { CallSendError(ex); }
            StopWaitCu();
            iDel.Enabled = btnRemove.Enabled = true;
        }
        /// <summary>
        /// A successful save clears the unsaved flag, shows the report and closes the control. A
        /// report error is shown but the close still happens. On failure both save controls are
        /// enabled again.
        /// </summary>
        private void DoSave()
        {
            if (!(btnSave.Enabled)) return;
            iSave.Enabled = btnSave.Enabled = false;
            StartWaitForm();
            try
            {
                if (Save())
                {
                    _UserAddOrConfirmData = false;
                    try
                    {
                        RATES.UI.RPT.STK.Design.RPT_Export.ShowReport(RATES.BL.Helper.BELDEVAN.Client.MainForm as BaseForm, ExportOnForm());
                    }
                    catch (Exception ex)
                    {
                        CallSendError(ex);
                    }
                    StopWaitForm(); Close();
                    return;
                }
            }
            catch (Exception ex) { CallSendError(ex); }
            StopWaitForm();
            iSave.Enabled = btnSave.Enabled = true;
        }
        /// <summary>
        /// Cancel or Abort keeps the control open. Yes or OK runs DoSave, which closes the control
        /// only if the save succeeds. Any other answer asks once more before closing without
        /// saving.
        /// </summary>
        private void DoClose()
        {
            if (_UserAddOrConfirmData)
            {
                var r = EV_SendMessage(TopLevelControl, "تغييرات را ذخيره نکرده\u200Fايد. آيا تمايل به ذخيره آن داريد؟", TELVEVIO.UI.MessageType.Question);
                if (r == System.Windows.Forms.DialogResult.Cancel || r == System.Windows.Forms.DialogResult.Abort) return;
                if (r == System.Windows.Forms.DialogResult.Yes || r == System.Windows.Forms.DialogResult.OK)
                {
                    DoSave(); return;
                }
                else if (!CallQuesstion("آيا پيش از ذخيره پنجره را مي\u200Fبنديد؟"))
                    return;
            }
            Close();
        }
        #endregion
        /// <summary>
        /// A saved export shows its id after the kind name. An id of 0 or below shows the
        /// new-export text followed by the stock name.
        /// </summary>
        public static string GetLabelText(Stock stock, ExportKind ik, int ExportId)
        {
            return "حواله " + ik.NameFA + " شناسه: " + (ExportId > 0 ? ExportId.ToString() : "جديد براي انبار " + stock.Name);
        }

        #region Form Events
        /// <summary>
        /// Does nothing outside runtime. PreSets runs before the header is filled, the grid is
        /// bound after it, and RowChanged loads the first row into the editors. Any failure reports
        /// the error and closes the control.
        /// </summary>
        private void UC_ExportRow_Load(object sender, EventArgs e)
        {
            if (!BELDEVAN.RUNTIME) return;
            try
            {
                PreSets();
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.GridView, grvInsertRows, GrvPropertiesFileFullName);
                TELVEVIO.UI.Utils.FRTPro.LoadData(TELVEVIO.UI.Utils.FRTPro.FileType.BarManager, barManager_1, BarPropertiesFileFullName);
                SetExportToForm();
                grdData.DataSource = RowsOnForm();
                RowChanged();
            }
            catch (Exception ex) { CallSendError(ex); Close(); }
            finally { Cursor = Cursors.Default; }
        }

        /// <summary>
        /// Every focus change reloads the editors from the newly focused row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            StartWaitCu();
            try
            {
                RowChanged();
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitCu();
        }


        /// <summary>
        /// Each button and its menu item call the same Do method, so the enabled-state guard covers
        /// both.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) { DoClose(); }
        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoClose();
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            DoSave();
        }
        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoSave();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DoAdd();
        }
        private void iAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoAdd();
        }


        private void btnRemove_Click(object sender, EventArgs e)
        {
            DoDelete();
        }
        private void iDel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoDelete();
        }


        private void btnStore_Click(object sender, EventArgs e) { DoSetItem(); }
        private void iOK_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoSetItem();
        }

        #endregion


        /// <summary>
        /// Passes the chosen third level to the article selector as its parent filter, unless the
        /// change came from the article selector itself.
        /// </summary>
        private void uC_STK_3LevelSelector1_SelectedItemChanged(UC_STK_3LevelSelector control, Articles item)
        {
            if (ArticleSelectorMode == true) return;
            var level3 = control.SelectedLevel3;
            if (level3 != null)
            {
                i_ArticleSelector.SelectedParent = level3;
            }
        }

        /// <summary>
        /// Updates the quantity control, the values panel for this stock, the local-code text and
        /// the level selector. The guard is reset after the try, because errors are caught inside
        /// it.
        /// </summary>
        private void i_ArticleSelector_SelectedItemChanged(UC_STK_ArticlesSelector control, Articles item)
        {
            ArticleSelectorMode = true;
            try
            {
                uC_GoodsQuanByMeasure1.Item = item;
                uS_STK_ArticlesValuesForExport1.SetData(item, _Stock);
                btnSearchLocalCode.Text = currentLocalCode = item == null ? "" : item.LocalCode;
                if (item != null)
                    uC_STK_3LevelSelector1.SelectedItem = item;
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            ArticleSelectorMode = false;
        }

        private void uC_GoodsQuanByMeasure1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps focus in the date editor when the date is later than DSRealDateOnActiveYear plus
        /// one hour.
        /// </summary>
        private void i_Date_Validating(object sender, CancelEventArgs e)
        {
            if (i_Date.ValidatedDate > BELDEVAN.DSRealDateOnActiveYear.Date.AddHours(1)) e.Cancel = true;
        }

        /// <summary>
        /// Skips the search when the control is disabled, when the text equals the current
        /// article's local code, or when it equals the last search. For example, leaving the box
        /// twice with the same code searches only once. The Leave handler calls this with null
        /// arguments, and the args are not read.
        /// </summary>
        private void btnSearchLocalCode_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!btnSearchLocalCode.Enabled) return;
            if (uC_GoodsQuanByMeasure1.Item != null && uC_GoodsQuanByMeasure1.Item.LocalCode == btnSearchLocalCode.Text.Trim())
                return;
            if (currentLocalCode == btnSearchLocalCode.Text) return;
            btnSearchLocalCode.Enabled = false;
            StartWaitForm();
            try
            {
                currentLocalCode = btnSearchLocalCode.Text;
                SearchLocalCode(currentLocalCode);
            }
            catch (Exception ex)
            {
                CallSendError(ex);
            }
            StopWaitForm();
            btnSearchLocalCode.Enabled = true;
        }

        private void btnSearchLocalCode_Leave(object sender, EventArgs e)
        {
            btnSearchLocalCode_Properties_ButtonClick(sender, null);
        }

        /// <summary>
        /// Runs only while doChkShowRowsEvent is true. It refreshes the grid and reloads the
        /// editors from the focused row.
        /// </summary>
        private void chkShowLastRows_CheckedChanged(object sender, EventArgs e)
        {
            if (!doChkShowRowsEvent) return;
            StartWaitCu();
            SetRows(!chkShowLastRows.Checked);
            StopWaitCu();
            grvInsertRows.RefreshData();
            RowChanged();
        }

        /// <summary>
        /// Keeps the values panel's requested amount in step with the typed quantity.
        /// </summary>
        private void uC_GoodsQuanByMeasure1_ValueChanged(double newValue)
        {
            uS_STK_ArticlesValuesForExport1.RequestedValue = newValue;
        }

        /// <summary>
        /// The preview line shows the RowDescription field under each row.
        /// </summary>
        private void chkPreviewLine_CheckedChanged(object sender, EventArgs e)
        {
            grvInsertRows.OptionsView.ShowPreview = chkPreviewLine.Checked;
        }

        /// <summary>
        /// After the grid selection, focus goes to the article selector if nothing was chosen, and
        /// to the quantity control otherwise.
        /// </summary>
        private void iSearchArticle_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnButtonItemClick(iSearchArticle, i_ArticleSelector.SelectByGrd);
            if (i_ArticleSelector.SelectedItem == null)
            {
                i_ArticleSelector.Focus();
                i_ArticleSelector.Select();
                i_ArticleSelector.DoDefaultSelection();
            }
            else
            {
                uC_GoodsQuanByMeasure1.Focus();
                uC_GoodsQuanByMeasure1.Select();
                uC_GoodsQuanByMeasure1.DoDefaultSelection();
            }
        }
        /// <summary>
        /// Writes the export held by this control, through ExportOnForm, to an Excel file.
        /// </summary>
        private void SaveDataToExcel()
        {
            ACC.Helper.ExcelHelper.SaveExportToExcel(ExportOnForm(), BELDEVAN.Client.MainForm, false);
        }
        /// <summary>
        /// Offers only .xlsx files. Errors are shown as a plain message rather than through
        /// CallSendError.
        /// </summary>
        private void LoadFromExcel()
        {
            try
            {
                System.Windows.Forms.OpenFileDialog fileOpener = new System.Windows.Forms.OpenFileDialog();
                fileOpener.DefaultExt = "xlsx";
                fileOpener.FileName = "اطلاعات حواله";
                fileOpener.Filter = "Excel File|*.xlsx";
                fileOpener.RestoreDirectory = true;
                fileOpener.SupportMultiDottedExtensions = true;
                fileOpener.Title = "لطفا فايل اکسل مورد نظر را بر اساس استاندارد معرفي شده، انتخاب کنيد.";
                if (fileOpener.ShowDialog(this.TopLevelControl) == System.Windows.Forms.DialogResult.OK)
                {
                    GetFromExcelFile(fileOpener.FileName);
                }
            }
            catch (Exception ex)
            {
                CallSendMessage(ex.Message);
            }
        }
        /// <summary>
        /// The grid is rebound to the export's Rows(), not to the returned list. If the export's
        /// first row has no article, it is dropped before renumbering, so the free row does not
        /// stay ahead of the imported rows.
        /// </summary>
        private void GetFromExcelFile(string fileName)
        {
            if (fileName == "" || !System.IO.File.Exists(fileName)) return;
            StartWaitForm();
            try
            {
                var l = ExportArticleRow.GetFromExcelFile(fileName, ExportOnForm());
                if (l != null && l.Count > 0)
                {
                    if (ExportOnForm().Rows().Count > 0 && ExportOnForm().Rows()[0].GoodsId < 1)
                        ExportOnForm().Rows().RemoveAt(0);
                    ExportOnForm().ResetRowNos();
                    _RowsOnForm = ExportOnForm().Rows();
                    grdData.DataSource = _RowsOnForm;
                    grvInsertRows.RefreshData();
                    RowChanged();
                    CallSendMessage("به رديف‌های اين حواله " + l.Count + " رديف اضافه شد.");
                }
                else
                {
                    CallSendMessage("اطلاعات حواله از فایل شناسایی نشد");
                }
                StopWaitForm();
            }
            catch (Exception ex)
            {
                StopWaitForm();
                CallSendError(ex);
            }
        }

        /// <summary>
        /// Opens the file dialog and imports the chosen file.
        /// </summary>
        private void iFromExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadFromExcel();
        }

        /// <summary>
        /// Runs the Excel save through DoOnControlClick with the menu item.
        /// </summary>
        private void iSaveToExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            DoOnControlClick(iSaveToExcel, SaveDataToExcel);
        }
    }
}
