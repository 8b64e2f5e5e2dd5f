/*
 * Hosts a search box over a DevExpress grid. SetControl takes an IBaseSearchable, builds one
 * read-only column per listed field (check-box fields become editable Boolean columns) and fills
 * the field combo. btnSearch_Click then turns the typed text into a SearchObject, runs the search,
 * optionally passes the result through _MethodeForFilter and binds it to the grid. Callers read
 * the choice through SelectedItems, SelectedItem, CheckedItems, the UC_SearchGridSelectionChanged
 * event, or DoubleClick, which Enter on the grid also raises. The grid layout is saved to and
 * loaded from an ini file named partly after sp_Name, and results can be printed or exported to
 * Excel, HTML, text or XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraExport;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.Utils;

using TELVEVIO.UI.Controls.XtraGrid;
using TELVEVIO.UI.Controls;
using static TELVEVIO.UI.Utils;

using RATES.BL.Search;
using RATES.BL.STK;

namespace RATES.UI.Search.UC
{
    [Serializable]
    public class UC_Search : TELVEVIO.UI.Controls.BaseControl
    {
        #region Internal Types

        /// <summary>
        /// Signature of UC_SearchGridSelectionChanged; the handler gets this control and reads the
        /// new selection from it.
        /// </summary>
        public delegate void GridSelectionChanged(UC_Search sender);

        /// <summary>
        /// Chooses the export provider and save-dialog filter in Export.
        /// </summary>
        public enum ExportType
        {
            HTML,
            XML,
            Excel,
            Text
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Passed unchanged as the id argument to both search calls in btnSearch_Click; it starts
        /// at -1.
        /// </summary>
        public int T3Id { get { return t3Id; } set { t3Id = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectableLeves { get { return selectableLeves; } set { selectableLeves = value; } }
        
        /// <summary>
        /// Applied to the grid only inside SetControl, so a value set after SetControl has no
        /// effect until SetControl runs again. It replaces the designer's MultiSelect = true.
        /// </summary>
        public bool IsMultiSelect { get { return isMultiSelect; } set { isMultiSelect = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object[] Args
        {
            get { return this.args; }
            // Extra arguments copied onto every SearchObject built by btnSearch_Click.
            set { if (this.args != value) { this.args = value; } }
        }

        #endregion

        #region Public Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string GrvPropertiesFileFullName { get { return FRTPro.Path + this.Name + this.sp_Name + FRTFileNameVer + "_Grv.ini"; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private string FRTFileNameVer { get { return "01"; } }

        /// <summary>
        /// When true, btnSearch_Click sends the query to Articles.DoSearch instead of the
        /// searchable passed to SetControl.
        /// </summary>
        [DefaultValue(false)]
        public bool IsAccrual
        {
            get { return isAccrual; }
            set { if (isAccrual != value) { this.isAccrual = value; } }
        }

        [Category("Selected")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<object> SelectedItems
        {
            get
            {
                return grv.GetSelectedItems<object>();
            }
        }

        [Category("Selected")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedItem { get { return grv.GetSelectedItem<object>(); } }

        public List<object> CheckedItems
        {
            get
            {
                List<object> ListT = new List<object>();
                for (int i = 0; i < grv.RowCount; i++)
                {
                    // Reads the unbound Boolean "IsSelected" cell of each grid row by row handle
                    // and keeps the row objects whose value is true.
                    if ((Boolean)grv.GetRowCellValue(i, "IsSelected"))
                        ListT.Add(grv.GetRow(i));
                }
                return ListT;
            }
        }

        #endregion

        #region Ivents

        /// <summary>
        /// Raised from the grid's FocusedRowChanged, so it fires on every focus move, including the
        /// SelectRow(0) after a search.
        /// </summary>
        public event GridSelectionChanged UC_SearchGridSelectionChanged;

        #endregion

        #region Initialization

        public UC_Search()
        {
            InitializeComponent();
        }

        #endregion ==========================================================

        #region FRTPro

        private void iSaveControlProperty_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Writes the current grid view layout to the per-control, per-procedure ini file that
            // UC_Search_Load reads back.
            FRTPro.SaveData(FRTPro.FileType.GridView, this.grv, GrvPropertiesFileFullName);
        }
        private void iDeleteProperties_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Deleting takes effect only on the next load, which is why the message asks the
                // user to close and reopen the window.
                if (File.Exists(GrvPropertiesFileFullName))
                    File.Delete(GrvPropertiesFileFullName);
                CallSendMessage("اطلاعات مربوط به تنظيمات اين پنجره پاك شد، لطفا اين پنجره را بسته و مجددا باز كنيد.");
            }
            catch (Exception exc) { CallSendErrorAndSaveIt(exc); }
        }
        /// <summary>
        /// Public entry for saving the layout; the click handler ignores its sender and arguments,
        /// so nulls are passed.
        /// </summary>
        public void SaveFRTPRO()
        {
            iSaveControlProperty_ItemClick(null, null);
        }
        public void DeleteFRTProFiles()
        {
            iDeleteProperties_ItemClick(null, null);
        }


        #endregion FRTPro ===================================================

        #region Export
        private void OpenFile(string fileName)
        {
            string mes = "آيا مي‌خواهيد فايل ذخيره شده باز شود"; string title = "ذخيره ...";
            // Opening is optional; any answer but Yes leaves the saved file closed.
            if (XtraMessageBox.Show(mes, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                using (Process proc = new Process())
                {
                    // The file is launched with the shell "Open" verb, so the program registered
                    // for its extension opens it.
                    proc.StartInfo.FileName = fileName;
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    proc.Start();
                }
            }
            catch (Exception x)
            {
                // Only the message is reported here, unlike the save-and-report path used
                // elsewhere.
                CallSendError(x.Message);
            }
        }
        private void ExportTo(IExportProvider provider)
        {
            this.Refresh();
            // The link drives the export and reports progress to Export_Progress while it runs.
            BaseExportLink link = grv.CreateExportLink(provider);
            (link as GridViewExportLink).ExpandAll = false;
            link.Progress += new ProgressEventHandler(Export_Progress);
            link.ExportTo(true);
            // The provider is disposed after export so the target file is released before OpenFile
            // tries to launch it.
            provider.Dispose();
            // Removing works with a new delegate instance because delegates compare equal by
            // target and method.
            link.Progress -= new ProgressEventHandler(Export_Progress);
        }
        public void Export(ExportType type)
        {
            // The progress bar is reset and shown for the export. The try/catch keeps any export
            // error from skipping the cleanup that follows.
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = true;
            StartWaitCu();
            try
            {
                switch (type)
                {
                    case ExportType.Excel:
                        string fileNameX = ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls");
                        // An empty name means the dialog was cancelled, so nothing is exported or
                        // opened.
                        if (fileNameX != "")
                        {
                            ExportTo(new ExportXlsProvider(fileNameX));
                            OpenFile(fileNameX);
                        }
                        break;
                    case ExportType.HTML:
                        string fileNameH = ShowSaveFileDialog("HTML Document", "HTML Documents|*.html");
                        if (fileNameH != "")
                        {
                            ExportTo(new ExportHtmlProvider(fileNameH));
                            OpenFile(fileNameH);
                        }
                        break;
                    case ExportType.Text:
                        string fileNameT = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
                        if (fileNameT != "")
                        {
                            ExportTo(new ExportTxtProvider(fileNameT));
                            OpenFile(fileNameT);
                        }
                        break;
                    case ExportType.XML:
                        string fileNameL = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
                        if (fileNameL != "")
                        {
                            ExportTo(new ExportXmlProvider(fileNameL));
                            OpenFile(fileNameL);
                        }
                        break;
                }
            }
            catch (Exception exp) { CallSendErrorAndSaveIt(exp); }
            StopWaitCu();
            progressBarControl1.Position = 0;
            progressBarControl1.Visible = false;
           
        }

        private string ShowSaveFileDialog(string title, string filter)
        {
            using (SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
            {
                string exeName = System.Windows.Forms.Application.ProductName;
                // Keeps only the text after the last dot of ProductName as the suggested file
                // name, e.g. "A.B.C" gives index 4 and "C". With no dot, LastIndexOf returns -1,
                // index is 0 and the whole name is kept.
                int index = exeName.LastIndexOf(".") + 1;
                if (index > 0) exeName = exeName.Substring(index, exeName.Length - index);
                dialog.Title = string.Format("ذخيره به عنوان  {0}", title);
                dialog.FileName = exeName;
                dialog.Filter = filter;
                if (dialog.ShowDialog() == DialogResult.OK) return dialog.FileName;
            }
            // Returned on cancel; Export treats "" as no file chosen.
            return "";
        }

        public void Export_Progress(object sender, ProgressEventArgs e)
        {
            // Only the document phase moves the bar. Update() repaints it at once because the
            // export runs synchronously on the UI thread.
            if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Document)
            {
                progressBarControl1.Position = e.Position;
                this.Update();
            }
        }
        public void iSaveToHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Export(ExportType.HTML);
        }
        public void iSaveToXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Export(ExportType.Excel);
        }
        public void iSaveToXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Export(ExportType.XML);
        }
        public void iSaveToTXT_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Export(ExportType.Text);
        }

        #endregion Export ===================================================

        public override void DoDefaultSelection()
        {
            base.DoDefaultSelection();
            // Puts the cursor in the search text so the user can type right away.
            this.txtFieldCondition.Select();
            this.txtFieldCondition.Focus();
        }

        /// <summary>
        /// Optional post-filter. It gets the search result by reference, so it can replace the
        /// object that is bound to the grid.
        /// </summary>
        internal frmSearch.DataFilterMethodCaller _MethodeForFilter;

        /// <summary>
        /// Field list from the searchable, kept from the last SetControl call.
        /// </summary>
        List<SearchObject> fieldObjects;

        /// <summary>
        /// Procedure name passed to every search and used in the layout file name.
        /// </summary>
        private string sp_Name;

        /// <summary>
        /// Rebuilds the grid columns and the field combo from the searchable's field list. It
        /// clears columns but not the combo items, so a second call adds the fields to the combo
        /// again. Must run before searching, because btnSearch_Click relies on sp_Name and searchSample set
        /// here.
        /// </summary>
        public void SetControl(IBaseSearchable sample, bool isAccrual)
        {
            this.sp_Name = sample.SP_Name;
            this.fieldObjects = sample.FieldObjects();
            this.searchSample = sample;
            this.IsAccrual = isAccrual;

            // i counts columns already added, so after the increment i == j marks the last field.
            // That last column cannot be moved and carries the Count summary in the footer.
            int i = 0;
            int j = fieldObjects.Count;
            grv.Columns.Clear();
            foreach (SearchObject obj in fieldObjects)
            {
                GridColumn col = grv.Columns.AddField(obj.fieldName);
                col.Caption = obj.fieldView;
                col.VisibleIndex = i++;
                col.FieldName = obj.fieldName;
                col.OptionsColumn.AllowMove = !(i == j);
                col.OptionsColumn.AllowGroup = DefaultBoolean.True;
                col.OptionsColumn.ShowInCustomizationForm = true;
                col.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
                col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                col.AppearanceCell.Options.UseTextOptions = true;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                // Check-box fields get a check editor and an unbound Boolean column, and the whole
                // view becomes editable so users can tick rows for CheckedItems.
                if (obj.IsCheckBox)
                {
                    RepositoryItemCheckEdit checkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    checkEdit.AutoHeight = false;
                    checkEdit.Name = "repositoryItem";
                    checkEdit.RightToLeft = RightToLeft.Yes;
                    this.grdResult.RepositoryItems.Add(checkEdit);
                    grv.OptionsBehavior.Editable = true;
                    col.Caption = obj.fieldView;
                    col.FieldName = obj.fieldName;
                    col.ColumnEdit = checkEdit;
                    col.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
                    col.Visible = true;
                    col.OptionsColumn.AllowEdit = true;
                    col.OptionsColumn.ReadOnly = false;
                    col.Width = 86;
                }
                // Only fields not marked view-only can be searched on, so only they enter the
                // combo.
                if (!obj.ForveiwOnly)
                {
                    this.cmbFields.Properties.Items.Add(obj);
                    // The first searchable field whose caption contains this word becomes the
                    // default search field and gets a 50 px default width. Any other field with
                    // RecWith 0 gets 20 px.
                    if (obj.fieldView.Contains("نام"))
                    {
                        if (this.cmbFields.SelectedItem == null)
                        {
                            this.cmbFields.SelectedItem = obj;
                            col.Width = obj.RecWith == 0 ? 50 : obj.RecWith;
                        }
                        else
                            col.Width = obj.RecWith == 0 ? 20 : obj.RecWith;
                    }
                    else
                        col.Width = obj.RecWith == 0 ? 20 : obj.RecWith;
                }
                else
                    col.Width = obj.RecWith == 0 ? 20 : obj.RecWith;
                if (i == j)
                {
                    col.SummaryItem.FieldName = obj.fieldName;
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                }
            }
            // If no caption matched, the first field becomes the default.
            if (this.cmbFields.SelectedItem == null && fieldObjects.Count > 0)
                this.cmbFields.SelectedItem = fieldObjects[0];

            this.grdResult.Refresh();
            this.grv.OptionsSelection.MultiSelect = isMultiSelect;
            // Search starts disabled; the text and combo handlers enable it once both have a
            // value.
            btnSearch.Enabled = false;
        }
        /// <summary>
        /// Searchable from the last SetControl call; btnSearch_Click uses it when IsAccrual is
        /// false.
        /// </summary>
        RATES.BL.Search.IBaseSearchable searchSample;
        protected object[] args;
        #region UC_Event Handlers

        private void UC_Search_Load(object sender, EventArgs e)
        {
            // Restores the saved layout, then clears column filters so filters saved with the
            // layout are not applied to new results.
            FRTPro.LoadData(FRTPro.FileType.GridView, this.grv, GrvPropertiesFileFullName);
            this.grv.ClearColumnsFilter();
            this.txtFieldCondition.Select();
            this.txtFieldCondition.SelectAll();
            // Puts the caret at the end of the text, after the designer's default "*".
            txtFieldCondition.Select(txtFieldCondition.Text.Length, 0);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.StartWaitForm();
            try
            {
                object result = null;
                SearchObject so = cmbFields.SelectedItem as SearchObject;
                if (so != null)
                {
                    // Only leading spaces are removed. For text longer than one character, a
                    // leading '*' becomes '%' and one trailing '*' is dropped: "*abc*" becomes
                    // "%abc" and "abc*" becomes "abc". A lone "*" is sent unchanged.
                    string textValueForSearch = txtFieldCondition.Text.TrimStart(' ');
                    if (textValueForSearch.Length > 0)
                    {
                        if (textValueForSearch.Length > 1)
                        {
                            if (textValueForSearch[0] == '*') // one Star
                                textValueForSearch = '%' + textValueForSearch.Substring(1);

                            if (textValueForSearch[textValueForSearch.Length - 1] == '*') // one Star
                                textValueForSearch = textValueForSearch.Substring(0, textValueForSearch.Length - 1);
                        }

                        SearchObject obj = new SearchObject(so.fieldName, textValueForSearch);
                        obj.LevelCanSelect = SelectableLeves;
                        obj.Args = Args;
                        if (this.IsAccrual)
                            result = Articles.DoSearch(obj, sp_Name, T3Id, IsAccrual);
                        else
                            result = searchSample.DoSearch(obj, sp_Name, T3Id);

                        if (_MethodeForFilter != null && result != null)
                            _MethodeForFilter(ref result);
                    }
                }
                // With no chosen field or empty text, result stays null, so the grid is emptied
                // rather than left showing old rows.
                this.grdResult.DataSource = result;
                grv.BestFitColumns();
                this.grv.RefreshData();
                // The wait form is closed before focusing the grid. The catch path closes it too,
                // so it is closed on both outcomes.
                this.StopWaitForm();
                try
                {
                    if (this.grv.DataRowCount > 0)
                    {
                        // Selects and focuses the first row so the user can pick with Enter or
                        // arrows at once; errors while focusing are ignored.
                        this.grv.SelectRow(0);
                        this.grdResult.Select();
                        this.grdResult.Focus();
                        this.grv.Focus();
                    }
                }
                catch { }
            }
            catch (Exception exc)
            {
                this.StopWaitForm();
                CallSendErrorAndSaveIt(exc);
            }
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (UC_SearchGridSelectionChanged != null)
                UC_SearchGridSelectionChanged(this);
        }

        private void FieldCondition_EditValueChanged(object sender, EventArgs e)
        {
            // Search is allowed only when there is text and a chosen field; the same rule is
            // repeated in Fields_SelectedIndexChanged.
            if (string.IsNullOrEmpty(txtFieldCondition.Text) || cmbFields.SelectedIndex == -1) btnSearch.Enabled = false;
            else btnSearch.Enabled = true;
        }

        private void Fields_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFieldCondition.Text) || cmbFields.SelectedIndex == -1) btnSearch.Enabled = false;
            else btnSearch.Enabled = true;
        }
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            this.OnDoubleClick(e);
        }
        private void FieldCondition_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) runs the search directly, without checking whether btnSearch is
            // enabled.
            if (e.KeyChar == 13)
                btnSearch_Click(btnSearch, null);
        }
        private void grv_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.grdResult.ShowPrintPreview();
        }
        private void grdResult_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter on the grid raises the same DoubleClick event as a mouse double-click, so
                // the host handles both as one pick.
                this.OnDoubleClick(new EventArgs());
            }
        }
        #endregion UC_Event Handlers
        /// <summary>
        /// -1 until a caller sets T3Id.
        /// </summary>
        private int t3Id = -1;
        /// <summary>
        /// Copied into SearchObject.LevelCanSelect on each search.
        /// </summary>
        private string selectableLeves = "";
        private bool isMultiSelect;
        private bool isAccrual;

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private TELVEVIO.UI.Controls.XtraGrid.GridControl_ grdResult;
        private DevExpress.XtraGrid.Views.Grid.GridView grv;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtFieldCondition;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFields;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private System.Windows.Forms.TableLayoutPanel tblLayTop;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;

        /// <summary>
        /// Designer layout. AutoPopulateColumns is false, so columns come only from SetControl. The
        /// search text starts as "*", and Enter in the text and combo moves focus to the next
        /// control.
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
            this.pnlBase.Size = new System.Drawing.Size(444, 327);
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
            // 
            // grdResult
            // 
            this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult.Location = new System.Drawing.Point(0, 31);
            this.grdResult.MainView = this.grv;
            this.grdResult.Name = "grdResult";
            this.grdResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grdResult.Size = new System.Drawing.Size(444, 278);
            this.grdResult.TabIndex = 1;
            this.grdResult.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grv});
            this.grdResult.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdResult_KeyPress);
            // 
            // grv
            // 
            this.grv.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.grv.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(232)))));
            this.grv.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.Appearance.Empty.Options.UseBackColor = true;
            this.grv.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grv.Appearance.Preview.Options.UseTextOptions = true;
            this.grv.Appearance.Preview.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Preview.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grv.Appearance.Preview.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.Appearance.Preview.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grv.Appearance.Row.Font = new System.Drawing.Font("RAFont3TAH", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grv.Appearance.Row.Options.UseFont = true;
            this.grv.Appearance.Row.Options.UseTextOptions = true;
            this.grv.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grv.Appearance.Row.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grv.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grv.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(238)))), ((int)(((byte)(253)))));
            this.grv.AppearancePrint.EvenRow.Options.UseBackColor = true;
            this.grv.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.grv.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grv.AppearancePrint.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.grv.AppearancePrint.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(242)))), ((int)(((byte)(237)))));
            this.grv.AppearancePrint.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.grv.AppearancePrint.HeaderPanel.Options.UseBackColor = true;
            this.grv.AppearancePrint.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(244)))));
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
            this.grv.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.btnSearch.Location = new System.Drawing.Point(42, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(64, 21);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "برو";
            this.btnSearch.ToolTip = "نمايش نتيجه جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtFieldCondition
            // 
            this.txtFieldCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFieldCondition.EditValue = "*";
            this.txtFieldCondition.EnterMoveNextControl = true;
            this.txtFieldCondition.Location = new System.Drawing.Point(119, 5);
            this.txtFieldCondition.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.txtFieldCondition.Name = "txtFieldCondition";
            this.txtFieldCondition.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFieldCondition.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtFieldCondition.Properties.Appearance.TextOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFieldCondition.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFieldCondition.Size = new System.Drawing.Size(211, 20);
            this.txtFieldCondition.TabIndex = 1;
            this.txtFieldCondition.EditValueChanged += new System.EventHandler(this.FieldCondition_EditValueChanged);
            this.txtFieldCondition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FieldCondition_KeyPress);
            // 
            // cmbFields
            // 
            this.cmbFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFields.EnterMoveNextControl = true;
            this.cmbFields.Location = new System.Drawing.Point(350, 5);
            this.cmbFields.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.cmbFields.Name = "cmbFields";
            this.cmbFields.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFields.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbFields.Size = new System.Drawing.Size(80, 20);
            this.cmbFields.TabIndex = 0;
            this.cmbFields.SelectedIndexChanged += new System.EventHandler(this.Fields_SelectedIndexChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tblLayTop);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(444, 31);
            this.pnlTop.TabIndex = 0;
            // 
            // tblLayTop
            // 
            this.tblLayTop.ColumnCount = 4;
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblLayTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tblLayTop.Controls.Add(this.txtFieldCondition, 1, 0);
            this.tblLayTop.Controls.Add(this.btnSearch, 2, 0);
            this.tblLayTop.Controls.Add(this.cmbFields, 0, 0);
            this.tblLayTop.Controls.Add(this.btnPrint, 3, 0);
            this.tblLayTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayTop.Location = new System.Drawing.Point(2, 2);
            this.tblLayTop.Name = "tblLayTop";
            this.tblLayTop.RowCount = 1;
            this.tblLayTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLayTop.Size = new System.Drawing.Size(440, 27);
            this.tblLayTop.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.ImageIndex = 7;
            this.btnPrint.ImageList = this.imgListBase;
            this.btnPrint.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(28, 21);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.ToolTip = "چاپ نتيجه";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 309);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBarControl1.Size = new System.Drawing.Size(444, 18);
            this.progressBarControl1.TabIndex = 2;
            this.progressBarControl1.Visible = false;
            // 
            // UC_Search
            // 
            this.Appearance.Font = new System.Drawing.Font("RAFont3TAH", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UC_Search";
            this.Size = new System.Drawing.Size(444, 327);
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

        #endregion
    }
}
