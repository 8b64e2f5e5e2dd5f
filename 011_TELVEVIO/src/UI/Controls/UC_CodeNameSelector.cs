/*
 * A selector control that shows a two-column grid (code and name) bound to any object handed to
 * it, and re-raises grid focus changes, double-clicks, key presses and refresh-button clicks as
 * its own events, each passing the control itself. Data reaches the grid through SetDataSource, or
 * through the two-argument constructor, which stores it so the Load handler binds it. When the
 * search panel is shown, typing in txtSearch builds a LIKE filter on the code or name column
 * picked in cmbFilterType. Most grid options are exposed as properties that read and write the
 * grid view directly, so the grid remains the only store for them. Failures in row lookups and
 * filtering are logged through ErrorReporter.SaveError instead of being thrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TELVEVIO.DATA.Utils;

namespace TELVEVIO.UI.Controls
{
    public partial class UC_CodeNameSelector : BaseControl
    {

        #region SelectedItemChaged Delegate
        /// <summary>
        /// Represents the method that will handle the SelectedItemChaged event of a Text-Selector user control.
        /// </summary>
        public delegate void SelectedItemChagedHandler(UC_CodeNameSelector control, object newItem, object oldItem);
        /// <summary>
        /// Raised on every focused-row change with the new and previous row objects; either one is
        /// null when its handle is negative.
        /// </summary>
        [Category("Property Changed")]
        public event SelectedItemChagedHandler SelectedItemChaged;
        /// <summary>
        /// Turns the grid's row handles into data objects with GetRow; only non-negative handles
        /// are looked up.
        /// </summary>
        private void sendSelectedItemChaged(DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (SelectedItemChaged != null)
            {
                object newValue = null;
                object oldValue = null;
                // With a null argument, handlers are still called, with both values null.
                if (e != null)
                {
                    try
                    {
                        if (e.FocusedRowHandle >= 0)
                            newValue = this.grvList.GetRow(e.FocusedRowHandle);
                        if (e.PrevFocusedRowHandle >= 0)
                            oldValue = this.grvList.GetRow(e.PrevFocusedRowHandle);
                    }
                    catch (Exception ex)
                    {
                        // A failed lookup is only logged, and handlers still get whatever was
                        // resolved before the failure, e.g. newValue set and oldValue null.
                        ErrorReporter.SaveError(ex);
                    }
                }
                SelectedItemChaged(this, newValue, oldValue);
            }
        }
        #endregion SelectedItemChaged Delegate
        #region "Double Click" Delegate
        /// <summary>
        /// Represents the method that will handle the List events of a text-selector user control.
        /// </summary>
        public delegate void EventHandler(
            UC_CodeNameSelector control);

        /// <summary>
        /// Occurs when a View is double-clicked.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when a View is double-clicked.")]
        public event EventHandler DoubleClickOnGrv;
        /// <summary>
        /// Fires for a double-click anywhere on the view, with no check that a row was hit, so
        /// handlers should expect SelectedObject to be null.
        /// </summary>
        private void SendDoubleClickOnGrv()
        {
            if (DoubleClickOnGrv != null)
                DoubleClickOnGrv(this);
        }
        #endregion "Double Click" Delegate
        #region "KeyPress" Delegate
        /// <summary>
        /// Represents the method that will handle the List events of a text-selector user control.
        /// </summary>

        public delegate void KeyPressEventHandler(
            UC_CodeNameSelector control,
            System.Windows.Forms.KeyPressEventArgs e);

        /// <summary>
        /// Occurs when a View is KeyPress.
        /// </summary>
        public event KeyPressEventHandler KeyPressonGrv;
        /// <summary>
        /// Passes the grid's own KeyPressEventArgs instance on to subscribers.
        /// </summary>
        private void SendKeyPressonGrv(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (KeyPressonGrv != null)
                KeyPressonGrv(this, e);
        }
        #endregion "KeyPress" Delegate
        #region BtnRefresh Click Delegate
        /// <summary>
        /// Occurs when a BtnRefresh is clicked.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when a BtnRefresh is double-clicked.")]
        public event EventHandler BtnRefresh;
        /// <summary>
        /// The control reloads nothing itself; the subscriber must supply fresh data, e.g. through
        /// SetDataSource or RefreshData.
        /// </summary>
        private void SendBtnRefreshClick()
        {
            if (BtnRefresh != null)
                BtnRefresh(this);
        }
        #endregion BtnRefresh Click Delegate

        #region PublicMethods
        /// <summary>
        /// Makes the view re-read the current data source without rebinding, for when the bound
        /// objects changed in place.
        /// </summary>
        public void RefreshData()
        {
            grvList.RefreshData();
        }
        /// <summary>
        /// Takes a data-source index and maps it to a view row handle, because sorting and
        /// filtering make the two differ. A negative index, or one whose row is filtered out
        /// (GetRowHandle returns a negative handle), unselects the focused row instead. Example:
        /// with index 3 hidden by a search, the call recurses with -1 and clears the focused row's
        /// selection.
        /// </summary>
        public void SetSelectedInGrd(int dataSourceIndex)
        {
            try
            {
                if (dataSourceIndex < 0)
                {
                    if (grvList.FocusedRowHandle >= 0)
                        grvList.UnselectRow(grvList.FocusedRowHandle);
                }
                else
                {
                    int row = dataSourceIndex;
                    if (row >= 0)
                    {
                        row = grvList.GetRowHandle(row);
                        if (row >= 0)
                        {
                            grvList.SelectRow(row);
                        }
                        else
                            SetSelectedInGrd(-1);
                    }
                    else
                        SetSelectedInGrd(-1);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
        }
        /// <summary>
        /// Set by cmbFilterType_SelectedIndexChanged while it empties txtSearch, so
        /// txtSearch_EditValueChanged returns early during that reset.
        /// </summary>
        private bool locktxtSearchChangeEvent = false;
        #endregion PublicMethods
        #region Properties

        /// <summary>
        /// Hidden from designer serialization because it exists only at run time. Returns the
        /// focused row's object, or null when no data row is focused or the lookup throws; with
        /// MultiLineSelector on it still reports only the focused row.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get
            {
                try
                {
                    int row = grvList.FocusedRowHandle;
                    if (row >= 0)
                        return this.grvList.GetRow(row);
                }
                catch (Exception ex)
                {
                    ErrorReporter.SaveError(ex);
                }
                return null;
            }
        }
        #region "Searchable"
        /// <summary>
        /// The panel's visibility is the only storage for this flag. Toggling it either way clears
        /// every column filter, so rows hidden by an earlier search reappear; txtSearch keeps its
        /// text.
        /// </summary>
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Searchable
        {
            get
            {
                return pnlSearch.Visible;
            }
            set
            {
                if (Searchable != value)
                {
                    pnlSearch.Visible = value;

                    grvList.ClearColumnsFilter();
                }
            }
        }
        #endregion "Searchable"
        #region "ShowFilterRow"
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool ShowFilterRow
        {
            // The auto filter row writes the same column filters as SetFilter, so each one
            // replaces the other's filter on that column.
            get { return grvList.OptionsView.ShowAutoFilterRow; }
            set { grvList.OptionsView.ShowAutoFilterRow = value; }
        }
        #endregion ShowFilterRow
        #region "ShowMe"
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowRefReshAnListPnl
        {
            // Hides the whole bottom strip, and with it the preview checkbox and the refresh
            // button, whatever their own flags say.
            get { return this.tableLayoutPanel1.Visible; }
            set { this.tableLayoutPanel1.Visible = value; }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowRefreshBtn
        {
            get { return btnRefresh.Visible; }
            set { this.btnRefresh.Visible = value; }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public bool ShowChkPreview
        {
            // SetPreveiwRow also sets this visibility, so a later call to it overrides this value.
            get { return chkShowPreview.Visible; }
            set { this.chkShowPreview.Visible = value; }
        }
        #endregion "ShowMe"
        #region "MultiLineSelector"
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public bool MultiLineSelector
        {
            get { return grvList.OptionsSelection.MultiSelect; }
            set { grvList.OptionsSelection.MultiSelect = value; }
        }
        #endregion "MultiLineSelector"
        #region "CodeLenPercent"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.DefaultValue(20)]
        public int CodeLenPercent
        {
            get
            {
                // Code width as a truncated percentage of both widths; the designer widths 80 and
                // 233 give 8000 / 313 = 25.
                return (100 * colCode.Width) / (colCode.Width + colName.Width);
            }
            set
            {
                // BeginInit/EndInit bracket both width changes so the view applies them as one
                // update.
                grvList.BeginInit();
                // Any out-of-range value becomes 100, not the nearest bound, so -5 also gives the
                // whole width to the code column and 0 to the name column.
                if (value > 100 || value < 0)
                    value = 100;
                int allLen = colCode.Width + colName.Width;
                // Splits the current combined width rather than the grid's width: 313 at 20 gives
                // 6260 / 100 = 62 for code and 251 for name, and subtracting keeps the sum at
                // exactly 313.
                int coLen = (value * allLen) / 100;
                int noLen = allLen - coLen;
                colCode.Width = coLen;
                colName.Width = noLen;
                grvList.EndInit();
            }
        }
        #endregion "CodeLenPercent"
        #region Grv
        /// <summary>
        /// Gives callers the inner view for settings these properties don't cover.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView Grv
        {
            get { return this.grvList; }
        }
        #endregion Grv
        #region Columns
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DevExpress.Utils.Serializing.XtraSerializableProperty(DevExpress.Utils.Serializing.XtraSerializationVisibility.Collection, true, true, true, 0, DevExpress.Utils.Serializing.XtraSerializationFlags.DefaultValue)]
        [DevExpress.Utils.Serializing.XtraSerializablePropertyId(2)]
        public DevExpress.XtraGrid.Columns.GridColumnCollection Columns
        {
            // Returns the view's live collection, marked for XtraSerializer so column settings are
            // saved with layouts.
            get { return this.grvList.Columns; }
        }
        #endregion Columns
        #region "SelectableInv"
        // درصورت غیر فعال بودن این ویژگی تمام ایمتهای کنترلی که محج کار کردن با کلید راست موس و منیوی این کنترل هستند غیر فعال می شوند
        // مانند تابع انتخاب سطر جاری و ویژگی فقط خواندنده انتخابی بودن این کنترل
        public bool SelectableInv
        {
            // Only the context menu is affected; focus, double-click and key-press events are
            // still raised when this is false.
            get { return cms_Grv.Enabled; }
            set
            {
                cms_Grv.Enabled = value;
            }
        }
        #endregion "SelectableInv"
        #endregion Properties
        #region Filters
        /// <summary>
        /// Shortcut for a contains match, where the text may appear anywhere in the value.
        /// </summary>
        public void SetFilter(string data, bool code)
        {
            SetFilter(data, code, false);
        }
        public void SetFilter(string data, bool code, bool onlyStart)
        {
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn col;
                // true picks the Code column, false the Name column.
                if (code)
                    col = colCode;
                else
                    col = colName;
                // Null or whitespace-only text clears just this column's filter; the other
                // column's filter stays as it was.
                if (data == null || data.Trim().Length < 1)
                    col.ClearFilter();

                else
                {
                    // Builds an XtraGrid criteria string: "ab" on Name gives [Name] Like '%ab%',
                    // and with onlyStart it gives [Name] Like 'ab%'. Single quotes are doubled so
                    // O'Neil becomes 'O''Neil'. Only the emptiness test trims; the pattern keeps
                    // the text as typed.
                    string columnfilter = "[" + col.FieldName + "] Like '";
                    if (!onlyStart)
                        columnfilter += "%";
                    columnfilter += data.Replace("'", "''") + "%'";
                    // A Custom FilterInfo replaces any filter already on this column, including
                    // one typed in the auto filter row.
                    col.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, columnfilter);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
            }
        }
        #endregion "Filters" 
        #region "oldStyle"
        /// <summary>
        /// Backing field, starting at the same text as the DefaultValue attribute below.
        /// </summary>
        private string _PreviewFildFACaption = "آدرس";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DevExpress.XtraGrid.Columns.GridColumn ColName
        {
            // The setter only repoints the field used by SetFilter, CodeLenPercent and the
            // filter-type handler; it does not add the column to the view.
            get { return colName; }
            set { colName = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DevExpress.XtraGrid.Columns.GridColumn ColCode
        {
            get { return colCode; }
            set { colCode = value; }
        }
        /// <summary>
        /// Sets the preview field, switches preview on or off, rebuilds the checkbox caption and
        /// ties the checkbox's visibility to showPreview. It leaves _PreviewFildFACaption
        /// unchanged, so that property keeps returning its old value.
        /// </summary>
        public void SetPreveiwRow(bool showPreview, string PreviewFieldName, string PreviewFildFACaption)
        {
            grvList.PreviewFieldName = PreviewFieldName;
            grvList.OptionsView.ShowPreview = showPreview;
            chkShowPreview.Text = "نمايش  " + PreviewFildFACaption + "  در ليست";
            chkShowPreview.Visible = showPreview;
        }
        [DefaultValue("آدرس")]
        public string PreviewFildFACaption
        {
            get { return _PreviewFildFACaption; }
            set
            {
                _PreviewFildFACaption = value;
                // The checkbox caption is rebuilt around the new text on each set.
                chkShowPreview.Text = "نمايش  " + _PreviewFildFACaption + "  در ليست";
            }
        }
        public string PreviewFieldName
        {
            get { return grvList.PreviewFieldName; }
            set { grvList.PreviewFieldName = value; }
        }
        [DefaultValue(false)]
        public bool ShowPreview
        {
            // Unlike SetPreveiwRow, this leaves the checkbox's visibility alone.
            get { return grvList.OptionsView.ShowPreview; }
            set { grvList.OptionsView.ShowPreview = value; }
        }
        #endregion "oldStyle"
        #region Edit
        #endregion Edit
        #region Other
        /// <summary>
        /// Holds the data until Load binds it; written by the two-argument constructor and by
        /// SetDataSource.
        /// </summary>
        private object dataSource;
        public void SetDataSource(object dataSource)
        {
            // Clears the selection first, so selected handles from the old data are not carried
            // over to rows at the same positions in the new list.
            grvList.ClearSelection();
            // The object is also stored, so a call made before the control loads is bound again by
            // the Load handler rather than lost.
            grdList.DataSource = this.dataSource = dataSource;
        }
        public void SetSelectable(bool selectable)
        {
            SelectableInv = selectable;
        }
        #endregion Other

        #region ==> Constructors
        /// <summary>
        /// Binding is deferred to Load; selectable sets whether the context menu is enabled.
        /// </summary>
        public UC_CodeNameSelector(object data, bool selectable) : this()
        {
            dataSource = data;
            SetSelectable(selectable);
        }
        #endregion ==> Constructors
        #region ==> CreatedMethods

        public UC_CodeNameSelector()
            : base()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Binds whatever dataSource holds at load time, whether it came from the constructor or
        /// from an earlier SetDataSource call.
        /// </summary>
        private void UC_STK_ProviderList_Load(object sender, EventArgs e)
        {

            oloadCaled = true;
            this.SetDataSource(dataSource);
        }

        private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            sendSelectedItemChaged(e);
        }
        private void grvProvider_DoubleClick(object sender, EventArgs e)
        {
            SendDoubleClickOnGrv();
        }
        /// <summary>
        /// Does nothing while the lock is set or no filter type is chosen. Index 0, the first entry
        /// in cmbFilterType, passes code = true and so filters colCode. Exceptions here are
        /// swallowed without logging.
        /// </summary>
        private void txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            if (locktxtSearchChangeEvent)
                return;
            try
            {
                if (cmbFilterType.SelectedIndex < 0)
                    return;
                SetFilter(txtSearch.Text.ToString(), cmbFilterType.SelectedIndex == 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Order matters: the lock goes on before the text is emptied so no filter is applied
        /// mid-reset, then both columns are cleared and the lock is released. The single direct
        /// handler call then runs with empty text, clearing the newly chosen column again, and
        /// focus returns to the search box.
        /// </summary>
        private void cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            locktxtSearchChangeEvent = true;
            txtSearch.Text = "";
            colCode.ClearFilter();
            colName.ClearFilter();
            locktxtSearchChangeEvent = false;
            txtSearch_EditValueChanged(sender, e);
            txtSearch.Select();
        }

        private void txtSearch_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Once fewer than two data rows pass the filter, a longer non-blank text is cancelled,
            // so the search cannot narrow further while deleting characters still works. Example:
            // "ab" leaves one row, so typing "c" is rejected; with an empty list even the first
            // character is rejected.
            if (grvList.DataRowCount < 2 && e.NewValue != null && e.NewValue.ToString().Trim() != "")
            {
                try
                {
                    if (e.OldValue != null && e.OldValue.ToString().Length < e.NewValue.ToString().Length)
                        e.Cancel = true;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// A failing handler is logged and the exception is then rethrown to the click's caller.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                SendBtnRefreshClick();
            }
            catch (Exception ex)
            {
                ErrorReporter.SaveError(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Forwards every grid key press, unfiltered, to KeyPressonGrv subscribers.
        /// </summary>
        private void grvList_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            SendKeyPressonGrv(e);
        }
        #endregion ==> CreatedMethods

        // End of the class - Do not insert any procedure after this line

     }
}
