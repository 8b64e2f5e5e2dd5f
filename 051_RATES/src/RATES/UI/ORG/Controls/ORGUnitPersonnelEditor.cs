/*
 * Hosts a split view: an organization-unit tree on one side and, on the other, a grid of the
 * selected unit's personnel that switches between a card view and a list view. Selecting a tree
 * node loads that unit's personnel into one shared list bound to both views, and the menu actions
 * reload that list and reselect the affected row. InItORGUnit is the single loader, and
 * lstForRefresh records the last unit it was asked for, which later actions reload from. The
 * stopInItUnit flag lets the selection setter move the tree without a second load, and the baseSB_
 * members apply Like filters to one chosen column.
 */
namespace RATES.UI.ORG.Controls
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Card;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using TELVEVIO.DATA;
    using TELVEVIO.DATA.Interfaces;
    using TELVEVIO.DATA.Types;
    using TELVEVIO.UI;
    using TELVEVIO.UI.Controls;
    using TELVEVIO.UI.Controls.XtraBars;
    using TELVEVIO.UI.Controls.XtraEditors;
    using TELVEVIO.UI.Controls.XtraGrid;
    using TELVEVIO.UI.Forms;
    using RATES.BL.Acc;
    using RATES.BL.Cache;
    using RATES.BL.Helper;
    using RATES.BL.Interfaces;
    using RATES.BL.Interfaces.ACC;
    using RATES.BL.ORG;
    using RATES.BL.Search;
    using RATES.BL.STK;
    using RATES.UI.ORG.Forms;
    using TORRITRA.UI.Search;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using BaseControl = TELVEVIO.UI.Controls.BaseControl;

    public class ORGUnitPersonnelEditor : BaseControl
    {
        /// <summary>
        /// Single list instance bound to personnelBindingSource; it is cleared and refilled in
        /// place rather than replaced, so the binding never has to be reattached.
        /// </summary>
        private List<Personnel> _CurrentDataSource;
        /// <summary>
        /// When true, edits to the search box do not reapply the column filter.
        /// </summary>
        private bool baseSB_locktxtSearchChangeEvent;
        private object baseSB_dataSource;
        private List<GridColumn> baseSB_cols;
        private List<GridColumn> cardView_cols;
        private IContainer components;
        /// <summary>
        /// Set on the first Load so the filter-column lists are built only once, even if Load fires
        /// again.
        /// </summary>
        private bool loadCalled;
        /// <summary>
        /// Last unit passed to InItORGUnit, stored even when loading is suppressed; add, edit,
        /// delete and refresh reload from it.
        /// </summary>
        private OrganizationUnit lstForRefresh;
        /// <summary>
        /// While true, InItORGUnit only records its unit and returns; the SelectedPersonnel setter
        /// raises it around moving the tree.
        /// </summary>
        private bool stopInItUnit;
        private SplitContainerControl splt;
        public GridControl_ grd_Personnels;
        public PanelControl baseSB_pnlFilter;
        public Label baseSB_label3;
        public TextEdit baseSB_txtSearch;
        public Label baseSB_label2;
        public ComboBoxEdit baseSB_cmbFilterType;
        private GridView grv_Personnel;
        private ORGUnitsTrv TrvOrg;
        private GroupBox groupBox1;
        private BarManager_ barManager_1;
        private Bar bar2;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem mi_Add;
        private BarButtonItem mi_Cancel;
        private BarButtonItem mi_Delete;
        private BarButtonItem mi_Edit;
        private PopupMenu popupMenu1;
        private BarButtonItem mi_Refresh;
        private BindingSource personnelBindingSource;
        private GridColumn colImage;
        private GridColumn colOrganizationPost;
        private GridColumn colIdNo;
        private GridColumn colNationalCode;
        private GridColumn colFirstName;
        private GridColumn colLastName;
        private CardView grcv_personnel;
        private GridColumn colCardPic;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private BarSubItem mm_ShowMode;
        private BarButtonItem mi_CardView;
        private BarButtonItem mi_ListView;
        private BarSubItem mi_Tools;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private BarButtonItem mi_Search;
        private BarButtonItem mi_ChangeUnit;
        private BarButtonItem mi_T1OK;
        private GridColumn colT1State;
        private GridColumn colHasT1;
        private GridColumn colT1State1;
        private GridColumn colHasT11;

        public ORGUnitPersonnelEditor()
        {
            // The tree subscription and sizing run only when BELDEVAN.RUNTIME is true. The search
            // box is set to 60% of the filter panel width, e.g. a 600 px panel gives 360 px.
            this.InitializeComponent();
            if (BELDEVAN.RUNTIME)
            {
                this.TrvOrg.SelecetedDataChageReporter += new TreeViewObject<OrganizationUnit>.SelecetedDataChanged(this.TrvOrg_SelecetedDataChageReporter);
                this.baseSB_txtSearch.Size = new Size((this.baseSB_pnlFilter.Width * 60) / 100, this.baseSB_txtSearch.Height);
                this.colT1State1.SummaryItem.DisplayFormat = " {0:n0}";
            }
        }

        private void baseSB_cmbFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the combo items and the column lists from scratch, so it can be rerun without
        /// duplicating entries. The combo's item index equals the column's position in baseSB_Cols,
        /// which is how baseSB_SetFilter(string, int) turns the selected index into a column.
        /// </summary>
        private void baseSB_InItCmbFilterTypes()
        {
            this.baseSB_cmbFilterType.Properties.Items.Clear();
            this.baseSB_Cols.Clear();
            this.CardView_cols.Clear();
            foreach (GridColumn column in this.grv_Personnel.Columns)
            {
                // Columns are compared by reference, so only these two exact column objects are
                // left out of the filterable list.
                if ((column != this.colHasT1) && (column != this.colImage))
                {
                    this.baseSB_Cols.Add(column);
                    this.baseSB_cmbFilterType.Properties.Items.Add(column.Caption);
                }
            }
            // The card-view list is indexed separately and is used instead of baseSB_Cols when the
            // card view is the main view.
            foreach (GridColumn column2 in this.grcv_personnel.Columns)
            {
                if (column2 != this.colT1State)
                {
                    this.CardView_cols.Add(column2);
                }
            }
        }

        public void baseSB_RefreshData()
        {
            this.grv_Personnel.RefreshData();
        }

        /// <summary>
        /// Finds the first filterable column whose caption equals colCaption and applies the
        /// filter. It returns false without touching any filter when no caption matches.
        /// </summary>
        public bool baseSB_SetFilter(string data, string colCaption, bool startOnly)
        {
            foreach (GridColumn column in this.baseSB_Cols)
            {
                if (column.Caption == colCaption)
                {
                    this.baseSB_SetFilter(data, column, startOnly);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup as the caption overload, but it matches the column's Name; only the order of
        /// the parameters tells this overload apart.
        /// </summary>
        public bool baseSB_SetFilter(string data, bool startOnly, string colName)
        {
            foreach (GridColumn column in this.baseSB_Cols)
            {
                if (column.Name == colName)
                {
                    this.baseSB_SetFilter(data, column, startOnly);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on the bound FieldName instead, e.g. "LastName"; it returns false when no
        /// filterable column is bound to that field.
        /// </summary>
        public bool baseSB_SetFilter(bool startOnly, string data, string ObjectFieldName)
        {
            foreach (GridColumn column in this.baseSB_Cols)
            {
                if (column.FieldName == ObjectFieldName)
                {
                    this.baseSB_SetFilter(data, column, startOnly);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Filters on whichever column the filter combo currently selects, with a contains match
        /// (onlyStart false).
        /// </summary>
        public void baseSB_SetFilter(string data)
        {
            this.baseSB_SetFilter(data, this.baseSB_cmbFilterType.SelectedIndex, false);
        }

        public void baseSB_SetFilter(string data, int colsIndex)
        {
            this.baseSB_SetFilter(data, colsIndex, false);
        }

        /// <summary>
        /// Chooses the column list by the current main view, then picks by index. A negative index
        /// (nothing selected in the combo), an index past the end, or an empty baseSB_Cols returns
        /// without changing any filter. Exceptions are swallowed, so a bad index never reaches the
        /// user.
        /// </summary>
        public void baseSB_SetFilter(string data, int colIndex, bool onlyStart)
        {
            try
            {
                if (this.baseSB_Cols.Count == 0)
                {
                    return;
                }
                if (colIndex < 0)
                {
                    return;
                }
                GridColumn column = null;
                if (this.grd_Personnels.MainView == this.grcv_personnel)
                {
                    if (colIndex >= this.cardView_cols.Count)
                    {
                        return;
                    }
                    column = this.cardView_cols[colIndex];
                }
                else
                {
                    if (colIndex >= this.baseSB_Cols.Count)
                    {
                        return;
                    }
                    column = this.baseSB_Cols[colIndex];
                }
                this.baseSB_SetFilter(data, column, onlyStart);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a DevExpress custom filter string. For FieldName LastName and data O'Neil it
        /// yields [LastName] Like '%O''Neil%', and with onlyStart true it yields [LastName] Like
        /// 'O''Neil%'. Doubling the single quote keeps the text inside the string literal.
        /// </summary>
        public void baseSB_SetFilter(string data, GridColumn col, bool onlyStart)
        {
            try
            {
                if ((col == null) || (col.FieldName == ""))
                {
                    return;
                }
                // Null or whitespace-only input removes this column's filter instead of filtering
                // on an empty pattern.
                if ((data == null) || (data.Trim().Length < 1))
                {
                    col.ClearFilter();
                }
                else
                {
                    string filterString = "[" + col.FieldName + "] Like '";
                    if (!onlyStart)
                    {
                        filterString = filterString + "%";
                    }
                    filterString = filterString + data.Replace("'", "''") + "%'";
                    col.FilterInfo = new ColumnFilterInfo(ColumnFilterType.Custom, filterString);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Also wired to the combo's SelectedValueChanged, so picking another column reapplies the
        /// current search text to that column.
        /// </summary>
        private void baseSB_txtSearch_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.baseSB_locktxtSearchChangeEvent)
            {
                this.baseSB_SetFilter(this.baseSB_txtSearch.Text);
            }
        }

        private void baseSB_txtSearch_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Rejects non-blank input while the default view holds fewer than two data rows, e.g.
            // one row. Clearing the box is still allowed.
            if ((this.grd_Personnels.DefaultView.DataRowCount < 2) && ((e.NewValue != null) && (e.NewValue.ToString().Trim() != "")))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Asks for a destination unit, which must exist with Id of at least 1, then asks for
        /// confirmation and calls Personnel.CahngePersonnelUnit. When that call succeeds, the
        /// personnel is reselected through SelectedItem, which moves the tree to the unit that
        /// Unit_Get reports and reloads it. Every failure, including the missing-destination
        /// exception, is shown through CallSendError.
        /// </summary>
        private void ChangeCurrentPersonnelUnit()
        {
            try
            {
                Personnel selectedPersonnel = this.SelectedPersonnel;
                if (selectedPersonnel != null)
                {
                    OrganizationUnit trvSelected = this.TrvSelected;
                    OrganizationUnit forSave = frmEditOrganizationUnits.ShowFormAndSelect(base.TopLevelControl, true);
                    if ((forSave == null) || (forSave.Id < 1L))
                    {
                        throw new Exception("واحد سازماني مقصد انتخاب نشده است يا معتبر نيست. عمليات انتقال انجام نشد");
                    }
                    if (base.CallQuesstion("آيا مي‌خواهيد واحد سازماني \"" + selectedPersonnel.FullName() + "\"  را از \"" + ((trvSelected == null) ? "" : trvSelected.Name) + "\" به \"" + forSave.Name + " تغيير دهيد؟") && Personnel.CahngePersonnelUnit(selectedPersonnel, trvSelected, forSave))
                    {
                        this.SelectedItem = selectedPersonnel;
                    }
                }
            }
            catch (Exception exception)
            {
                base.CallSendError(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns whichever of the two views is the grid's MainView, or null if it is neither.
        /// Callers such as OKT1 call methods on the result without checking it.
        /// </summary>
        private ColumnView ActiveView()
        {
            ColumnView mainView = null;
            if (this.grd_Personnels.MainView == this.grv_Personnel)
            {
                mainView = this.grv_Personnel;
            }
            else if (this.grd_Personnels.MainView == this.grcv_personnel)
            {
                mainView = this.grcv_personnel;
            }
            return mainView;
        }

        private List<Personnel> CurrentDataSource()
        {
            if (this._CurrentDataSource == null)
            {
                this._CurrentDataSource = new List<Personnel>();
                this.personnelBindingSource.DataSource = this._CurrentDataSource;
            }
            return this._CurrentDataSource;
        }

        /// <summary>
        /// The unit is recorded before the stopInItUnit check, so a suppressed call still updates
        /// what later reloads will use. Both views are put in BeginDataUpdate so that clearing and
        /// refilling the shared list redraws once rather than once per item. Exceptions are
        /// reported rather than rethrown, which lets the wait form stop and both EndDataUpdate
        /// calls run in every case. A null unit, or a null personnel list, leaves the grid empty.
        /// </summary>
        private void InItORGUnit(OrganizationUnit ou, bool refresh)
        {
            this.lstForRefresh = ou;
            if (this.stopInItUnit)
            {
                return;
            }
            base.StartWaitForm();
            this.grv_Personnel.BeginDataUpdate();
            this.grcv_personnel.BeginDataUpdate();
            try
            {
                this.CurrentDataSource().Clear();
                if (ou != null)
                {
                    // With refresh false, GetPersonels is asked for possibly cached data; the menu
                    // actions pass true after a change.
                    List<Personnel> personels = ou.GetPersonels(refresh);
                    if (personels != null)
                    {
                        this.CurrentDataSource().AddRange(personels);
                    }
                }
            }
            catch (Exception exception)
            {
                base.CallSendError(exception.Message);
            }
            base.StopWaitForm();
            this.grcv_personnel.EndDataUpdate();
            this.grv_Personnel.EndDataUpdate();
        }

        public override void DoDefaultSelection()
        {
            this.TrvOrg.Select();
        }

        private void grcv_personnel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-clicking anywhere in the card view opens the shared popup menu at the
                // click point, converted to screen coordinates.
                this.popupMenu1.ShowPopup(this.barManager_1, this.grd_Personnels.PointToScreen(e.Location));
            }
        }

        /// <summary>
        /// In the list view the row under the cursor is focused first, so menu actions that read
        /// SelectedPersonnel act on the clicked row. Clicks outside a row show no menu.
        /// </summary>
        private void grv_Personnel_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Point);
            if (info.InRow)
            {
                view.FocusedRowHandle = info.RowHandle;
                this.popupMenu1.ShowPopup(this.barManager_1, view.GridControl.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Layout setup. The card view starts as the MainView, and both views share
        /// personnelBindingSource and hide Image-style auto columns. Each view carries a row
        /// condition that tints rows whose HasT1 value equals false. The list view's footer counts
        /// the T1State column. The filter panel starts hidden and disabled. The popup menu is
        /// attached to the tree and the filter panel, and the combo's value change is routed to the
        /// search handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ORGUnitPersonnelEditor));
            StyleFormatCondition condition = new StyleFormatCondition();
            StyleFormatCondition condition2 = new StyleFormatCondition();
            this.colHasT1 = new GridColumn();
            this.colHasT11 = new GridColumn();
            this.splt = new SplitContainerControl();
            this.grd_Personnels = new GridControl_();
            this.personnelBindingSource = new BindingSource();
            this.grcv_personnel = new CardView();
            this.colCardPic = new GridColumn();
            this.repositoryItemPictureEdit1 = new RepositoryItemPictureEdit();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.colT1State = new GridColumn();
            this.repositoryItemImageEdit1 = new RepositoryItemImageEdit();
            this.grv_Personnel = new GridView();
            this.colImage = new GridColumn();
            this.colOrganizationPost = new GridColumn();
            this.colIdNo = new GridColumn();
            this.colNationalCode = new GridColumn();
            this.colFirstName = new GridColumn();
            this.colLastName = new GridColumn();
            this.colT1State1 = new GridColumn();
            this.baseSB_pnlFilter = new PanelControl();
            this.baseSB_txtSearch = new TextEdit();
            this.baseSB_label3 = new Label();
            this.baseSB_label2 = new Label();
            this.baseSB_cmbFilterType = new ComboBoxEdit();
            this.groupBox1 = new GroupBox();
            this.TrvOrg = new ORGUnitsTrv();
            this.barManager_1 = new BarManager_();
            this.popupMenu1 = new PopupMenu();
            this.mi_Add = new BarButtonItem();
            this.mi_Edit = new BarButtonItem();
            this.mi_Delete = new BarButtonItem();
            this.mi_ChangeUnit = new BarButtonItem();
            this.mi_T1OK = new BarButtonItem();
            this.bar2 = new Bar();
            this.mi_Refresh = new BarButtonItem();
            this.mi_Search = new BarButtonItem();
            this.mm_ShowMode = new BarSubItem();
            this.mi_CardView = new BarButtonItem();
            this.mi_ListView = new BarButtonItem();
            this.mi_Tools = new BarSubItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.mi_Cancel = new BarButtonItem();
            ((ISupportInitialize) this.pnlBase).BeginInit();
            this.pnlBase.SuspendLayout();
            ((ISupportInitialize) this.splt).BeginInit();
            this.splt.SuspendLayout();
            ((ISupportInitialize) this.grd_Personnels).BeginInit();
            ((ISupportInitialize) this.personnelBindingSource).BeginInit();
            ((ISupportInitialize) this.grcv_personnel).BeginInit();
            ((ISupportInitialize) this.repositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize) this.repositoryItemImageEdit1).BeginInit();
            ((ISupportInitialize) this.grv_Personnel).BeginInit();
            ((ISupportInitialize) this.baseSB_pnlFilter).BeginInit();
            this.baseSB_pnlFilter.SuspendLayout();
            this.baseSB_txtSearch.Properties.BeginInit();
            this.baseSB_cmbFilterType.Properties.BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.barManager_1).BeginInit();
            ((ISupportInitialize) this.popupMenu1).BeginInit();
            base.SuspendLayout();
            this.pnlBase.Controls.Add(this.splt);
            this.pnlBase.Location = new Point(0, 0x20);
            this.pnlBase.Size = new Size(0x34f, 0x20d);
            this.imgListBase.ImageStream = (ImageListStreamer) resources.GetObject("imgListBase.ImageStream");
            this.imgListBase.Images.SetKeyName(0, "Add.ico");
            this.imgListBase.Images.SetKeyName(1, "Edit1.ico");
            this.imgListBase.Images.SetKeyName(2, "Edit.png");
            this.imgListBase.Images.SetKeyName(3, "Block.ico");
            this.imgListBase.Images.SetKeyName(4, "Save4.ico");
            this.imgListBase.Images.SetKeyName(5, "Refresh1.ico");
            this.imgListBase.Images.SetKeyName(6, "TurnOff2.ico");
            this.imgListBase.Images.SetKeyName(7, "I4780.ico");
            this.imgListBase.Images.SetKeyName(8, "Delete.ico");
            this.imgListBase.Images.SetKeyName(9, "I8664.ico");
            this.imgListBase.Images.SetKeyName(10, "list3.ico");
            this.imgListBase.Images.SetKeyName(11, "Search.ico");
            this.imgListBase.Images.SetKeyName(12, "ChangeFolder.ico");
            this.imgListBase.Images.SetKeyName(13, "T1_OK.ico");
            this.colHasT1.Caption = "HasT1";
            this.colHasT1.FieldName = "HasT1";
            this.colHasT1.Name = "colHasT1";
            this.colHasT1.OptionsColumn.AllowEdit = false;
            this.colHasT1.OptionsColumn.AllowFocus = false;
            this.colHasT1.OptionsColumn.ReadOnly = true;
            this.colHasT1.OptionsColumn.ShowInCustomizationForm = false;
            this.colHasT11.Caption = "HasT1";
            this.colHasT11.FieldName = "HasT1";
            this.colHasT11.Name = "colHasT11";
            this.colHasT11.OptionsColumn.ShowInCustomizationForm = false;
            this.splt.Dock = DockStyle.Fill;
            this.splt.FixedPanel = SplitFixedPanel.Panel2;
            this.splt.Location = new Point(0, 0);
            this.splt.Name = "splt";
            this.splt.Panel1.Controls.Add(this.grd_Personnels);
            this.splt.Panel1.Controls.Add(this.baseSB_pnlFilter);
            this.splt.Panel1.Text = "Pnl_1_Grp";
            this.splt.Panel2.Controls.Add(this.groupBox1);
            this.splt.Panel2.Text = "Pnl_2_TrvUnits";
            this.splt.Size = new Size(0x34f, 0x20d);
            this.splt.SplitterPosition = 0xf1;
            this.splt.TabIndex = 0;
            this.splt.Text = "splitContainerControl1";
            this.grd_Personnels.DataSource = this.personnelBindingSource;
            this.grd_Personnels.Dock = DockStyle.Fill;
            this.grd_Personnels.Location = new Point(0, 0x22);
            this.grd_Personnels.MainView = this.grcv_personnel;
            this.grd_Personnels.Name = "grd_Personnels";
            this.grd_Personnels.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemImageEdit1, this.repositoryItemPictureEdit1 });
            this.grd_Personnels.Size = new Size(600, 0x1eb);
            this.grd_Personnels.TabIndex = 4;
            this.grd_Personnels.ViewCollection.AddRange(new BaseView[] { this.grcv_personnel, this.grv_Personnel });
            this.personnelBindingSource.DataSource = typeof(Personnel);
            this.grcv_personnel.Appearance.CardCaption.Font = new Font("RAFont3NB", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grcv_personnel.Appearance.CardCaption.Options.UseFont = true;
            this.grcv_personnel.Appearance.CardCaption.Options.UseTextOptions = true;
            this.grcv_personnel.Appearance.CardCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.grcv_personnel.Appearance.EmptySpace.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.grcv_personnel.Appearance.EmptySpace.BackColor2 = Color.FromArgb(0xff, 0xf3, 0xe8);
            this.grcv_personnel.Appearance.EmptySpace.GradientMode = LinearGradientMode.BackwardDiagonal;
            this.grcv_personnel.Appearance.EmptySpace.Options.UseBackColor = true;
            this.grcv_personnel.Appearance.FieldCaption.BackColor = Color.FromArgb(0xf7, 0xfb, 0xfd);
            this.grcv_personnel.Appearance.FieldCaption.BackColor2 = Color.FromArgb(0xde, 0xef, 0xfe);
            this.grcv_personnel.Appearance.FieldCaption.Font = new Font("RAFont3H", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grcv_personnel.Appearance.FieldCaption.Options.UseBackColor = true;
            this.grcv_personnel.Appearance.FieldCaption.Options.UseFont = true;
            this.grcv_personnel.Appearance.FieldValue.BackColor = Color.FromArgb(0xfd, 250, 0xec);
            this.grcv_personnel.Appearance.FieldValue.BackColor2 = Color.FromArgb(0xff, 0xf2, 210);
            this.grcv_personnel.Appearance.FieldValue.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grcv_personnel.Appearance.FieldValue.GradientMode = LinearGradientMode.BackwardDiagonal;
            this.grcv_personnel.Appearance.FieldValue.Options.UseBackColor = true;
            this.grcv_personnel.Appearance.FieldValue.Options.UseFont = true;
            this.grcv_personnel.AppearancePrint.CardCaption.Font = new Font("RAFont3NB", 8.25f);
            this.grcv_personnel.AppearancePrint.CardCaption.Options.UseFont = true;
            this.grcv_personnel.CardCaptionFormat = "{0} {5} {6}";
            this.grcv_personnel.Columns.AddRange(new GridColumn[] { this.colCardPic, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.colT1State, this.colHasT1 });
            this.grcv_personnel.DetailHeight = 400;
            this.grcv_personnel.FocusedCardTopFieldIndex = 0;
            condition.Appearance.BackColor = Color.FromArgb(0xfe, 0xe8, 0xe4);
            condition.Appearance.BackColor2 = Color.FromArgb(0xff, 0x80, 0x80);
            condition.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            condition.Appearance.Options.UseBackColor = true;
            condition.ApplyToRow = true;
            condition.Column = this.colHasT1;
            condition.Condition = FormatConditionEnum.Equal;
            condition.Value1 = false;
            this.grcv_personnel.FormatConditions.AddRange(new StyleFormatCondition[] { condition });
            this.grcv_personnel.GridControl = this.grd_Personnels;
            this.grcv_personnel.Images = this.imgListBase;
            this.grcv_personnel.Name = "grcv_personnel";
            this.grcv_personnel.OptionsBehavior.AutoPopulateColumns = false;
            this.grcv_personnel.OptionsBehavior.Editable = false;
            this.grcv_personnel.OptionsBehavior.FieldAutoHeight = true;
            this.grcv_personnel.OptionsView.ShowEmptyFields = false;
            this.grcv_personnel.OptionsView.ShowQuickCustomizeButton = false;
            this.grcv_personnel.MouseDown += new MouseEventHandler(this.grcv_personnel_MouseDown);
            this.colCardPic.AppearanceCell.Options.UseTextOptions = true;
            this.colCardPic.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCardPic.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            this.colCardPic.AppearanceHeader.Options.UseTextOptions = true;
            this.colCardPic.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colCardPic.Caption = "عكس پرسنلي";
            this.colCardPic.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colCardPic.FieldName = "Image";
            this.colCardPic.ImageAlignment = StringAlignment.Center;
            this.colCardPic.Name = "colCardPic";
            this.colCardPic.OptionsColumn.ReadOnly = true;
            this.colCardPic.Visible = true;
            this.colCardPic.VisibleIndex = 0;
            this.repositoryItemPictureEdit1.CustomHeight = 140;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = "عكس ندارد";
            this.repositoryItemPictureEdit1.RightToLeft = RightToLeft.Yes;
            this.repositoryItemPictureEdit1.SizeMode = PictureSizeMode.Squeeze;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = "پست سازماني";
            this.gridColumn2.FieldName = "OrganizationPost";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn3.Caption = "شماره شناسنامه";
            this.gridColumn3.FieldName = "IdNo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn4.Caption = "شماره ملي";
            this.gridColumn4.FieldName = "NationalCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn5.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn5.Caption = "نام";
            this.gridColumn5.FieldName = "FirstName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn6.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn6.Caption = "نام خانوادگي";
            this.gridColumn6.FieldName = "LastName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.colT1State.AppearanceCell.Options.UseTextOptions = true;
            this.colT1State.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colT1State.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.colT1State.Caption = "تفصيل يک";
            this.colT1State.FieldName = "T1State";
            this.colT1State.Name = "colT1State";
            this.colT1State.OptionsColumn.AllowEdit = false;
            this.colT1State.OptionsColumn.ReadOnly = true;
            this.colT1State.Visible = true;
            this.colT1State.VisibleIndex = 6;
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.RightToLeft = RightToLeft.Yes;
            this.repositoryItemImageEdit1.SizeMode = PictureSizeMode.Stretch;
            this.grv_Personnel.Appearance.Empty.BackColor = Color.FromArgb(0xff, 0xe0, 0xc0);
            this.grv_Personnel.Appearance.Empty.BackColor2 = Color.FromArgb(0xff, 0xf3, 0xe8);
            this.grv_Personnel.Appearance.Empty.GradientMode = LinearGradientMode.ForwardDiagonal;
            this.grv_Personnel.Appearance.Empty.Options.UseBackColor = true;
            this.grv_Personnel.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grv_Personnel.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            this.grv_Personnel.Appearance.Preview.Options.UseTextOptions = true;
            this.grv_Personnel.Appearance.Preview.TextOptions.HAlignment = HorzAlignment.Far;
            this.grv_Personnel.Appearance.Preview.TextOptions.Trimming = Trimming.None;
            this.grv_Personnel.Appearance.Preview.TextOptions.VAlignment = VertAlignment.Center;
            this.grv_Personnel.Appearance.Preview.TextOptions.WordWrap = WordWrap.NoWrap;
            this.grv_Personnel.Appearance.Row.Font = new Font("RAFont3TAH", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grv_Personnel.Appearance.Row.Options.UseFont = true;
            this.grv_Personnel.Appearance.Row.Options.UseTextOptions = true;
            this.grv_Personnel.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Far;
            this.grv_Personnel.Columns.AddRange(new GridColumn[] { this.colImage, this.colOrganizationPost, this.colIdNo, this.colNationalCode, this.colFirstName, this.colLastName, this.colT1State1, this.colHasT11 });
            condition2.Appearance.BackColor = Color.FromArgb(0xfe, 0xe8, 0xe4);
            condition2.Appearance.BackColor2 = Color.FromArgb(0xff, 0xc0, 0xc0);
            condition2.Appearance.GradientMode = LinearGradientMode.ForwardDiagonal;
            condition2.Appearance.Options.UseBackColor = true;
            condition2.ApplyToRow = true;
            condition2.Column = this.colHasT11;
            condition2.Condition = FormatConditionEnum.Equal;
            condition2.Value1 = false;
            this.grv_Personnel.FormatConditions.AddRange(new StyleFormatCondition[] { condition2 });
            this.grv_Personnel.GridControl = this.grd_Personnels;
            this.grv_Personnel.GroupPanelText = "براي گروه بندي يك يا چند سرستون را با ماوس به اينجا منتقل كنيد";
            this.grv_Personnel.Name = "grv_Personnel";
            this.grv_Personnel.OptionsBehavior.AllowIncrementalSearch = true;
            this.grv_Personnel.OptionsBehavior.AutoPopulateColumns = false;
            this.grv_Personnel.OptionsBehavior.Editable = false;
            this.grv_Personnel.OptionsBehavior.FocusLeaveOnTab = true;
            this.grv_Personnel.OptionsCustomization.AllowColumnMoving = false;
            this.grv_Personnel.OptionsCustomization.AllowGroup = false;
            this.grv_Personnel.OptionsLayout.LayoutVersion = "1.0";
            this.grv_Personnel.OptionsLayout.StoreAllOptions = true;
            this.grv_Personnel.OptionsNavigation.UseTabKey = false;
            this.grv_Personnel.OptionsPrint.EnableAppearanceEvenRow = true;
            this.grv_Personnel.OptionsPrint.EnableAppearanceOddRow = true;
            this.grv_Personnel.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grv_Personnel.OptionsView.EnableAppearanceEvenRow = true;
            this.grv_Personnel.OptionsView.EnableAppearanceOddRow = true;
            this.grv_Personnel.OptionsView.ShowAutoFilterRow = true;
            this.grv_Personnel.OptionsView.ShowFooter = true;
            this.grv_Personnel.OptionsView.ShowGroupPanel = false;
            this.grv_Personnel.OptionsView.ShowIndicator = false;
            this.grv_Personnel.PreviewIndent = 0;
            this.grv_Personnel.RowSeparatorHeight = 3;
            this.grv_Personnel.ShowGridMenu += new GridMenuEventHandler(this.grv_Personnel_ShowGridMenu);
            this.colImage.AppearanceCell.Options.UseTextOptions = true;
            this.colImage.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colImage.AppearanceHeader.Options.UseTextOptions = true;
            this.colImage.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colImage.Caption = "عكس پرسنلي";
            this.colImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colImage.FieldName = "Image";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowFocus = false;
            this.colImage.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colImage.OptionsColumn.ReadOnly = true;
            this.colImage.Visible = true;
            this.colImage.VisibleIndex = 0;
            this.colOrganizationPost.AppearanceCell.Options.UseTextOptions = true;
            this.colOrganizationPost.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colOrganizationPost.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.colOrganizationPost.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganizationPost.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colOrganizationPost.Caption = "پست سازماني";
            this.colOrganizationPost.FieldName = "OrganizationPost";
            this.colOrganizationPost.Name = "colOrganizationPost";
            this.colOrganizationPost.OptionsColumn.AllowFocus = false;
            this.colOrganizationPost.OptionsColumn.ReadOnly = true;
            this.colOrganizationPost.Visible = true;
            this.colOrganizationPost.VisibleIndex = 1;
            this.colIdNo.AppearanceCell.Options.UseTextOptions = true;
            this.colIdNo.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.colIdNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdNo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colIdNo.Caption = "شماره شناسنامه";
            this.colIdNo.FieldName = "IdNo";
            this.colIdNo.Name = "colIdNo";
            this.colIdNo.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colIdNo.OptionsColumn.ReadOnly = true;
            this.colIdNo.Visible = true;
            this.colIdNo.VisibleIndex = 2;
            this.colNationalCode.AppearanceCell.Options.UseTextOptions = true;
            this.colNationalCode.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.colNationalCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colNationalCode.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colNationalCode.Caption = "شماره ملي";
            this.colNationalCode.FieldName = "NationalCode";
            this.colNationalCode.Name = "colNationalCode";
            this.colNationalCode.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.colNationalCode.OptionsColumn.ReadOnly = true;
            this.colNationalCode.Visible = true;
            this.colNationalCode.VisibleIndex = 3;
            this.colFirstName.AppearanceCell.Options.UseTextOptions = true;
            this.colFirstName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colFirstName.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.colFirstName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFirstName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colFirstName.Caption = "نام";
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.ReadOnly = true;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 4;
            this.colLastName.AppearanceCell.Options.UseTextOptions = true;
            this.colLastName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colLastName.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.colLastName.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastName.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colLastName.Caption = "نام خانوادگي";
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.ReadOnly = true;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 5;
            this.colT1State1.AppearanceCell.Options.UseTextOptions = true;
            this.colT1State1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.colT1State1.AppearanceCell.TextOptions.RightToLeft = RightToLeft.Yes;
            this.colT1State1.Caption = "تفصيل 1";
            this.colT1State1.FieldName = "T1State";
            this.colT1State1.Name = "colT1State1";
            this.colT1State1.OptionsColumn.ReadOnly = true;
            this.colT1State1.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colT1State1.Visible = true;
            this.colT1State1.VisibleIndex = 6;
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_txtSearch);
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_label3);
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_label2);
            this.baseSB_pnlFilter.Controls.Add(this.baseSB_cmbFilterType);
            this.baseSB_pnlFilter.Dock = DockStyle.Top;
            this.baseSB_pnlFilter.Enabled = false;
            this.baseSB_pnlFilter.Location = new Point(0, 0);
            this.baseSB_pnlFilter.Name = "baseSB_pnlFilter";
            this.baseSB_pnlFilter.Padding = new Padding(7);
            this.barManager_1.SetPopupContextMenu(this.baseSB_pnlFilter, this.popupMenu1);
            this.baseSB_pnlFilter.Size = new Size(600, 0x22);
            this.baseSB_pnlFilter.TabIndex = 3;
            this.baseSB_pnlFilter.Visible = false;
            this.baseSB_txtSearch.Dock = DockStyle.Fill;
            this.baseSB_txtSearch.EnterMoveNextControl = true;
            this.baseSB_txtSearch.Location = new Point(0x9c, 9);
            this.baseSB_txtSearch.Name = "baseSB_txtSearch";
            this.baseSB_txtSearch.Properties.Appearance.Font = new Font("Tahoma", 8f);
            this.baseSB_txtSearch.Properties.Appearance.Options.UseFont = true;
            this.baseSB_txtSearch.Properties.RightToLeft = RightToLeft.Yes;
            this.baseSB_txtSearch.Size = new Size(0x182, 0x13);
            this.baseSB_txtSearch.TabIndex = 1;
            this.baseSB_txtSearch.EditValueChanged += new EventHandler(this.baseSB_txtSearch_EditValueChanged);
            this.baseSB_txtSearch.EditValueChanging += new ChangingEventHandler(this.baseSB_txtSearch_EditValueChanging);
            this.baseSB_label3.AutoSize = true;
            this.baseSB_label3.Dock = DockStyle.Right;
            this.baseSB_label3.Location = new Point(0x21e, 9);
            this.baseSB_label3.Name = "baseSB_label3";
            this.baseSB_label3.Size = new Size(0x31, 14);
            this.baseSB_label3.TabIndex = 0;
            this.baseSB_label3.Text = "جستجو:";
            this.baseSB_label2.AutoSize = true;
            this.baseSB_label2.Dock = DockStyle.Left;
            this.baseSB_label2.Location = new Point(0x7b, 9);
            this.baseSB_label2.Name = "baseSB_label2";
            this.baseSB_label2.Size = new Size(0x21, 14);
            this.baseSB_label2.TabIndex = 2;
            this.baseSB_label2.Text = "فيلتر:";
            this.baseSB_cmbFilterType.Dock = DockStyle.Left;
            this.baseSB_cmbFilterType.EditValue = "نام خانوادگي";
            this.baseSB_cmbFilterType.EnterMoveNextControl = true;
            this.baseSB_cmbFilterType.Location = new Point(9, 9);
            this.baseSB_cmbFilterType.Name = "baseSB_cmbFilterType";
            this.baseSB_cmbFilterType.Properties.Appearance.Font = new Font("Tahoma", 8f);
            this.baseSB_cmbFilterType.Properties.Appearance.Options.UseFont = true;
            this.baseSB_cmbFilterType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.baseSB_cmbFilterType.Properties.RightToLeft = RightToLeft.Yes;
            this.baseSB_cmbFilterType.Size = new Size(0x72, 0x13);
            this.baseSB_cmbFilterType.TabIndex = 3;
            this.baseSB_cmbFilterType.SelectedValueChanged += new EventHandler(this.baseSB_txtSearch_EditValueChanged);
            this.groupBox1.Controls.Add(this.TrvOrg);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xf1, 0x20d);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "درخت سازماني";
            this.TrvOrg.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.TrvOrg.Appearance.Options.UseFont = true;
            this.TrvOrg.Border = BorderStyles.NoBorder;
            this.TrvOrg.Cursor = Cursors.Default;
            this.TrvOrg.Dock = DockStyle.Fill;
            this.TrvOrg.IsSimpleControl = true;
            this.TrvOrg.LableText = null;
            this.TrvOrg.Location = new Point(3, 0x12);
            this.TrvOrg.MessageCode = "ORG_UTRV";
            this.TrvOrg.Name = "TrvOrg";
            this.barManager_1.SetPopupContextMenu(this.TrvOrg, this.popupMenu1);
            this.TrvOrg.PreviewHeight = 50;
            this.TrvOrg.RightToLeft = RightToLeft.Yes;
            this.TrvOrg.Size = new Size(0xeb, 0x1f8);
            this.TrvOrg.TabIndex = 0;
            this.barManager_1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager_1.DockControls.Add(this.barDockControlTop);
            this.barManager_1.DockControls.Add(this.barDockControlBottom);
            this.barManager_1.DockControls.Add(this.barDockControlLeft);
            this.barManager_1.DockControls.Add(this.barDockControlRight);
            this.barManager_1.DockWindowTabFont = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.barManager_1.Form = this;
            this.barManager_1.Images = this.imgListBase;
            this.barManager_1.Items.AddRange(new BarItem[] { this.mi_Add, this.mi_Edit, this.mi_Delete, this.mi_Cancel, this.mi_Refresh, this.mm_ShowMode, this.mi_CardView, this.mi_ListView, this.mi_Tools, this.mi_Search, this.mi_ChangeUnit, this.mi_T1OK });
            this.barManager_1.MainMenu = this.bar2;
            this.barManager_1.MaxItemId = 14;
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.mi_Add), new LinkPersistInfo(this.mi_Edit), new LinkPersistInfo(this.mi_Delete), new LinkPersistInfo(this.mi_ChangeUnit, true), new LinkPersistInfo(this.mi_T1OK) });
            this.popupMenu1.Manager = this.barManager_1;
            this.popupMenu1.MenuAppearance.Menu.Font = new Font("RAFont3NB", 8.25f);
            this.popupMenu1.MenuAppearance.Menu.Options.UseFont = true;
            this.popupMenu1.MenuAppearance.MenuBar.Font = new Font("RAFont3NB", 8.25f);
            this.popupMenu1.MenuAppearance.MenuBar.Options.UseFont = true;
            this.popupMenu1.Name = "popupMenu1";
            this.mi_Add.Alignment = BarItemLinkAlignment.Right;
            this.mi_Add.Caption = "جديد";
            this.mi_Add.Hint = "معرفي پرسنل جديد";
            this.mi_Add.Id = 0;
            this.mi_Add.ImageIndex = 0;
            this.mi_Add.ItemShortcut = new BarShortcut(Keys.A | Keys.Control);
            this.mi_Add.Name = "mi_Add";
            this.mi_Add.ItemClick += new ItemClickEventHandler(this.mi_Add_ItemClick);
            this.mi_Edit.Alignment = BarItemLinkAlignment.Right;
            this.mi_Edit.Caption = "ويرايش";
            this.mi_Edit.Hint = "ويرايش پرسنل جاري";
            this.mi_Edit.Id = 1;
            this.mi_Edit.ImageIndex = 2;
            this.mi_Edit.ItemShortcut = new BarShortcut(Keys.E | Keys.Control);
            this.mi_Edit.Name = "mi_Edit";
            this.mi_Edit.ItemClick += new ItemClickEventHandler(this.mi_Edit_ItemClick);
            this.mi_Delete.Alignment = BarItemLinkAlignment.Right;
            this.mi_Delete.Caption = "حذف";
            this.mi_Delete.Hint = "حذف پرسنل انتخاب شده";
            this.mi_Delete.Id = 2;
            this.mi_Delete.ImageIndex = 8;
            this.mi_Delete.ItemShortcut = new BarShortcut(Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control);
            this.mi_Delete.Name = "mi_Delete";
            this.mi_Delete.ItemClick += new ItemClickEventHandler(this.mi_Delete_ItemClick);
            this.mi_ChangeUnit.Alignment = BarItemLinkAlignment.Right;
            this.mi_ChangeUnit.Caption = "تغيير واحد سازماني";
            this.mi_ChangeUnit.Hint = "جابه جا کردن پرسنل از يک واحد به واحد ديگر";
            this.mi_ChangeUnit.Id = 12;
            this.mi_ChangeUnit.ImageIndex = 12;
            this.mi_ChangeUnit.Name = "mi_ChangeUnit";
            this.mi_ChangeUnit.ItemClick += new ItemClickEventHandler(this.mi_ChangeUnit_ItemClick);
            this.mi_T1OK.Alignment = BarItemLinkAlignment.Right;
            this.mi_T1OK.Caption = "بازسازي تفصيل يک";
            this.mi_T1OK.Hint = "بازسازي تفصيل يک براي پرسنل انتخاب شده";
            this.mi_T1OK.Id = 13;
            this.mi_T1OK.ImageIndex = 13;
            this.mi_T1OK.Name = "mi_T1OK";
            this.mi_T1OK.ItemClick += new ItemClickEventHandler(this.mi_T1OK_ItemClick);
            this.bar2.Appearance.Font = new Font("RAFont3NB", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bar2.Appearance.Options.UseFont = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.mi_Refresh), new LinkPersistInfo(this.mi_T1OK, true), new LinkPersistInfo(this.mi_ChangeUnit), new LinkPersistInfo(this.mi_Search, true), new LinkPersistInfo(this.mi_Edit, true), new LinkPersistInfo(this.mi_Add), new LinkPersistInfo(this.mm_ShowMode, true), new LinkPersistInfo(this.mi_Tools, true) });
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.mi_Refresh.Alignment = BarItemLinkAlignment.Right;
            this.mi_Refresh.Caption = "بازخواني‌اطلاعات";
            this.mi_Refresh.Id = 5;
            this.mi_Refresh.ImageIndex = 5;
            this.mi_Refresh.ItemShortcut = new BarShortcut(Keys.F5 | Keys.Shift);
            this.mi_Refresh.Name = "mi_Refresh";
            this.mi_Refresh.ItemClick += new ItemClickEventHandler(this.mi_Refresh_ItemClick);
            this.mi_Search.Alignment = BarItemLinkAlignment.Right;
            this.mi_Search.Caption = "جستجو";
            this.mi_Search.Hint = "جستجو در ليست پرسنل";
            this.mi_Search.Id = 11;
            this.mi_Search.ImageIndex = 11;
            this.mi_Search.ItemShortcut = new BarShortcut(Keys.F | Keys.Control);
            this.mi_Search.Name = "mi_Search";
            this.mi_Search.ItemClick += new ItemClickEventHandler(this.mi_Search_ItemClick);
            this.mm_ShowMode.Alignment = BarItemLinkAlignment.Right;
            this.mm_ShowMode.Caption = "نمايش";
            this.mm_ShowMode.Id = 7;
            this.mm_ShowMode.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.mi_CardView), new LinkPersistInfo(this.mi_ListView) });
            this.mm_ShowMode.Name = "mm_ShowMode";
            this.mi_CardView.Alignment = BarItemLinkAlignment.Right;
            this.mi_CardView.Caption = "كارت";
            this.mi_CardView.Id = 8;
            this.mi_CardView.ImageIndex = 9;
            this.mi_CardView.ItemShortcut = new BarShortcut(Keys.A | Keys.Shift | Keys.Control);
            this.mi_CardView.Name = "mi_CardView";
            this.mi_CardView.ItemClick += new ItemClickEventHandler(this.mi_CardView_ItemClick);
            this.mi_ListView.Alignment = BarItemLinkAlignment.Right;
            this.mi_ListView.Caption = "ليست";
            this.mi_ListView.Id = 9;
            this.mi_ListView.ImageIndex = 10;
            this.mi_ListView.ItemShortcut = new BarShortcut(Keys.B | Keys.Shift | Keys.Control);
            this.mi_ListView.Name = "mi_ListView";
            this.mi_ListView.ItemClick += new ItemClickEventHandler(this.mi_ListView_ItemClick);
            this.mi_Tools.Alignment = BarItemLinkAlignment.Right;
            this.mi_Tools.Caption = "امكانات";
            this.mi_Tools.Id = 10;
            this.mi_Tools.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.mi_Add), new LinkPersistInfo(this.mi_Edit), new LinkPersistInfo(this.mi_Delete), new LinkPersistInfo(this.mi_Search, true), new LinkPersistInfo(this.mi_ChangeUnit, true), new LinkPersistInfo(this.mi_T1OK), new LinkPersistInfo(this.mi_Refresh, true) });
            this.mi_Tools.Name = "mi_Tools";
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x34f, 0x20);
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x22d);
            this.barDockControlBottom.Size = new Size(0x34f, 0);
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x20);
            this.barDockControlLeft.Size = new Size(0, 0x20d);
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x34f, 0x20);
            this.barDockControlRight.Size = new Size(0, 0x20d);
            this.mi_Cancel.Alignment = BarItemLinkAlignment.Right;
            this.mi_Cancel.Caption = "انصراف";
            this.mi_Cancel.Hint = "انصراف";
            this.mi_Cancel.Id = 3;
            this.mi_Cancel.ImageIndex = 3;
            this.mi_Cancel.Name = "mi_Cancel";
            base.Appearance.Font = new Font("RAFont3TAH", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Cursor = Cursors.Default;
            base.LableText = "ويرايش منابع انساني";
            base.MessageCode = "پنجره ويرايش منابع انساني";
            base.Name = "ORGUnitPersonnelEditor";
            base.Size = new Size(0x34f, 0x22d);
            base.Load += new EventHandler(this.ORGUnitPersonnelEditor_Load);
            base.Controls.SetChildIndex(this.barDockControlTop, 0);
            base.Controls.SetChildIndex(this.barDockControlBottom, 0);
            base.Controls.SetChildIndex(this.barDockControlRight, 0);
            base.Controls.SetChildIndex(this.barDockControlLeft, 0);
            base.Controls.SetChildIndex(this.pnlBase, 0);
            ((ISupportInitialize) this.pnlBase).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((ISupportInitialize) this.splt).EndInit();
            this.splt.ResumeLayout(false);
            ((ISupportInitialize) this.grd_Personnels).EndInit();
            ((ISupportInitialize) this.personnelBindingSource).EndInit();
            ((ISupportInitialize) this.grcv_personnel).EndInit();
            ((ISupportInitialize) this.repositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize) this.repositoryItemImageEdit1).EndInit();
            ((ISupportInitialize) this.grv_Personnel).EndInit();
            ((ISupportInitialize) this.baseSB_pnlFilter).EndInit();
            this.baseSB_pnlFilter.ResumeLayout(false);
            this.baseSB_pnlFilter.PerformLayout();
            this.baseSB_txtSearch.Properties.EndInit();
            this.baseSB_cmbFilterType.Properties.EndInit();
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.barManager_1).EndInit();
            ((ISupportInitialize) this.popupMenu1).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The item's Enabled flag doubles as a re-entrancy guard, and DoEvents lets the disabled
        /// state paint before the dialog opens. Nothing happens unless the last loaded unit is
        /// saved (Id &gt; 0). The new personnel is pre-filled with the logged-in user's T3Id and
        /// that unit, and the list is reloaded with refresh true whether or not the dialog returned
        /// an object. The item is re-enabled on every path.
        /// </summary>
        private void mi_Add_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.mi_Add.Enabled)
            {
                this.mi_Add.Enabled = false;
                Application.DoEvents();
                if ((this.lstForRefresh != null) && (this.lstForRefresh.Id > 0L))
                {
                    base.StartWaitCu();
                    try
                    {
                        Personnel forSave = new Personnel();
                        forSave.T3Id = BELDEVAN.Client.LogedUserT3Id;
                        forSave.OrganizationUnit = this.lstForRefresh;
                        forSave = frmEditPersonnel.EditPersonnel(base.TopLevelControl, forSave);
                        // The reload comes before reselecting, so the returned object can be
                        // matched against fresh list contents.
                        this.InItORGUnit(this.lstForRefresh, true);
                        if (forSave != null)
                        {
                            this.SelectedPersonnel = forSave;
                        }
                        base.StopWaitCu();
                    }
                    catch (Exception exception)
                    {
                        base.StopWaitCu();
                        base.EV_SendMessage(this, exception.Message, MessageType.Error);
                    }
                }
                this.mi_Add.Enabled = true;
            }
        }

        private void mi_CardView_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.grd_Personnels.MainView = this.grcv_personnel;
        }

        private void mi_ChangeUnit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.mi_ChangeUnit.Enabled)
            {
                this.mi_ChangeUnit.Enabled = false;
                base.StartWaitCu();
                this.ChangeCurrentPersonnelUnit();
                base.StopWaitCu();
                this.mi_ChangeUnit.Enabled = true;
            }
        }

        /// <summary>
        /// Same Enabled guard as Add. Deletion needs a selected row and a yes answer, and deleting
        /// the logged-in user's own record throws before Delete is called. The unit is reloaded
        /// only when Delete reports success.
        /// </summary>
        private void mi_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.mi_Delete.Enabled)
            {
                this.mi_Delete.Enabled = false;
                Application.DoEvents();
                base.StartWaitCu();
                try
                {
                    Personnel selectedPersonnel = this.SelectedPersonnel;
                    if ((selectedPersonnel != null) && base.CallQuesstion("آيا مي‌خواهيد  \"" + selectedPersonnel.FullName() + "\" را حذف کنيد"))
                    {
                        if (selectedPersonnel.Id == BELDEVAN.Client.IDofLogedUser)
                        {
                            throw new Exception("نمي‌توانيد كاربري كه با آن وارد سيستم شده‌ايد را حذف كنيد");
                        }
                        if (selectedPersonnel.Delete())
                        {
                            this.InItORGUnit(this.lstForRefresh, true);
                        }
                    }
                    base.StopWaitCu();
                }
                catch (Exception exception)
                {
                    base.StopWaitCu();
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
                this.mi_Delete.Enabled = true;
            }
        }

        /// <summary>
        /// A personnel whose NationalCode equals the fixed literal below is refused with an error;
        /// any other selection opens the edit dialog, after which the unit is reloaded and the
        /// edited object reselected.
        /// </summary>
        private void mi_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.StartWaitCu();
            Application.DoEvents();
            try
            {
                Personnel forSave = this.SelectedPersonnel;
                if (forSave != null)
                {
                    if (forSave.NationalCode == "1111111111")
                    {
                        base.CallSendError("امکان ويرايش کاربري انتخاب شده وجود ندارد.");
                    }
                    else
                    {
                        forSave = frmEditPersonnel.EditPersonnel(base.TopLevelControl, forSave);
                        this.InItORGUnit(this.lstForRefresh, true);
                        if (forSave != null)
                        {
                            this.SelectedPersonnel = forSave;
                        }
                    }
                }
                base.StopWaitCu();
            }
            catch (Exception exception)
            {
                base.StopWaitCu();
                base.EV_SendMessage(this, exception.Message, MessageType.Error);
            }
        }

        private void mi_ListView_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.grd_Personnels.MainView = this.grv_Personnel;
        }

        /// <summary>
        /// The selection is captured before reloading and restored afterwards. A tree selection
        /// with a negative Id clears cached Personnel data for the user's T3Id and reinitializes
        /// the whole tree; otherwise the unit is refreshed and its personnel list reloaded from
        /// source. With no tree selection nothing happens.
        /// </summary>
        private void mi_Refresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            Personnel selectedPersonnel = this.SelectedPersonnel;
            Application.DoEvents();
            try
            {
                if (this.TrvSelected != null)
                {
                    if (this.TrvSelected.Id < 0L)
                    {
                        CacheControl.ClearAllCachedData(BELDEVAN.Client.LogedUserT3Id, Personnel.TypeId, -100L);
                        this.TrvOrg.InitControl();
                    }
                    else
                    {
                        this.TrvSelected.Refresh();
                        if (this.lstForRefresh != null)
                        {
                            this.InItORGUnit(this.lstForRefresh, true);
                        }
                    }
                    if (selectedPersonnel != null)
                    {
                        this.SelectedPersonnel = selectedPersonnel;
                    }
                }
            }
            catch (Exception exception)
            {
                base.EV_SendMessage(this, exception.Message, MessageType.Error);
            }
        }

        private void mi_Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.DoOnButtonItemClick(this.mi_Search, new BaseControl.ButtonItemclickHandeler(this.SelectBySearch));
        }

        /// <summary>
        /// Enabled guard and wait cursor around OKT1; OKT1 reports its own errors, so StopWaitCu
        /// and the re-enable always run.
        /// </summary>
        private void mi_T1OK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.mi_T1OK.Enabled)
            {
                this.mi_T1OK.Enabled = false;
                base.StartWaitCu();
                this.OKT1();
                base.StopWaitCu();
                this.mi_T1OK.Enabled = true;
            }
        }

        private void ORGUnitPersonnelEditor_Load(object sender, EventArgs e)
        {
            this.oloadCaled = true;
            if (!this.loadCalled)
            {
                this.loadCalled = true;
                this.baseSB_InItCmbFilterTypes();
            }
        }

        /// <summary>
        /// Works on the selected personnel, whose NationalCode must have at least two characters
        /// after trimming. The current record comes from T1_Get; if there is none,
        /// T1_FindSameT1_IfT1IsNULL may supply one, and the user is told which was picked. The user
        /// then confirms a name and a digits-only code, and the code gets the prefix "2-".
        /// Cancelling or blanking either prompt leaves newT1 null, so nothing is saved. On success
        /// the object-saved event fires and the active view is refreshed.
        /// </summary>
        private void OKT1()
        {
            string code = "";
            string name = "";
            try
            {
                Personnel personnel = this.SelectedPersonnel;
                if (personnel != null)
                {
                    if (personnel.NationalCode.Trim().Length < 2)
                    {
                        throw new Exception("ابتدا کد ملي پرسنل مورد نظر را تصحيح کنيد");
                    }
                    T1 selectedObject = personnel.T1_Get() as T1;
                    if (selectedObject == null)
                    {
                        selectedObject = personnel.T1_FindSameT1_IfT1IsNULL() as T1;
                        if (selectedObject != null)
                        {
                            base.CallSendMessage(string.Concat(new object[] { "توجه:    تفصيل يک انتخابي: ", selectedObject.Code, "    ", selectedObject.Name, Environment.NewLine, "اطلاعات تفصيل يک براي \"", personnel.FullName(), "\" با کد ملي \"", personnel.NationalCode, "\" از روي اطلاعات کد يا نام در ليست تفصيل يک‌هاي موجود انتخاب شده است.در صورت عدم انصراف در مراحل بعدي اين تفصيل به کاربر جاري تعلق خواهد گرفت.در صورت تمايل مي‌توانيد در مرحله بعدي انصراف را انتخاب و با ويرايش نام يا کد ملي پرسنل از برقراري ارتباط غير واقعي جلوگيري نماييد." }));
                        }
                    }
                    T1 newT1 = null;
                    string codePrefix = "2-";
                    name = frmGetSingleData.GetData(base.TopLevelControl, "نام تفصيل را ويرايش يا تاييد نماييد", (selectedObject == null) ? personnel.FullName() : selectedObject.Name);
                    if ((name != null) && (name.Trim().Length > 0))
                    {
                        // The default code is the national code when there is no existing record
                        // or its Code is shorter than 2. Otherwise it is the existing Code minus
                        // its first character, with hyphens removed: "2-12345" becomes "-12345"
                        // and then "12345", which the prefix turns back into "2-12345".
                        code = frmGetSingleData.GetData(base.TopLevelControl, "كد تفصيل را ويرايش يا تاييد نماييد", ((selectedObject == null) || (selectedObject.Code.Length < 2)) ? personnel.NationalCode : selectedObject.Code.Substring(1).Replace("-", ""), "[0-9][0-9]*", false);
                        if ((code != null) && (code.Trim().Length > 0))
                        {
                            newT1 = new T1();
                            newT1.Name = name;
                            code = codePrefix + code;
                            newT1.Code = code;
                            // A FolderId of -1 is used when there is no existing record to inherit
                            // a folder from.
                            newT1.FolderId = (selectedObject == null) ? -1 : selectedObject.FolderId;
                            newT1.T3Id = BELDEVAN.Client.LogedUserT3Id;
                        }
                    }
                    if (newT1 != null)
                    {
                        if (Personnel.CahngePersonnelT1(personnel, selectedObject, newT1))
                        {
                            base.CallObjectSaved();
                            this.ActiveView().RefreshData();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                string message = exception.Message;
                // Errors whose text names one of these unique indexes get a hint in front that
                // quotes the offending code (already prefixed) or name; the original message is
                // kept after it.
                if (message.Contains("IX_ACC_T1UniqueCodeAtT3"))
                {
                    message = "کد \"" + code + "\" در تفصيل يک وجود دارد، با ويرايش کد هنگام بازسازي، دوباره سعي کنيد" + Environment.NewLine + message;
                }
                if (message.Contains("IX_ACC_T1UniqueNameAtT3"))
                {
                    message = "نام \"" + name + "\" در تفصيل يک وجود دارد، با ويرايش نام هنگام بازسازي، دوباره سعي کنيد" + Environment.NewLine + message;
                }
                base.CallSendError(message);
            }
        }

        /// <summary>
        /// Opens the Personnel search form and, if a row is returned, selects it, which may switch
        /// tree units. Focus moves to the grid only when the selection afterwards compares equal to
        /// the found object, so a failed selection leaves focus where it was.
        /// </summary>
        public void SelectBySearch()
        {
            Personnel found = null;
            base.StartWaitCu();
            try
            {
                found = frmSearch<Personnel>.CreateForm(base.TopLevelControl, new Personnel());
                if (found != null)
                {
                    this.SelectedPersonnel = found;
                }
            }
            catch (Exception exception)
            {
                base.CallSendError(exception.Message);
            }
            base.StopWaitCu();
            if (BaseObject.ISEqualByCompare(this.SelectedPersonnel, found))
            {
                this.grd_Personnels.Focus();
                this.grd_Personnels.Select();
                this.ActiveView().Focus();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Personnel SelectedItem
        {
            get
            {
                return this.SelectedPersonnel;
            }
            set
            {
                this.SelectedPersonnel = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Personnel SelectedPersonnel
        {
            // Reads the focused row handle from whichever view is main. Negative handles, meaning
            // no focused data row, give null, and any exception is reported and also gives null.
            get
            {
                Personnel currentRow = null;
                try
                {
                    int handle = -1;
                    if (this.grd_Personnels.MainView == this.grv_Personnel)
                    {
                        handle = this.grv_Personnel.FocusedRowHandle;
                    }
                    else if (this.grd_Personnels.MainView == this.grcv_personnel)
                    {
                        handle = this.grcv_personnel.FocusedRowHandle;
                    }
                    if (handle >= 0)
                    {
                        currentRow = this.grd_Personnels.MainView.GetRow(handle) as Personnel;
                    }
                }
                catch (Exception exception)
                {
                    base.EV_SendMessage(this, exception.Message, MessageType.Error);
                }
                return currentRow;
            }
            // When the target's unit differs from the tree selection, the tree is moved with
            // stopInItUnit raised. The tree's change event therefore only records the unit, and
            // the list is then loaded once with refresh false. A null unit focuses the tree's
            // first node instead.
            set
            {
                OrganizationUnit unit = (value == null) ? null : value.Unit_Get();
                if ((unit != null) && !BaseObject.ISEqualByCompare(this.TrvSelected, unit))
                {
                    this.stopInItUnit = true;
                    try
                    {
                        this.TrvOrg.SelectedObject = unit;
                    }
                    catch (Exception exception)
                    {
                        base.CallSendError(exception.Message);
                    }
                    this.stopInItUnit = false;
                    this.InItORGUnit(this.lstForRefresh, false);
                }
                if (unit == null)
                {
                    this.TrvOrg.TrvCodes.FocusedNode = this.TrvOrg.TrvCodes.Nodes[0];
                }
                Personnel match = null;
                int matchIndex = 0;
                // Finds the first list entry equal to value by ISEqualByCompare, keeping its index
                // in the list; with no match nothing is focused.
                for (int i = 0; i < this.CurrentDataSource().Count; i++)
                {
                    Personnel candidate = this.CurrentDataSource()[i];
                    if (BaseObject.ISEqualByCompare(candidate, value))
                    {
                        match = candidate;
                        matchIndex = i;
                        break;
                    }
                }
                if (match != null)
                {
                    ColumnView view = this.ActiveView();
                    // SelectRow is tried first. If it returns false, the list index is turned into
                    // a row handle and focused and selected directly.
                    if (!TELVEVIO.UI.Controls.XtraGrid.Utils.SelectRow<Personnel>(this.CurrentDataSource(), match, view) && (view != null))
                    {
                        try
                        {
                            int rowHandle = view.GetRowHandle(matchIndex);
                            view.FocusedRowHandle = rowHandle;
                            view.SelectRow(rowHandle);
                        }
                        catch (Exception exception)
                        {
                            base.CallSendError(exception.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Created on first access, so callers never see null.
        /// </summary>
        public List<GridColumn> baseSB_Cols
        {
            get
            {
                if (this.baseSB_cols == null)
                {
                    this.baseSB_cols = new List<GridColumn>();
                }
                return this.baseSB_cols;
            }
        }

        public List<GridColumn> CardView_cols
        {
            get
            {
                if (this.cardView_cols == null)
                {
                    this.cardView_cols = new List<GridColumn>();
                }
                return this.cardView_cols;
            }
        }

        /// <summary>
        /// Loads the newly selected unit using cached data. A node that is not an OrganizationUnit
        /// is treated as null and empties the list. Add is enabled only for a saved unit (Id &gt;
        /// 0).
        /// </summary>
        private void TrvOrg_SelecetedDataChageReporter(TreeViewObject<OrganizationUnit> control, ITrvBrowsabale<OrganizationUnit> lastOne, ITrvBrowsabale<OrganizationUnit> newOne)
        {
            this.InItORGUnit(newOne as OrganizationUnit, false);
            bool enabled = (newOne != null) && (newOne.Id > 0L);
            this.mi_Add.Enabled = enabled;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private OrganizationUnit TrvSelected
        {
            // Null when nothing is selected or the selected object is not an OrganizationUnit.
            get
            {
                return (this.TrvOrg.SelectedObject as OrganizationUnit);
            }
        }
    }
}
