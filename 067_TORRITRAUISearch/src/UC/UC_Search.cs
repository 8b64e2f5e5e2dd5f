/*
 * Builds a search screen from a combo box of searchable fields, a condition text box and a result
 * grid, with print and export. SetControl takes an IBaseSearchable sample and builds the grid
 * columns and combo items from its field list, and sets sp_Name. Load then uses sp_Name to key the
 * saved layout, the saved combo index and the result cache, so SetControl has to run before the
 * control loads. DoSearch turns the typed condition into a SearchObject and runs the sample's
 * search. It passes the result through the optional filter hook and the eventSetAccCode event,
 * then hands it to SetDataSourceToGrd. SetDataSourceToGrd shows the data and caches non-empty
 * lists in two static dictionaries shared by every instance in the process.
 */
using TELVEVIO.UI.Controls.XtraGrid;
using static TELVEVIO.UI.Utils;
using RATES.BL.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using RATES.BL.Search;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Export;
using TELVEVIO.UI.Controls;
using DevExpress.XtraExport;


namespace TORRITRA.UI.Search.UC
{
    [Serializable]
    public class UC_Search : TELVEVIO.UI.Controls.BaseControl
    {
        /// <summary>
        /// Chooses which export provider Export builds and which file filter its save dialog shows.
        /// </summary>
        public enum ExportType
        {
            HTML, XML, Excel, Text
        }

        /// <summary>
        /// Raised from the grid's FocusedRowChanged handler. This includes focus changes caused by
        /// DoSearch selecting the first row or by a new data source.
        /// </summary>
        public delegate void GridSelectionChanged(UC_Search sender);
        public event GridSelectionChanged UC_SearchGridSelectionChanged;

        /// <summary>
        /// DoSearch always calls this when subscribed, even when the search produced null, and
        /// shows whatever the handler returns. A handler that returns null clears the grid.
        /// </summary>
        public delegate object delSetAccCode(object dataToFilter);
        public event delSetAccCode eventSetAccCode;

        /// <summary>
        /// Raised by CreateExcel with the grid view, and only when the grid has a data source. This
        /// control does not build the Excel output itself.
        /// </summary>
        public delegate void UCSearch_CreateExcel(DevExpress.XtraGrid.Views.Grid.GridView grv, UC_Search sender);
        public event UCSearch_CreateExcel UCSearch_CreateExcelRequest;

        /// <summary>
        /// Static result cache keyed by sp_Name, so a new instance with the same key shows the last
        /// non-empty result on load. The paired time dictionary records when each entry was stored,
        /// and Load drops both entries once they are older than 10 hours.
        /// </summary>
        static Dictionary<string, object> _LoadedDataSource = new Dictionary<string, object>();
        static Dictionary<string, DateTime> _LoadedDataTime = new Dictionary<string, DateTime>();

        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdResult;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtFieldCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFields;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private System.Windows.Forms.TableLayoutPanel tblLayTop;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnExcel;

        public UC_Search()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Invoked by reference after a search that returned non-null data, so it can replace or
        /// filter the result before it reaches eventSetAccCode and the grid.
        /// </summary>
        internal DataFilterMethodCaller _MethodeForFilter;

        #region FilesAndFolders
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string FRTFileNameVer { get { return "02"; } }

        /// <summary>
        /// The layout file name is FRTPro.Path + control Name + sp_Name + "02" + "_Grv.ini", for
        /// example Name "UC_Search" and sp_Name "X" give "UC_SearchX02_Grv.ini". Changing
        /// FRTFileNameVer means earlier layout files are no longer found.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        string GrvPropertiesFileFullName { get { return FRTPro.Path + this.Name + sp_Name + FRTFileNameVer + "_Grv.ini"; } }


        #endregion

        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFRTPRO();
        }

        /// <summary>
        /// Deletes the layout file if it exists and tells the user to reopen the window, because
        /// the open grid keeps its current layout. Any I/O error is reported through CallSendError.
        /// </summary>
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (File.Exists(GrvPropertiesFileFullName)) File.Delete(GrvPropertiesFileFullName);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception ex) { this.CallSendError(ex); }
        }
        /// <summary>
        /// Raises the saved notification only when FRTPro.SaveData reports success.
        /// </summary>
        public void SaveFRTPROWithSvaeMessage()
        {
            if (SaveFRTPRO()) CallObjectSaved();

        }
        public bool SaveFRTPRO()
        {
            return FRTPro.SaveData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
        }

        /// <summary>
        /// Passes null sender and args, which the handler never reads.
        /// </summary>
        public void DeleteFRTProFiles()
        {
            this.iDeleteProperties_ItemClick(null, null);
        }

        /// <summary>
        /// Asks the user first and does nothing on No. On Yes, the saved file name is given to a
        /// new Process with the Open verb. A failure to start it is shown as a message only.
        /// </summary>
        private void OpenFile(string fileName)
        {
            string msg = "آيا مي‌خواهيد فايل ذخيره شده باز شود";
            string cap = "ذخيره ...";

            if (XtraMessageBox.Show(msg, cap, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                try
                {
                    using (Process process = new Process())
                    {
                        process.StartInfo.FileName = fileName;
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        process.Start();
                    }
                }
                catch (Exception e) { this.CallSendError(e.Message); }
        }

        /// <summary>
        /// Refresh runs first so the grid is painted before the export link reads it.
        /// Export_Progress is attached only for this export, and the provider is disposed right
        /// after ExportTo, before Export calls OpenFile on the written file.
        /// </summary>
        private void ExportTo(IExportProvider provider)
        {
            this.Refresh();
            BaseExportLink link = grv.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = false;

            link.Progress += new ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            provider.Dispose();
            link.Progress -= new ProgressEventHandler(Export_Progress);
        }
        /// <summary>
        /// Shows the progress bar and wait cursor for the whole export. For each type, an empty
        /// path from the save dialog means the user cancelled, and nothing is written or opened.
        /// Exceptions are reported and saved without rethrowing, so the cursor and progress bar are
        /// always reset afterwards.
        /// </summary>
        public void Export(ExportType type)
        {
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = true;
            this.StartWaitCu();
            try
            {
                switch (type)
                {
                    case ExportType.Excel:
                        string filePath;
                        filePath = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                        if (filePath != "")
                        {
                            this.ExportTo(new ExportXlsProvider(filePath));
                            OpenFile(filePath);
                        };
                        break;

                    case ExportType.HTML:
                        string filePath1;
                        filePath1 = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                        if (filePath1 != "")
                        {
                            this.ExportTo(new ExportHtmlProvider(filePath1));
                            OpenFile(filePath1);
                        };
                        break;
                    case ExportType.Text:
                        string filePath2;
                        filePath2 = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                        if (filePath2 != "")
                        {
                            this.ExportTo(new ExportTxtProvider(filePath2));
                            OpenFile(filePath2);
                        };
                        break;
                    case ExportType.XML:
                        string filePath3;
                        filePath3 = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                        if (filePath3 != "")
                        {
                            this.ExportTo(new ExportXmlProvider(filePath3));
                            OpenFile(filePath3);
                        };
                        break;
                }
            }
            catch (Exception e)
            {
                this.CallSendErrorAndSaveIt(e);
            }
            this.StopWaitCu();
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = false;
        }
        /// <summary>
        /// Suggests the part of Application.ProductName after its last dot as the file name. For
        /// example, "A.B.Search" has its last dot at index 3, so pos is 4 and the name becomes
        /// "Search". With no dot, pos is 0 and the whole name is kept. Returns "" when the dialog
        /// is not confirmed with OK.
        /// </summary>
        private string ShowSaveFileDialog(string title, string filter)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                string baseFileName = Application.ProductName;
                int pos = baseFileName.LastIndexOf(".") + 1;
                if (pos > 0) baseFileName = baseFileName.Substring(pos, baseFileName.Length - pos);
                dlg.Title = string.Format("ذخيره به عنوان  {0}", title);
                dlg.FileName = baseFileName;
                dlg.Filter = filter;

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    return dlg.FileName;
                }
                return "";
            }
        }
        /// <summary>
        /// Only the Link phase moves the bar. Update forces an immediate repaint, because the
        /// export runs synchronously on this thread and the bar would otherwise not redraw until it
        /// finished.
        /// </summary>
        public void Export_Progress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Link)
            {
                progressBarControl1.Position = e.Position;
                this.Update();
            }
        }
        public void iSaveToHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.HTML);
        }

        public void iSaveToXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.Excel);
        }

        public void iSaveToXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.XML);
        }

        public void iSaveToTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Export(ExportType.Text);
        }


        /// <summary>
        /// Passed unchanged to searchSample.DoSearch on every search; it defaults to -1.
        /// </summary>
        int t3Id = -1;
        public int T3Id
        {
            get { return t3Id; }
            set { t3Id = value; }
        }
        /// <summary>
        /// Copied into LevelCanSelect of the SearchObject built for each search.
        /// </summary>
        string selectableLeves = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectableLeves
        {
            get { return selectableLeves; }
            set { selectableLeves = value; }
        }
        /// <summary>
        /// Applied to the grid only inside SetControl. A change made after SetControl takes effect
        /// only when SetControl runs again.
        /// </summary>
        public bool IsMultiSelect
        {
            get { return isMultiSelect; }
            set { isMultiSelect = value; }
        }
        List<SearchObject> fieldObjects = null;
        string sp_Name = null;
        bool isMultiSelect = false;

        private IBaseSearchable searchSample = null;
        protected object[] args = null;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object[] Args
        {
            get { return args; }
            set
            {
                if (args == value) return;
                this.args = value;
            }
        }

        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            this.txtFieldCondition.Select();
            this.txtFieldCondition.Focus();
        }

        /// <summary>
        /// Columns are added in field order. A column may be moved unless it is the last one,
        /// because k is incremented before the k != n test: with three fields, columns 1 and 2 get
        /// k = 1 and 2 and may move, while column 3 gets k = 3 == n and may not. Fields that are
        /// not view-only become combo items, and the first of these whose caption contains the
        /// first keyword becomes the search field with a default width of 50. Other columns default
        /// to 20, and a non-zero RecWith overrides either default.
        /// </summary>
        public void SetControl(RATES.BL.Search.IBaseSearchable sample)
        {
            sp_Name = sample.SP_Name;
            fieldObjects = sample.FieldObjects();
            searchSample = sample;
            int k = 0;
            int n = fieldObjects.Count;
            grv.Columns.Clear();
            GridColumn col;
            bool first = false;
            // Maps field name to column for the fallback below. Dictionary.Add throws if two field
            // objects share a field name.
            Dictionary<string, GridColumn> gridViewCols = new Dictionary<string, GridColumn>();
            foreach (SearchObject searchOb in fieldObjects)
            {
                col = grv.Columns.AddField(searchOb.fieldName);
                gridViewCols.Add(searchOb.fieldName, col);
                col.Caption = searchOb.fieldView;
                col.VisibleIndex = k++;
                col.FieldName = searchOb.fieldName;
                col.OptionsColumn.AllowMove = k != n;
                col.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
                col.OptionsColumn.ShowInCustomizationForm = true;
                col.AppearanceCell.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                col.AppearanceCell.Options.UseTextOptions = true;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;

                // A check-box field gets its own check editor and an unbound Boolean column. The
                // whole view is made editable, but every other column stays read-only through its
                // own AllowEdit and ReadOnly flags.
                if (searchOb.IsCheckBox)
                {
                    RepositoryItemCheckEdit repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();

                    repositoryItemCheckEdit1.AutoHeight = false;
                    repositoryItemCheckEdit1.Name = "repositoryItem";
                    repositoryItemCheckEdit1.RightToLeft = RightToLeft.Yes;

                    grdResult.RepositoryItems.Add(repositoryItemCheckEdit1);
                    this.grv.OptionsBehavior.Editable = true;

                    col.Caption = searchOb.fieldView;
                    col.FieldName = searchOb.fieldName;
                    col.ColumnEdit = repositoryItemCheckEdit1;
                    col.UnboundType = UnboundColumnType.Boolean;
                    col.Visible = true;
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                    col.Width = 86;

                }



                if (!searchOb.ForveiwOnly)
                {
                    cmbFields.Properties.Items.Add(searchOb);
                    if (searchOb.fieldView.Contains("نام") && cmbFields.SelectedItem == null)
                    {
                        first = true;
                        cmbFields.SelectedItem = searchOb;
                        col.Width = searchOb.RecWith == 0 ? 50 : searchOb.RecWith;
                    }
                    else col.Width = searchOb.RecWith == 0 ? 20 : searchOb.RecWith;
                }
                else
                {
                    col.Width = searchOb.RecWith == 0 ? 20 : searchOb.RecWith;
                }

                // The last column carries a Count summary, which the footer enabled in
                // InitializeComponent displays.
                if (k == n)
                {
                    col.SummaryItem.FieldName = searchOb.fieldName;
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }

            }
            try
            {
                // When no caption matched the first keyword, a second keyword is tried across all
                // field objects, and failing that the first field object is used. Any exception
                // here is swallowed, and the check after the try still falls back to the first
                // field.
                if (!first)
                {
                    foreach (SearchObject searchOb in fieldObjects)
                    {
                        col = gridViewCols[searchOb.fieldName];
                        if (searchOb.fieldView.Contains("عنوان") && cmbFields.SelectedItem == null)
                        {
                            first = true;
                            cmbFields.SelectedItem = searchOb;
                            col.Width = searchOb.RecWith == 0 ? 50 : searchOb.RecWith;
                            break;
                        }
                    }
                    if (!first && fieldObjects.Count > 0)
                    {
                        col = gridViewCols[fieldObjects[0].fieldName];
                        cmbFields.SelectedItem = fieldObjects[0];
                        col.Width = fieldObjects[0].RecWith == 0 ? 50 : fieldObjects[0].RecWith;
                    }
                }
            }
            catch { }
            if (cmbFields.SelectedItem == null && fieldObjects.Count > 0)
                cmbFields.SelectedItem = fieldObjects[0];
            grdResult.Refresh();
            grv.OptionsSelection.MultiSelect = this.IsMultiSelect;
            // Stays disabled until the condition text and field selection enable it through the
            // change handlers.
            btnSearch.Enabled = false;
        }

        private void UC_Search_Load(object sender, EventArgs e)
        {
            // Nothing here runs unless BELDEVAN.RUNTIME is true. This keeps the layout file and the
            // static cache untouched outside run time.
            if (!BELDEVAN.RUNTIME) return;

            // The saved layout is applied first and its column filters are then cleared, so a
            // stored filter cannot hide newly loaded rows.
            FRTPro.LoadData(FRTPro.FileType.GridView, grv, GrvPropertiesFileFullName);
            this.grv.ClearColumnsFilter();
            object dataObject = null;
            DateTime dateTime = DateTime.Now;
            // Expiry example: data cached at 08:00 and loaded at 19:00 is 11 hours old, which is
            // more than 10, so both entries are removed and the grid starts empty.
            if (_LoadedDataTime.TryGetValue(this.sp_Name, out dateTime))
            {
                if ((DateTime.Now - dateTime).TotalHours > 10)
                {
                    _LoadedDataTime.Remove(this.sp_Name);
                    _LoadedDataSource.Remove(this.sp_Name);
                }
            }
            // Shows the cached result for this sp_Name under a wait form. Any failure is
            // swallowed, leaving an empty grid.
            if (_LoadedDataSource.TryGetValue(this.sp_Name, out dataObject) && dataObject != null)
            {
                try
                {
                    this.StartWaitForm();
                    SetDataSourceToGrd(dataObject);
                    this.StopWaitForm();
                }
                catch { }
            }
            // Restores the combo index saved by DoSearch under "CMBS" + sp_Name when it is still
            // in range. Otherwise it looks for the item whose text equals the given word, and
            // leaves the current selection if none matches.
            int cmbSefieldSelectionIndex = FRTPro.LoadData<int>(this.Name, "CMBS" + this.sp_Name, -1);
            if (cmbSefieldSelectionIndex >= 0 && cmbFields.Properties.Items.Count > cmbSefieldSelectionIndex)
                cmbFields.SelectedIndex = cmbSefieldSelectionIndex;
            else
            {
                cmbSefieldSelectionIndex = -1;
                for (int i = 0; i < cmbFields.Properties.Items.Count; i++)
                    if (cmbFields.Properties.Items[i] != null && cmbFields.Properties.Items[i].ToString() == "نام")
                    {
                        cmbSefieldSelectionIndex = i;
                        break;
                    }
                if (cmbSefieldSelectionIndex >= 0)
                    cmbFields.SelectedIndex = cmbSefieldSelectionIndex;
            }

            SelecttxtFieldCondition();
        }
        /// <summary>
        /// Detaches and refreshes before binding, so the grid never shows stale rows. Null leaves
        /// the grid empty and the cache untouched. Only an IList with at least one item replaces
        /// the cache entry and resets its time, so an empty result is shown but the previous cached
        /// result stays.
        /// </summary>
        private void SetDataSourceToGrd(object resultData)
        {
            this.grv.BestFitMaxRowCount = 50;
            grdResult.DataSource = null;
            this.grv.RefreshData();
            if (resultData == null) return;
            grdResult.DataSource = resultData;
            System.Collections.IList lst = resultData as System.Collections.IList;
            if (lst != null && lst.Count > 0)
            {
                if (_LoadedDataSource.ContainsKey(this.sp_Name)) _LoadedDataSource.Remove(this.sp_Name);
                if (_LoadedDataTime.ContainsKey(this.sp_Name)) _LoadedDataTime.Remove(this.sp_Name);
                _LoadedDataSource.Add(this.sp_Name, resultData);
                _LoadedDataTime.Add(this.sp_Name, DateTime.Now);
            }
            this.grv.RefreshData();
        }
        /// <summary>
        /// Trims leading spaces and strips single quotes. When the condition is longer than one
        /// character, a leading '*' becomes '%' and a trailing '*' is dropped: "  *ab*" becomes
        /// "*ab*", then "%ab*", then "%ab". A lone "*", the designer default, is sent unchanged. An
        /// empty condition runs no search, so the grid is cleared unless eventSetAccCode supplies
        /// data.
        /// </summary>
        private void DoSearch()
        {
            this.StartWaitForm();
            try
            {
                object resultData = null;
                SearchObject searchOb = cmbFields.SelectedItem as SearchObject;
                if (searchOb != null)
                {
                    string fieldCond = txtFieldCondition.Text.TrimStart(' ');
                    fieldCond = fieldCond.Replace("'", "");

                    if (fieldCond.Length > 0)
                    {
                        if (fieldCond.Length > 1)
                        {
                            if (fieldCond[0] == '*')
                                fieldCond = "%" + fieldCond.Substring(1);
                            if (fieldCond[fieldCond.Length - 1] == '*')
                                fieldCond = fieldCond.Substring(0, fieldCond.Length - 1);
                        }
                        SearchObject searchObForeSearch = new SearchObject(searchOb.fieldName, fieldCond);
                        searchObForeSearch.LevelCanSelect = this.SelectableLeves;
                        searchObForeSearch.Args = this.Args;

                        resultData = searchSample.DoSearch(searchObForeSearch, sp_Name, this.T3Id);
                        if (this._MethodeForFilter != null && resultData != null)
                        {
                            _MethodeForFilter(ref resultData);
                        }

                    }
                }
                if (eventSetAccCode != null) resultData = eventSetAccCode(resultData);
                this.SetDataSourceToGrd(resultData);

                // Saves the combo index after every search, so Load can restore it for this
                // sp_Name.
                FRTPro.SaveData<int>(this.Name, "CMBS" + this.sp_Name, cmbFields.SelectedIndex);
                this.StopWaitForm();
                try
                {
                    // Selects and focuses the first row so the keyboard can act on the result at
                    // once. Errors here are ignored because the search itself already succeeded.
                    if (grv.DataRowCount > 0)
                    {
                        grv.SelectRow(0);
                        grdResult.Select();
                        grdResult.Focus();
                        grv.Focus();
                    }
                }
                catch { }
            }
            catch (Exception ex)
            {
                this.StopWaitForm();
                CallSendError(ex);
            }
        }

        /// <summary>
        /// SelectAll followed by a zero-length Select leaves the caret at the end of the text with
        /// nothing selected.
        /// </summary>
        private void SelecttxtFieldCondition()
        {
            txtFieldCondition.Select();
            txtFieldCondition.SelectAll();
            txtFieldCondition.Select(txtFieldCondition.Text.Length, 0);

        }
        /// <summary>
        /// Disabling the button while DoSearch runs blocks a second search from the button or Enter
        /// key. The Enabled check also stops Enter from searching while the change handlers have
        /// the button disabled. DoSearch catches its own errors, so the button is re-enabled
        /// afterwards.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!btnSearch.Enabled) return;
            btnSearch.Enabled = false;
            this.DoSearch();

            btnSearch.Enabled = true;
        }

        private void CreateExcel()
        {
            if (grdResult.DataSource == null) return;

            if (this.UCSearch_CreateExcelRequest != null)
                this.UCSearch_CreateExcelRequest(this.grv, this);
        }
        /// <summary>
        /// A list set through SetSelectedItemOutOfGrv takes priority over the grid selection for as
        /// long as it is non-null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Category("Selected")]
        public List<object> SelectedItems
        {
            get
            {
                if (this.selectedItems != null) return selectedItems;
                return Utils.GetSelectedItems<object>(grv);
            }
        }
        [System.ComponentModel.Category("Selected"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedItem
        {
            get
            {
                if (this.selectedItem != null) return selectedItem;
                return Utils.GetSelectedItem<object>(grv);
            }
        }
        object selectedItem = null;

        /// <summary>
        /// Passing null for both values returns SelectedItem and SelectedItems to reading from the
        /// grid.
        /// </summary>
        public void SetSelectedItemOutOfGrv(object selectedItem, List<object> selectedItems)
        {
            this.selectedItem = selectedItem;
            this.selectedItems = selectedItems;
        }
        List<object> selectedItems = null;

        public string GetSpName()
        {
            return this.sp_Name;
        }
        /// <summary>
        /// Walks row handles 0 to RowCount - 1 and casts each "IsSelected" cell to Boolean. It
        /// expects every row in the view to hold a Boolean value in that field.
        /// </summary>
        public List<object> CheckedItems()
        {
            List<object> lst = new List<object>();
            for (int i = 0; i < grv.RowCount; i++)
            {
                if ((Boolean)grv.GetRowCellValue(i, "IsSelected"))
                    lst.Add(grv.GetRow(i));
            }
            return lst;
        }
        #region event
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.UC_SearchGridSelectionChanged != null) this.UC_SearchGridSelectionChanged(this);
        }
        /// <summary>
        /// The search button is enabled only when the text is non-empty and a field is selected.
        /// Fields_SelectedIndexChanged applies the same rule.
        /// </summary>
        private void FieldCondition_EditValueChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(txtFieldCondition.Text) || cmbFields.SelectedIndex == -1)
            {
                btnSearch.Enabled = false;
                return;
            }
            btnSearch.Enabled = true;
        }
        /// <summary>
        /// Also mirrors the chosen field's caption in the tooltip and returns the caret to the
        /// condition box.
        /// </summary>
        private void Fields_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchObject searchOb = cmbFields.SelectedItem as SearchObject;
            cmbFields.ToolTip = searchOb == null ? "" : searchOb.fieldView;
            if (string.IsNullOrEmpty(txtFieldCondition.Text) || cmbFields.SelectedIndex == -1)
            {
                btnSearch.Enabled = false;
                return;
            }
            btnSearch.Enabled = true;
            SelecttxtFieldCondition();
        }
        /// <summary>
        /// Re-raises a grid double-click as the control's own DoubleClick, so hosts subscribe to
        /// the control rather than the grid.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
        /// <summary>
        /// Enter runs the same guarded path as clicking the search button.
        /// </summary>
        private void FieldCondition_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btnSearch_Click(btnSearch, null);
        }
        private void grv_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintDevIprintableControl(grdResult, true, false);
        }

        /// <summary>
        /// Enter in the grid raises the same DoubleClick as the mouse, so a row can be chosen from
        /// the keyboard.
        /// </summary>
        private void grdResult_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') OnDoubleClick(new EventArgs());
        }
        #endregion

        private void btnExcel_Click(object sender, EventArgs e)
        {
            this.DoOnButtonControlClick(btnExcel, this.CreateExcel);
        }

        /// <summary>
        /// Lays out a top panel whose five-column table holds the field combo, the condition box,
        /// and the search, Excel and print buttons. The grid fills the rest, above a hidden
        /// progress bar. AutoPopulateColumns is off, so only SetControl's columns appear, and
        /// MultiSelect set here is overwritten by SetControl. The condition box starts with "*".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Search));
            this.grdResult = new TELVEVIO.UI.Controls.XtraGrid.GridControl_();
            this.grv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtFieldCondition = new DevExpress.XtraEditors.TextEdit();
            this.cmbFields = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.tblLayTop = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFields.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tblLayTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.grdResult);
            this.pnlBase.Controls.Add(this.progressBarControl1);
            this.pnlBase.Controls.Add(this.pnlTop);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pnlBase.Size = new System.Drawing.Size(429, 341);
            // 
            // imgListBase
            // 
            this.imgListBase.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBase.ImageStream")));
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh.png");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "Printer.ico");
            this.imgListBase.Images.SetKeyName(8, "Jostojoo.png");
            this.imgListBase.Images.SetKeyName(9, "Xls.png");
            // 
            // grdResult
            // 
            this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult.Location = new System.Drawing.Point(0, 37);
            this.grdResult.MainView = this.grv;
            this.grdResult.Name = "grdResult";
            this.grdResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdResult.Size = new System.Drawing.Size(429, 282);
            this.grdResult.TabIndex = 1;
            this.grdResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            this.grdResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdResult_KeyPress);
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(255, 243, 232);
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(241, 238, 253);
            this.grv.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grv.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.grv.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grv.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.grv.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(254, 242, 237);
            this.grv.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grv.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(255, 248, 244);
            this.grv.AppearancePrint.OddRow.Options.UseBackColor = true;
            this.grv.AppearancePrint.Preview.Options.UseTextOptions = true;
            this.grv.AppearancePrint.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.AppearancePrint.Preview.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.AppearancePrint.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.Row.Options.UseTextOptions = true;
            this.grv.AppearancePrint.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.AppearancePrint.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grv.AppearancePrint.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.AppearancePrint.Row.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grv.GridControl = this.grdResult;
            this.grv.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv.Name = "grv";
            this.grv.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv.OptionsBehavior.AutoPopulateColumns = false;
            this.grv.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv.OptionsCustomization.AllowRowSizing = true;
            this.grv.OptionsNavigation.UseTabKey = false;
            this.grv.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv.OptionsPrint.PrintDetails = true;
            this.grv.OptionsPrint.PrintFilterInfo = true;
            this.grv.OptionsPrint.PrintPreview = true;
            this.grv.OptionsPrint.UsePrintStyles = true;
            this.grv.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv.OptionsSelection.MultiSelect = true;
            this.grv.OptionsView.EnableAppearanceEvenRow = true;
            this.grv.OptionsView.EnableAppearanceOddRow = true;
            this.grv.OptionsView.RowAutoHeight = true;
            this.grv.OptionsView.ShowAutoFilterRow = true;
            this.grv.OptionsView.ShowFooter = true;
            this.grv.OptionsView.ShowGroupPanel = false;
            this.grv.OptionsView.ShowIndicator = false;
            this.grv.PreviewIndent = 0;
            this.grv.RowSeparatorHeight = 3;
            this.grv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.grv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grv_KeyPress);
            this.grv.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // btnSearch
            // 
            this.btnSearch.ImageIndex = 8;
            this.btnSearch.ImageList = this.imgListBase;
            this.btnSearch.Location = new System.Drawing.Point(84, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(71, 26);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.ToolTip = "جستجو در اطلاعات";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtFieldCondition
            // 
            this.txtFieldCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFieldCondition.EditValue = "*";
            this.txtFieldCondition.EnterMoveNextControl = true;
            this.txtFieldCondition.Location = new System.Drawing.Point(168, 6);
            this.txtFieldCondition.Margin = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.txtFieldCondition.Name = "txtFieldCondition";
            this.txtFieldCondition.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFieldCondition.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtFieldCondition.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFieldCondition.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFieldCondition.Size = new System.Drawing.Size(103, 20);
            this.txtFieldCondition.TabIndex = 1;
            this.txtFieldCondition.EditValueChanged += new System.EventHandler(this.FieldCondition_EditValueChanged);
            this.txtFieldCondition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FieldCondition_KeyPress);
            // 
            // cmbFields
            // 
            this.cmbFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFields.EditValue = "تست X";
            this.cmbFields.EnterMoveNextControl = true;
            this.cmbFields.Location = new System.Drawing.Point(291, 6);
            this.cmbFields.Margin = new System.Windows.Forms.Padding(10, 6, 10, 6);
            this.cmbFields.Name = "cmbFields";
            this.cmbFields.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbFields.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmbFields.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFields.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cmbFields.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.cmbFields.Properties.AppearanceDropDown.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFields.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFields.Size = new System.Drawing.Size(124, 20);
            this.cmbFields.TabIndex = 0;
            this.cmbFields.SelectedIndexChanged += new System.EventHandler(this.Fields_SelectedIndexChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tblLayTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(429, 37);
            this.pnlTop.TabIndex = 0;
            // 
            // tblLayTop
            // 
            this.tblLayTop.ColumnCount = 5;
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tblLayTop.Controls.Add(this.btnExcel, 3, 0);
            this.tblLayTop.Controls.Add(this.txtFieldCondition, 1, 0);
            this.tblLayTop.Controls.Add(this.btnSearch, 2, 0);
            this.tblLayTop.Controls.Add(this.cmbFields, 0, 0);
            this.tblLayTop.Controls.Add(this.btnPrint, 4, 0);
            this.tblLayTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayTop.Location = new System.Drawing.Point(2, 2);
            this.tblLayTop.Name = "tblLayTop";
            this.tblLayTop.RowCount = 1;
            this.tblLayTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayTop.Size = new System.Drawing.Size(425, 33);
            this.tblLayTop.TabIndex = 0;
            // 
            // btnExcel
            // 
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcel.ImageIndex = 9;
            this.btnExcel.ImageList = this.imgListBase;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcel.Location = new System.Drawing.Point(42, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(28, 27);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.ToolTip = "خروجی اکسل";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(28, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.ToolTip = "چاپ نتيجه";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 319);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(429, 22);
            this.progressBarControl1.TabIndex = 2;
            this.progressBarControl1.Visible = false;
            // 
            // UC_Search
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UC_Search";
            this.Size = new System.Drawing.Size(429, 341);
            this.Load += new System.EventHandler(this.UC_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFieldCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFields.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.tblLayTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
